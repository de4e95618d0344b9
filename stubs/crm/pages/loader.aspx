<html>
<head><title>Microsoft Dynamics CRM</title></head>
<body>
<iframe name="menuBar" src="/_root/bar_top.aspx"></iframe>
<iframe name="nav" src="/_root/left.aspx"></iframe>
<iframe name="stage"></iframe>
</body>
</html>
