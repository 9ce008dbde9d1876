<%@ Page Language="C#" AutoEventWireup="true" Inherits="ArchiveHome" MasterPageFile="~/MasterPage.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:TextBox ID="ParkName" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:HyperLink ID="HyperLink1" runat="server" Text="HyperLink1" />
<asp:HyperLink ID="HyperLink2" runat="server" Text="HyperLink2" />
</asp:Content>
