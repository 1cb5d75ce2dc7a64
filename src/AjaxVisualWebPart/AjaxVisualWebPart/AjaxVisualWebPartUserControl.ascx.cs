/*
 * Feeds the grid generated rows on demand. The handler is attached at init so it is in place
 * whenever the grid binds.
 */
using System;
using System.Linq;
using Telerik.Web.UI;

namespace AjaxVisualWebPart.AjaxVisualWebPart
{
    public partial class AjaxVisualWebPartUserControl : System.Web.UI.UserControl
    {
        protected void Page_Init(object sender, EventArgs e)
        {
            RadGrid1.NeedDataSource += RadGrid1_NeedDataSource;
        }

        protected void RadGrid1_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            // Builds rows 0 to 49; for example, row 3 is Id 3, Name "Name3", Price 30.
            RadGrid1.DataSource = Enumerable.Range(0, 50).Select(i => new { Id = i, Name = "Name" + i, Price = i * 10 });
        }
    }
}
