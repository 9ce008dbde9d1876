<%@ Page Language="C#" AutoEventWireup="true" Inherits="AdvancedSearchNH" MasterPageFile="~/MasterPage.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Label ID="ParkName" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:TextBox ID="SearchWords1" runat="server" />
<asp:TextBox ID="WordType1" runat="server" />
<asp:TextBox ID="SearchWords2" runat="server" />
<asp:TextBox ID="WordType2" runat="server" />
<asp:TextBox ID="SearchWords3" runat="server" />
<asp:TextBox ID="WordType3" runat="server" />
<asp:TextBox ID="SearchWords4" runat="server" />
<asp:TextBox ID="WordType4" runat="server" />
<asp:TextBox ID="SearchWords5" runat="server" />
<asp:TextBox ID="WordType5" runat="server" />
<asp:TextBox ID="PageSizeSelection" runat="server" />
<asp:DropDownList ID="RecordOptions" runat="server"><asp:ListItem>Select all records</asp:ListItem><asp:ListItem>Select only records with images</asp:ListItem></asp:DropDownList>
<asp:Button ID="SearchButton" runat="server" OnClick="SearchButton_Click" Text="SearchButton" />
<asp:Button ID="ClearButton" runat="server" OnClick="ClearButton_Click" Text="ClearButton" />
<asp:HyperLink ID="HyperLink4" runat="server" Text="HyperLink4" />
</asp:Content>
