<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="WC_GuideUI.ascx.cs" Inherits="BusMapProject.BUS.GUI.PCWebPackage.WC_GuideUI" %>
<h3>Hướng dẫn sử dụng</h3>
<ul>
    <li>Mặc định: nhấn vào bản đồ để đặt một điểm đánh dấu.</li>
    <li>Tra cứu trạm: nhấn vào bản đồ để vẽ vòng tròn và hiện các trạm xe buýt bên trong.</li>
    <li>Đường đi: tính quãng đường và thời gian đi bộ.</li>
</ul>
