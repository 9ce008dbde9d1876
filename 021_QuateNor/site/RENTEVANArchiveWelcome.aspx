<%@ Page Language="C#" AutoEventWireup="true" Inherits="QuateNor.RENTEVANArchiveWelcome" MasterPageFile="~/Alvavik.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Image ID="Image1" runat="server" />
<asp:HyperLink ID="HyperLink1" runat="server" Text="HyperLink1" />
<asp:Panel ID="Panel1" runat="server" />
<asp:CheckBox ID="CheckBox1" runat="server" OnCheckedChanged="CheckBox1_CheckedChanged" AutoPostBack="true" Text="CheckBox1" />
</asp:Content>
