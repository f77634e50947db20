/*
 * Checks that AddLink appends in call order and keeps repeats, by adding a, b and a to the default
 * link file and reading the list back with a separate serializer.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using LeDu.ThreeDBookPage;
using Xunit;

namespace LeDuWeb.Tests
{
    public class LinksCollectTests
    {
        [Fact]
        public void EveryAddAppendsInOrderEvenTheSameLink()
        {
            // Deleting first removes leftovers from earlier runs in the working directory, and
            // File.Delete does nothing when the file is absent.
            File.Delete(LinksCollect.LinkFile);
            LinkItem a = new LinkItem { Type = "图书", Title = "第一章", Url = "http://localhost/1" };
            LinkItem b = new LinkItem { Type = "图书", Title = "第二章", Url = "http://localhost/2" };
            LinksCollect.AddLink(LinksCollect.LinkFile, a);
            LinksCollect.AddLink(LinksCollect.LinkFile, b);
            LinksCollect.AddLink(LinksCollect.LinkFile, a);

            List<LinkItem> links;
            using (Stream s = File.OpenRead(LinksCollect.LinkFile))
                links = (List<LinkItem>)new XmlSerializer(typeof(List<LinkItem>)).Deserialize(s);
            // Each item is flattened to "Type Title Url" so the entries compare as strings, and
            // the second copy of a shows that no deduplication happens.
            Assert.Equal(new[] { "图书 第一章 http://localhost/1", "图书 第二章 http://localhost/2", "图书 第一章 http://localhost/1" },
                links.ConvertAll(l => l.Type + " " + l.Title + " " + l.Url));
        }
    }
}
