<%@ Page Language="C#" AutoEventWireup="true" Inherits="ArchivesWordSearch" MasterPageFile="~/ArchivesMasterPage.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Label ID="ParkName" runat="server" />
<asp:Label ID="ScreenSubHeading" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:Label ID="WordPrompt" runat="server" />
<asp:TextBox ID="SearchWords" runat="server" OnTextChanged="SearchWords_TextChanged" AutoPostBack="true" />
<asp:Label ID="WordExample" runat="server" />
<asp:Label ID="PageSizePrompt" runat="server" />
<asp:TextBox ID="PageSizeSelection" runat="server" OnTextChanged="PageSizeSelection_TextChanged" AutoPostBack="true" />
<asp:DropDownList ID="Sort" runat="server" />
<asp:CheckBox ID="CheckImageBrowse" runat="server" Text="CheckImageBrowse" />
<asp:DropDownList ID="RecordOptions" runat="server" OnSelectedIndexChanged="RecordOptions_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem>Select all records</asp:ListItem><asp:ListItem>Select only records with images</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="DropDownLexicon" runat="server" OnSelectedIndexChanged="DropDownLexicon_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem>No Lexicon Assistance</asp:ListItem><asp:ListItem>Minimal Lexicon Assistance</asp:ListItem><asp:ListItem>Broad Lexicon Assistance</asp:ListItem><asp:ListItem>Broader Lexicon Assistance</asp:ListItem><asp:ListItem>Broadest Lexicon Assistance</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="LevelOption" runat="server" OnSelectedIndexChanged="LevelOption_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem>All Levels</asp:ListItem><asp:ListItem>Collection Level</asp:ListItem><asp:ListItem>Series Level</asp:ListItem><asp:ListItem>File Level</asp:ListItem><asp:ListItem>Item Level</asp:ListItem></asp:DropDownList>
<asp:Label ID="QuateNor" runat="server" />
<asp:HyperLink ID="HyperLink1" runat="server" Text="HyperLink1" />
<asp:HyperLink ID="SearchLink1" runat="server" Text="SearchLink1" />
<asp:HyperLink ID="SearchLink2" runat="server" Text="SearchLink2" />
</asp:Content>
