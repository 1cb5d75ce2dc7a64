// Stand-in for Telerik UI for ASP.NET AJAX, which no registry serves: only the members that this project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class GridNeedDataSourceEventArgs : EventArgs
    {
    }

    public class RadGrid : GridView
    {
        public event EventHandler<GridNeedDataSourceEventArgs> NeedDataSource;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Raises NeedDataSource and binds only on the first, non-postback load, unlike
            // Telerik's RadGrid, which also raises it whenever paging, sorting or Rebind needs
            // fresh data.
            if (!Page.IsPostBack)
            {
                NeedDataSource?.Invoke(this, new GridNeedDataSourceEventArgs());
                DataBind();
            }
        }
    }

    public class RadAjaxLoadingPanel : Panel
    {
    }

    public class AjaxUpdatedControl
    {
        public AjaxUpdatedControl(string controlID, string loadingPanelID)
        {
            ControlID = controlID;
            LoadingPanelID = loadingPanelID;
        }

        public string ControlID { get; }

        public string LoadingPanelID { get; }
    }

    public class AjaxSetting
    {
        public string AjaxControlID { get; set; }

        public List<AjaxUpdatedControl> UpdatedControls { get; } = new List<AjaxUpdatedControl>();
    }

    public class RadAjaxManager : Control
    {
        public List<AjaxSetting> AjaxSettings { get; } = new List<AjaxSetting>();

        public static RadAjaxManager GetCurrent(Page page)
        {
            return page.Items[typeof(RadAjaxManager)] as RadAjaxManager;
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.WriteEncodedText(string.Join("; ", AjaxSettings.SelectMany(setting => setting.UpdatedControls.Select(
                updated => setting.AjaxControlID + " updates " + updated.ControlID + " behind " + updated.LoadingPanelID))));
            writer.RenderEndTag();
        }
    }
}
