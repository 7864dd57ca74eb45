<%@ WebService Language="C#" Class="Mibeto.KJPT.Server.Mibeto_api" %>
