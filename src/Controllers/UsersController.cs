using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenroro.Libraries;
using PaginationInAspNetMvc.Models;

namespace PaginationInAspNetMvc.Controllers
{
    public class UsersController : Controller
    {
        /// <summary>
        /// This method get page number from URL. Then it fetches users from db. Next, builds pagination links. Finally, renders output in a view.
        /// </summary>
        /// <returns>Returns a view that renders list of users with pagination.</returns>
        public ActionResult List()
        {
            // get page number from URL
            string pageNumber = "";
            // For "/Users/List/3", Segments is "/", "Users/", "List/", "3", so index 3 holds the
            // page. A shorter path throws IndexOutOfRangeException, which falls back to page 1.
            try
            {
                /* try to fetch from URL */
                pageNumber = Request.Url.Segments[3];
            }
            catch (Exception)
            {
                /* URL does not contains a page number */
                pageNumber = null;
            }
            int currentPage;
            // TrimEnd accepts "3/" from a trailing slash. Zero, negative or non-numeric values
            // become page 1.
            if (string.IsNullOrEmpty(pageNumber) || !int.TryParse(pageNumber.TrimEnd('/'), out currentPage) || currentPage < 1)
                currentPage = 1; // if page number is missing or invalid, it means first page

            // fetch records from db
            UserModel userModel = new UserModel();
            int totalUsers = userModel.GetTotalUsers();
            
            /* build pagination links */
            Pagination pagination = new Pagination(true);   // set absolute URLs to TRUE
            pagination.BaseUrl = "/Users/List/"; // set base url for all pages
            pagination.TotalRows = totalUsers;   // set total number of users
            pagination.CurPage = currentPage;	// set current page number
            pagination.PerPage = 10;	// set how many items to show on per page
            pagination.PrevLink = "Prev"; // set text of the PREVIOUS button
            pagination.NextLink = "Next"; // set text of the NEXT button

            string pageLinks = pagination.GetPageLinks(); // generate pagination links

            // fetch subset of records per page
            int start = (currentPage - 1) * pagination.PerPage; // find position of the database table from where the system starts fetching the records
            int offset = pagination.PerPage; // sets how many records to fetch

            List<User> users = userModel.GetUsers(start, offset);

            // set parameters to view
            ViewData["title"] = "Pagination in Asp.Net Mvc";
            // The view needs the total apart from the current page of users.
            ViewData["totalUsers"] = totalUsers;
            ViewData["users"] = users;
            ViewData["pageLinks"] = pageLinks;
            return View();  // render view
        }
    }
}
