/*
 * About view; its title text comes from ViewData set by HomeController.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PaginationInAspNetMvc.Views.Home
{
    public class About : System.Web.Mvc.ViewPage
    {
    }
}
