namespace CydaTec
{
    /// <summary>
    /// One row of the serial number history (table SerialNoHistory); Status is UPLOAD_STATUS
    /// (0 pending, 1 accepted, 3 rejected with ERROR_MEMO), Image the picture's file address.
    /// </summary>
    public class SerialNoInfo
    {
        public string Title { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string Status { get; set; }
        public string ERROR_MEMO { get; set; }
        public string Image { get; set; }
    }
}
