/*
 * Runs jobs that change a reader's connection or settings against a StandInReader of their own.
 * Each reader is built in a using block, so its process and port go away when the test ends.
 */
using System.IO;
using NorviTor;
using Xunit;
using static NorviTor.Types;

namespace NorviTor.Tests
{
    /// <summary>
    /// Jobs that need a stand-in of their own: connecting, default setting and the trigger key.
    /// </summary>
    public class ConnectionTests
    {
        [Fact]
        public void ConnectAndDisconnect()
        {
            // false skips the constructor's connect, so the test does the connecting and
            // disconnecting itself.
            using (var s = new StandInReader(false))
            {
                // The same port under its pty name, without "COM", is refused.
                Assert.Equal(1u, s.Reader.ConnectWithVCP(ReadLink(s.Port)));

                // Starting from REGION_INVALID shows that GetRegion really wrote Japan. After
                // DisConnect the same getter returns 1.
                var region = RegionType.REGION_INVALID;
                Assert.Equal(0u, s.Reader.ConnectWithVCP(s.Port));
                Assert.Equal(0u, s.Reader.GetRegion(ref region));
                Assert.Equal(RegionType.REGION_JAPAN, region);
                s.Reader.DisConnect();
                Assert.Equal(1u, s.Reader.GetRegion(ref region));
            }
        }

        /// <summary>
        /// Runs readlink on the port link to get the device it points to. Stdout is read to the end
        /// before WaitForExit so a full pipe cannot stall the child.
        /// </summary>
        private static string ReadLink(string path)
        {
            var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("readlink", path)
                { UseShellExecute = false, RedirectStandardOutput = true });
            string target = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return target;
        }

        [Fact]
        public void DefaultSettingResetsTheReader()
        {
            using (var s = new StandInReader())
            {
                var buzzer = Buzzer.OFF;
                // HIGH is not the value expected after the reset, so reading LOW afterwards shows
                // that DefaultSetting took effect.
                s.Reader.SetBuzzer(Buzzer.HIGH);
                Assert.True(s.Reader.DefaultSetting());
                s.Reader.GetBuzzer(ref buzzer);
                Assert.Equal(Buzzer.LOW, buzzer);
            }
        }

        [Fact]
        public void TriggerKeyPressAndRelease()
        {
            using (var s = new StandInReader())
            {
                // Creating the .trigger state file should bring a press (1) and then a release (0)
                // through the trigger callback.
                File.WriteAllText(s.StatePrefix + ".trigger", "");
                Assert.True(StandInReader.WaitFor(() => StandInReader.Snapshot(s.Triggers).Count == 2));
                Assert.Equal(new[] { 1, 0 }, StandInReader.Snapshot(s.Triggers));
            }
        }
    }
}
