<%@ Page Language="C#" Inherits="Project_CreationCodeCheck" %>
<html>
<head><meta charset="utf-8" /></head>
<body>
<form id="form1" runat="server">
<asp:TextBox ID="txtCreationCode" runat="server" />
<asp:ImageButton ID="ibtnGoCreateProject" runat="server" AlternateText="创建项目" OnClick="ibtnGoCreateProject_Click" />
</form>
</body>
</html>
