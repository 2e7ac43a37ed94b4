<%@ Page Title="Buch erfassen" Language="C#" MasterPageFile="~/Bookstore.master" CodeBehind="AddBook.aspx.cs" Inherits="Bookstore.AddBook" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
  <p>Titel: <asp:TextBox ID="TxtTitle" runat="server" />
    <asp:RequiredFieldValidator ID="VldTitle" runat="server" ControlToValidate="TxtTitle" ErrorMessage="Bitte einen Titel eingeben" /></p>
  <p>Autor: <asp:TextBox ID="TxtAuthor" runat="server" />
    <asp:RequiredFieldValidator ID="VldAuthor" runat="server" ControlToValidate="TxtAuthor" ErrorMessage="Bitte einen Autor eingeben" /></p>
  <asp:Button ID="BtnAdd" runat="server" Text="Hinzufuegen" OnClick="BtnAdd_Click" />
</asp:Content>
