<html>
<body>
<form method="post" action="Login.aspx">
<input type="hidden" name="__VIEWSTATE" value="/wEPDwULLTE2MTY2ODcyMjlkZA==" />
<input type="hidden" name="__VIEWSTATEGENERATOR" value="C2EE9ABB" />
<input type="hidden" name="filter" value="{00000000-0000-0000-00aa-000010001002}" />
</form>
</body>
</html>
