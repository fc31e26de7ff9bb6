<%@ Page Language="C#" AutoEventWireup="false" Inherits="AFS.PathManagement.PatchManagementPage" %>
<script runat="server">
// Mono fills HtmlInputFile.PostedFile only on a postback that carries view state; agents post the file alone.
protected override void OnLoad(EventArgs e) { ((IPostBackDataHandler)FileName).LoadPostData(FileName.UniqueID, Request.Form); base.OnLoad(e); }
</script>
<html>
<body>
<form id="Form1" method="post" enctype="multipart/form-data" runat="server">
<input id="FileName" type="file" runat="server" />
</form>
</body>
</html>
