namespace BusMapProject.BUS.GUI.PCWebPackage
{
    public partial class DefaultU
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Panel pn_tabmenutd;
        protected global::System.Web.UI.WebControls.ImageButton td;
        protected global::System.Web.UI.WebControls.Panel pn_tabmenutt_hover;
        protected global::System.Web.UI.WebControls.ImageButton tt_hover;
        protected global::System.Web.UI.WebControls.Panel pn_tabmenutd_hover;
        protected global::System.Web.UI.WebControls.ImageButton td_hover;
        protected global::System.Web.UI.WebControls.Panel pn_tabmenutt;
        protected global::System.Web.UI.WebControls.ImageButton tt;
        protected global::System.Web.UI.WebControls.ImageButton lookup;
        protected global::System.Web.UI.WebControls.ImageButton @default;
        protected global::System.Web.UI.WebControls.Panel pnLeftMenu2;
        protected global::System.Web.UI.WebControls.Panel pnLeftMenu;
        protected global::System.Web.UI.WebControls.LinkButton lbtnDuongDi2;
        protected global::System.Web.UI.WebControls.LinkButton lbtnDiDong2;
        protected global::System.Web.UI.WebControls.LinkButton lbtnHuongDan2;
        protected global::System.Web.UI.WebControls.LinkButton lbtnLienHe2;
        protected global::System.Web.UI.WebControls.Label lblDistance;
        protected global::System.Web.UI.WebControls.Panel pnFootertd;
        protected global::BusMapProject.BUS.GUI.PCWebPackage.WC_MobileUI tabdidong;
        protected global::BusMapProject.BUS.GUI.PCWebPackage.WC_GuideUI tabhuongdan;
        protected global::BusMapProject.BUS.GUI.PCWebPackage.WC_ContactUI tablienhe;
    }
}
