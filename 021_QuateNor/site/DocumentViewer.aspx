<%@ Page Language="C#" AutoEventWireup="true" Inherits="QuateNor.DocumentViewer" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>DocumentViewer</title></head>
<body>
<form id="Form1" runat="server">
<asp:Label ID="Label1" runat="server" />
<asp:TextBox ID="PageNumber" runat="server" />
<asp:Button ID="Button5" runat="server" OnClick="Button5_Click" Text="Button5" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<asp:Label ID="FullTextPrefix" runat="server" />
<asp:TextBox ID="CurrentSequence" runat="server" />
<asp:TextBox ID="NumberOfOccurances" runat="server" />
<asp:TextBox ID="HTMLText" runat="server" />
<asp:TextBox ID="PrintText" runat="server" />
<asp:TextBox ID="SearchWords" runat="server" />
<asp:TextBox ID="HighPageNumber" runat="server" />
<asp:TextBox ID="LinesPerPage" runat="server" />
<asp:TextBox ID="FullTextFileName" runat="server" />
</form>
</body>
</html>
