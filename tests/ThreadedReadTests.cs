/*
 * Runs reads on Read_thread while the test thread keeps pumping the window's messages. The first
 * fact repeats reads while the log scrolls and then checks that the window still responds. The
 * second leaves a read unanswered and expects one no-response box.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Zigbee.Tests
{
    /// <summary>Reads that run on their own threads while the window's thread goes on.</summary>
    public class ThreadedReadTests
    {
        [Fact]
        public void RepeatedReadsWithAScrollingLogLeaveTheWindowAnswering()
        {
            using (Harness h = new Harness())
            {
                h.Configure();
                // Forty lines in the log make each new line scroll it.
                h.Set("config_msgBox", string.Join("\r\n", Enumerable.Repeat("-", 40)));
                for (int i = 0; i < 12; i++)
                {
                    // Params[3] is the PAN's low byte, so read i = 11 expects 0x2F0B.
                    h.Module.Local.Params[3] = (byte)i;
                    h.Click("read_para_btn");
                    h.WaitRead("Read_thread");
                    Assert.Equal(0x2F00 + i, h.Get<NumericUpDown>("pan_id_UpDown").Value);
                }
                h.Click("Language_btn");
                Assert.Equal("中文", h.Text("Language_btn"));
                Assert.Empty(h.Boxes);
            }
        }

        [Fact]
        public void NoModuleAnsweringAThreadedReadIsReportedAfterItsTimeout()
        {
            using (Harness h = new Harness())
            {
                h.Configure();
                // Leaving configuration mode makes the module ignore the read.
                h.Module.Local.ConfigMode = false;
                h.Click("read_para_btn");
                h.WaitRead("Read_thread");
                h.Until(() => h.Boxes.Count > 0, "the no-response box");
                Assert.Equal(new[] { "模块无响应！！！" }, h.Boxes);
            }
        }
    }
}
