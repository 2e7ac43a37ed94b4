using System;                  // Das C# Basisnamensraum

namespace Bookstore                    // unser eigener Namensraum
{
  public partial class Bookstore : System.Web.UI.MasterPage
  {

    protected void Page_Load(object sender, EventArgs e)
    {

    }

  }
}                              // ... das Ende es Namensraumes
