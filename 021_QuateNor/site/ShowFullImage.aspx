<%@ Page Language="C#" AutoEventWireup="true" Inherits="ShowFullImage" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ShowFullImage</title></head>
<body>
<form id="form1" runat="server">
<asp:TextBox ID="RestartControl" runat="server" />
</form>
</body>
</html>
