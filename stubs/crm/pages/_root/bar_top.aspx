<html>
<body>
<table id="barTopTable"><tr><td id="tdLogoMastHeadBar">Microsoft Dynamics CRM</td><td><span id="lblUserName">CRM User</span></td></tr></table>
</body>
</html>
