/*
 * Change-password view; inherits ViewPage and adds no members.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PaginationInAspNetMvc.Views.Account
{
    public class ChangePassword : System.Web.Mvc.ViewPage
    {
    }
}
