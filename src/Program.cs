using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using PriveRixBase.Common;
using PriveRixBase.Model;
using PriveRixBase.Services;

namespace ZenreVel
{
    public static class Program
    {
        /// <summary>
        /// ZenreVel.exe articles.json [user_id]: with a user id that user counts as signed in (a
        /// plain stand-in for the larger program's sign-in); with none, nobody is.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(CreateMainWindow(args));
        }

        /// <summary>
        /// The main window: the file's articles as AticleBars, the signed-in user's bookmarks marked,
        /// and a "我的收藏" button that opens Frm_Collect unless it is open already.
        /// </summary>
        public static Form CreateMainWindow(string[] args)
        {
            List<T_LAWS_ARTICLE> articles = JsonConvert.DeserializeObject<List<T_LAWS_ARTICLE>>(File.ReadAllText(args[0]));
            List<T_LAWS_ARTICLE> collected = new List<T_LAWS_ARTICLE>();
            if (args.Length > 1)
            {
                StaticUtils.currentUser = new T_USER { user_id = int.Parse(args[1]) };
                StaticUtils.isLogin = true;
                try
                {
                    collected = new PolicyNewsService().GetLawArticleCollection(StaticUtils.currentUser.user_id);
                }
                catch (Exception ex)
                {
                    LogOpera.WriteLogFile("政策法规:读取收藏", ex.ToString());
                }
            }

            Form mainWindow = new Form { Text = "政策法规", ClientSize = new Size(410, 560) };
            FlowLayoutPanel Pl_News = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            foreach (T_LAWS_ARTICLE article in articles)
            {
                AticleBar bar = new AticleBar();
                bar.SetTitle(article.title);
                bar.SetTime(DateTime.Parse(article.create_time).ToString("yyyy-MM-dd"));
                bar.SetSummary(article.article_summary);
                bar.SetID(article.id);
                bar.SetUrl(article.article_url);
                bar.SetCollectStatus(collected.Exists(c => c.id == article.id) ? 1 : 0);
                Pl_News.Controls.Add(bar);
            }
            Button Btn_Collect = new Button { Text = "我的收藏", Dock = DockStyle.Top, Height = 33 };
            Btn_Collect.Click += (sender, e) =>
            {
                if (!Frm_Collect.isOpen)
                {
                    new Frm_Collect().Show();
                }
            };
            mainWindow.Controls.Add(Pl_News);
            mainWindow.Controls.Add(Btn_Collect);
            return mainWindow;
        }
    }
}
