/*
 * Page code-behind whose Page_Load handler is empty, so no server-side logic runs on load.
 */
using System;
using System.Web;
using System.Web.UI;

namespace BusMapProject.BUS.GUI.AdminPackage
{
    public partial class LoginUI : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
