/*
 * User control code-behind whose Page_Load is empty, so loading it runs no logic here.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BusMapProject.BUS.GUI.PCWebPackage
{
    public partial class WC_ContactUI : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
