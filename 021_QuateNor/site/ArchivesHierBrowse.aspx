<%@ Page Language="C#" AutoEventWireup="true" Inherits="QuateNor.ArchivesHierBrowse" MasterPageFile="~/Alvavik.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:TextBox ID="RestartControl" runat="server" />
</asp:Content>
