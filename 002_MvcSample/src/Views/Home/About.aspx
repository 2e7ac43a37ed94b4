<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>About</title></head>
<body>
    <h2>About</h2>
    <p>A sample that inserts a person's name and last name into Table1.</p>
    <p><%: Html.ActionLink("Home", "Index") %></p>
</body>
</html>
