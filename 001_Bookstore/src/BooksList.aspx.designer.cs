namespace Bookstore
{
  public partial class BooksList
  {
    protected global::System.Web.UI.WebControls.Repeater RptBooks;
  }
}
