namespace CydaTec
{
    /// <summary>
    /// One support request type from the service JSON; guid is sent with the request, type is shown.
    /// </summary>
    public class SupportTypeItem
    {
        public string guid { get; set; }
        public string type { get; set; }
    }
}
