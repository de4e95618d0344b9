<html>
<body>
<form method="post" action="main.aspx">
<input type="hidden" name="filter" value="{00000000-0000-0000-00aa-000010001001}" />
</form>
</body>
</html>
