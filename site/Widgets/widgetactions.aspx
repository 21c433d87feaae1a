<%@ Page Language="C#" EnableViewState="false" AutoEventWireup="true" Inherits="Widgets_widgetactions" %>
<%
    Response.CacheControl = "no-cache";
    Response.AddHeader("Pragma", "no-cache");
    Response.Expires = -1;
%>
