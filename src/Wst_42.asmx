<%@ WebService Language="C#" CodeBehind="Wst_42.asmx.cs" Class="FH_wsDMS.Wst_42" %>
