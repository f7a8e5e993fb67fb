/*
 * A clickable row that shows one article's title, summary and time, opens its link in a browser,
 * and toggles whether the signed-in user has collected it. The owner fills it through the Set
 * methods, and SetUrl, SetID and SetCollectStatus store the state that the click handlers later
 * read. The star button calls the collection service and keeps IsCollected and its icon in step
 * with the server's answer.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using PriveRixBase.Services;
using PriveRixBase.Model;
using PriveRixBase.Common;

namespace ZenreVel
{
    public partial class AticleBar : UserControl
    {
        private string NewsUrl;
        private int NewsID;
        /// <summary>
        /// Zero means not collected; any other value counts as collected, both in SetCollectStatus
        /// and in Btn_Store_Click.
        /// </summary>
        private int IsCollected;
        public AticleBar()
        {
            InitializeComponent();
        }
        public void SetTitle(String titel)
        {
            Lbtitle.Text = titel;
        }
        public void SetTime(String time)
        {
            Lbtime.Text = time;
        }
        public void SetID(int ID)
        {
            NewsID = ID;
        }
        public void SetSummary(String summary)
        {
            Lb_Summary.Text = summary;
        }
        public void SetUrl(String url)
        {
            NewsUrl = url;
        }
        /// <summary>
        /// Sets both the stored state and the icon so the two start out matching; passing 2 shows
        /// the same collected icon as 1.
        /// </summary>
        public void SetCollectStatus(int CollectStatus)
        {
                IsCollected =  CollectStatus;
              if(IsCollected==0)
              {
                  Btn_Store.BackgroundImage = Properties.Resources.collect_n;
              }
              else
              {
                  Btn_Store.BackgroundImage = Properties.Resources.collect;
              }
        }
        /// <summary>
        /// Only an absolute http or https address is opened; a null, relative or other-scheme URL,
        /// such as a file path, returns without doing anything.
        /// </summary>
        private void OpenNewsUrl()
        {
            Uri uri;
            if (Uri.TryCreate(NewsUrl, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                // Mono's shell execute no longer hands a URL on to xdg-open, so under Unix the link
                // goes to xdg-open by name; Windows opens it as before.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    Process.Start("xdg-open", "\"" + uri.AbsoluteUri + "\"");
                }
                else
                {
                    Process.Start(uri.AbsoluteUri);
                }
            }
        }
        /// <summary>
        /// The row, the title and the summary all run this same body, and any failure to start the
        /// browser is dropped silently.
        /// </summary>
        private void AticleBar_Click(object sender, EventArgs e)
        {  
            try
            {
                OpenNewsUrl();
            }
            catch { };
        }

        private void Lbtitle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenNewsUrl();
            }
            catch { };
        }

        private void Lb_Summary_Click(object sender, EventArgs e)
        {
            try
            {
                OpenNewsUrl();
            }
            catch { };
        }

        private void Btn_Store_Click(object sender, EventArgs e)
        {
            if (StaticUtils.isLogin)
            {
                try
                {
                    PolicyNewsService polocyService = new PolicyNewsService();

                    POLICYCOLLECTION_RESULT_JSON returndata;
                    // A status code of zero counts as success, and only then are the icon and
                    // IsCollected flipped, so a failed save leaves the row showing uncollected.
                    if (IsCollected == 0)
                    {
                        returndata = polocyService.SaveCollection(StaticUtils.currentUser.user_id, NewsID);
                        if (returndata.statusCode == 0)
                        {
                            Btn_Store.BackgroundImage = Properties.Resources.collect;
                            this.IsCollected = 1;
                            MessageBox.Show("收藏成功！");
                        }
                        else
                        {
                            MessageBox.Show("本条记录已收藏！");
                        }
                    }
                    else
                    {
                        returndata = polocyService.DeleteCollection(StaticUtils.currentUser.user_id, NewsID);
                        if (returndata.statusCode == 0)
                        {
                            Btn_Store.BackgroundImage = Properties.Resources.collect_n;
                            this.IsCollected = 0;
                            MessageBox.Show("取消成功！");
                        }
                        else
                        {
                            MessageBox.Show("取消失败！");
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("异常错误！收藏失败！");
                    LogOpera.WriteLogFile("政策法规:收藏新闻", ex.ToString());
                }
            }
            else
            {
                MessageBox.Show("请先登录系统，才可以使用收藏功能！");
            }
        }
    }
}
