<%@ Page Language="C#" AutoEventWireup="true" Inherits="BrowseSubjects" MasterPageFile="~/MasterPage.master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="contentScreen" runat="server">
<asp:Label ID="ParkName" runat="server" />
<asp:Label ID="SubjectHeading" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:RadioButtonList ID="RadioButtonSubjectTypes" runat="server" OnSelectedIndexChanged="RadioButtonSubjectTypes_SelectedIndexChanged" AutoPostBack="true" />
<asp:Label ID="LabelSubjectType" runat="server" />
<asp:DropDownList ID="DropDownListSubjects" runat="server" />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="LinkButton1" />
<asp:DropDownList ID="RecordOptions" runat="server" OnSelectedIndexChanged="RecordOptions_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem>Select all records</asp:ListItem><asp:ListItem>Select only records with images</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="DropDownLexicon" runat="server" OnSelectedIndexChanged="DropDownLexicon_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem>No Lexicon Assistance</asp:ListItem><asp:ListItem>Minimal Lexicon Assistance</asp:ListItem><asp:ListItem>Broad Lexicon Assistance</asp:ListItem><asp:ListItem>Broader Lexicon Assistance</asp:ListItem><asp:ListItem>Broadest Lexicon Assistance</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="Sort" runat="server" OnSelectedIndexChanged="Sort_SelectedIndexChanged" AutoPostBack="true" />
<asp:TextBox ID="PageTopText" runat="server" />
<asp:TextBox ID="PageBottomText" runat="server" />
<asp:TextBox ID="PageTopID" runat="server" />
<asp:TextBox ID="PageBottomID" runat="server" />
<asp:TextBox ID="TableBottomID" runat="server" />
<asp:TextBox ID="TableTopID" runat="server" />
</asp:Content>
