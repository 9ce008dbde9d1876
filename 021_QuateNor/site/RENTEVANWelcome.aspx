<%@ Page Language="C#" AutoEventWireup="true" Inherits="QuateNor.RENTEVANWelcome" MasterPageFile="~/Alvavik.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Image ID="Image1" runat="server" />
<asp:HyperLink ID="HyperLink1" runat="server" Text="HyperLink1" />
<asp:HyperLink ID="HyperLink4" runat="server" Text="HyperLink4" />
<asp:HyperLink ID="HyperLink2" runat="server" Text="HyperLink2" />
<asp:HyperLink ID="HyperLink7" runat="server" Text="HyperLink7" />
<asp:HyperLink ID="HyperLink3" runat="server" Text="HyperLink3" />
<asp:HyperLink ID="HyperLink5" runat="server" Text="HyperLink5" />
<asp:HyperLink ID="HyperLink6" runat="server" Text="HyperLink6" />
<asp:Panel ID="Panel1" runat="server" />
<asp:CheckBox ID="CheckBox1" runat="server" OnCheckedChanged="CheckBox1_CheckedChanged" AutoPostBack="true" Text="CheckBox1" />
</asp:Content>
