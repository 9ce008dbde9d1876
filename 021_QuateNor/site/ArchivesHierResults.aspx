<%@ Page Language="C#" AutoEventWireup="true" Inherits="ArchivesHierResults" MasterPageFile="~/ArchivesMasterPage.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Label ID="ParkName" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:GridView ID="GridView1" runat="server" />
<asp:TextBox ID="SelectedID" runat="server" />
<asp:TextBox ID="PageBottomText" runat="server" />
<asp:TextBox ID="PageTopID" runat="server" />
<asp:TextBox ID="PageBottomID" runat="server" />
<asp:TextBox ID="TableBottomID" runat="server" />
<asp:TextBox ID="TableTopID" runat="server" />
</asp:Content>
