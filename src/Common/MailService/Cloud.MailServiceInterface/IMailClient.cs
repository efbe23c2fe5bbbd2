/*
 * Describes a disposable mail connection used in a fixed order: connect and authenticate, send one
 * or more messages, disconnect, then dispose. Sending accepts a single named recipient, a list of
 * receivers, or a list of receivers with a sender.
 */
using System;
using System.Threading.Tasks;

namespace Cloud.MailServiceInterface {
    public interface IMailClient : IDisposable {
        Task ConnectAndAuthenticateAsync();
        Task DisconnectAsync();
        Task<bool> SendAsync(string toName, string toAddress, string subject, string body, bool isHtml, bool catchConfiguredStatusCodes, MailAttachment attachment);
        Task<bool> SendAsync(string[] receivers, string subject, string body, bool isHtml, bool catchConfiguredStatusCodes, MailAttachment attachment);
        Task<bool> SendAsync(string from, string[] receivers, string subject, string body, bool isHtml, bool catchConfiguredStatusCodes, MailAttachment attachment);
    }
}
