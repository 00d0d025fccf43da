using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZigbeeStandIn;

namespace Zigbee.Tests
{
    /// <summary>One test a job of the window, each through Form1 against the stand-in module.</summary>
    public class JobTests
    {
        [Fact]
        public void Job01_StartShowsSixTabsInChineseWithFilledLists()
        {
            using (Harness h = new Harness(false))
            {
                TabControl tabs = h.Get<TabControl>("tabControl1");
                Assert.Equal(new[] { "trans_para_tabPage", "net_tabPage", "func_tabPage", "func_tabPage2", "trans_para_tabPage2", "net_tabPage2" },
                             tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
                Assert.Equal(new[] { "网络参数", "组网与数据", "功能参数", "远程功能参数", "远程网络参数", "远程网络指令" },
                             tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal("115200bps", h.Text("baud_list"));
                Assert.Equal("English", h.Text("Language_btn"));
                Assert.Equal("打开串口", h.Text("open_serial_btn"));
                Assert.Equal("协调器", h.Get<ComboBox>("node_type_comboBox").Items[0]);
                Assert.Equal(3, h.Get<ComboBox>("io1_comboBox2").Items.Count);
                Assert.False(h.Get<Button>("configuration_btn").Enabled);
            }
        }

        [Fact]
        public void Job02_PickAndOpenThenClosePort()
        {
            using (Harness h = new Harness())
            {
                h.Click("PortList");
                Assert.Contains(Harness.Device, h.Get<ComboBox>("PortList").Items.Cast<string>());
                h.Open();
                Assert.Equal("关闭串口", h.Text("open_serial_btn"));
                Assert.True(h.Get<Button>("configuration_btn").Enabled);
                Assert.False(h.Get<ComboBox>("PortList").Enabled);
                h.Click("open_serial_btn");
                Assert.Equal("打开串口", h.Text("open_serial_btn"));
                Assert.False(h.Get<Button>("configuration_btn").Enabled);
                Assert.Empty(h.Boxes);
            }
        }

        [Fact]
        public void Job04_ConfigurationReadsLocalParameters()
        {
            using (Harness h = new Harness())
            {
                h.Configure();
                Assert.Contains("进入配置状态成功", h.Text("config_msgBox"));
                Assert.True(h.Module.Local.ConfigMode);
                Assert.Equal(0x2F5A, h.Get<NumericUpDown>("pan_id_UpDown").Value);
                Assert.Equal("00 12 4B 00 00 00 00 01 ", h.Text("local_mac_Box"));
                Assert.Equal("协调器", h.Text("device_type_textBox"));
                Assert.Equal("未入网", h.Text("net_state_textBox"));
                Assert.Equal("115200bps", h.Text("baud_rate_comboBox"));
                Assert.Equal(1, h.Get<NumericUpDown>("wireless_config_id_UpDown4").Value);
                Assert.True(h.Get<Button>("read_para_btn").Enabled);
            }
        }
    }
}
