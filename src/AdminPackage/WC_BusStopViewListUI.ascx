<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusStopViewListUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusStopViewListUI" %>
<h3>Danh sách trạm xe buýt</h3>
<table border="1">
    <tr><th>Mã trạm</th><th>Tên trạm</th><th>Địa chỉ</th></tr>
</table>
