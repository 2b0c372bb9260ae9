<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DefaultU.aspx.cs" Inherits="BusMapProject.BUS.GUI.PCWebPackage.DefaultU" %>
<%@ Register Src="WC_MobileUI.ascx" TagName="WC_MobileUI" TagPrefix="uc1" %>
<%@ Register Src="WC_GuideUI.ascx" TagName="WC_GuideUI" TagPrefix="uc1" %>
<%@ Register Src="WC_ContactUI.ascx" TagName="WC_ContactUI" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Bản đồ xe buýt</title>
    <script type="text/javascript" src="http://maps.google.com/maps/api/js?sensor=false"></script>
    <script type="text/javascript">
        // Hiện một tab (di động, hướng dẫn, liên hệ) và ẩn các tab còn lại
        function showTab(id) {
            var tabs = ['tabdidong', 'tabhuongdan', 'tablienhe'];
            for (var i = 0; i < tabs.length; i++) {
                document.getElementById(tabs[i]).style.display = tabs[i] == id ? 'block' : 'none';
            }
            return false;
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <div id="tabmenu">
            <asp:Panel ID="pn_tabmenutd" runat="server">
                <asp:ImageButton ID="td" runat="server" AlternateText="Tìm đường" />
            </asp:Panel>
            <asp:Panel ID="pn_tabmenutt_hover" runat="server" style="display:none">
                <asp:ImageButton ID="tt_hover" runat="server" AlternateText="Tra cứu" />
            </asp:Panel>
            <asp:Panel ID="pn_tabmenutd_hover" runat="server" style="display:none">
                <asp:ImageButton ID="td_hover" runat="server" AlternateText="Tìm đường" />
            </asp:Panel>
            <asp:Panel ID="pn_tabmenutt" runat="server">
                <asp:ImageButton ID="tt" runat="server" AlternateText="Tra cứu" />
            </asp:Panel>
        </div>
        <div id="toolbox">
            <asp:ImageButton ID="lookup" runat="server" AlternateText="Tra cứu trạm" OnClick="LookUp_Click" />
            <asp:ImageButton ID="default" runat="server" AlternateText="Mặc định" OnClick="Default_Click" />
        </div>
        <asp:Panel ID="pnLeftMenu2" runat="server" style="float:left; width:150px">
            <asp:Panel ID="pnLeftMenu" runat="server">
                <asp:LinkButton ID="lbtnDuongDi2" runat="server" Text="Đường đi" OnClientClick="calSimulatedRoute(); return false;" /><br />
                <asp:LinkButton ID="lbtnDiDong2" runat="server" Text="Di động" OnClientClick="return showTab('tabdidong');" /><br />
                <asp:LinkButton ID="lbtnHuongDan2" runat="server" Text="Hướng dẫn" OnClientClick="return showTab('tabhuongdan');" /><br />
                <asp:LinkButton ID="lbtnLienHe2" runat="server" Text="Liên hệ" OnClientClick="return showTab('tablienhe');" />
            </asp:Panel>
        </asp:Panel>
        <div style="margin-left:150px">
            <asp:Label ID="lblDistance" runat="server" />
            <div id="mapDiv" style="width:1024px; height:600px"></div>
        </div>
        <asp:Panel ID="pnFootertd" runat="server" style="clear:both">
            <div id="tabdidong" style="display:none"><uc1:WC_MobileUI ID="tabdidong" runat="server" /></div>
            <div id="tabhuongdan" style="display:none"><uc1:WC_GuideUI ID="tabhuongdan" runat="server" /></div>
            <div id="tablienhe" style="display:none"><uc1:WC_ContactUI ID="tablienhe" runat="server" /></div>
        </asp:Panel>
    </form>
</body>
</html>
