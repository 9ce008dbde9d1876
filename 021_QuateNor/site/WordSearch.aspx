<%@ Page Language="C#" AutoEventWireup="true" Inherits="WordSearch" MasterPageFile="~/MasterPage.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Label ID="ParkName" runat="server" />
<asp:Label ID="ScreenSubHeading" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:Label ID="WordPrompt" runat="server" />
<asp:TextBox ID="SearchWords" runat="server" OnTextChanged="SearchWords_TextChanged" AutoPostBack="true" />
<asp:Label ID="WordExample" runat="server" />
<asp:Label ID="PageSizePrompt" runat="server" />
<asp:TextBox ID="PageSizeSelection" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:DropDownList ID="Sort" runat="server" />
<asp:CheckBox ID="CheckImageBrowse" runat="server" Text="CheckImageBrowse" />
<asp:DropDownList ID="RecordOptions" runat="server"><asp:ListItem>Select all records</asp:ListItem><asp:ListItem>Select only records with images</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="DropDownLexicon" runat="server"><asp:ListItem>No Lexicon Assistance</asp:ListItem><asp:ListItem>Minimal Lexicon Assistance</asp:ListItem><asp:ListItem>Broad Lexicon Assistance</asp:ListItem><asp:ListItem>Broader Lexicon Assistance</asp:ListItem><asp:ListItem>Broadest Lexicon Assistance</asp:ListItem></asp:DropDownList>
<asp:Button ID="SearchButton" runat="server" OnClick="SearchButton_Click" Text="SearchButton" />
<asp:Button ID="ClearButton" runat="server" OnClick="ClearButton_Click" Text="ClearButton" />
<asp:HyperLink ID="SearchLink3" runat="server" Text="SearchLink3" />
<asp:Label ID="SearchTips" runat="server" />
<asp:Label ID="FieldCodesLabel" runat="server" />
<asp:HyperLink ID="HyperLink1" runat="server" Text="HyperLink1" />
<asp:Label ID="NoWordLabel" runat="server" />
<asp:HyperLink ID="HyperLink2" runat="server" Text="HyperLink2" />
<asp:HyperLink ID="SearchLink1" runat="server" Text="SearchLink1" />
<asp:Label ID="NHLabelGoTo" runat="server" />
<asp:HyperLink ID="SearchLink2" runat="server" Text="SearchLink2" />
</asp:Content>
