<%@ Page Language="C#" AutoEventWireup="true" Inherits="ShowStore" MasterPageFile="~/MasterPage.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Label ID="ParkName" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:Repeater ID="Repeater1" runat="server"><ItemTemplate><%# Container.DataItem is System.Data.DataRowView ? string.Join(" | ", System.Array.ConvertAll(((System.Data.DataRowView)Container.DataItem).Row.ItemArray, x => System.Convert.ToString(x))) : System.Convert.ToString(Container.DataItem) %><br /></ItemTemplate></asp:Repeater>
<asp:Label ID="message" runat="server" />
<asp:DropDownList ID="DropDownItems" runat="server" OnSelectedIndexChanged="DropDownItems_SelectedIndexChanged" AutoPostBack="true" />
<asp:HyperLink ID="HyperLinkBuy" runat="server" Text="HyperLinkBuy" />
<asp:Repeater ID="Repeater2" runat="server"><ItemTemplate><%# Container.DataItem is System.Data.DataRowView ? string.Join(" | ", System.Array.ConvertAll(((System.Data.DataRowView)Container.DataItem).Row.ItemArray, x => System.Convert.ToString(x))) : System.Convert.ToString(Container.DataItem) %><br /></ItemTemplate></asp:Repeater>
</asp:Content>
