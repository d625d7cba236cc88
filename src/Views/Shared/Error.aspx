<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>Error</title></head>
<body><p>The request could not be processed (HTTP 500).</p></body>
</html>
