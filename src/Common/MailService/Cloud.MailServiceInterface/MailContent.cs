namespace Cloud.MailServiceInterface {
    /// <summary>
    /// Groups subject, body and format; IsHtml decides whether Body goes out as HTML or plain text.
    /// </summary>
    public class MailContent {

        /// <summary>
        /// message content
        /// </summary>
        public string Body { get; set; }

        /// <summary>
        /// if true mail will be send as html else as plain text
        /// </summary>
        public bool IsHtml { get; set; }

        /// <summary>
        /// subject string
        /// </summary>
        public string Subject { get; set; }
    }
}
