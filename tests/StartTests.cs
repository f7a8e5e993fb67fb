/*
 * Covers start-up and logging. The first test builds the main window from the articles file with
 * nobody signed in. The second checks that Frm_Collect.isOpen allows one collection window at a
 * time. The third writes a log entry and reads it back from today's file. Tests in this assembly
 * run one after another and share static state, so each test sets the state it needs first.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using PriveRixBase.Common;
using PriveRixBase.Model;
using Xunit;

namespace ZenreVel.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowListsTheFileAndSignedOutStarClickChangesNothing()
        {
            // Cleared because other tests leave a user signed in.
            StaticUtils.isLogin = false;
            StaticUtils.currentUser = null;
            List<T_LAWS_ARTICLE> articles = JsonConvert.DeserializeObject<List<T_LAWS_ARTICLE>>(File.ReadAllText(UI.Articles));
            using (Form main = Program.CreateMainWindow(new[] { UI.Articles }))
            {
                main.Show();
                List<AticleBar> bars = UI.ArticleBars(main);
                Assert.Equal(articles.Select(a => a.title), bars.Select(b => UI.Get<Label>(b, "Lbtitle").Text));
                // The main window cuts the first article's create_time down to its date.
                Assert.Equal("2017-03-02", UI.Get<Label>(bars[0], "Lbtime").Text);

                Button star = UI.Get<Button>(bars[0], "Btn_Store");
                Image icon = star.BackgroundImage;
                // Signed out, the star must show only the sign-in prompt and leave icon and flag
                // unchanged.
                Assert.Equal(new[] { "请先登录系统，才可以使用收藏功能！" }, UI.Click(star));
                Assert.Same(icon, star.BackgroundImage);
                Assert.Equal(0, UI.Get<int>(bars[0], "IsCollected"));
            }
        }

        [Fact]
        public void CloseButtonLetsTheMainWindowOpenTheCollectionAgain()
        {
            // A true flag left by another test would make the button below do nothing.
            Frm_Collect.isOpen = false;
            using (Form main = Program.CreateMainWindow(new[] { UI.Articles, "1" }))
            {
                main.Show();
                Button open = main.Controls.OfType<Button>().Single(b => b.Text == "我的收藏");
                UI.Click(open);
                // While the first window is open, the second click must not open another, which
                // Single checks.
                UI.Click(open);
                Frm_Collect first = Application.OpenForms.OfType<Frm_Collect>().Single();

                // Btn_Close must clear the flag, or the main window's button would stop working
                // for good.
                UI.Click(UI.Get<Button>(first, "Btn_Close"));
                Assert.False(Frm_Collect.isOpen);
                Assert.Empty(Application.OpenForms.OfType<Frm_Collect>());

                UI.Click(open);
                Assert.True(Frm_Collect.isOpen);
                // The using block covers only the main window, so this window is disposed by hand.
                Application.OpenForms.OfType<Frm_Collect>().Single().Dispose();
            }
        }

        [Fact]
        public void LogEntryReachesTheLogFile()
        {
            string entry = "条目 " + System.Guid.NewGuid();
            LogOpera.WriteLogFile("政策法规:测试", entry);
            // WriteLogFile puts the title and the content on consecutive lines after the
            // timestamp.
            Assert.Contains("政策法规:测试" + System.Environment.NewLine + entry, UI.Log());
        }
    }
}
