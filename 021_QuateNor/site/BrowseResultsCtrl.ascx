<%@ Control Language="C#" AutoEventWireup="true" Inherits="BrowseResultsControl" %>
<asp:Label ID="ParkName" runat="server" />
<asp:Label ID="SortByHeading" runat="server" />
<asp:TextBox ID="RestartControl" runat="server" />
<asp:Button ID="PreviousPageButton" runat="server" OnClick="PreviousPageButton_Click" Text="PreviousPageButton" />
<asp:Button ID="NextPageButton" runat="server" OnClick="NextPageButton_Click" Text="NextPageButton" />
<asp:Button ID="ShowSpecialInterest" runat="server" OnClick="ShowSpecialInterest_Click" Text="ShowSpecialInterest" />
<asp:Button ID="ClearSpecialInterestButton" runat="server" OnClick="ClearSpecialInterestButton_Click" Text="ClearSpecialInterestButton" />
<asp:TextBox ID="TextBox2" runat="server" />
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
<asp:DropDownList ID="SortOrder" runat="server" />
<asp:TextBox ID="StartWith" runat="server" />
<asp:TextBox ID="PageSizeSelection" runat="server" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" />
