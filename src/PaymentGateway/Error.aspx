<%@ Page Language="C#" %>
<html>
<body>The request could not be processed.</body>
</html>
