<%-- Stand-in for a SharePoint page holding the web part in two zones; each zone renders the part's children, as Mono's WebPart does not render itself. --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected void Page_Init(object sender, EventArgs e)
    {
        foreach (PlaceHolder zone in new[] { Zone1, Zone2 })
        {
            Control part = new AjaxVisualWebPart.AjaxVisualWebPart.AjaxVisualWebPart();
            zone.Controls.Add(part);
            zone.SetRenderMethodDelegate((writer, container) => { foreach (Control child in part.Controls) child.RenderControl(writer); });
        }
    }
</script>
<html><body><form runat="server"><asp:PlaceHolder ID="Zone1" runat="server" /><asp:PlaceHolder ID="Zone2" runat="server" /></form></body></html>
