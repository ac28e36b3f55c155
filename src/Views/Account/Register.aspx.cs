/*
 * Registration view; all its behavior comes from ViewPage.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PaginationInAspNetMvc.Views.Account
{
    public class Register : System.Web.Mvc.ViewPage
    {
    }
}
