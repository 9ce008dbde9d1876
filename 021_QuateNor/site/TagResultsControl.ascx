<%@ Control Language="C#" AutoEventWireup="true" Inherits="QuateNor.TagResultsControl" %>
<asp:Label ID="ParkName" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:Button ID="TopPreviousPageButton" runat="server" Text="TopPreviousPageButton" />
<asp:Button ID="TopNextPageButton" runat="server" Text="TopNextPageButton" />
<asp:TextBox ID="RecordCounts" runat="server" />
<asp:TextBox ID="SearchTerms" runat="server" />
<asp:Label ID="SortedByLabel" runat="server" />
<asp:Label ID="JumpLabel" runat="server" />
<asp:TextBox ID="TextBox1" runat="server" OnTextChanged="TextBox1_TextChanged" AutoPostBack="true" />
<asp:Label ID="Messages" runat="server" />
<asp:TextBox ID="TextBox2" runat="server" />
<asp:Button ID="PreviousPageButton" runat="server" OnClick="PreviousPageButton_Click" Text="PreviousPageButton" />
<asp:Button ID="NextPageButton" runat="server" OnClick="NextPageButton_Click" Text="NextPageButton" />
<asp:Button ID="ShowSpecialInterest" runat="server" OnClick="ShowSpecialInterest_Click" Text="ShowSpecialInterest" />
<asp:Button ID="ClearSpecialInterestButton" runat="server" OnClick="ClearSpecialInterestButton_Click" Text="ClearSpecialInterestButton" />
<asp:Button ID="PrintButton" runat="server" OnClick="PrintButton_Click" Text="PrintButton" />
<asp:Repeater ID="Repeater1" runat="server"><ItemTemplate><%# Container.DataItem is System.Data.DataRowView ? string.Join(" | ", System.Array.ConvertAll(((System.Data.DataRowView)Container.DataItem).Row.ItemArray, x => System.Convert.ToString(x))) : System.Convert.ToString(Container.DataItem) %><br /></ItemTemplate></asp:Repeater>
<asp:Repeater ID="Repeater3" runat="server"><ItemTemplate><%# Container.DataItem is System.Data.DataRowView ? string.Join(" | ", System.Array.ConvertAll(((System.Data.DataRowView)Container.DataItem).Row.ItemArray, x => System.Convert.ToString(x))) : System.Convert.ToString(Container.DataItem) %><br /></ItemTemplate></asp:Repeater>
<asp:TextBox ID="PageTopText" runat="server" />
<asp:TextBox ID="PageBottomText" runat="server" />
<asp:TextBox ID="PageTopID" runat="server" />
<asp:TextBox ID="PageBottomID" runat="server" />
<asp:TextBox ID="TableBottomID" runat="server" />
<asp:TextBox ID="TableTopID" runat="server" />
<asp:Button ID="PreviousPageButton1" runat="server" OnClick="PreviousPageButton1_Click" Text="PreviousPageButton1" />
<asp:Button ID="NextPageButton1" runat="server" OnClick="NextPageButton1_Click" Text="NextPageButton1" />
<asp:Button ID="BottomPreviousPageButton" runat="server" Text="BottomPreviousPageButton" />
<asp:Button ID="BottomNextPageButton" runat="server" Text="BottomNextPageButton" />
