/*
 * A row in the collection window that shows one collected article and lets the user open it or
 * remove it from the collection. It keeps the owning Frm_Collect so that, once the service deletes
 * the entry, the form can drop it from its list and rebuild every row. Clicks on the row, title or
 * summary open the stored URL with the same http/https check as the article bar.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using PriveRixBase.Services;
using PriveRixBase.Model;
using PriveRixBase.Common;
namespace ZenreVel
{
    public partial class CollectionBar : UserControl
    {
        private Frm_Collect frm_collect;
        private string NewsUrl;
        private int NewsID;
        public CollectionBar(Frm_Collect frmfather)
        {
            InitializeComponent();
            this.frm_collect = frmfather;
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
        /// Deletes without checking the login flag and treats the row as collected, since the form
        /// builds these bars only from the entries the server returned.
        /// </summary>
        private void Btn_Store_Click(object sender, EventArgs e)
        {
            try
            {
                PolicyNewsService polocyService = new PolicyNewsService();
                POLICYCOLLECTION_RESULT_JSON returndata = polocyService.DeleteCollection(StaticUtils.currentUser.user_id, NewsID);
                if (returndata.statusCode == 0)
                {
                    MessageBox.Show("取消成功！");
                    
                    // RefreshContent disposes every bar in the panel, this one included, so
                    // nothing later in this method may use the control.
                    this.frm_collect.RefreshContent(NewsID);
                }
                else
                {
                    MessageBox.Show("取消失败！");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("异常错误！");
                LogOpera.WriteLogFile("政策法规:取消收藏", ex.ToString());
            }
        }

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
        /// There is no try block here, so an exception from starting the browser propagates out of
        /// the click handler.
        /// </summary>
        private void Lb_Summary_Click(object sender, EventArgs e)
        {
            OpenNewsUrl();
        }

        private void Lbtitle_Click(object sender, EventArgs e)
        {
            OpenNewsUrl();
        }

        private void CollectionBar_Click(object sender, EventArgs e)
        {
            OpenNewsUrl();
        }
    }
}
