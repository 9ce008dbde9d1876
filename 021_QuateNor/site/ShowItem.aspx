<%@ Page Language="C#" AutoEventWireup="true" Inherits="ShowItem" MasterPageFile="~/MasterPage.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Label ID="ParkName" runat="server" />
<asp:Label ID="message" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="LabelAvailability" runat="server" />
<asp:Label ID="AvailableForCirculation" runat="server" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" />
<asp:Button ID="Button2" runat="server" OnClick="Button2_Click" Text="Button2" />
<asp:Button ID="Button5" runat="server" OnClick="Button5_Click" Text="Button5" />
<asp:Button ID="Button6" runat="server" OnClick="Button6_Click" Text="Button6" />
<asp:LinkButton ID="CirculationLink" runat="server" OnClick="CirculationLink_Click" Text="CirculationLink" />
<asp:HyperLink ID="HyperLinkMARC" runat="server" Text="HyperLinkMARC" />
<asp:HyperLink ID="HyperLinkStore" runat="server" Text="HyperLinkStore" />
<asp:Panel ID="Panel1" runat="server" />
<asp:TextBox ID="RecordKeyID" runat="server" />
<asp:TextBox ID="SortKey" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:Repeater ID="Repeater1" runat="server"><ItemTemplate><%# Container.DataItem is System.Data.DataRowView ? string.Join(" | ", System.Array.ConvertAll(((System.Data.DataRowView)Container.DataItem).Row.ItemArray, x => System.Convert.ToString(x))) : System.Convert.ToString(Container.DataItem) %><br /></ItemTemplate></asp:Repeater>
<asp:Repeater ID="Repeater2" runat="server"><ItemTemplate><b><%# Eval("fieldLabel") %></b> <%# Eval("fieldValue") %><br /></ItemTemplate></asp:Repeater>
<asp:Repeater ID="Repeater3" runat="server"><ItemTemplate><%# Container.DataItem is System.Data.DataRowView ? string.Join(" | ", System.Array.ConvertAll(((System.Data.DataRowView)Container.DataItem).Row.ItemArray, x => System.Convert.ToString(x))) : System.Convert.ToString(Container.DataItem) %><br /></ItemTemplate></asp:Repeater>
</asp:Content>
