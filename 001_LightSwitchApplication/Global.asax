<%@ Application Inherits="LightSwitchApplication.Global" Language="C#" %>
