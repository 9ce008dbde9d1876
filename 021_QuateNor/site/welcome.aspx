<%@ Page Language="C#" AutoEventWireup="true" Inherits="QuateNor.Welcome" MasterPageFile="~/Alvavik.master" %>
<%@ Register Assembly="DevExpress.Web" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:TextBox ID="RestartControl" runat="server" />
<asp:Label ID="LabelInstructions" runat="server" />
<asp:HyperLink ID="HyperLink4" runat="server" Text="HyperLink4" />
<dxwgv:ASPxGridView ID="ASPxGridView1" runat="server" OnSelectionChanged="ASPxGridView1_SelectionChanged" OnFocusedRowChanged="ASPxGridView1_FocusedRowChanged" />
</asp:Content>
