/*
 * A borderless window that lists the current user's collected articles. On load it downloads the
 * list once into ArticleData and builds one CollectionBar per entry in the scrolling panel. When a
 * bar deletes its entry, it calls RefreshContent, which removes the item locally and rebuilds the
 * rows without downloading again.
 */
using System;
using System.Windows.Forms;
using PriveRixBase.Services;
using PriveRixBase.Model;
using PriveRixBase.Common;
using System.Collections.Generic;

namespace ZenreVel
{
    public partial class Frm_Collect : Form
    {
        public List<T_LAWS_ARTICLE> ArticleData;
        /// <summary>
        /// Static, so it is shared by all instances; set on construction and cleared when the form
        /// closes, by the close button or otherwise.
        /// </summary>
        public static bool isOpen = false;
        public Frm_Collect()
        {
            InitializeComponent();
            isOpen = true;
        }

        private void Frm_Collect_MouseDown(object sender, MouseEventArgs e)
        {
            StaticUtils.ReleaseCapture();
            StaticUtils.SendMessage(this.Handle, 0x0112, 0xF012, 0);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            isOpen = false;
            this.Close();
        }

        private void Frm_Collect_FormClosed(object sender, FormClosedEventArgs e)
        {
            isOpen = false;
        }

        private void Frm_Collect_Load(object sender, EventArgs e)
        {
            try
            {
                // DownLoadData catches and logs its own errors, leaving ArticleData null, and
                // InitContentPanel then does nothing, so a failed download shows an empty panel.
                DownLoadData();
                InitContentPanel();
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("政策法规:我的收藏初始化", ex.ToString());
            }
        }

        private void DownLoadData()
        {
           try
            {
                PolicyNewsService polocyService = new PolicyNewsService();
                this.ArticleData = polocyService.GetLawArticleCollection(StaticUtils.currentUser.user_id);
            }
            catch(Exception ex)
            {
                LogOpera.WriteLogFile("政策法规:我的收藏下载数据", ex.ToString());
            }
        }

        public void RefreshContent(int id)
        {         
                          
            // Each match is removed and the panel is rebuilt at once; the id comes from the bar
            // whose delete succeeded.
            for(int i=0;i<ArticleData.Count;i++)
            {
                if(ArticleData[i].id==id)
                {
                    ArticleData.Remove(ArticleData[i]);
                    InitContentPanel();
                }
            }
        }
        private void InitContentPanel()
        {
            if (ArticleData != null)
            {
                // Controls.Clear removes the bars without disposing them, so they are copied out
                // first and then disposed to free their window handles.
                Control[] oldBars = new Control[Pl_Content.Controls.Count];
                Pl_Content.Controls.CopyTo(oldBars, 0);
                Pl_Content.Controls.Clear();
                foreach (Control oldBar in oldBars)
                {
                    oldBar.Dispose();
                }
                for (int i = 0; i < ArticleData.Count; i++)
                {
                    CollectionBar Sb = new CollectionBar(this);
                    Sb.SetTitle(ArticleData[i].title);
                    Sb.SetUrl(ArticleData[i].article_url);
                    Sb.SetSummary(ArticleData[i].article_summary);
                    Sb.SetID(ArticleData[i].id);
                    // create_time is parsed with the current culture and cut to the date, so
                    // "2017-03-05 14:20:00" becomes "2017-03-05"; an unparsable value throws out
                    // to the Load handler, which logs it.
                    Sb.SetTime((DateTime.Parse(ArticleData[i].create_time)).ToString("yyyy-MM-dd"));
                    Sb.Dock = DockStyle.Top;
                    Pl_Content.Controls.Add(Sb);
                    // With Dock Top, bringing each new bar to the front docks it below the earlier
                    // ones, so articles A, B, C appear top to bottom as A, B, C.
                    Sb.BringToFront();
                }

                Pl_Content.Refresh();
                Pl_Content.Update();
            }
        }
    }
}
