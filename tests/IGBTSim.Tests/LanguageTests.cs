/*
 * Checks that window texts follow the thread culture. The attention form takes its button position
 * and UI culture from CurrentCulture, and a culture without its own resources falls back to en-US.
 * The main window's language menu retranslates the open controls in place. Both tests change
 * thread-wide cultures and restore English in finally, so later tests, which run one at a time,
 * see the default.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using IGBTCommon.Define;
using Xunit;

namespace IGBTSim.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void AttentionFormFollowsTheCulture()
        {
            try
            {
                // Each case pairs a culture with the expected accept-button top and UI culture.
                // The fr-FR case shows a culture without its own resources mapping to en-US.
                foreach (var c in new[] { new { Culture = "ja-JP", Top = 478, Ui = "ja-JP" }, new { Culture = "zh-CN", Top = 428, Ui = "zh-CN" }, new { Culture = "fr-FR", Top = 528, Ui = "en-US" } })
                {
                    // Only CurrentCulture is set here. The form must derive CurrentUICulture
                    // itself, as the next assertion checks.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(c.Culture);
                    using (AttentionForm form = new AttentionForm())
                    {
                        Assert.Equal(c.Top, TestEnv.Field<Button>(form, "btnACCEPT").Top);
                        Assert.Equal(c.Ui, Thread.CurrentThread.CurrentUICulture.Name);
                    }
                }
                // A Japanese form is built again to check that the button text comes from the
                // Japanese resources.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
                using (AttentionForm form = new AttentionForm())
                {
                    Assert.Equal("同意する", TestEnv.Field<Button>(form, "btnACCEPT").Text);
                }
            }
            finally
            {
                // Both cultures are reset even when an assertion fails, so later tests do not run
                // in another language.
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = DefVal.CULTURE_EN;
            }
        }

        [Fact]
        public void LanguageMenuSwitchesTheRunningWindow()
        {
            try
            {
                using (MainForm form = TestEnv.NewMainForm())
                {
                    var tab = TestEnv.Field<TabPage>(form, "tabSelectModule");
                    // PerformClick runs the menu item's Click handler as a user click would. The
                    // same TabPage object is read after each switch, which shows that the existing
                    // controls are relabelled rather than rebuilt.
                    TestEnv.Field<ToolStripMenuItem>(form, "menuLangChinese").PerformClick();
                    Assert.Equal("模块选择", tab.Text);
                    TestEnv.Field<ToolStripMenuItem>(form, "menuLangJapanese").PerformClick();
                    Assert.Equal("モジュール選択", tab.Text);
                    // The menu's own caption is retranslated too, not only the tab pages.
                    Assert.Equal("言語", TestEnv.Field<ToolStripMenuItem>(form, "menuLang").Text);
                    TestEnv.Field<ToolStripMenuItem>(form, "menuLangEnglish").PerformClick();
                    Assert.Equal("Module", tab.Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = DefVal.CULTURE_EN;
            }
        }
    }
}
