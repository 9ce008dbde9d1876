<%@ Page Language="C#" AutoEventWireup="true" Inherits="StartError" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>StartError</title></head>
<body>
<form id="form1" runat="server">
<h2>The public search site could not start</h2>
<asp:Label ID="Label1" runat="server" />
</form>
</body>
</html>
