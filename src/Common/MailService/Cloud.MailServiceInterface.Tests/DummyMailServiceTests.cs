/*
 * Checks that DummyMailService and the client it creates log each mail at Debug level, by
 * capturing NLog output in memory. xUnit builds a new instance for each test, so each test gets a
 * fresh MemoryTarget and configuration and compares its captured lines exactly.
 */
using NLog;
using NLog.Targets;
using System.Threading.Tasks;
using Xunit;

namespace Cloud.MailServiceInterface.Tests {
    public class DummyMailServiceTests {
        /// <summary>
        /// Joins level, logger name and message with bars, giving lines such as
        /// "Debug|DummyMailClient|send mail to:...".
        /// </summary>
        private readonly MemoryTarget target = new MemoryTarget { Layout = "${level}|${logger}|${message}" };
        private readonly IMailService service = new DummyMailService();

        public DummyMailServiceTests() {
            // Loading a new configuration replaces the previous one, so only this instance's
            // target collects lines.
            LogManager.Setup().LoadConfiguration(builder => builder.ForLogger().FilterMinLevel(LogLevel.Debug).WriteTo(target));
        }

        [Fact]
        public async Task SendToUserLogsTheMailToTheUser() {
            await service.SendToUserAsync("Ann", "ann@example.com", "Hello", "Hello Ann", false, null);
            // The logger name is DummyMailClient even though the call goes through the service.
            Assert.Equal(new[] { "Debug|DummyMailClient|send mail to:ann@example.com, subject:Hello, body:Hello Ann" }, target.Logs);
        }

        [Fact]
        public async Task SendToSupportLogsTheMailToSupport() {
            await service.SendToSupportAsync("Help", "It broke", false, null);
            // The recipient is logged as the literal "support", not an address.
            Assert.Equal(new[] { "Debug|DummyMailClient|send mail to:support, subject:Help, body:It broke" }, target.Logs);
        }

        [Fact]
        public async Task SendToBackOfficeLogsTheMailToTheBackOffice() {
            await service.SendToBackOfficeAsync("ann@example.com", "Order", "Two boxes", false, null);
            Assert.Equal(new[] { "Debug|DummyMailClient|send mail to:backoffice, subject:Order, body:Two boxes" }, target.Logs);
        }

        [Fact]
        public async Task CreatedClientSendsEachFormAndLogsIt() {
            using (var client = service.CreateClient()) {
                await client.ConnectAndAuthenticateAsync();
                Assert.True(await client.SendAsync("Ann", "ann@example.com", "A", "one", false, false, null));
                Assert.True(await client.SendAsync(new[] { "ann@example.com", "bob@example.com" }, "B", "two", false, false, null));
                // The expected log shows only the recipient array, not the first address.
                Assert.True(await client.SendAsync("ann@example.com", new[] { "bob@example.com", "cy@example.com" }, "C", "three", true, false, null));
                await client.DisconnectAsync();
            }
            // Several recipients appear joined by a comma and a space, in the order given.
            Assert.Equal(new[] {
                "Debug|DummyMailClient|send mail to:ann@example.com, subject:A, body:one",
                "Debug|DummyMailClient|send mail to:ann@example.com, bob@example.com, subject:B, body:two",
                "Debug|DummyMailClient|send mail to:bob@example.com, cy@example.com, subject:C, body:three"
            }, target.Logs);
        }
    }
}
