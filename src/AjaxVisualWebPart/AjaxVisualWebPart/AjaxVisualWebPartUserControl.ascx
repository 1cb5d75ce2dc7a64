<%@ Control Language="C#" AutoEventWireup="true" Inherits="AjaxVisualWebPart.AjaxVisualWebPart.AjaxVisualWebPartUserControl" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
<telerik:RadGrid ID="RadGrid1" runat="server" />
