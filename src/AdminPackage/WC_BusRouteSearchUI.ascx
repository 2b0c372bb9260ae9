<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusRouteSearchUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusRouteSearchUI" %>
<h3>Tìm kiếm tuyến xe buýt</h3>
<input type="text" /> <input type="button" value="Tìm" />
