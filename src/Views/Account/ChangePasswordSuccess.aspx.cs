/*
 * View for a finished password change; plain ViewPage with no members.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PaginationInAspNetMvc.Views.Account
{
    public class ChangePasswordSuccess : System.Web.Mvc.ViewPage
    {
    }
}
