<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_BusStopCreateUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.WC_BusStopCreateUI" %>
<h3>Thêm trạm xe buýt</h3>
<p>Mã trạm: <input type="text" /></p>
<p>Tên trạm: <input type="text" /></p>
<p>Địa chỉ: <input type="text" /></p>
