/*
 * Stands in for a real mail connection. Connecting, disconnecting and disposing do nothing, and
 * each send overload only writes a debug log line with the recipients, subject and body, then
 * returns true. Nothing is transmitted, and the attachment and catchConfiguredStatusCodes
 * arguments are not read, so every send appears to succeed.
 */
using JalneTec.Common.Logging;
using System.Threading.Tasks;

namespace Cloud.MailServiceInterface {

    public class DummyMailClient : IMailClient {

        Task IMailClient.ConnectAndAuthenticateAsync() {
            return Task.CompletedTask;
        }

        Task IMailClient.DisconnectAsync() {
            return Task.CompletedTask;
        }

        void System.IDisposable.Dispose() {
        }

        Task<bool> IMailClient.SendAsync(string toName, string toAddress, string subject, string body, bool isHtml, bool catchConfiguredStatusCodes, MailAttachment attachment) {
            // A new logger is created on each call, and the log line leaves out toName and the
            // attachment.
            var logger = ApplicationLogging.CreateLogger(nameof(DummyMailClient));
            logger.Debug("send mail to:{0}, subject:{1}, body:{2}", toAddress, subject, body);
            return Task.FromResult(true);
        }


        Task<bool> IMailClient.SendAsync(string[] receivers, string subject, string body, bool isHtml, bool catchConfiguredStatusCodes, MailAttachment attachment) {
            var logger = ApplicationLogging.CreateLogger(nameof(DummyMailClient));
            // The receivers are joined with commas for the log, so a null array makes string.Join
            // throw ArgumentNullException here.
            logger.Debug("send mail to:{0}, subject:{1}, body:{2}", string.Join(", ", receivers), subject, body);
            return Task.FromResult(true);
        }

        public Task<bool> SendAsync(string from, string[] receivers, string subject, string body, bool isHtml, bool catchConfiguredStatusCodes, MailAttachment attachment) {
            var logger = ApplicationLogging.CreateLogger(nameof(DummyMailClient));
            logger.Debug("send mail to:{0}, subject:{1}, body:{2}", string.Join(", ", receivers), subject, body);
            return Task.FromResult(true);

        }
    }
}
