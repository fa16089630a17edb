<%@ WebService Language="C#" CodeBehind="Wst_01.asmx.cs" Class="FH_wsDMS.Wst_01" %>
