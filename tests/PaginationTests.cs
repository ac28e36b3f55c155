/*
 * Checks the HTML that Pagination.GetPageLinks builds at 10 rows a page with links under
 * /Users/List/: a middle page, both ends, and lists that fit on one page.
 */
using Fenroro.Libraries;
using Xunit;

namespace PaginationInAspNetMvc.Tests
{
    public class PaginationTests
    {
        static string Links(int totalRows, int curPage)
        {
            Pagination pagination = new Pagination(true);
            pagination.BaseUrl = "/Users/List/";
            pagination.TotalRows = totalRows;
            pagination.CurPage = curPage;
            pagination.PerPage = 10;
            pagination.PrevLink = "Prev";
            pagination.NextLink = "Next";
            return pagination.GetPageLinks();
        }

        [Fact]
        public void MiddlePageLinksPrevOtherPagesAndNext()
        {
            // 25 rows give (25 + 9) / 10 = 3 pages; page 2 is plain text, Prev and Next point at
            // pages 1 and 3, and every link or number is followed by one space.
            Assert.Equal("<a href=\"/Users/List/1\">Prev</a> <a href=\"/Users/List/1\">1</a> 2 <a href=\"/Users/List/3\">3</a> <a href=\"/Users/List/3\">Next</a> ", Links(25, 2));
        }

        [Fact]
        public void FirstPageHasNoPrevAndLastPageNoNext()
        {
            Assert.DoesNotContain("Prev", Links(25, 1));
            Assert.Contains("Next", Links(25, 1));
            Assert.Contains("Prev", Links(25, 3));
            Assert.DoesNotContain("Next", Links(25, 3));
        }

        [Fact]
        public void NoLinksWhenAllFitOnOnePage()
        {
            Assert.Equal("", Links(10, 1));
            // Zero rows give (0 + 9) / 10 = 0 pages, which the pages <= 1 check also turns into an
            // empty string.
            Assert.Equal("", Links(0, 1));
        }
    }
}
