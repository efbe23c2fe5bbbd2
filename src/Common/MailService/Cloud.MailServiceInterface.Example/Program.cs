/*
 * Sends one sample mail through each IMailService entry point of a DummyMailService, after sending
 * NLog output at Debug and above to the console.
 */
using NLog;
using System.Threading.Tasks;

namespace Cloud.MailServiceInterface.Example {
    public static class Program {
        // usage: <address> <subject> <body>
        public static async Task Main(string[] args) {
            LogManager.Setup().LoadConfiguration(builder => builder.ForLogger().FilterMinLevel(LogLevel.Debug).WriteToConsole());
            IMailService service = new DummyMailService();
            // The first argument serves as both name and address; fewer than three arguments
            // throws IndexOutOfRangeException.
            await service.SendToUserAsync(args[0], args[0], args[1], args[2], false, null);
            await service.SendToSupportAsync(args[1], args[2], false, null);
            await service.SendToBackOfficeAsync(args[0], args[1], args[2], false, null);
        }
    }
}
