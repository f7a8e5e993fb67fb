/*
 * Exercises bookmarking against a policy server listening at the configured address: the star on a
 * main-window article, the list in Frm_Collect, and the star on a list row. The server keeps
 * bookmarks in memory across tests, so each test uses its own user id (201, 202, 203). Held reads
 * back the server's side to check that window and server agree.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriveRixBase.Common;
using PriveRixBase.Model;
using PriveRixBase.Services;
using Xunit;

namespace ZenreVel.Tests
{
    /// <summary>
    /// The bookmark jobs against the stub policy server; each test has a user of its own.
    /// </summary>
    public class BookmarkTests
    {
        PolicyNewsService server = new PolicyNewsService();

        /// <summary>
        /// Ids of the user's bookmarks, in the order the server returns them.
        /// </summary>
        IEnumerable<int> Held(int user)
        {
            return server.GetLawArticleCollection(user).Select(a => a.id);
        }

        /// <summary>
        /// Sets the shared sign-in state before the window is constructed, so it opens for this
        /// user.
        /// </summary>
        static Frm_Collect OpenCollection(int user)
        {
            StaticUtils.isLogin = true;
            StaticUtils.currentUser = new T_USER { user_id = user };
            Frm_Collect window = new Frm_Collect();
            window.Show();
            return window;
        }

        /// <summary>
        /// The bars of the window from top to bottom.
        /// </summary>
        static List<CollectionBar> Rows(Frm_Collect window)
        {
            // Sorting by Top gives the visual order, whatever order the controls were added in.
            return UI.Get<Panel>(window, "Pl_Content").Controls.OfType<CollectionBar>().OrderBy(b => b.Top).ToList();
        }

        [Fact]
        public void ArticleStarSavesDeletesAndKeepsItsStateOnRefusalOrError()
        {
            // The second argument signs user 201 in, so the stars act on that user's bookmarks.
            using (Form main = Program.CreateMainWindow(new[] { UI.Articles, "201" }))
            {
                main.Show();
                List<AticleBar> bars = UI.ArticleBars(main);
                Button star = UI.Get<Button>(bars[0], "Btn_Store");
                Image icon = star.BackgroundImage;

                // The first click saves article 1. The test expects one message, the flag set to
                // 1, a new icon and the server holding the article.
                Assert.Equal(new[] { "收藏成功！" }, UI.Click(star));
                Assert.Equal(1, UI.Get<int>(bars[0], "IsCollected"));
                Assert.NotSame(icon, star.BackgroundImage);
                Assert.Equal(new[] { 1 }, Held(201));

                Assert.Equal(new[] { "取消成功！" }, UI.Click(star));
                Assert.Equal(0, UI.Get<int>(bars[0], "IsCollected"));
                Assert.Empty(Held(201));

                // Saving article 2 directly, after the bars were built, makes the server answer
                // the next save with statusCode 1. The bar still shows the article unbookmarked
                // and must keep its flag and icon.
                server.SaveCollection(201, 2);
                star = UI.Get<Button>(bars[1], "Btn_Store");
                icon = star.BackgroundImage;
                Assert.Equal(new[] { "本条记录已收藏！" }, UI.Click(star));
                Assert.Equal(0, UI.Get<int>(bars[1], "IsCollected"));
                Assert.Same(icon, star.BackgroundImage);

                star = UI.Get<Button>(bars[2], "Btn_Store");
                // With nothing listening, the save throws. The test expects an error message, a
                // log entry under the save title, and no change to the bar or the server.
                string log = UI.WithServerDown(() => Assert.Equal(new[] { "异常错误！收藏失败！" }, UI.Click(star)));
                Assert.Contains("政策法规:收藏新闻", log);
                Assert.Equal(0, UI.Get<int>(bars[2], "IsCollected"));
                Assert.Equal(new[] { 2 }, Held(201));
            }
        }

        [Fact]
        public void CollectionWindowListsTheBookmarksInTheServersOrderAndStaysEmptyWithTheServerDown()
        {
            // Saving 3 before 1 makes the list come back in that order, and the window must keep
            // it.
            server.SaveCollection(202, 3);
            server.SaveCollection(202, 1);
            using (Frm_Collect window = OpenCollection(202))
            {
                List<CollectionBar> rows = Rows(window);
                Assert.Equal(new[] { "中华人民共和国民法典", "关于进一步优化营商环境的若干意见" }, rows.Select(b => UI.Get<Label>(b, "Lbtitle").Text));
                Assert.Equal("自2021年1月1日起施行，婚姻法、继承法、合同法等同时废止。", UI.Get<Label>(rows[0], "Lb_Summary").Text);
                Assert.Equal("2020-05-28", UI.Get<Label>(rows[0], "Lbtime").Text);
            }
            // Opening the window while the server is unreachable must log the failure and show no
            // rows.
            string log = UI.WithServerDown(() =>
            {
                using (Frm_Collect window = OpenCollection(202))
                {
                    Assert.Empty(Rows(window));
                }
            });
            Assert.Contains("政策法规:我的收藏下载数据", log);
        }

        [Fact]
        public void CollectionStarRemovesTheRowOnlyWhenTheServerDeletes()
        {
            server.SaveCollection(203, 1);
            server.SaveCollection(203, 2);
            using (Frm_Collect window = OpenCollection(203))
            {
                // The delete succeeds, so the first row disappears and only article 2 stays on the
                // server.
                Assert.Equal(new[] { "取消成功！" }, UI.Click(UI.Get<Button>(Rows(window)[0], "Btn_Store")));
                Assert.Single(Rows(window));
                Assert.Equal(new[] { 2 }, Held(203));

                // Removing article 2 directly makes the window's delete get statusCode 1, so the
                // row must stay.
                server.DeleteCollection(203, 2);
                Assert.Equal(new[] { "取消失败！" }, UI.Click(UI.Get<Button>(Rows(window)[0], "Btn_Store")));
                Assert.Single(Rows(window));
                Assert.Empty(Held(203));
            }
        }
    }
}
