<%@ Page Language="C#" AutoEventWireup="true" Inherits="QuateNor.DocumentController" MasterPageFile="~/Alvavik.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">

</asp:Content>
