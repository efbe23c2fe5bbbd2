/*
 * Pairs an attachment's file name with the stream holding its data.
 */
using System.IO;

namespace Cloud.MailServiceInterface {
    public class MailAttachment {
        public string Filename { get; set; }
        public Stream DataStream { get; set; }
    }
}
