<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusRouteViewDetailUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteViewDetailUI" %>
<h3>Chi tiết tuyến xe buýt</h3>
<p>Mã tuyến: <input type="text" readonly /></p>
<p>Tên tuyến: <input type="text" readonly /></p>
