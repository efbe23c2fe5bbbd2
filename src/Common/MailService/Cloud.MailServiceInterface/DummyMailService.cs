/*
 * Implements the mail service on top of DummyMailClient, so every send is only logged. Each send
 * method creates a fresh client, connects, sends once, disconnects, and lets the using block
 * dispose the client, so nothing is shared between calls. Support and back-office mail each go to
 * a single fixed receiver name.
 */
using System.Threading.Tasks;

namespace Cloud.MailServiceInterface {
    public class DummyMailService : IMailService {
        IMailClient IMailService.CreateClient() {
            return CreateMailClientImpl();
        }

        private IMailClient CreateMailClientImpl() {
            return new DummyMailClient();
        }

        async Task IMailService.SendToUserAsync(string toName, string toAddress, string subject, string body, bool isHtml, MailAttachment attachment) {
            // If any step throws, DisconnectAsync is skipped, but the using block still disposes
            // the client.
            using (var client = CreateMailClientImpl()) {
                await client.ConnectAndAuthenticateAsync();
                // False is passed for catchConfiguredStatusCodes, and the bool returned by the
                // send is discarded.
                await client.SendAsync(toName, toAddress, subject, body, isHtml, false, attachment);
                await client.DisconnectAsync();
            }
        }

        async Task IMailService.SendToSupportAsync(string subject, string body, bool isHtml, MailAttachment attachment) {
            using (var client = CreateMailClientImpl()) {
                await client.ConnectAndAuthenticateAsync();
                await client.SendAsync(new string[] { "support" }, subject, body, isHtml, false, attachment);
                await client.DisconnectAsync();
            }
        }

        async Task IMailService.SendToBackOfficeAsync(string from, string subject, string body, bool isHtml, MailAttachment attachment) {
            using (var client = CreateMailClientImpl()) {
                await client.ConnectAndAuthenticateAsync();
                await client.SendAsync(new string[] { "backoffice" }, subject, body, isHtml, false, attachment);
                await client.DisconnectAsync();
            }
        }
    }
}
