<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<MvcSample.Models.Test>" %>
<!DOCTYPE html>
<html>
<head><title>Home</title></head>
<body>
    <h2><%: ViewData["Message"] %></h2>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary() %>
        <p><%: Html.LabelFor(m => m.Name) %> <%: Html.TextBoxFor(m => m.Name) %></p>
        <p><%: Html.LabelFor(m => m.LastName) %> <%: Html.TextBoxFor(m => m.LastName) %></p>
        <input type="submit" value="Insert" />
    <% } %>
    <p><%: Html.ActionLink("About", "About") %></p>
</body>
</html>
