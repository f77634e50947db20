/*
 * Tests WebRuleFile round trips: every field saved under a name is read back from NAME.rule, a
 * second save under that name replaces the whole rule, and opening a missing or foreign file
 * throws.
 */
using System;
using System.IO;
using LeDuWeb;
using Xunit;

namespace LeDuWeb.Tests
{
    public class WebRuleTests
    {
        [Fact]
        public void SavedRuleOpensWithEveryField()
        {
            WebRule r = new WebRule("siteA", "//h1", "//h2", "//time", "//div");
            // The three optional rules are set after construction, because the constructor takes
            // only the name and the four main rules.
            r.CustometRule = "//p";
            r.PrePageRule = "//a[1]";
            r.NextPageRule = "//a[2]";
            WebRuleFile.SaveWebRule(r);

            WebRule o = WebRuleFile.OpenWebRule("siteA.rule");
            Assert.Equal(new[] { "siteA", "//h1", "//h2", "//time", "//div", "//p", "//a[1]", "//a[2]" },
                new[] { o.RulePermission, o.BookNameRule, o.TitleRule, o.UpdateTimeRule, o.ContentRule, o.CustometRule, o.PrePageRule, o.NextPageRule });
        }

        [Fact]
        public void SavingUnderSameNameReplacesWholeRule()
        {
            WebRuleFile.SaveWebRule(new WebRule("siteB", "//div[@class='a-long-book-name']", "t", "u", "c") { NextPageRule = "//a" });
            // This rule leaves NextPageRule unset, so the null asserted below shows the first
            // save's value did not survive.
            WebRuleFile.SaveWebRule(new WebRule("siteB", "b", "t", "u", "c"));

            WebRule o = WebRuleFile.OpenWebRule("siteB.rule");
            Assert.Equal("b", o.BookNameRule);
            Assert.Null(o.NextPageRule);
        }

        [Fact]
        public void OpeningAbsentOrForeignFileThrows()
        {
            Assert.Throws<FileNotFoundException>(() => WebRuleFile.OpenWebRule("absent.rule"));
            // The file has the rule extension but a different root element, so opening it is
            // expected to throw InvalidOperationException.
            File.WriteAllText("foreign.rule", "<Other />");
            Assert.Throws<InvalidOperationException>(() => WebRuleFile.OpenWebRule("foreign.rule"));
        }
    }
}
