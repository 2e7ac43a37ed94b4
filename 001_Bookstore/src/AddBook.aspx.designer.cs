namespace Bookstore
{
  public partial class AddBook
  {
    protected global::System.Web.UI.WebControls.TextBox TxtTitle;

    protected global::System.Web.UI.WebControls.RequiredFieldValidator VldTitle;

    protected global::System.Web.UI.WebControls.TextBox TxtAuthor;

    protected global::System.Web.UI.WebControls.RequiredFieldValidator VldAuthor;

    protected global::System.Web.UI.WebControls.Button BtnAdd;
  }
}
