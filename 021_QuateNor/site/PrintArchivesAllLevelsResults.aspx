<%@ Page Language="C#" AutoEventWireup="true" Inherits="PrintArchivesAllLevelsResults" MasterPageFile="~/ArchivesMasterPage.master" %>
<%@ Register TagPrefix="uc" TagName="ArchivesTagResults" Src="~/ArchivesTagResults.ascx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<uc:ArchivesTagResults ID="ArchivesTagResults1" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
</asp:Content>
