<%@ Page Language="C#" AutoEventWireup="true" Inherits="ShowArtist" MasterPageFile="~/MasterPage.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Label ID="ParkName" runat="server" />
<asp:TextBox ID="RecordKeyID" runat="server" />
<asp:TextBox ID="SortKey" runat="server" />
<asp:Repeater ID="Repeater2" runat="server"><ItemTemplate><%# Container.DataItem is System.Data.DataRowView ? string.Join(" | ", System.Array.ConvertAll(((System.Data.DataRowView)Container.DataItem).Row.ItemArray, x => System.Convert.ToString(x))) : System.Convert.ToString(Container.DataItem) %><br /></ItemTemplate></asp:Repeater>
<asp:Label ID="message" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
</asp:Content>
