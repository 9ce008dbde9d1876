<%@ Page Language="C#" AutoEventWireup="true" Inherits="Browse" MasterPageFile="~/MasterPage.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Label ID="ParkName" runat="server" />
<asp:Label ID="HeadingInstructions" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:Label ID="CrBrowseName" runat="server" />
<asp:Label ID="NHBrowseName" runat="server" />
<asp:Label ID="CRLabelOrganizeBy" runat="server" />
<asp:DropDownList ID="CRSort" runat="server" />
<asp:Label ID="CRLabelStartingWith" runat="server" />
<asp:TextBox ID="CRStartWith" runat="server" OnTextChanged="CRStartWith_TextChanged" AutoPostBack="true" />
<asp:Label ID="CRLabelText1" runat="server" />
<asp:Label ID="CRLabelText2" runat="server" />
<asp:Label ID="CRLabelRecords" runat="server" />
<asp:TextBox ID="CRRecordsPerPage" runat="server" />
<asp:CheckBox ID="CheckImageBrowse" runat="server" Text="CheckImageBrowse" />
<asp:Button ID="CRShowBrowse" runat="server" OnClick="CRShowBrowse_Click" Text="CRShowBrowse" />
<asp:Button ID="CRClear" runat="server" OnClick="CRClear_Click" Text="CRClear" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" />
<asp:Label ID="NHLabelOrganizeBy" runat="server" />
<asp:DropDownList ID="NHSort" runat="server" />
<asp:Label ID="NHLabelStartingWith" runat="server" />
<asp:TextBox ID="NHStartWith" runat="server" />
<asp:Label ID="NHLabelText1" runat="server" />
<asp:Label ID="NHLabelText2" runat="server" />
<asp:Label ID="NHLabelRecords" runat="server" />
<asp:TextBox ID="NHRecordsPerPage" runat="server" />
<asp:Button ID="NHShowBrowse" runat="server" OnClick="NHShowBrowse_Click" Text="NHShowBrowse" />
<asp:Button ID="NHClear" runat="server" Text="NHClear" />
</asp:Content>
