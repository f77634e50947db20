/*
 * Stores a site's rules as strings and round-trips them through XML. SaveWebRule writes a rule to
 * a file named from its RulePermission plus ".rule", overwriting any existing one. OpenWebRule
 * reads a WebRule back from a given file path.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using LeDu.ThreeDBookPage;

namespace LeDuWeb
{
    //用于存储每个网站的用户定制规则
    //为了下次自动填充用户定制规则
    public class WebRule
    {
        /// <summary>
        /// XmlSerializer needs this parameterless constructor to rebuild instances.
        /// </summary>
        public WebRule()
        { }
        /// <summary>
        /// Sets five of the rules; CustometRule, PrePageRule and NextPageRule stay null.
        /// </summary>
        public WebRule(string permission,string bnrule,string trule,string utrule,string crule)
        {
            RulePermission = permission;
            BookNameRule = bnrule;
            TitleRule = trule;
            UpdateTimeRule = utrule;
            ContentRule = crule;
        }

        //有效新标识为保存在本地的文件名。没有取到任何信息就说明网站结构已改变，文件名无效了
        public string RulePermission { get; set; }
        public string BookNameRule { get; set; }
        public string TitleRule { get; set; }
        public string UpdateTimeRule { get; set; }
        public string ContentRule { get; set; }
        public string CustometRule { get; set; }
        public string PrePageRule { get; set; }
        public string NextPageRule { get; set; }
    }

    public class WebRuleFile
    {
        public static void SaveWebRule(WebRule r)
        {
            // The path is relative, so the file lands in the process's current directory; a
            // RulePermission of "abc" gives "abc.rule".
            string file = r.RulePermission + ".rule";
            XmlSerializer xz = new XmlSerializer(typeof(WebRule));
            using (Stream sw = new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
            {
                xz.Serialize(sw, r);
                sw.Close();
            }
        }
        public static WebRule OpenWebRule(string filename)
        {
            XmlSerializer xz = new XmlSerializer(typeof(WebRule));
            using (Stream sr = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                WebRule item = (WebRule)xz.Deserialize(sr);
                sr.Close();
                return item;
            }
        }
    }
}
