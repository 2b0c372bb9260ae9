<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_MobileUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.PCWebPackage.WC_MobileUI" %>
<h3>Phiên bản di động</h3>
<p>Bản đồ xe buýt có phiên bản dành cho điện thoại di động: mở trang này bằng trình duyệt trên điện thoại.</p>
