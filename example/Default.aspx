<%@ Page Language="C#" %>
<%@ Register TagPrefix="dl" Namespace="DraveLia" Assembly="DraveLia" %>
<html>
<body>
<dl:MyRadGrid ID="Grid" runat=server><MyMasterTableView MyProperty="Orders" /></dl:MyRadGrid>
<p>MyProperty: <%= Grid.MyMasterTableView.MyProperty %></p>
<p>AllowSorting: <%= Grid.MyMasterTableView.AllowSorting %></p>
<p>Clone's MyProperty: <%= ((DraveLia.MyGridTableView)Grid.MyMasterTableView.Clone()).MyProperty %></p>
</body>
</html>
