<%@ WebService Language="C#" CodeBehind="Wst_00.asmx.cs" Class="FH_wsDMS.Wst_00" %>
