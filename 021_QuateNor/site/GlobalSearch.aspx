<%@ Page Language="C#" AutoEventWireup="true" Inherits="GlobalSearch" MasterPageFile="~/Alvavik.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Label ID="ParkName" runat="server" />
<asp:Label ID="ScreenSubHeading" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:Label ID="WordPrompt" runat="server" />
<asp:TextBox ID="SearchWords" runat="server" />
<asp:Label ID="WordExample" runat="server" />
<asp:Label ID="PageSizePrompt" runat="server" />
<asp:TextBox ID="PageSizeSelection" runat="server" />
<asp:DropDownList ID="RecordOptions" runat="server"><asp:ListItem>Select all records</asp:ListItem><asp:ListItem>Select only records with images</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="DropDownLexicon" runat="server"><asp:ListItem>No Lexicon Assistance</asp:ListItem><asp:ListItem>Minimal Lexicon Assistance</asp:ListItem><asp:ListItem>Broad Lexicon Assistance</asp:ListItem><asp:ListItem>Broader Lexicon Assistance</asp:ListItem><asp:ListItem>Broadest Lexicon Assistance</asp:ListItem></asp:DropDownList>
<asp:Button ID="SearchButton" runat="server" OnClick="SearchButton_Click" Text="SearchButton" />
<asp:Button ID="ClearButton" runat="server" OnClick="ClearButton_Click" Text="ClearButton" />
<asp:Label ID="SearchTips" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
</asp:Content>
