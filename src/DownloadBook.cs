/*
 * Pairs a page URL with the WebRule to apply to it, both set by the constructor.
 */
using System.Windows.Forms;
using LeDu.ThreeDBookPage;

namespace LeDuWeb
{
    public class DownloadBook
    {
        public DownloadBook(string url, WebRule rule)
        {
            Url = url;
            Rule = rule;
        }
        public string Url { get; set; }
        public WebRule Rule { get; set; }
    }
}
