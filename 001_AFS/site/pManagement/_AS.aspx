<%@ Page Language="C#" AutoEventWireup="false" Inherits="AFS.PathManagement.PatchManagementPage" %>
<html>
<body>
<form id="Form1" method="post" enctype="multipart/form-data" runat="server">
<input id="FileName" type="file" runat="server" />
<asp:Button id="btnPostFile" runat="server" Text="Upload" />
</form>
</body>
</html>
