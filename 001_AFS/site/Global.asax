<%@ Application Inherits="AFS.Global" %>
