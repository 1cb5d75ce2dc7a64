namespace AjaxVisualWebPart.AjaxVisualWebPart
{
    public partial class AjaxVisualWebPartUserControl
    {
        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;

        protected global::Telerik.Web.UI.RadGrid RadGrid1;
    }
}
