<%@ Page Language="C#" AutoEventWireup="true" Inherits="QuateNor.RENTEVANLibrary" MasterPageFile="~/Alvavik.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:HyperLink ID="HyperLink5" runat="server" Text="HyperLink5" />
</asp:Content>
