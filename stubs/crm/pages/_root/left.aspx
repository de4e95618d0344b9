<html>
<body>
<a href="navbarpage.aspx?area=Operations" target="stage"><nobr>Operations</nobr></a>
</body>
</html>
