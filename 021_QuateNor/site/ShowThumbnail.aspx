<%@ Page Language="C#" AutoEventWireup="true" Inherits="ShowThumbnail" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ShowThumbnail</title></head>
<body>
<form id="form1" runat="server">
<asp:TextBox ID="RestartControl" runat="server" />
</form>
</body>
</html>
