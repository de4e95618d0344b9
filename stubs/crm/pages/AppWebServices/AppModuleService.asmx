<html>
<body>
<input type="hidden" name="userid" value="{00000000-0000-0000-00aa-000010002001}" />
</body>
</html>
