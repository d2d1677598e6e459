/*
 * Master page code-behind that adds no behaviour beyond its markup.
 */
using System;

namespace Norsaro
{
    public partial class Norsaro : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
