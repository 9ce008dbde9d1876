<%@ Page Language="C#" AutoEventWireup="true" Inherits="Expired" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Expired</title></head>
<body>
<form id="form1" runat="server">

</form>
</body>
</html>
