<html>
<body>
<nobr>Operations</nobr>
</body>
</html>
