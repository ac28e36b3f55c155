using System.Text;

namespace Fenroro.Libraries
{
    /// <summary>
    /// Builds the page links (Prev, page numbers, Next) for a list shown a page at a time.
    /// </summary>
    public class Pagination
    {
        private bool absoluteUrls;

        public string BaseUrl { get; set; }
        public int TotalRows { get; set; }
        public int CurPage { get; set; }
        public int PerPage { get; set; }
        public string PrevLink { get; set; }
        public string NextLink { get; set; }

        /// <param name="absoluteUrls">True to put BaseUrl before each page number in the links.</param>
        public Pagination(bool absoluteUrls)
        {
            this.absoluteUrls = absoluteUrls;
        }

        /// <summary>
        /// Builds the links; the current page is plain text.
        /// </summary>
        /// <returns>The links as HTML, or an empty string when all rows fit on one page.</returns>
        public string GetPageLinks()
        {
            int pages = (TotalRows + PerPage - 1) / PerPage;
            if (pages <= 1)
                return "";
            StringBuilder links = new StringBuilder();
            if (CurPage > 1)
                links.Append(Link(CurPage - 1, PrevLink));
            for (int page = 1; page <= pages; page++)
                links.Append(page == CurPage ? page + " " : Link(page, page.ToString()));
            if (CurPage < pages)
                links.Append(Link(CurPage + 1, NextLink));
            return links.ToString();
        }

        private string Link(int page, string text)
        {
            return "<a href=\"" + (absoluteUrls ? BaseUrl : "") + page + "\">" + text + "</a> ";
        }
    }
}
