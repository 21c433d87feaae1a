<%@ Application Inherits="ASP.global_asax" ClassName="web_global" Language="C#" %>
