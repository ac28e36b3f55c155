/*
 * Untyped user-list view; UsersController gives it users and page links through ViewData.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PaginationInAspNetMvc.Views.Users
{
    public class List : System.Web.Mvc.ViewPage
    {
    }
}
