namespace CydaTec
{
    /// <summary>
    /// One news article from the service JSON (guid, title, date); content is the article's HTML.
    /// </summary>
    public class NewsItem
    {
        public string guid { get; set; }
        public string title { get; set; }
        public string date { get; set; }
        public string content { get; set; }
    }
}
