/*
 * Error view typed to HandleErrorInfo, which carries the caught exception.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PaginationInAspNetMvc.Views.Shared
{
    public class Error : System.Web.Mvc.ViewPage<System.Web.Mvc.HandleErrorInfo>
    {
    }
}
