/*
 * Page code-behind for the page that holds the admin route and stop controls, and its Page_Load
 * does nothing.
 */
using System;
using System.Web;
using System.Web.UI;

namespace BusMapProject.BUS.GUI.AdminPackage
{
    public partial class DefaultA : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
           
        }
    }
}
