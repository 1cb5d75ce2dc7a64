/*
 * Loads a user control into an ASP.NET web part and registers AJAX updates for the RadGrid inside
 * it through a RadAjaxManager shared by the page. During init the page's existing manager is
 * reused, or a new one is created and placed at the start of the form. Only then are the child
 * controls built, so the grid's AJAX setting is added to that manager.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;

namespace AjaxVisualWebPart.AjaxVisualWebPart
{
    [ToolboxItemAttribute(false)]
    public class AjaxVisualWebPart : WebPart
    {
        // Visual Studio might automatically update this path when you change the Visual Web Part project item.
        private const string _ascxPath = @"~/_CONTROLTEMPLATES/AjaxVisualWebPart/AjaxVisualWebPart/AjaxVisualWebPartUserControl.ascx";

        private RadAjaxManager _ajaxManager;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The manager must be on the page before EnsureChildControls, because
            // CreateChildControls adds its grid setting through AjaxManager.
            SetUpAjaxManagerOnPage();

            EnsureChildControls();
        }
        
        protected override void CreateChildControls()
        {
            Control control = Page.LoadControl(_ascxPath);

            RadGrid grid = control.FindControl("RadGrid1") as RadGrid;
            RadAjaxLoadingPanel loadingPanel = control.FindControl("RadAjaxLoadingPanel1") as RadAjaxLoadingPanel;

            if (grid != null)
            {
                AjaxSetting ajaxSetting = new AjaxSetting();
                ajaxSetting.AjaxControlID = grid.ID;
                // The grid is both trigger and target, so its own requests refresh it and show the
                // loading panel while they run.
                ajaxSetting.UpdatedControls.Add(new AjaxUpdatedControl(grid.ID, loadingPanel.ID));
                AjaxManager.AjaxSettings.Add(ajaxSetting);
            }

            Controls.Add(control);
        }

        protected void SetUpAjaxManagerOnPage()
        {
            if (RadAjaxManager.GetCurrent(Page) == null)
            {
                // Inserted at index 0 so the manager comes before every other control in the form.
                Page.Form.Controls.AddAt(0, AjaxManager);
                Page.Items.Add(typeof(RadAjaxManager), AjaxManager);
            }
        }

        protected virtual RadAjaxManager AjaxManager
        {
            get
            {
                // Cached on first use. An existing page manager is preferred, and a new one with a
                // fixed ID is made only when none exists.
                if (_ajaxManager == null)
                {
                    _ajaxManager = RadAjaxManager.GetCurrent(Page);
                    if (_ajaxManager == null)
                    {
                        _ajaxManager = new RadAjaxManager() { ID = "RadAjaxManager1" };
                    }
                }
                return _ajaxManager;
            }
        }
    }
}
