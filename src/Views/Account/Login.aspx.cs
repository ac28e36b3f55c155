/*
 * Login view whose class adds nothing to ViewPage.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PaginationInAspNetMvc.Views.Account
{
    public class Login : System.Web.Mvc.ViewPage
    {
    }
}
