<%@ Page Title="Alle Buecher" Language="C#" MasterPageFile="~/Bookstore.master" CodeBehind="BooksList.aspx.cs" Inherits="Bookstore.BooksList" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
  <asp:Repeater ID="RptBooks" runat="server">
    <HeaderTemplate><table><tr><th>Titel</th><th>Autor</th></tr></HeaderTemplate>
    <ItemTemplate><tr><td><%# Eval("title") %></td><td><%# Eval("author") %></td></tr></ItemTemplate>
    <FooterTemplate></table></FooterTemplate>
  </asp:Repeater>
</asp:Content>
