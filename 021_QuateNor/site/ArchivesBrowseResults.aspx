<%@ Page Language="C#" AutoEventWireup="true" Inherits="ArchivesBrowseResults" MasterPageFile="~/MasterPage.master" %>
<%@ Register TagPrefix="uc" TagName="BrowseResultsControl" Src="~/BrowseResultsCtrl.ascx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<uc:BrowseResultsControl ID="BrowseResultsControl1" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
</asp:Content>
