<%@ Page Language="C#" Debug="true" Inherits="Widgets_AgentTracker" CodeFile="AgentTracker.aspx.cs" %>
<form id="WidgetForm" Target="frmwidget" runat="server" class="frmwidget" >
<asp:DropDownList ID="selectteams" runat="server" />
<asp:DropDownList ID="selectagent" runat="server" />
<asp:DropDownList ID="selectagent2" runat="server" />
<asp:DropDownList ID="selectreport" runat="server">
    <asp:ListItem Value="0">None</asp:ListItem>
    <asp:ListItem Value="1">Public notes before closed</asp:ListItem>
    <asp:ListItem Value="2">Ticket types solved</asp:ListItem>
</asp:DropDownList>
<asp:TextBox style="width: 50px;margin-right: 5px" class="required" ID="txtrange1" runat="server" /><asp:TextBox style="width: 50px;margin-left: 5px" class="required" ID="txtrange2" runat="server" />
<input type="radio" Name="rangeTypeAT" ID="rangeTypeAT1" Value="0" runat="server" />
<select ID="rangeselect" name="rangeselect" runat="server">
</select>
<input type="radio" Name="rangeTypeAT" ID="rangeTypeAT2" Value="1" runat="server"/>

<div>
  <asp:RadioButtonList Width="300px" RepeatDirection="Horizontal" ID="charttype" RepeatColumns="4" runat="server">
    <asp:ListItem Value="Pie" Text="<img src=&quot;images/chart_pie.png&quot; width=&quot;16&quot; height=&quot;16&quot; /> Pie"></asp:ListItem>
    <asp:ListItem Value="Column" Text="<img src=&quot;images/chart_column.png&quot; width=&quot;16&quot; height=&quot;16&quot; /> Column"></asp:ListItem>
    <asp:ListItem Value="Bar" Text="<img src=&quot;images/bar.png&quot; width=&quot;16&quot; height=&quot;16&quot; /> Bar"></asp:ListItem>
    <asp:ListItem Value="Line" Text="<img src=&quot;images/chart_line.png&quot; width=&quot;16&quot; height=&quot;16&quot; /> Line"></asp:ListItem>
  </asp:RadioButtonList>
<br />
<asp:CheckBox Text="Show data table" ID="chkdatatable" runat="server" />
<br />
<asp:CheckBox Text="Show legend" ID="chkShowlegend" runat="server" />

<asp:DropDownList ID="drplegendposition" runat="server">
    <asp:ListItem Value="nw">Top-Left</asp:ListItem>
    <asp:ListItem Value="n">Top</asp:ListItem>
    <asp:ListItem Value="ne">Top-Right</asp:ListItem>
    <asp:ListItem Value="e">Right</asp:ListItem>
    <asp:ListItem Value="se">Bottom-Right</asp:ListItem>
    <asp:ListItem Value="s">Bottom</asp:ListItem>
    <asp:ListItem Value="sw">Bottom-Left</asp:ListItem>
    <asp:ListItem Value="w">Left</asp:ListItem>
</asp:DropDownList>

<br />
<asp:CheckBox Text="Show agent data" ID="chkagentdata" runat="server" />
<asp:Button class="widgetssavebutton" ID="save" runat="server"/>
</div>
</form>
