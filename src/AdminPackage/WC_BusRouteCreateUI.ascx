<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusRouteCreateUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteCreateUI" %>
<h3>Thêm tuyến xe buýt</h3>
<p>Mã tuyến: <input type="text" /></p>
<p>Tên tuyến: <input type="text" /></p>
