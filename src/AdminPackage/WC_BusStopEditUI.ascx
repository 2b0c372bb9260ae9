<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusStopEditUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusStopEditUI" %>
<h3>Sửa trạm xe buýt</h3>
<p>Mã trạm: <input type="text" /></p>
<p>Tên trạm: <input type="text" /></p>
<p>Địa chỉ: <input type="text" /></p>
