<%@ Application Inherits="ScrollLoad.MvcApplication" %>
