/*
 * Checks the code paths that leave the process. Clicking an article title or a collection row must
 * hand only http links to the browser. A mouse press on the collection window must not raise an
 * error. BROWSER is pointed at a shell script that appends each argument to a file, so the test
 * can count the links that arrive.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PriveRixBase.Common;
using PriveRixBase.Model;
using Xunit;

namespace ZenreVel.Tests
{
    /// <summary>
    /// The jobs that reach Windows' user32 and the browser.
    /// </summary>
    public class PlatformTests
    {
        [Fact]
        public void BarClicksHandOnlyHttpLinksToTheBrowser()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string browser = Path.Combine(folder, "browser");
            string opened = Path.Combine(folder, "opened");
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> " + opened + "\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);

            AticleBar article = new AticleBar();
            CollectionBar row = new CollectionBar(null);
            string link = "http://www.gov.cn/zhengce/content_1.htm#top";
            // Each control gets four URLs: a file link, an empty string, an ftp link and one http
            // link with a fragment. Only the last may arrive, once from each control.
            foreach (string url in new[] { "file:///nonexistent/content_1.htm", "", "ftp://www.gov.cn/content_1.htm", link })
            {
                article.SetUrl(url);
                UI.Click(UI.Get<Label>(article, "Lbtitle"));
                row.SetUrl(url);
                UI.Click(row);
            }
            // The launches run in other processes, so this waits up to about ten seconds for both
            // lines.
            for (int i = 0; i < 100 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 2); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal(new[] { link, link }, File.ReadAllLines(opened));
        }

        [Fact]
        public void MousePressOnTheCollectionWindowRaisesNoError()
        {
            StaticUtils.isLogin = true;
            StaticUtils.currentUser = new T_USER { user_id = 301 };
            using (Frm_Collect window = new Frm_Collect())
            {
                window.Show();
                // A left-button press reaches the window through the protected OnMouseDown, as a
                // real press would.
                UI.Raise(window, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 40, 300, 0));
            }
        }
    }
}
