/*
 * Carries the text fields of one web page, with its content kept in a mutable StringBuilder.
 */
using System.Text;

namespace LeDuWeb
{
    public class WebItem
    {
        public string BookName { get; set; }
        public string Title { get; set; }
        public string UpdateTime { get; set; }
        public StringBuilder Content { get; set; }
        public string PrePage { get; set; }
        public string NextPage { get; set; }
    }
}
