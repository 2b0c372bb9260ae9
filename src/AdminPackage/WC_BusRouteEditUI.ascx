<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusRouteEditUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteEditUI" %>
<h3>Sửa tuyến xe buýt</h3>
<p>Mã tuyến: <input type="text" /></p>
<p>Tên tuyến: <input type="text" /></p>
