<%@ Page Language="C#" AutoEventWireup="true" Inherits="QuateNor.ArchivesShowItem" MasterPageFile="~/Alvavik.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Label ID="ParkName" runat="server" />
<asp:Button ID="Button3" runat="server" Text="Button3" />
<asp:Button ID="Button2" runat="server" Text="Button2" />
<asp:Button ID="Button1" runat="server" Text="Button1" />
<asp:TextBox ID="RecordKeyID" runat="server" />
<asp:TextBox ID="SortKey" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:Repeater ID="Repeater1" runat="server"><ItemTemplate><%# Container.DataItem is System.Data.DataRowView ? string.Join(" | ", System.Array.ConvertAll(((System.Data.DataRowView)Container.DataItem).Row.ItemArray, x => System.Convert.ToString(x))) : System.Convert.ToString(Container.DataItem) %><br /></ItemTemplate></asp:Repeater>
<asp:Repeater ID="Repeater3" runat="server"><ItemTemplate><%# Container.DataItem is System.Data.DataRowView ? string.Join(" | ", System.Array.ConvertAll(((System.Data.DataRowView)Container.DataItem).Row.ItemArray, x => System.Convert.ToString(x))) : System.Convert.ToString(Container.DataItem) %><br /></ItemTemplate></asp:Repeater>
<asp:Repeater ID="Repeater2" runat="server"><ItemTemplate><b><%# Eval("fieldLabel") %></b> <%# Eval("fieldValue") %><br /></ItemTemplate></asp:Repeater>
<asp:HyperLink ID="HyperLinkMARC" runat="server" Text="HyperLinkMARC" />
<asp:Label ID="LabelAvailability" runat="server" />
<asp:LinkButton ID="CirculationLink" runat="server" Text="CirculationLink" />
<asp:Label ID="message" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<asp:Label ID="AvailableForCirculation" runat="server" />
<asp:LinkButton ID="LinkButton1" runat="server" Text="LinkButton1" />
<asp:Label ID="HierReturn2" runat="server" />
<asp:Button ID="Button4" runat="server" Text="Button4" />
<asp:Button ID="Button6" runat="server" Text="Button6" />
<asp:Button ID="Button5" runat="server" Text="Button5" />
</asp:Content>
