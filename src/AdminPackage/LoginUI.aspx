<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="LoginUI.aspx.cs" Inherits="BusMapProject.BUS.GUI.AdminPackage.LoginUI" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>Đăng nhập</title>
</head>
<body>
    <h2>Đăng nhập</h2>
    <form method="post" action="LoginUI.aspx">
        <p>Tên đăng nhập: <input type="text" name="username" /></p>
        <p>Mật khẩu: <input type="password" name="password" /></p>
        <input type="submit" value="Đăng nhập" />
    </form>
</body>
</html>
