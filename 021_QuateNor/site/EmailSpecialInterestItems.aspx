<%@ Page Language="C#" AutoEventWireup="true" Inherits="EmailSpecialInterestItems" MasterPageFile="~/ArchivesMasterPage.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Label ID="StatusMessage" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:TextBox ID="PatronID" runat="server" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" />
<asp:TextBox ID="PatronName" runat="server" />
<asp:Label ID="Label4" runat="server" />
<asp:TextBox ID="Comments" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:TextBox ID="RequestedItems" runat="server" />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="LinkButton1" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="LinkButton2" />
</asp:Content>
