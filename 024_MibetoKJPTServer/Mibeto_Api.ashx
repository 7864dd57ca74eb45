<%@ WebHandler Language="C#" Class="Mibeto.KJPT.Server.Mibeto_Api" %>
