/*
 * Each fact builds a Harness, drives one job of Form1 through its controls, and checks two things:
 * what the window shows and the state of the module's Local or Remote Node. Most facts start with
 * Configure, or with CommunicateWithRemote for remote work. The shown tab decides which read
 * thread a read button uses: tab 1 Read_thread, tab 3 Read_thread2, tab 4 Read_thread3, tab 5
 * Read_thread4. Acknowledgement lines arrive after the click returns, so log texts are polled with
 * Until. Facts that need no port use Harness(false).
 */
using System;
using System.IO;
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
        public void StartShowsSixTabsInChineseWithFilledLists()
        {
            // No port is needed to check the window's first state.
            using (Harness h = new Harness(false))
            {
                TabControl tabs = h.Get<TabControl>("tabControl1");
                // Checks both the order of the six pages and their default Chinese captions.
                Assert.Equal(new[] { "trans_para_tabPage", "net_tabPage", "func_tabPage", "func_tabPage2", "trans_para_tabPage2", "net_tabPage2" },
                             tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
                Assert.Equal(new[] { "网络参数", "组网与数据", "功能参数", "远程功能参数", "远程网络参数", "远程网络指令" },
                             tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal("115200bps", h.Text("baud_list"));
                Assert.Equal("English", h.Text("Language_btn"));
                Assert.Equal("打开串口", h.Text("open_serial_btn"));
                Assert.Equal("协调器", h.Get<ComboBox>("node_type_comboBox").Items[0]);
                Assert.Equal(3, h.Get<ComboBox>("io1_comboBox2").Items.Count);
                // Configuration stays disabled until a port is open.
                Assert.False(h.Get<Button>("configuration_btn").Enabled);
            }
        }

        [Fact]
        public void PickAndOpenThenClosePort()
        {
            using (Harness h = new Harness())
            {
                // The list is filled on click, so Device only appears after it.
                h.Click("PortList");
                Assert.Contains(Harness.Device, h.Get<ComboBox>("PortList").Items.Cast<string>());
                h.Open();
                Assert.Equal("关闭串口", h.Text("open_serial_btn"));
                Assert.True(h.Get<Button>("configuration_btn").Enabled);
                Assert.False(h.Get<ComboBox>("PortList").Enabled);
                // The same button closes the port, and its caption and the configuration button go
                // back to their first state.
                h.Click("open_serial_btn");
                Assert.Equal("打开串口", h.Text("open_serial_btn"));
                Assert.False(h.Get<Button>("configuration_btn").Enabled);
                Assert.Empty(h.Boxes);
            }
        }

        [Fact]
        public void ConfigurationReadsLocalParameters()
        {
            using (Harness h = new Harness())
            {
                // The module replies late, and configuration must still end with its success
                // lines.
                h.Module.ReplyDelay = 300;
                h.Configure();
                Assert.Contains("进入配置状态成功", h.Text("config_msgBox"));
                // By default raw frames are not written to the log; RawFramesShownOrHidden covers
                // the other setting.
                Assert.DoesNotContain("FB FE", h.Text("config_msgBox"));
                Assert.True(h.Module.Local.ConfigMode);
                // 0x2F5A is built from the module's Params[2] (high byte) and Params[3] (low
                // byte); the tests that change either byte confirm this.
                Assert.Equal(0x2F5A, h.Get<NumericUpDown>("pan_id_UpDown").Value);
                // Each MAC byte is written as two hex digits and a space, including a trailing
                // space.
                Assert.Equal("00 12 4B 00 00 00 00 01 ", h.Text("local_mac_Box"));
                Assert.Equal("协调器", h.Text("device_type_textBox"));
                Assert.Equal("未入网", h.Text("net_state_textBox"));
                Assert.Equal("115200bps", h.Text("baud_rate_comboBox"));
                Assert.Equal(1, h.Get<NumericUpDown>("wireless_config_id_UpDown4").Value);
                Assert.Equal(1, h.Get<NumericUpDown>("wireless_config_id_UpDown").Value);
                Assert.True(h.Get<Button>("read_para_btn").Enabled);
            }
        }

        [Fact]
        public void LanguageButtonSwitchesCaptionsListsAndValues()
        {
            using (Harness h = new Harness())
            {
                h.Configure();
                // Switching language changes captions, list items and values already read, such as
                // the device type and network state, not only static text.
                h.Click("Language_btn");
                Assert.Equal("中文", h.Text("Language_btn"));
                Assert.Equal("Network parameters", h.Text("trans_para_tabPage"));
                Assert.Equal("Close port", h.Text("open_serial_btn"));
                Assert.Equal("Coordinator", h.Get<ComboBox>("node_type_comboBox").Items[0]);
                Assert.Equal("Coordinator", h.Text("device_type_textBox"));
                Assert.Equal("No network", h.Text("net_state_textBox"));
                Assert.Equal("Input", h.Get<ComboBox>("io1_inout_comboBox2").Items[0]);
                // A second click switches back to Chinese.
                h.Click("Language_btn");
                Assert.Equal("English", h.Text("Language_btn"));
                Assert.Equal("网络参数", h.Text("trans_para_tabPage"));
                Assert.Equal("未入网", h.Text("net_state_textBox"));
                Assert.Equal("输入", h.Get<ComboBox>("io1_inout_comboBox2").Items[0]);
            }
        }

        [Fact]
        public void ReadButtonReadsTheShownLocalTab()
        {
            using (Harness h = new Harness())
            {
                h.Configure();
                Node local = h.Module.Local;
                // Only the high byte changes, so 0x2F5A becomes 0x125A.
                local.Params[2] = 0x12;
                h.Click("read_para_btn");
                h.WaitRead("Read_thread");
                Assert.Equal(0x125A, h.Get<NumericUpDown>("pan_id_UpDown").Value);

                local.Adc[0] = 1500;
                // PWM2 is set to enabled (0xff) with period 3000 and duty 750, and GPIO3 is set to
                // output at high level before the function tab is read.
                local.PwmState[1] = 0xff; local.PwmPeriod[1] = 3000; local.PwmDuty[1] = 750;
                local.GpioInOut[2] = 1; local.GpioLevel[2] = 1;
                // Tab 3 sends this read to Read_thread2 rather than Read_thread.
                h.Tab(3);
                h.Click("read_para_btn");
                h.WaitRead("Read_thread2");
                Assert.Equal("1500", h.Text("adc1_value_label"));
                Assert.Equal(1500f, h.Get<AGaugeApp.AGauge>("adc1_aGauge").Value);
                Assert.Equal("3300", h.Text("adc3_value_label"));
                Assert.Equal(3000, h.Get<NumericUpDown>("pwm2_period_UpDown").Value);
                Assert.Equal(750, h.Get<NumericUpDown>("pwm2_dutycycle_UpDown").Value);
                // An enabled PWM state enables its period control.
                Assert.True(h.Get<NumericUpDown>("pwm2_period_UpDown").Enabled);
                Assert.Equal(1, h.Get<ComboBox>("io3_inout_comboBox").SelectedIndex);
                Assert.Equal(1, h.Get<ComboBox>("io3_comboBox").SelectedIndex);
                // The progress bar reaches 100 after the read has finished.
                h.Until(() => h.Get<ProgressBar>("progressBar1").Value == 100, "progress");
            }
        }

        [Fact]
        public void ReadButtonReadsTheShownRemoteTab()
        {
            using (Harness h = new Harness())
            {
                h.CommunicateWithRemote();
                h.Module.Remote.PwmPeriod[0] = 2500;
                // On tab 4, in communication mode, the read goes to the remote node through
                // Read_thread3.
                h.Tab(4);
                h.Click("read_para_btn");
                h.WaitRead("Read_thread3");
                Assert.Equal("100", h.Text("adc1_value_label2"));
                Assert.Equal(100f, h.Get<AGaugeApp.AGauge>("adc1_aGauge2").Value);
                Assert.Equal("500", h.Text("adc5_value_label2"));
                Assert.Equal(2500, h.Get<NumericUpDown>("pwm1_period_UpDown2").Value);
                // Tab 5 reads the remote network parameters on Read_thread4.
                h.Tab(5);
                h.Click("read_para_btn");
                h.WaitRead("Read_thread4");
                Assert.Equal(0x5A3C, h.Get<NumericUpDown>("local_short_addr_UpDown2").Value);
                Assert.Equal(Harness.RemoteId, h.Get<NumericUpDown>("wireless_config_id_UpDown2").Value);
                Assert.Equal("路由器", h.Text("device_type_textBox2"));
                Assert.Equal("已入网", h.Text("net_state_textBox2"));

                // An unanswered read leaves the received data shown again.
                h.Tab(4);
                // Saving 0x4321 points remote reads at an ID the module does not answer.
                h.Set("wireless_config_id_UpDown", 0x4321);
                h.Click("save_wl_id_pictureBox");
                h.Click("read_para_btn");
                h.WaitRead("Read_thread3");
                // The unanswered read gives exactly one message box.
                Assert.Equal(new[] { "模块无响应！！！" }, h.Boxes);
                h.Tab(2);
                h.Set("hex_checkBox", true);
                h.Set("send_Box", "AB");
                h.Click("send_btn");
                // The module's answer to a hex send must still reach net_msgBox after the failed
                // read.
                h.Until(() => h.Text("net_msgBox").Contains("AB"), "the module's answer in the log");
            }
        }

        [Fact]
        public void WriteButtonWritesTheFunctionTab()
        {
            using (Harness h = new Harness())
            {
                h.Configure();
                h.Tab(3);
                // Index 1 in each direction list sets the pin to output (1 in GpioInOut).
                for (int i = 1; i <= 4; i++) h.Set("io" + i + "_inout_comboBox", 1);
                h.Set("io1_comboBox", 1);
                // Clicking the PWM1 picture enables PWM1, so its period and duty are written with
                // state 0xff.
                h.Click("pwm1_pictureBox");
                h.Set("pwm1_period_UpDown", 4000);
                h.Set("pwm1_dutycycle_UpDown", 1000);
                h.Click("write_para_btn");
                Node local = h.Module.Local;
                Assert.Equal(new byte[] { 1, 1, 1, 1 }, local.GpioInOut);
                Assert.Equal(1, local.GpioLevel[0]);
                Assert.Equal(0xff, local.PwmState[0]);
                Assert.Equal(4000, local.PwmPeriod[0]);
                Assert.Equal(1000, local.PwmDuty[0]);
                // PWM5 was not enabled, so its state stays 0.
                Assert.Equal(0, local.PwmState[4]);
                // Log lines number PWMs from 0, as pwm3 writing PwmState[2] and logging PWM2
                // shows. PWM4 is therefore the fifth and last one written.
                h.Until(() => h.Text("func_msgBox").Contains("配置PWM4成功"), "last PWM acknowledged");
            }
        }

        [Fact]
        public void SetOneLocalGpioAndPwm()
        {
            using (Harness h = new Harness())
            {
                h.Configure();
                h.Tab(3);
                h.Set("io2_inout_comboBox", 1);
                h.Set("io2_comboBox", 1);
                h.Click("io2_enter_pictureBox");
                Assert.Equal(1, h.Module.Local.GpioInOut[1]);
                Assert.Equal(1, h.Module.Local.GpioLevel[1]);
                // Index 2 of the level list sets the level to 0.
                h.Set("io2_comboBox", 2);
                h.Click("io2_enter_pictureBox");
                Assert.Equal(0, h.Module.Local.GpioLevel[1]);
                h.Click("pwm3_pictureBox");
                Assert.True(h.Get<NumericUpDown>("pwm3_period_UpDown").Enabled);
                h.Set("pwm3_period_UpDown", 500);
                h.Set("pwm3_dutycycle_UpDown", 200);
                h.Click("pwm3_enter_pictureBox");
                Assert.Equal(0xff, h.Module.Local.PwmState[2]);
                Assert.Equal(500, h.Module.Local.PwmPeriod[2]);
                // Setting one pin writes only that pin, so GPIO1 keeps its default direction.
                Assert.Equal(0, h.Module.Local.GpioInOut[0]);
                h.Until(() => h.Text("func_msgBox").Contains("配置PWM2成功"), "PWM2 acknowledged");
                // GPIO1 in the log is io2, again counted from 0.
                Assert.Contains("配置GPIO1成功", h.Text("func_msgBox"));
            }
        }

        [Fact]
        public void SetOneRemoteGpioAndPwm()
        {
            using (Harness h = new Harness())
            {
                h.CommunicateWithRemote();
                h.Tab(4);
                h.Set("io1_inout_comboBox2", 1);
                h.Set("io1_comboBox2", 1);
                h.Click("io1_enter_pictureBox2");
                Assert.Equal(1, h.Module.Remote.GpioInOut[0]);
                Assert.Equal(1, h.Module.Remote.GpioLevel[0]);
                // The remote write leaves the local node as it was.
                Assert.Equal(0, h.Module.Local.GpioInOut[0]);
                h.Click("pwm2_pictureBox2");
                h.Set("pwm2_period_UpDown2", 900);
                h.Set("pwm2_dutycycle_UpDown2", 300);
                h.Click("pwm2_enter_pictureBox2");
                Assert.Equal(0xff, h.Module.Remote.PwmState[1]);
                Assert.Equal(900, h.Module.Remote.PwmPeriod[1]);
                Assert.Equal(300, h.Module.Remote.PwmDuty[1]);
                // pwm2 on the remote tab is logged as PWM1, numbered from 0.
                h.Until(() => h.Text("func_msgBox2").Contains("远程配置PWM1成功"), "remote PWM1 acknowledged");
            }
        }

        [Fact]
        public void SetDeviceTypeLocalInEnglishAndRemote()
        {
            using (Harness h = new Harness())
            {
                h.Configure();
                h.Click("Language_btn");
                // The written device type is the list index plus one: index 3 writes 4 here, and
                // index 2 writes 3 for the remote node below.
                h.Set("node_type_comboBox", 3);
                h.Click("node_type_pictureBox");
                Assert.Equal(4, h.Module.Local.Params[Node.DevType]);
                // With English on, the acknowledgement is logged in English.
                h.Until(() => h.Text("config_msgBox").Contains("Configuring the device type successfully"), "type acknowledged");
                // Switching to communication mode after configuration sends the remote type write
                // to the saved ID.
                h.Click("communication_btn");
                h.Set("wireless_config_id_UpDown5", Harness.RemoteId);
                h.Click("save_wl_id_pictureBox3");
                h.Set("node_type_comboBox2", 2);
                h.Click("node_type_pictureBox2");
                Assert.Equal(3, h.Module.Remote.Params[Node.DevType]);
                Assert.Equal(4, h.Module.Local.Params[Node.DevType]);
            }
        }

        [Fact]
        public void NetworkCommandsLocalAndRemote()
        {
            using (Harness h = new Harness())
            {
                h.Configure();
                h.Tab(2);
                // Each network button sets the module's NetState: new 1, open 2, leave 0,
                // TouchLink 1.
                h.Click("new_nwk_btn");
                Assert.Equal(1, h.Module.Local.Params[Node.NetState]);
                h.Click("open_nwk_btn");
                Assert.Equal(2, h.Module.Local.Params[Node.NetState]);
                // A read after opening the network shows the open state in the network state text
                // box.
                h.Click("read_para_btn");
                h.WaitRead("Read_thread");
                Assert.Equal("网络开放中", h.Text("net_state_textBox"));
                h.Click("leave_nwk_btn");
                Assert.Equal(0, h.Module.Local.Params[Node.NetState]);
                h.Click("touch_link_btn");
                Assert.Equal(1, h.Module.Local.Params[Node.NetState]);
                // TouchLink is the last command, so its line arriving means the earlier lines have
                // also been written.
                h.Until(() => h.Text("net_msgBox").Contains("开始TouchLink成功"), "touchlink line");
                Assert.Contains("新建网络成功", h.Text("net_msgBox"));

                h.Click("communication_btn");
                h.Tab(6);
                h.Set("wireless_config_id_UpDown5", Harness.RemoteId);
                h.Click("save_wl_id_pictureBox3");
                h.Click("open_nwk_btn2");
                Assert.Equal(2, h.Module.Remote.Params[Node.NetState]);
                h.Click("leave_nwk_btn2");
                Assert.Equal(0, h.Module.Remote.Params[Node.NetState]);
                h.Click("new_nwk_btn2");
                Assert.Equal(1, h.Module.Remote.Params[Node.NetState]);
                // Leaving first puts NetState back to 0, so the value 1 after TouchLink comes from
                // TouchLink and not from the earlier new network.
                h.Click("leave_nwk_btn2");
                h.Click("touch_link_btn2");
                Assert.Equal(1, h.Module.Remote.Params[Node.NetState]);
                h.Until(() => h.Text("msgBox4").Contains("开始TouchLink成功"), "remote touchlink line");
            }
        }

        [Fact]
        public void FactoryResetAndRestartLocalAndRemote()
        {
            using (Harness h = new Harness())
            {
                h.Configure();
                // Values changed before the reset show that the reset rewrote them: Params[2] goes
                // back to 0x2F and PwmPeriod[0] to 1000.
                h.Module.Local.Params[2] = 0x99;
                h.Module.Local.PwmPeriod[0] = 7;
                h.Click("preset_btn");
                Assert.Equal(0x2F, h.Module.Local.Params[2]);
                Assert.Equal(1000, h.Module.Local.PwmPeriod[0]);
                h.Click("restart_btn");
                // Restarting leaves configuration mode, so the read button is disabled again.
                Assert.False(h.Module.Local.ConfigMode);
                Assert.False(h.Get<Button>("read_para_btn").Enabled);
                h.Until(() => h.Text("config_msgBox").Contains("模块重启成功"), "restart line");
                Assert.Contains("恢复出厂参数成功", h.Text("config_msgBox"));

                // In communication mode with tab 4 shown, the same reset and restart buttons act
                // on the saved remote ID and log to func_msgBox2.
                h.Click("communication_btn");
                h.Tab(4);
                h.Set("wireless_config_id_UpDown", Harness.RemoteId);
                h.Click("save_wl_id_pictureBox");
                h.Module.Remote.Params[2] = 0x77;
                h.Click("preset_btn");
                Assert.Equal(0x2F, h.Module.Remote.Params[2]);
                h.Click("restart_btn");
                h.Until(() => h.Text("func_msgBox2").Contains("模块重启成功"), "remote restart line");
            }
        }

        [Fact]
        public void CommunicationModeSendsAndShowsData()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                h.Click("communication_btn");
                h.Tab(2);
                h.Set("hex_checkBox", false);
                // In text mode "hello" counts as 5 bytes sent. The module's echo shows a trailing
                // 0A, so 6 bytes are counted as received.
                h.Set("send_Box", "hello");
                h.Click("send_btn");
                h.Until(() => h.Text("net_msgBox").Contains("68 65 6C 6C 6F 0A"), "echo of the text");
                Assert.Equal("发送bytes:5", h.Text("send_bytes_label"));
                h.Until(() => h.Text("rec_bytes_label") == "接收bytes:6", "receive counter");
                h.Set("hex_checkBox", true);
                // Hex input is read in pairs, and the lone trailing 1 becomes 01. That gives AB CD
                // 01, three bytes, so the send counter goes from 5 to 8.
                h.Set("send_Box", "AB CD1");
                h.Click("send_btn");
                h.Until(() => h.Text("net_msgBox").Contains("AB CD 01"), "echo of the hex bytes");
                h.Until(() => h.Text("send_bytes_label") == "发送bytes:8", "send counter");

                h.Set("send_Box", "5A");
                // A 50 ms auto-send interval starts timer6.
                h.Set("auto_send_time_textBox", "50");
                h.Set("auto_send_checkBox", true);
                Assert.True(h.Get<Timer>("timer6").Enabled);
                // Splitting on "5A" into more than three pieces means at least three repeated
                // sends were logged.
                h.Until(() => h.Text("net_msgBox").Split(new[] { "5A" }, StringSplitOptions.None).Length > 3, "repeated sends");
                h.Set("auto_send_checkBox", false);
                Assert.False(h.Get<Timer>("timer6").Enabled);

                h.Click("clear_button");
                Assert.Equal("", h.Text("send_Box"));
                // Lets echoes from the last automatic sends arrive before the log and counter are
                // cleared and checked.
                h.Pump(200);
                h.Click("clear_btn");
                Assert.Equal("", h.Text("net_msgBox"));
                Assert.Equal("接收bytes:0", h.Text("rec_bytes_label"));
            }
        }

        [Fact]
        public void RawFramesShownOrHidden()
        {
            using (Harness h = new Harness())
            {
                h.Configure();
                Assert.DoesNotContain("FE 2F FE FF", h.Text("config_msgBox"));
                h.Click("para_set_btn");
                // The button toggles whether raw frames are logged, and its caption names the
                // action it will take next.
                Assert.Equal("不显示指令", h.Text("para_set_btn"));
                h.Click("read_para_btn");
                h.WaitRead("Read_thread");
                Assert.Contains("FE 2F FE FF", h.Text("config_msgBox"));
                // The logged reply frame ends with the PAN bytes 2F 5A.
                Assert.Contains("FB FE 01 00 2F 5A", h.Text("config_msgBox"));
                h.Click("para_set_btn");
                Assert.Equal("显示指令", h.Text("para_set_btn"));
                // Clearing first makes sure old frames cannot make the final DoesNotContain fail.
                h.Click("clear_btn");
                h.Click("read_para_btn");
                h.WaitRead("Read_thread");
                Assert.DoesNotContain("FE 2F FE FF", h.Text("config_msgBox"));
            }
        }

        [Fact]
        public void AutoRefreshOfFunctionData()
        {
            using (Harness h = new Harness())
            {
                h.Configure();
                h.Tab(3);
                // The text box value, in milliseconds, becomes timer7's interval.
                h.Set("auto_read_textBox", "5000");
                h.Click("auto_read_funcpara_btn");
                Assert.Equal("停止自动刷新", h.Text("auto_read_funcpara_btn"));
                Assert.True(h.Get<Timer>("timer7").Enabled);
                Assert.Equal(5000, h.Get<Timer>("timer7").Interval);
                // The ADC value is changed after auto refresh starts, so the new value can only
                // come from a timer-driven read.
                h.Module.Local.Adc[0] = 2222;
                // The 12 s limit allows one 5 s tick plus the read that follows, which is more
                // than Until's default.
                h.Until(() => h.Text("adc1_value_label") == "2222", "refreshed ADC", 12000);
                h.Click("auto_read_funcpara_btn");
                Assert.Equal("自动刷新数据", h.Text("auto_read_funcpara_btn"));
                Assert.False(h.Get<Timer>("timer7").Enabled);
                // A read started by the last tick must end before the tab changes.
                h.WaitRead("Read_thread2");

                h.Tab(4);
                // On tab 4 the remote refresh uses timer_y5 with the value typed here.
                h.Set("auto_read_textBox2", "6000");
                h.Click("auto_read_funcpara_btn2");
                Assert.Equal("停止自动刷新", h.Text("auto_read_funcpara_btn2"));
                Assert.Equal(6000, h.Get<Timer>("timer_y5").Interval);
                Assert.True(h.Get<Timer>("timer_y5").Enabled);
                h.Click("auto_read_funcpara_btn2");
                Assert.False(h.Get<Timer>("timer_y5").Enabled);
            }
        }

        [Fact]
        public void SavedTargetIdAddressesRemoteFrames()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                h.Click("communication_btn");
                h.Tab(5);
                // A type write sent to the unanswered ID 0x4321 must leave the remote device type
                // at 2.
                h.Set("wireless_config_id_UpDown3", 0x4321);
                h.Click("save_wl_id_pictureBox2");
                h.Set("node_type_comboBox2", 3);
                h.Click("node_type_pictureBox2");
                h.Until(() => h.Text("msgBox3").Contains("模块无响应"), "no answer for another ID");
                Assert.Equal(2, h.Module.Remote.Params[Node.DevType]);

                h.Click("Language_btn");
                h.Tab(4);
                h.Set("wireless_config_id_UpDown", Harness.RemoteId);
                h.Click("save_wl_id_pictureBox");
                // In English the save is acknowledged in English in func_msgBox2.
                h.Until(() => h.Text("func_msgBox2").Contains("Save the read ID successfully"), "save line");
                h.Set("node_type_comboBox2", 3);
                // The saved ID is kept as a high byte 0x12 and a low byte 0x34 in the module
                // settings object.
                Assert.Equal(0x12, h.Mod<byte>("WirelessConfigID_HA"));
                Assert.Equal(0x34, h.Mod<byte>("WirelessConfigID_LA"));
                h.Click("node_type_pictureBox2");
                // Index 3 writes type 4, now to the right remote ID.
                Assert.Equal(4, h.Module.Remote.Params[Node.DevType]);
            }
        }

        [Fact]
        public void RemoteSendModeAndBroadcastTab()
        {
            using (Harness h = new Harness())
            {
                h.Configure();
                // After configuration the send mode is 2. Clicking the broadcast tab sets it to 0.
                Assert.Equal(2, h.Mod<byte>("SystemSendMode"));
                h.Click("broad_send_tabPage");
                Assert.Equal(0, h.Mod<byte>("SystemSendMode"));
                // List index 1 sets mode 3 and index 0 sets mode 2. Each change writes its own tip
                // to msgBox4.
                h.Set("trans_mode_comboBox2", 1);
                Assert.Equal(3, h.Mod<byte>("SystemSendMode2"));
                h.Until(() => h.Text("msgBox4").Contains("MAC地址"), "MAC mode tip");
                h.Set("trans_mode_comboBox2", 0);
                Assert.Equal(2, h.Mod<byte>("SystemSendMode2"));
                h.Until(() => h.Text("msgBox4").Contains("网络地址"), "net address mode tip");
            }
        }

        [Fact]
        public void InputFiltersAndTips()
        {
            using (Harness h = new Harness(false))
            {
                // Returns whether the control's key handler refused the key, read from Handled.
                Func<string, char, bool> refused = (name, key) =>
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(key);
                    Harness.Raise(h.Get<Control>(name), "OnKeyPress", e);
                    return e.Handled;
                };
                // The MAC box accepts hex digits of either case and spaces, and refuses anything
                // else.
                Assert.False(refused("goal_mac_addr_textBox", 'A'));
                Assert.False(refused("goal_mac_addr_textBox", 'f'));
                Assert.False(refused("goal_mac_addr_textBox", ' '));
                Assert.True(refused("goal_mac_addr_textBox", 'g'));
                Assert.True(refused("goal_mac_addr_textBox", ':'));
                // The refresh interval box accepts digits and one decimal point.
                Assert.False(refused("auto_read_textBox", '7'));
                Assert.False(refused("auto_read_textBox", '.'));
                Assert.True(refused("auto_read_textBox", 'x'));
                h.Set("auto_read_textBox", "5.5");
                // A second point is refused once the text already has one.
                Assert.True(refused("auto_read_textBox", '.'));
                // Hover and click only show tips; these steps check that they run without
                // throwing.
                Harness.Raise(h.Get<Control>("auto_read_textBox"), "OnMouseHover", EventArgs.Empty);
                h.Click("auto_read_textBox");
            }
        }

        [Fact]
        public void LogoOpensTheMakersPage()
        {
            // A stand-in browser: xdg-open runs the command that BROWSER names with the address.
            string dir = Path.Combine(Path.GetTempPath(), "zigbee-browser");
            string opened = Path.Combine(dir, "opened");
            Directory.CreateDirectory(dir);
            // Deleting the earlier result keeps an old file from passing the test.
            File.Delete(opened);
            File.WriteAllText(Path.Combine(dir, "browser"), "echo \"$1\" > " + opened + "\n");
            // Set before the window is built, so the process started on click inherits it.
            Environment.SetEnvironmentVariable("BROWSER", "sh " + Path.Combine(dir, "browser"));
            using (Harness h = new Harness(false))
            {
                h.Click("pictureBox1");
                // The shell writes the file on its own schedule, so the test waits until the file
                // has text.
                h.Until(() => File.Exists(opened) && File.ReadAllText(opened) != "", "the browser");
                Assert.Equal("http://www.fenrenia.com", File.ReadAllText(opened).Trim());
                // The window stays shown after the logo starts the browser.
                Assert.True(h.Form.Visible);
            }
        }
    }
}
