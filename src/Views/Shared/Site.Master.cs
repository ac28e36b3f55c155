/*
 * Master page for the views; page content fills its MainContent placeholder, and the class adds no
 * behavior.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace PaginationInAspNetMvc.Views.Shared
{
    public class Site : System.Web.Mvc.ViewMasterPage
    {
        protected ContentPlaceHolder MainContent;
    }
}
