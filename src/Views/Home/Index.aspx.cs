/*
 * Index view; shows the title and message that HomeController puts in ViewData.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PaginationInAspNetMvc.Views.Home
{
    public class Index : System.Web.Mvc.ViewPage
    {
    }
}
