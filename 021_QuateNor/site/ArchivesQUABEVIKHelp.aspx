<%@ Page Language="C#" AutoEventWireup="true" Inherits="ArchivesQUABEVIKHelp" MasterPageFile="~/MasterPage.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">

</asp:Content>
