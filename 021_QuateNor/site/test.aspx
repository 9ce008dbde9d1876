<%@ Page Language="C#" AutoEventWireup="true" Inherits="QuateNor.TestSQLAccess" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>TestSQLAccess</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="Label1" runat="server" />
<asp:TextBox ID="TextBox2" runat="server" OnTextChanged="TextBox2_TextChanged" AutoPostBack="true" />
<asp:TextBox ID="TextBox1" runat="server" />
<asp:GridView ID="GridView1" runat="server" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" />
</form>
</body>
</html>
