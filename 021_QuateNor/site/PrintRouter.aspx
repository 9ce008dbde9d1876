<%@ Page Language="C#" AutoEventWireup="true" Inherits="QuateNor.PrintRouter" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>PrintRouter</title></head>
<body>
<form id="form1" runat="server">
<asp:TextBox ID="RestartControl" runat="server" />
</form>
</body>
</html>
