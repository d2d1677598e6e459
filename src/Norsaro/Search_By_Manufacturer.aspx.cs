/*
 * Code-behind for a page with no server-side logic; Page_Load is empty.
 */
using System;

namespace Norsaro
{
    public partial class Search_By_Manufacturer : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
