/*
 * Serves the home and about pages, putting title and message text in ViewData for the views to
 * show.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace PaginationInAspNetMvc.Controllers
{
    /// <summary>
    /// Unhandled exceptions in these actions render an error view through HandleErrorAttribute.
    /// </summary>
    [HandleError]
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewData["Title"] = "Home Page";
            ViewData["Message"] = "Welcome to ASP.NET MVC!";
            return View();
        }

        public ActionResult About()
        {
            ViewData["Title"] = "About Page";
            return View();
        }
    }
}
