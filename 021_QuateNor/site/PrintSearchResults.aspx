<%@ Page Language="C#" AutoEventWireup="true" Inherits="PrintSearchResults" MasterPageFile="~/MasterPage.master" %>
<%@ Register TagPrefix="uc" TagName="TagResultsControl" Src="~/TagResultsControl.ascx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<uc:TagResultsControl ID="TagResultsControl1" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
</asp:Content>
