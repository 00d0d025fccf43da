using System.Windows.Forms;
using Xunit;

namespace Zigbee.Tests
{
    /// <summary>The refusals and failures that the jobs check.</summary>
    public class ErrorPathTests
    {
        [Fact]
        public void RefusedInputSendsNothing()
        {
            using (Harness h = new Harness())
            {
                h.Configure();
                h.Tab(3);
                h.Click("io1_enter_pictureBox");
                Assert.Equal(new[] { "参数为空！！！" }, h.Boxes);
                h.Click("write_para_btn");
                Assert.Equal("参数为空！！！", h.Boxes[1]);
                h.Click("pwm1_pictureBox");
                h.Set("pwm1_period_UpDown", 100);
                h.Set("pwm1_dutycycle_UpDown", 200);
                h.Click("pwm1_enter_pictureBox");
                Assert.Equal("参数错误！！！", h.Boxes[2]);
                Assert.Equal(0, h.Module.Local.PwmState[0]);
                Assert.False(h.Get<bool>("SystemSendFlag"));
                h.Set("auto_read_textBox", "4999");
                h.Click("auto_read_funcpara_btn");
                Assert.Equal("参数错误！！！", h.Boxes[3]);
                h.Set("auto_read_textBox", "5000.5");
                h.Click("auto_read_funcpara_btn");
                Assert.Equal("参数错误！！！", h.Boxes[4]);
                Assert.False(h.Get<Timer>("timer7").Enabled);

                h.Click("communication_btn");
                h.Tab(2);
                h.Set("send_Box", "ZZ");
                h.Click("send_btn");
                Assert.Equal("参数错误！！！", h.Boxes[5]);
                h.Set("auto_send_time_textBox", "19");
                h.Set("auto_send_checkBox", true);
                Assert.Equal("参数错误！！！", h.Boxes[6]);
                Assert.False(h.Get<CheckBox>("auto_send_checkBox").Checked);
                h.Set("auto_send_time_textBox", "1.5");
                h.Set("auto_send_checkBox", true);
                Assert.Equal("参数错误！！！", h.Boxes[7]);
                h.Set("auto_send_time_textBox", "");
                h.Set("auto_send_checkBox", true);
                Assert.Equal("参数为空！！！", h.Boxes[8]);
                h.Set("auto_send_time_textBox", "50");
                h.Set("auto_send_checkBox", true);
                h.Until(() => h.Boxes.Count == 10, "the refusal of the auto-sent text");
                Assert.Equal("参数错误！！！", h.Boxes[9]);
                Assert.False(h.Get<CheckBox>("auto_send_checkBox").Checked);
                Assert.False(h.Get<Timer>("timer6").Enabled);
                h.Pump(200);
                Assert.Equal(10, h.Boxes.Count);
            }
        }

        [Fact]
        public void NoModuleAnsweringIsReported()
        {
            using (SilentPort port = new SilentPort())
            using (Harness h = new Harness(false))
            {
                h.Open(SilentPort.Device);
                Assert.Equal("关闭串口", h.Text("open_serial_btn"));
                h.Click("configuration_btn");
                Assert.Equal(new[] { "模块无响应！！！" }, h.Boxes);
                Assert.False(h.Get<Button>("read_para_btn").Enabled);
                Assert.DoesNotContain("成功", h.Text("config_msgBox"));
            }
        }

        [Fact]
        public void PortThatCannotOpenIsReported()
        {
            using (Harness h = new Harness(false))
            {
                h.Open("/dev/ttyUSB_absent");
                Assert.Equal("串口打开失败！！！", h.Boxes[h.Boxes.Count - 1]);
                Assert.Equal("打开串口", h.Text("open_serial_btn"));
                Assert.False(h.Get<Button>("configuration_btn").Enabled);
                Assert.True(h.Get<ComboBox>("PortList").Enabled);
            }
        }
    }
}
