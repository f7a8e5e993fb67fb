/*
 * Wraps the policy server's three bookmark calls. Each public method builds a relative path with
 * its query string and hands it to Request. Request prefixes serverUrl, sends a GET or an
 * empty-bodied POST, and deserializes the JSON reply into the requested type. Only the configured
 * address is kept between calls.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using PriveRixBase.Model;

namespace PriveRixBase.Services
{
    /// <summary>
    /// Client of the policy server, whose address is the PolicyServerUrl setting of the program's
    /// App.config. Failures reach the caller as exceptions.
    /// </summary>
    public class PolicyNewsService
    {
        /// <summary>
        /// Read once when an instance is constructed, so a changed setting reaches only instances
        /// made afterwards. The path is appended directly, so the address must end with a slash.
        /// </summary>
        private string serverUrl = ConfigurationManager.AppSettings["PolicyServerUrl"];

        public POLICYCOLLECTION_RESULT_JSON SaveCollection(int user_id, int newsId)
        {
            return Request<POLICYCOLLECTION_RESULT_JSON>("POST", "collection/save?user_id=" + user_id + "&news_id=" + newsId);
        }

        public POLICYCOLLECTION_RESULT_JSON DeleteCollection(int user_id, int newsId)
        {
            return Request<POLICYCOLLECTION_RESULT_JSON>("POST", "collection/delete?user_id=" + user_id + "&news_id=" + newsId);
        }

        public List<T_LAWS_ARTICLE> GetLawArticleCollection(int user_id)
        {
            return Request<List<T_LAWS_ARTICLE>>("GET", "collection/list?user_id=" + user_id);
        }

        private T Request<T>(string method, string path)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                string url = serverUrl + path;
                // Any method other than GET goes through UploadString with an empty body.
                string json = method == "GET" ? client.DownloadString(url) : client.UploadString(url, method, "");
                return JsonConvert.DeserializeObject<T>(json);
            }
        }
    }
}
