<%@ Page Language="C#" AutoEventWireup="true" Inherits="QuateNor.Default" %>
<%@ Register Assembly="DevExpress.Web" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>Default</title></head>
<body>
<form id="form1" runat="server">
<dxwgv:ASPxGridView ID="ASPxGridView1" runat="server" />
</form>
</body>
</html>
