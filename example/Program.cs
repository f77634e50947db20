/*
 * Command-line entry point that dispatches on the first argument: save builds a WebRule from the
 * name and four rules and writes it, open reads a rule file back and prints its five main fields,
 * and collect runs a WPF window. A wrong verb or a wrong argument count falls through to the usage
 * message with exit code 2, and a failed open exits with 1.
 */
using System;
using System.Windows;
using LeDuWeb;

namespace LeDuWebExample
{
    class Program
    {
        /// <summary>
        /// WPF requires a single-threaded apartment thread, which the collect path needs for its
        /// Application and window.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // With no arguments the empty string matches no case, so control reaches the usage
            // message.
            switch (args.Length > 0 ? args[0] : "")
            {
                // The when guards check the count before any index is read, so save with five
                // arguments goes to usage instead of throwing.
                case "save" when args.Length == 6:
                    WebRule r = new WebRule(args[1], args[2], args[3], args[4], args[5]);
                    WebRuleFile.SaveWebRule(r);
                    // The saved file is named after the rule name, for example siteA becomes
                    // siteA.rule.
                    Console.WriteLine("wrote " + r.RulePermission + ".rule");
                    return 0;
                case "open" when args.Length == 2:
                    try
                    {
                        WebRule o = WebRuleFile.OpenWebRule(args[1]);
                        Console.WriteLine("RulePermission: " + o.RulePermission);
                        Console.WriteLine("BookNameRule: " + o.BookNameRule);
                        Console.WriteLine("TitleRule: " + o.TitleRule);
                        Console.WriteLine("UpdateTimeRule: " + o.UpdateTimeRule);
                        Console.WriteLine("ContentRule: " + o.ContentRule);
                        return 0;
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine(e.Message);
                        return 1;
                    }
                case "collect" when args.Length == 3:
                    Collect(args[1], args[2]);
                    return 0;
            }
            Console.Error.WriteLine("usage: save NAME BOOKNAMERULE TITLERULE UPDATETIMERULE CONTENTRULE | open FILE | collect TITLE URL");
            return 2;
        }

        //WPF: Windows only
        static void Collect(string title, string url)
        {
            new Application().Run(new CollectLinkWin(title, url));
        }
    }
}
