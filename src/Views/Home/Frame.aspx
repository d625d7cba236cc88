<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>ScrollLoad</title></head>
<body>
    <a href="<%: Url.Action("Index") %>" target="content">Index</a>
    <a href="<%: Url.Action("Main") %>" target="content">Main</a>
    <iframe name="content" src="<%: Url.Action("Index") %>" style="width:100%;height:90vh"></iframe>
</body>
</html>
