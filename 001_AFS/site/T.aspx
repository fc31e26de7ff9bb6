<%@ Page Language="C#" AutoEventWireup="false" Inherits="AFS.ConnectionTestPage" %>
<html>
<body>
<form id="Form1" method="post" runat="server">
<asp:Button id="Button1" runat="server" Text="Connected" />
<asp:Button id="Button2" runat="server" Text="Server" />
<asp:Button id="Button3" runat="server" Text="Database" />
<asp:Button id="Button4" runat="server" Text="Engine" />
<asp:Button id="Button5" runat="server" Text="Save logs" />
</form>
</body>
</html>
