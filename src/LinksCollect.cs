/*
 * Keeps bookmarked links as an XML-serialized List<LinkItem> in one file, where each AddLink call
 * reads the whole list, appends one item and rewrites the file, keeping duplicates.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace LeDu.ThreeDBookPage
{
    //收藏的一个链接
    public class LinkItem
    {
        public string Type { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
    }

    public class LinksCollect
    {
        //收藏的链接保存在工作目录下的这个文件中
        public const string LinkFile = "links.collect";

        public static void AddLink(string file, LinkItem item)
        {
            XmlSerializer xz = new XmlSerializer(typeof(List<LinkItem>));
            List<LinkItem> links = new List<LinkItem>();
            // A missing file starts an empty list, so the first add creates the file with one
            // item.
            if (File.Exists(file))
            {
                using (Stream sr = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // If the file does not hold a serialized list, Deserialize throws and nothing
                    // is written.
                    links = (List<LinkItem>)xz.Deserialize(sr);
                    sr.Close();
                }
            }
            links.Add(item);
            // FileMode.Create truncates the file, so older entries survive only because they were
            // loaded above.
            using (Stream sw = new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
            {
                xz.Serialize(sw, links);
                sw.Close();
            }
        }
    }
}
