/*
 * Offers one-call sends to a user, to support or to the back office, and CreateClient for callers
 * that manage a connection themselves.
 */
using System.Threading.Tasks;

namespace Cloud.MailServiceInterface {
    public interface IMailService {
        Task SendToUserAsync(string toName, string toAddress, string subject, string body, bool isHtml, MailAttachment attachment);
        Task SendToSupportAsync(string subject, string body, bool isHtml, MailAttachment attachment);
        Task SendToBackOfficeAsync(string from, string subject, string body, bool isHtml, MailAttachment attachment);
        IMailClient CreateClient();
    }
}
