<%@ Page Language="C#" AutoEventWireup="true" Inherits="QuateNor.PrintScreen" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>PrintScreen</title></head>
<body>
<form id="form1" runat="server">

</form>
</body>
</html>
