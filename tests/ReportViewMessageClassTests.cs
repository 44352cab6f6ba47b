/*
 * These xUnit tests pin down where ReportViewMessageClass takes each caption from. A caption
 * should come from the configured language's word bank only when the window's code list names the
 * code and the bank holds a non-null word for it. Otherwise the built-in default text should stay.
 * Some captions are expected to be fixed or null whatever the tables hold.
 */
using System.Collections;
using System.Collections.Generic;
using FormSystem.Forms.ReportsForms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace FormSystem.Forms.Tests
{
    public class ReportViewMessageClassTests
    {
        // "Rpt_ToolResources" lists W1429 (print), W1432 (refresh) and W1419 (current page); the
        // English word bank lacks W1419 and has W1418 (back), which the window does not list.
        static ReportViewMessageClass Make(string language, string refreshText = "Refresh")
        {
            Dictionary<string, string> config = new Dictionary<string, string>();
            if (language != null)
                config["Language"] = language;
            Hashtable tool = new Hashtable { { "W1429", "" }, { "W1432", "" }, { "W1419", "" } };
            Hashtable english = new Hashtable { { "W1429", "Print" }, { "W1432", refreshText }, { "W1418", "Back" } };
            return new ReportViewMessageClass(config,
                new Dictionary<string, Hashtable> { { "Rpt_ToolResources", tool } },
                new Dictionary<string, Hashtable> { { "English", english }, { "Empty", new Hashtable() } });
        }

        [Fact]
        public void ConfiguredLanguageTranslatesListedCodes()
        {
            ReportViewMessageClass rvm = Make("English");
            IReportViewerMessages messages = rvm;
            Assert.Equal("Print", messages.PrintButtonToolTip);
            // Both captions are expected to share the word of code W1429.
            Assert.Equal("Print", messages.PrintMenuItemText);
            // W1419 is listed but has no English word, so the default text is expected.
            Assert.Equal("当前页", messages.CurrentPageTextBoxToolTip);
            Assert.Equal("Print", rvm.GetWordByCode("W1429", "x"));
            // The second argument is expected back as the fallback when a code has no word.
            Assert.Equal("x", rvm.GetWordByCode("W1419", "x"));
            // PageOf is expected to be "/" whether or not a language is configured.
            Assert.Equal("/", messages.PageOf);
            Assert.Null(messages.ZoomMenuItemText);
        }

        [Fact]
        public void DefaultConstructorGivesChineseDefaults()
        {
            IReportViewerMessages messages = new ReportViewMessageClass();
            Assert.Equal("打印", messages.PrintButtonToolTip);
            Assert.Equal("返回", messages.BackMenuItemText);
            Assert.Equal("整页", messages.ZoomToWholePage);
            Assert.Equal("/", messages.PageOf);
            Assert.Null(messages.TextNotFound);
        }

        [Fact]
        public void UnlistedCodeMissingLanguageAndNullTextKeepDefaults()
        {
            // W1418 has an English word but the window does not list it, so the default stays.
            Assert.Equal("返回", ((IReportViewerMessages)Make("English")).BackButtonToolTip);
            // Covers three cases: no Language key, a language with no bank, and a bank with no
            // words.
            Assert.Equal("打印", ((IReportViewerMessages)Make(null)).PrintButtonToolTip);
            Assert.Equal("打印", ((IReportViewerMessages)Make("French")).PrintButtonToolTip);
            Assert.Equal("打印", ((IReportViewerMessages)Make("Empty")).PrintButtonToolTip);
            // A null word should fall back only for its own code, here W1432, while W1429 is still
            // translated.
            IReportViewerMessages nullRefresh = Make("English", null);
            Assert.Equal("刷新", nullRefresh.RefreshMenuItemText);
            Assert.Equal("Print", nullRefresh.PrintButtonToolTip);
            // Null for all three tables is expected to give the defaults without throwing.
            Assert.Equal("打印", ((IReportViewerMessages)new ReportViewMessageClass(null, null, null)).PrintButtonToolTip);
        }
    }
}
