<%@ Page Language="C#" AutoEventWireup="true" Inherits="QuateNor.ArchivesAdvancedSearch" MasterPageFile="~/MasterPage.master" %>
<%@ Register Assembly="DevExpress.Web" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>
<%@ Register Assembly="DevExpress.Web" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Label ID="ParkName" runat="server" />
<asp:Label ID="ScreenSubHeading" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:Label ID="Title1" runat="server" />
<asp:TextBox ID="SearchWords1" runat="server" />
<asp:DropDownList ID="SearchList1" runat="server" />
<asp:TextBox ID="WordType1" runat="server" />
<asp:Label ID="Sample1" runat="server" />
<dxe:ASPxButton ID="ASPxButton1" runat="server" OnClick="ASPxButton1_Click" Text="ASPxButton1" />
<asp:Label ID="Title2" runat="server" />
<asp:TextBox ID="SearchWords2" runat="server" />
<asp:DropDownList ID="DropDownList1" runat="server" />
<asp:DropDownList ID="DropDownList2" runat="server" />
<asp:TextBox ID="WordType2" runat="server" />
<asp:Label ID="Sample2" runat="server" />
<dxe:ASPxButton ID="ASPxButton2" runat="server" OnClick="ASPxButton2_Click" Text="ASPxButton2" />
<asp:Label ID="Title3" runat="server" />
<asp:TextBox ID="SearchWords3" runat="server" />
<asp:DropDownList ID="DropDownList3" runat="server" />
<asp:TextBox ID="WordType3" runat="server" />
<asp:Label ID="Sample3" runat="server" />
<dxe:ASPxButton ID="ASPxButton3" runat="server" OnClick="ASPxButton3_Click" Text="ASPxButton3" />
<asp:Label ID="Title4" runat="server" />
<asp:TextBox ID="SearchWords4" runat="server" />
<asp:DropDownList ID="DropDownList4" runat="server" />
<asp:TextBox ID="WordType4" runat="server" />
<asp:Label ID="Sample4" runat="server" />
<dxe:ASPxButton ID="ASPxButton4" runat="server" OnClick="ASPxButton4_Click" Text="ASPxButton4" />
<asp:Label ID="Title5" runat="server" />
<asp:TextBox ID="SearchWords5" runat="server" />
<asp:DropDownList ID="DropDownList5" runat="server" />
<asp:TextBox ID="WordType5" runat="server" />
<asp:Label ID="Sample5" runat="server" />
<dxe:ASPxButton ID="ASPxButton5" runat="server" OnClick="ASPxButton5_Click" Text="ASPxButton5" />
<asp:Label ID="Title6" runat="server" />
<asp:TextBox ID="SearchWords6" runat="server" />
<asp:DropDownList ID="DropDownList6" runat="server" />
<asp:TextBox ID="WordType6" runat="server" />
<asp:Label ID="Sample6" runat="server" />
<dxe:ASPxButton ID="ASPxButton6" runat="server" OnClick="ASPxButton6_Click" Text="ASPxButton6" />
<asp:Label ID="Title7" runat="server" />
<asp:TextBox ID="SearchWords7" runat="server" />
<asp:DropDownList ID="DropDownList7" runat="server" />
<asp:TextBox ID="WordType7" runat="server" />
<asp:Label ID="Sample7" runat="server" />
<dxe:ASPxButton ID="ASPxButton7" runat="server" OnClick="ASPxButton7_Click" Text="ASPxButton7" />
<asp:Label ID="Title8" runat="server" />
<asp:TextBox ID="SearchWords8" runat="server" />
<asp:DropDownList ID="DropDownList8" runat="server" />
<asp:TextBox ID="WordType8" runat="server" />
<asp:Label ID="Sample8" runat="server" />
<dxe:ASPxButton ID="ASPxButton8" runat="server" OnClick="ASPxButton8_Click" Text="ASPxButton8" />
<asp:Label ID="PageSizePrompt" runat="server" />
<asp:TextBox ID="PageSizeSelection" runat="server" OnTextChanged="PageSizeSelection_TextChanged" AutoPostBack="true" />
<asp:Label ID="Label1" runat="server" />
<asp:DropDownList ID="Sort" runat="server" OnSelectedIndexChanged="Sort_SelectedIndexChanged" AutoPostBack="true" />
<asp:DropDownList ID="RecordOptions" runat="server" OnSelectedIndexChanged="RecordOptions_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem>Select all records</asp:ListItem><asp:ListItem>Select only records with images</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="DropDownLexicon" runat="server" OnSelectedIndexChanged="DropDownLexicon_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem>No Lexicon Assistance</asp:ListItem><asp:ListItem>Minimal Lexicon Assistance</asp:ListItem><asp:ListItem>Broad Lexicon Assistance</asp:ListItem><asp:ListItem>Broader Lexicon Assistance</asp:ListItem><asp:ListItem>Broadest Lexicon Assistance</asp:ListItem></asp:DropDownList>
<asp:CheckBox ID="CheckImageBrowse" runat="server" Text="CheckImageBrowse" />
<asp:Button ID="SearchButton" runat="server" OnClick="SearchButton_Click" Text="SearchButton" />
<asp:Button ID="ClearButton" runat="server" OnClick="ClearButton_Click" Text="ClearButton" />
<asp:HyperLink ID="SearchLink2" runat="server" Text="SearchLink2" />
<asp:HyperLink ID="HyperLink1" runat="server" Text="HyperLink1" />
<asp:Label ID="SearchTips" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<dxwgv:ASPxGridView ID="ASPxGridView1" runat="server" />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="LinkButton1" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="LinkButton2" />
<dxwgv:ASPxGridView ID="ASPxGridView2" runat="server" />
<asp:Button ID="Button2" runat="server" OnClick="Button2_Click" Text="Button2" />
<asp:TextBox ID="selected1" runat="server" />
<asp:TextBox ID="selected2" runat="server" />
<asp:TextBox ID="SearchFieldSave" runat="server" />
<asp:TextBox ID="CurrentFieldNumber" runat="server" />
<asp:HyperLink ID="SearchLink1" runat="server" Text="SearchLink1" />
</asp:Content>
