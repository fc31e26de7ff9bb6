<%@ Page Language="C#" AutoEventWireup="false" Inherits="AFS.TreeListPage" %>
