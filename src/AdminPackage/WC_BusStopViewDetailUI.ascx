<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusStopViewDetailUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusStopViewDetailUI" %>
<h3>Chi tiết trạm xe buýt</h3>
<p>Mã trạm: <input type="text" readonly /></p>
<p>Tên trạm: <input type="text" readonly /></p>
<p>Địa chỉ: <input type="text" readonly /></p>
