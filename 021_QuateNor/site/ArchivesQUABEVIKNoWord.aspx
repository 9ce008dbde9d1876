<%@ Page Language="C#" AutoEventWireup="true" Inherits="ArchivesQUABEVIKNoWord" MasterPageFile="~/MasterPage.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">

</asp:Content>
