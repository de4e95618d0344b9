<html>
<body>
Workflow started.
</body>
</html>
