<%@ Page Language="C#" AutoEventWireup="true" Inherits="QUABEVIKFieldCodes" MasterPageFile="~/MasterPage.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:HyperLink ID="HyperLink1" runat="server" Text="HyperLink1" />
</asp:Content>
