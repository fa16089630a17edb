<%@ WebService Language="C#" CodeBehind="Wst_02.asmx.cs" Class="FH_wsDMS.Wst_02" %>
