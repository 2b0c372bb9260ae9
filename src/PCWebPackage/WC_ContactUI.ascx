<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_ContactUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.PCWebPackage.WC_ContactUI" %>
<h3>Liên hệ</h3>
<p>Mọi góp ý xin gửi về nhóm phát triển bản đồ xe buýt.</p>
