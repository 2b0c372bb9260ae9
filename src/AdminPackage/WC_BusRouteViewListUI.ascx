<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusRouteViewListUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteViewListUI" %>
<h3>Danh sách tuyến xe buýt</h3>
<table border="1">
    <tr><th>Mã tuyến</th><th>Tên tuyến</th></tr>
</table>
