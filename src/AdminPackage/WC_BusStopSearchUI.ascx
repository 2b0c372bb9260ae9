<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusStopSearchUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusStopSearchUI" %>
<h3>Tìm kiếm trạm xe buýt</h3>
<input type="text" /> <input type="button" value="Tìm" />
