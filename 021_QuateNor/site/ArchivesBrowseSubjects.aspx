<%@ Page Language="C#" AutoEventWireup="true" Inherits="QuateNor.ArchivesBrowseSubjects" MasterPageFile="~/MasterPage.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Label ID="ParkName" runat="server" />
<asp:Label ID="SubjectHeading" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:Button ID="PreviousPageButton" runat="server" OnClick="PreviousPageButton_Click" Text="PreviousPageButton" />
<asp:Button ID="NextPageButton" runat="server" OnClick="NextPageButton_Click" Text="NextPageButton" />
<asp:GridView ID="BrowseGrid" runat="server" />
<asp:TextBox ID="PageTopText" runat="server" />
<asp:TextBox ID="PageBottomText" runat="server" />
<asp:TextBox ID="PageTopID" runat="server" />
<asp:TextBox ID="PageBottomID" runat="server" />
<asp:TextBox ID="TableBottomID" runat="server" />
<asp:TextBox ID="TableTopID" runat="server" />
<asp:Button ID="PreviousPageButton1" runat="server" OnClick="PreviousPageButton1_Click" Text="PreviousPageButton1" />
<asp:Button ID="NextPageButton1" runat="server" OnClick="NextPageButton1_Click" Text="NextPageButton1" />
<asp:Panel ID="OptionsPanel" runat="server" />
<asp:DropDownList ID="SubjectType" runat="server" OnSelectedIndexChanged="SubjectType_SelectedIndexChanged" AutoPostBack="true" />
<asp:TextBox ID="StartWith" runat="server" />
<asp:TextBox ID="PageSizeSelection" runat="server" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" />
<asp:DropDownList ID="RecordOptions" runat="server" OnSelectedIndexChanged="RecordOptions_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem>Select all records</asp:ListItem><asp:ListItem>Select only records with images</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="DropDownLexicon" runat="server" OnSelectedIndexChanged="DropDownLexicon_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem>No Lexicon Assistance</asp:ListItem><asp:ListItem>Minimal Lexicon Assistance</asp:ListItem><asp:ListItem>Broad Lexicon Assistance</asp:ListItem><asp:ListItem>Broader Lexicon Assistance</asp:ListItem><asp:ListItem>Broadest Lexicon Assistance</asp:ListItem></asp:DropDownList>
</asp:Content>
