using System;
using System.IO;
using FYService;
using Xunit;

namespace FYService.Tests
{
    /// <summary>
    /// Reads the lines that the FYBase stand-in writes where the native module would take them.
    /// One class, so no two tests swap the console at once.
    /// </summary>
    public class FYServiceTests
    {
        /// <summary>
        /// Returns each non-empty line the job printed, in order; DoInit, for example, yields two
        /// lines.
        /// </summary>
        private static string[] Calls(Action<IFYService> job)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                job(FYServiceBridge.Instance);
            }
            finally
            {
                // Restored in finally so a job that throws still gives the real console back.
                Console.SetOut(console);
            }
            // RemoveEmptyEntries drops the empty entry that follows the trailing newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void DoInitSendsItsKeysThenRegistersTheVersion()
        {
            // The version registration must follow the doInit call, and no other line may appear.
            Assert.Equal(new[]
            {
                "CallFunc FYService.doInit {\"channelId\":\"c1\",\"appId\":\"a2\",\"appKey\":\"k3\"}",
                "RegistModule FYService_Bridge_Version FYService.registVersion service"
            }, Calls(s => s.DoInit("c1", "a2", "k3")));
        }

        [Fact]
        public void DoInitWithNoArgumentsSendsEmptyStrings()
        {
            // Only the first line is checked.
            Assert.Equal("CallFunc FYService.doInit {\"channelId\":\"\",\"appId\":\"\",\"appKey\":\"\"}",
                Calls(s => s.DoInit())[0]);
        }

        [Fact]
        public void BeforeLoginSendsTheGameVersion()
        {
            Assert.Equal(new[] { "CallFunc FYService.beforeLogin {\"gameVersion\":\"1.2\"}" },
                Calls(s => s.BeforeLogin("1.2")));
        }

        [Fact]
        public void BeforeEnterGameSendsVersionAndOpenId()
        {
            Assert.Equal(new[] { "CallFunc FYService.beforeEnterGame {\"gameVersion\":\"1.2\",\"openId\":\"o9\"}" },
                Calls(s => s.BeforeEnterGame("1.2", "o9")));
        }

        [Fact]
        public void AfterEnterGameSendsEveryFieldAsAString()
        {
            // Numeric-looking values such as serverId 3 are sent as quoted strings.
            Assert.Equal(new[]
            {
                "CallFunc FYService.afterEnterGame {\"gameVersion\":\"1.2\",\"openId\":\"o9\",\"serverId\":\"3\","
                    + "\"serverName\":\"S3\",\"playerId\":\"44\",\"playerName\":\"P\",\"playerLevel\":\"5\",\"playerLevelVip\":\"1\"}"
            }, Calls(s => s.AfterEnterGame("1.2", "o9", "3", "S3", "44", "P", "5", "1")));
        }
    }
}
