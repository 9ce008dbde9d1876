<%@ Page Language="C#" AutoEventWireup="true" Inherits="ShowMultipleThumbnails" %>
<%@ Register Assembly="DevExpress.Web" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ShowMultipleThumbnails</title></head>
<body>
<form id="form1" runat="server">
<dxe:ASPxImage ID="ASPxImage1" runat="server" />
<dxe:ASPxImage ID="ASPxImage2" runat="server" />
<dxe:ASPxImage ID="ASPxImage3" runat="server" />
<dxe:ASPxImage ID="ASPxImage4" runat="server" />
<dxe:ASPxImage ID="ASPxImage5" runat="server" />
<dxe:ASPxImage ID="ASPxImage9" runat="server" />
<dxe:ASPxImage ID="ASPxImage6" runat="server" />
<dxe:ASPxImage ID="ASPxImage7" runat="server" />
<dxe:ASPxImage ID="ASPxImage8" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
</form>
</body>
</html>
