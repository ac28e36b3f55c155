/*
 * Sends GET requests to the running site whose base address is read from SITE_URL, then checks
 * status codes, the redirect target and text in the rendered pages. Get returns the raw response,
 * and Page reads its body as a string.
 */
using System;
using System.IO;
using System.Net;
using Xunit;

namespace PaginationInAspNetMvc.Tests
{
    /// <summary>
    /// Tests through the running site, whose address is in SITE_URL.
    /// </summary>
    public class SiteTests
    {
        static HttpWebResponse Get(string path)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Environment.GetEnvironmentVariable("SITE_URL") + path);
            // Redirects are not followed, so RootRedirectsToHome sees the 302 status and its
            // Location header itself.
            request.AllowAutoRedirect = false;
            return (HttpWebResponse)request.GetResponse();
        }

        static string Page(string path)
        {
            using (StreamReader reader = new StreamReader(Get(path).GetResponseStream()))
                return reader.ReadToEnd();
        }

        [Fact]
        public void RootRedirectsToHome()
        {
            HttpWebResponse response = Get("/");
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.Equal("/Home", response.Headers["Location"]);
        }

        [Fact]
        public void HomeShowsTitleAndMessage()
        {
            string page = Page("/Home");
            Assert.Contains("<title>Home Page</title>", page);
            Assert.Contains("Welcome to ASP.NET MVC!", page);
        }

        [Fact]
        public void AboutShowsTitle()
        {
            Assert.Contains("<title>About Page</title>", Page("/Home/About"));
        }

        [Fact]
        public void UsersListShowsPageTwoAndItsLinks()
        {
            // With 25 users at 10 a page, page 2 should list users 11 to 20 only. It should link
            // pages 1 and 3 but not itself, since the current page is plain text.
            string page = Page("/Users/List/2");
            Assert.Contains("Total users: 25", page);
            Assert.Contains("<li>11: ", page);
            Assert.Contains("<li>20: ", page);
            Assert.DoesNotContain("<li>10: ", page);
            Assert.DoesNotContain("<li>21: ", page);
            Assert.Contains("href=\"/Users/List/1\"", page);
            Assert.Contains("href=\"/Users/List/3\"", page);
            Assert.DoesNotContain("href=\"/Users/List/2\"", page);
        }

        [Fact]
        public void UsersListGivesPageOneForABadPageAndNoUsersPastTheEnd()
        {
            // A non-numeric page or no page at all is expected to show page one, and page 9, past
            // the last of 3 pages, to list no users.
            Assert.Contains("<li>1: ", Page("/Users/List/abc"));
            Assert.Contains("<li>1: ", Page("/Users/List"));
            Assert.DoesNotContain("<li>", Page("/Users/List/9"));
        }
    }
}
