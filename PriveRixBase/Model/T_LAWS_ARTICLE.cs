namespace PriveRixBase.Model
{
    /// <summary>
    /// One news item of the policy server; create_time is text such as "2017-01-01 08:30:00".
    /// </summary>
    public class T_LAWS_ARTICLE
    {
        public int id { get; set; }
        public string title { get; set; }
        public string article_url { get; set; }
        public string article_summary { get; set; }
        public string create_time { get; set; }
    }
}
