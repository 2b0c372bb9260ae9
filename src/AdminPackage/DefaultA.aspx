<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DefaultA.aspx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.DefaultA" %>
<%@ Register Src="WC_BusRouteCreateUI.ascx" TagName="WC_BusRouteCreateUI" TagPrefix="uc1" %>
<%@ Register Src="WC_BusRouteViewDetailUI.ascx" TagName="WC_BusRouteViewDetailUI" TagPrefix="uc1" %>
<%@ Register Src="WC_BusRouteEditUI.ascx" TagName="WC_BusRouteEditUI" TagPrefix="uc1" %>
<%@ Register Src="WC_BusRouteViewListUI.ascx" TagName="WC_BusRouteViewListUI" TagPrefix="uc1" %>
<%@ Register Src="WC_BusRouteSearchUI.ascx" TagName="WC_BusRouteSearchUI" TagPrefix="uc1" %>
<%@ Register Src="WC_BusStopCreateUI.ascx" TagName="WC_BusStopCreateUI" TagPrefix="uc1" %>
<%@ Register Src="WC_BusStopViewDetailUI.ascx" TagName="WC_BusStopViewDetailUI" TagPrefix="uc1" %>
<%@ Register Src="WC_BusStopEditUI.ascx" TagName="WC_BusStopEditUI" TagPrefix="uc1" %>
<%@ Register Src="WC_BusStopViewListUI.ascx" TagName="WC_BusStopViewListUI" TagPrefix="uc1" %>
<%@ Register Src="WC_BusStopSearchUI.ascx" TagName="WC_BusStopSearchUI" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>Quản trị bản đồ xe buýt</title>
</head>
<body>
    <h2>Quản lý tuyến xe buýt</h2>
    <uc1:WC_BusRouteCreateUI ID="routecreate" runat="server" />
    <uc1:WC_BusRouteViewDetailUI ID="routedetailed" runat="server" />
    <uc1:WC_BusRouteEditUI ID="routedetailed_enable" runat="server" />
    <uc1:WC_BusRouteViewListUI ID="routeviewlist" runat="server" />
    <uc1:WC_BusRouteSearchUI ID="routesearch" runat="server" />
    <h2>Quản lý trạm xe buýt</h2>
    <uc1:WC_BusStopCreateUI ID="stopcreate" runat="server" />
    <uc1:WC_BusStopViewDetailUI ID="stopdetailed" runat="server" />
    <uc1:WC_BusStopEditUI ID="stopdetailed_enable" runat="server" />
    <uc1:WC_BusStopViewListUI ID="stopviewlist" runat="server" />
    <uc1:WC_BusStopSearchUI ID="stopsearch" runat="server" />
</body>
</html>
