<%@ Page Language="C#" AutoEventWireup="false" Inherits="AFS.ServiceDesk.FileManagerPage" %>
<html>
<body>
<form id="Form1" method="post" enctype="multipart/form-data" runat="server">
<input id="FileName" type="file" runat="server" />
</form>
</body>
</html>
