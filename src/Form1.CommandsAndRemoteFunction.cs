/*
 * Click and key handlers of the configuration form build short command frames, write them to the
 * module with Write_data and report the reply through Tb_Ui. Every command handler raises
 * SystemSendFlag, clears pending input with Discard_data, writes the frame and echoes it when
 * ParaFlag is ShowPara. It then waits for the reply and reads it, and the reply counts as success
 * only when its first bytes match fixed values; the handler ends with a pause and lowers the flag.
 * Remote frames start with the two wireless config ID bytes saved by save_wl_id_pictureBox_Click,
 * and their wait length is worked out from DevType2 and SleepTime2. The on/off images set by the
 * toggle handlers later decide the enable or state bytes those frames carry, and the interval
 * handlers check values before starting timer6 or timer7.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace zigbee3._0_setting
{
    public partial class Form1 : Form
    {
        void touch_link_btn_Click(object sender, EventArgs e)
        {
            // Raised for the whole exchange and lowered only after the closing pause at the end of
            // the handler.
            SystemSendFlag = true;
            byte[] sent_bytes = new byte[] { 0XF5, 0X01, 0X40, 0X04, 0XFF };
            // A burst of 22 bytes of 0xFF, written ahead of the command only when DevTypeR is
            // 0x04.
            byte[] reset_bytes = new byte[] { 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF,
                                              0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF,
                                            };
            byte[] read_bytes = new byte[3];
            // Each message array holds English at index 0 and Chinese at index 1, picked by
            // Modules.LanguageFlag, so LanguageFlag must stay 0 or 1.
            string[] string1 = { "Module No response！！！", "模块无响应！！！" };
            string[] string2 = { "Start TouchLink successful！！！", "开始TouchLink成功！！！" };
            string[] string3 = { "Start TouchLink failed！！！", "开始TouchLink失败！！！" };
            // For device type 0x04 the burst goes out first, followed by a 100 pause before the
            // command is sent.
            if (Modules.DevTypeR == 0X04)
            {
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(reset_bytes);
                }
                Discard_data();
                Write_data(reset_bytes, reset_bytes.Length);
                Delay_mS(100);
            }
            // Input is discarded again after the burst, so any bytes that arrived during the burst
            // or the pause are not read back as the reply to the command.
            Discard_data();
            Write_data(sent_bytes, sent_bytes.Length);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(sent_bytes);
            }
            // Wait_timeout is given the expected reply length, 3. A false result is reported as no
            // response, and nothing is read.
            if (Wait_timeout(3) == true)
            {
                Read_data(ref read_bytes, 3);
                // Success needs exactly 0xFC, then 0x40, which repeats the command's code byte,
                // then 0x00. Any other three bytes are reported as a failed start.
                if (read_bytes[0] == 0XFC && read_bytes[1] == 0X40 && read_bytes[2] == 0)
                {
                    Tb_Ui(string2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        // Only an accepted reply is echoed. A rejected reply is reported, but its
                        // bytes are not shown.
                        Tb_Ui_byte(read_bytes);
                    }
                }
                else
                {
                    Tb_Ui(string3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(string1[Modules.LanguageFlag]);
            }
            // The closing 50 pause comes before SystemSendFlag is lowered, so the flag stays
            // raised a little past the reply.
            Delay_mS(50);
            SystemSendFlag = false;
        }

        /// <summary>
        /// Aborts the running Read_thread2 and starts a fresh thread on ReadFuncParameter in its
        /// place, so Read_thread2 must already hold a thread before the first call.
        /// </summary>
        void auto_renew_func_data(object sender, EventArgs e)
        {
            Read_thread2.Abort();
            Read_thread2 = new Thread(this.ReadFuncParameter);
            Read_thread2.Start();
        }
        /// <summary>
        /// Same replacement for Read_thread3, which is restarted on ReadFuncParameter2.
        /// </summary>
        void auto_renew_func_data2(object sender, EventArgs e)
        {
            Read_thread3.Abort();
            Read_thread3 = new Thread(this.ReadFuncParameter2);
            Read_thread3.Start();
        }
        /// <summary>
        /// The button caption serves as the on/off state. The start caption in the current language
        /// starts periodic reading, and the stop caption stops it. A caption matching neither does
        /// nothing.
        /// </summary>
        void auto_read_funcpara_btn_Click(object sender, EventArgs e)
        {
            if (auto_read_funcpara_btn.Text == Modules.auto_read_funcpara_btn_Text[Modules.LanguageFlag])
            {

                int time_value = 0;
                // An empty box calls para_empty. Text that is not a whole number, such as
                // "5000.5", calls para_error, and the timer is left untouched.
                if (auto_read_textBox.Text != "")
                {
                    if (!int.TryParse(auto_read_textBox.Text, out time_value))
                    {
                        para_error();
                        return;
                    }
                }
                else
                {
                    para_empty();
                    return;
                }
                // Intervals below 5000 are refused, which matches the hint shown by
                // auto_read_textBox_Click. For example 4999 is rejected and 5000 is accepted.
                if (time_value < 5000)
                {
                    para_error();
                    return;
                }
                // The box is locked while timer7 runs, so the shown value stays the interval in
                // use until reading is stopped.
                auto_read_funcpara_btn.Text = Modules.auto_read_funcpara_btn_Text2[Modules.LanguageFlag];
                auto_read_textBox.Enabled = false;
                timer7.Interval = time_value;
                timer7.Enabled = true;
            }
            else if (auto_read_funcpara_btn.Text == Modules.auto_read_funcpara_btn_Text2[Modules.LanguageFlag])
            {
                // Stopping unlocks the box, restores the start caption and turns timer7 off, so
                // the next click validates the text again.
                auto_read_textBox.Enabled = true;
                auto_read_funcpara_btn.Text = Modules.auto_read_funcpara_btn_Text[Modules.LanguageFlag];
                timer7.Enabled = false;
            }
        }

        /// <summary>
        /// Lets only hex digits, space and backspace into the target address box.
        /// </summary>
        void goal_mac_addr_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Codes 48 to 57 are '0' to '9', 65 to 70 are 'A' to 'F', 97 to 102 are 'a' to 'f', 8
            // is backspace and 32 is space.
            if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 32
                || (e.KeyChar >= 65 && e.KeyChar <= 70) || (e.KeyChar >= 97 && e.KeyChar <= 102))
            {
                // Accepted keys are left unhandled, so the box shows them as typed.
                ;
            }
            else
            {
                //if the input char is not a hex digit, space or backspace, it won't be displayed
                e.Handled = true;
            }
        }

        void send_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Accepts digits, backspace and at most one decimal point. For example, after "12.5" a
        /// second '.' is swallowed.
        /// </summary>
        void auto_read_textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A second '.' is blocked when the text already holds one.
            if (e.KeyChar == '.' && auto_read_textBox.Text.IndexOf(".") != -1)
            {
                e.Handled = true;
                return;
            }
            // Any other key that is not a digit, '.' or backspace is marked handled, so it never
            // reaches the box.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Restarts the module, and success needs the two-byte reply 0xFA, 0x12. When
        /// tabcontrol1_flag is above 3 and TransStatusFlag is 1, the frame is sent to the remote
        /// device named by the stored wireless config ID.
        /// </summary>
        void restart_btn_Click(object sender, EventArgs e)
        {
            SystemSendFlag = true;
            byte[] send_bytes = new byte[] { 0XFD, 0X00, 0X12, 0XFF };
            byte[] reset_bytes = new byte[] { 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF,
                                              0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF,
                                            };
            byte[] read_bytes = new byte[2];
            // The wait passed to Wait_timeout2 is 10 unless the remote branch below changes it.
            int overtime = 10;
            if (tabcontrol1_flag > 3 && TransStatusFlag == 1)
            {
                // The remote form is the local frame with the two stored ID bytes, high byte
                // first, placed in front.
                send_bytes = new byte[] { Modules.WirelessConfigID_HA, Modules.WirelessConfigID_LA, 0XFD, 0X00, 0X12, 0XFF };
                if (Modules.DevType2 == 0X04)
                {
                    // A sleeping device type 0x04 waits in proportion to its sleep time. For
                    // example, SleepTime2 = 5 gives 5 * 10 + 20 = 70.
                    overtime = Modules.SleepTime2 * 10 + 20;
                }
                else if (Modules.DevType2 == 0X01 || Modules.DevType2 == 0X02 || Modules.DevType2 == 0X03)
                {
                    // Types 0x01 to 0x03 keep the default of 10, so only type 0x04 lengthens the
                    // wait.
                    overtime = 10;
                }
            }
            string[] string1 = { "Module No response！！！", "模块无响应！！！" };
            string[] string2 = { "Module restart successful！！！", "模块重启成功！！！" };
            string[] string3 = { "Module restart failed！！！", "模块重启失败！！！" };
            if (Modules.DevTypeR == 0X04)
            {
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(reset_bytes);
                }
                Discard_data();
                Write_data(reset_bytes, reset_bytes.Length);
                Delay_mS(100);
            }
            Discard_data();
            Write_data(send_bytes, send_bytes.Length);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(send_bytes);
            }

            // Wait_timeout2 takes the reply length, 2, and the wait worked out above. A false
            // result is reported as no response.
            if (Wait_timeout2(2, overtime) == true)
            {
                Read_data(ref read_bytes, 2);
                if (read_bytes[0] == 0XFA && read_bytes[1] == 0X12)
                {
                    Tb_Ui(string2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(read_bytes);
                    }
                }
                else
                {
                    Tb_Ui(string3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(string1[Modules.LanguageFlag]);
            }

            // Whatever the outcome, even no response, these five buttons are disabled after a
            // restart. This handler does not re-enable them.
            read_para_btn.Enabled = false; preset_btn.Enabled = false; write_para_btn.Enabled = false;
            restart_btn.Enabled = false; auto_read_funcpara_btn.Enabled = false;
            Delay_mS(100);
            SystemSendFlag = false;
        }

        /// <summary>
        /// Starts timer6 when the box is checked with a valid interval and stops it when the box is
        /// unchecked.
        /// </summary>
        void auto_send_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (auto_send_checkBox.Checked == false)
            {
                timer6.Enabled = false;
                return;
            }
            else if (auto_send_time_textBox.Text == "")
            {
                // Setting Checked to false raises CheckedChanged again. That call takes the first
                // branch and turns timer6 off before para_empty runs.
                auto_send_checkBox.Checked = false;
                para_empty();
                return;
            }
            else
            {
                int time_value;

                // The interval must be a whole number of at least 20. For example "15" or "abc"
                // unchecks the box and reports para_error, while "20" starts timer6.
                if (!int.TryParse(auto_send_time_textBox.Text, out time_value) || time_value < 20)
                {
                    auto_send_checkBox.Checked = false;
                    para_error();
                    return;
                }
                else
                {
                    timer6.Interval = time_value;
                    timer6.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Flashes the picture border, then opens a web page in the system's browser.
        /// </summary>
        void pictureBox1_Click(object sender, EventArgs e)
        {
            //限制图片边框为连续的3D效果，提示单击事件已触发了。
            pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The pause keeps the sunken border visible for a moment before it is removed.
            Delay_mS(100);
            pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            //打开E180模块主页面超链接
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Mono 6 no longer hands an address to the desktop's opener, so xdg-open gets it.
                Process.Start("xdg-open", "http://www.fenrenia.com");
            }
            else
            {
                // Type.GetType("Mono.Runtime") finds a type only under Mono. On other runtimes the
                // address goes straight to Process.Start.
                Process.Start("http://www.fenrenia.com");
            }
        }
        /// <summary>
        /// Shows a tooltip giving the same 5000 minimum that auto_read_funcpara_btn_Click enforces.
        /// </summary>
        void auto_read_textBox_Click(object sender, EventArgs e)
        {
            string[] string_array = { "More than 5000 ms！！！", "5000ms以上！！！" };
            toolTip.Show(string_array[Modules.LanguageFlag], auto_read_textBox);
        }

        private void clear_button_Click(object sender, EventArgs e)
        {
            // Only the send box text is cleared. No timer or flag is touched.
            send_Box.Text = "";
        }

        /// <summary>
        /// Sends the chosen device type to the module. Unlike the GPIO and PWM handlers, which stop
        /// when ConfigStatusFlag is Yes, this one stops when it is No.
        /// </summary>
        private void node_type_pictureBox_Click(object sender, EventArgs e)
        {
            //限制图片边框为连续的3D效果，提示单击事件已经触发。
            node_type_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Delay_mS(100);
            node_type_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The border flash runs even when the handler returns here without sending.
            if (ConfigStatusFlag == ConfigStatus.No)
                return;
            SystemSendFlag = true;
            byte[] read_bytes = new byte[2];
            string[] string1 = { "Module No response！！！", "模块无响应！！！" };
            string[] string2 = { "Configuring the device type successfully！！！", "配置设备类型成功！！！" };
            string[] string3 = { "Failed to configure device type！！！", "配置设备类型失败！！！" };
            byte[] reset_bytes = new byte[] { 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF,
                                              0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF,
                                            };
            if (Modules.DevTypeR == 0X04)
            {
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(reset_bytes);
                }
                Discard_data();
                Write_data(reset_bytes, reset_bytes.Length);
                Delay_mS(100);
            }
            // The type code is the combo box position plus one, so the third item (index 2) gives
            // 3. With nothing selected, -1 + 1 gives 0. The value is kept in Modules.DevType as
            // well as sent.
            Modules.DevType = (byte)(ComboBoxValueGet(node_type_comboBox, Modules.node_type_enum_CH) + 1);
            byte[] send_bytes = new byte[] { 0XFD, 0X01, 0X01, 0X00, 0XFF };
            // The type code replaces the placeholder in the fourth byte of the frame.
            send_bytes[3] = Modules.DevType;
            Discard_data();
            Write_data(send_bytes, send_bytes.Length);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(send_bytes);
            }
            // A two-byte reply is expected, and the wait uses Wait_timeout rather than the
            // device-dependent Wait_timeout2.
            if (Wait_timeout(2) == true)
            {
                Read_data(ref read_bytes, 2);
                // The reply's second byte repeats the command code 0x01 from the frame's third
                // byte.
                if (read_bytes[0] == 0XFA && read_bytes[1] == 0X01)
                {
                    Tb_Ui(string2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(read_bytes);
                    }
                }
                else
                {
                    Tb_Ui(string3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(string1[Modules.LanguageFlag]);
            }

            Delay_mS(50);
            SystemSendFlag = false;
        }

        /// <summary>
        /// The position of the chosen item. The box holds the list of the shown language, and both
        /// lists keep the same order, so the position is right in either language.
        /// </summary>
        private int ComboBoxValueGet(ComboBox box, string[] list)
        {
            return box.SelectedIndex;
        }

        //set the second GPIOs
        void io1_comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the off image and index 1 the on image. Index 2 flips whichever image
            // is currently shown.
            if (io1_comboBox2.SelectedIndex == 0)
            {
                io1_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off5;
            }
            else if (io1_comboBox2.SelectedIndex == 1)
            {
                io1_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.on5;
            }
            else if (io1_comboBox2.SelectedIndex == 2)
            {
                // The current state is read from the image size, so on5 and off5 must differ in
                // size. An image matching neither size is left as it is.
                if (io1_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.on5.Size)
                {
                    io1_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off5;
                }
                else if (io1_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.off5.Size)
                {
                    io1_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.on5;
                }
            }
        }

        /// <summary>
        /// A click flips the image and moves the combo box to match: on becomes off at index 0, and
        /// off becomes on at index 1.
        /// </summary>
        void io1_pictureBox2_Click(object sender, EventArgs e)
        {
            if (io1_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.on5.Size)
            {
                io1_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off5;
                io1_comboBox2.SelectedIndex = 0;
            }
            else if (io1_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.off5.Size)
            {
                io1_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.on5;
                io1_comboBox2.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Sends GPIO0's direction and initial state to the remote device named by the stored
        /// wireless config ID.
        /// </summary>
        void io1_enter_pictureBox2_Click(object sender, EventArgs e)
        {
            //限制图片边框为连续的3D效果，提示单击事件已经触发。
            io1_enter_pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Delay_mS(100);
            io1_enter_pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Stops when ConfigStatusFlag is Yes, which is the reverse of the condition in
            // node_type_pictureBox_Click.
            if (ConfigStatusFlag == ConfigStatus.Yes)
                return;
            // Only the direction box is checked for emptiness. The state box is sent as it stands,
            // and an index of -1 becomes byte 255.
            if (io1_inout_comboBox2.Text == "")
            {
                para_empty();
                return;
            }
            SystemSendFlag = true;
            byte IO_inout = (byte)io1_inout_comboBox2.SelectedIndex;
            byte Init_State = (byte)io1_comboBox2.SelectedIndex;
            // Frame layout: bytes 0 and 1 hold the ID, byte 5 holds the GPIO number (0 here), byte
            // 6 the direction index and byte 7 the initial-state index.
            byte[] send_bytes = new byte[] { 0X00, 0X00, 0XFD, 0X03, 0X20, 0X00, 0X00, 0X00, 0XFF };
            // The ID bytes are those last stored by save_wl_id_pictureBox_Click, high byte first.
            send_bytes[0] = Modules.WirelessConfigID_HA;
            send_bytes[1] = Modules.WirelessConfigID_LA;
            send_bytes[6] = IO_inout;
            send_bytes[7] = Init_State;
            byte[] read_bytes = new byte[2];
            string[] string1 = { "Module No response！！！", "模块无响应！！！" };
            string[] string2 = { "Configured GPIO0 successfully！！！", "远程配置GPIO0成功！！！" };
            string[] string3 = { "Failed to configure GPIO0！！！", "远程配置GPIO0失败！！！" };
            Discard_data();
            Write_data(send_bytes, send_bytes.Length);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(send_bytes);
            }
            // 310 is the wait used when DevType2 is not 0x01 to 0x04.
            int overtime = 310;
            if (Modules.DevType2 == 0X04)
            {
                // The sleeping type waits in proportion to its sleep time. For example, SleepTime2
                // = 12 gives 12 * 10 + 20 = 140.
                overtime = Modules.SleepTime2 * 10 + 20;
            }
            else if (Modules.DevType2 == 0X01 || Modules.DevType2 == 0X02 || Modules.DevType2 == 0X03)
            {
                overtime = 10;
            }
            // The reply must reach 2 bytes within the computed wait, or the module is reported as
            // not responding.
            if (Wait_timeout2(2, overtime))
            {
                Read_data(ref read_bytes, 2);
                // Success is 0xFA followed by 0x20, which repeats the frame's command byte. The
                // same reply is expected for all four GPIO handlers.
                if (read_bytes[0] == 0XFA && read_bytes[1] == 0X20)
                {
                    Tb_Ui(string2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(read_bytes);
                    }
                }
                else
                {
                    Tb_Ui(string3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(string1[Modules.LanguageFlag]);
            }
            Delay_mS(50);
            SystemSendFlag = false;
        }
        /// <summary>
        /// Stores the ID from the numeric box as two bytes that the remote frames place at their
        /// start.
        /// </summary>
        void save_wl_id_pictureBox_Click(object sender, EventArgs e)
        {
            //限制图片边框为连续的3D效果，提示单击事件已经触发。
            save_wl_id_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Delay_mS(100);
            save_wl_id_pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // The 16-bit value is split high byte first. For example, 1000 gives 1000 >> 8 = 3 and
            // 1000 & 0xFF = 232, since 3 * 256 + 232 = 1000.
            Modules.WirelessConfigID_HA = (byte)(((UInt16)wireless_config_id_UpDown.Value >> 8) & 0xFF);
            Modules.WirelessConfigID_LA = (byte)((UInt16)wireless_config_id_UpDown.Value & 0xFF);
            string[] string2 = { "Save the read ID successfully！！！", "保存读取ID成功！！！" };
            // Only the stored bytes change, and nothing is sent to the module.
            Tb_Ui(string2[Modules.LanguageFlag]);
        }

        /// <summary>
        /// Same exchange as GPIO0, except that byte 5 of the frame is 1 and the controls are the
        /// io2 ones.
        /// </summary>
        void io2_enter_pictureBox2_Click(object sender, EventArgs e)
        {
            //限制图片边框为连续的3D效果，提示单击事件已经触发。
            io2_enter_pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Delay_mS(100);
            io2_enter_pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            if (ConfigStatusFlag == ConfigStatus.Yes)
                return;
            // Only the direction box is checked for emptiness, as for GPIO0.
            if (io2_inout_comboBox2.Text == "")
            {
                para_empty();
                return;
            }
            SystemSendFlag = true;
            byte IO_inout = (byte)io2_inout_comboBox2.SelectedIndex;
            byte Init_State = (byte)io2_comboBox2.SelectedIndex;
            // GPIO number 1 sits in byte 5. The direction and state indexes are filled into bytes
            // 6 and 7 below.
            byte[] send_bytes = new byte[] { 0X00, 0X00, 0XFD, 0X03, 0X20, 0X01, 0X00, 0X00, 0XFF };
            send_bytes[0] = Modules.WirelessConfigID_HA;
            send_bytes[1] = Modules.WirelessConfigID_LA;
            send_bytes[6] = IO_inout;
            send_bytes[7] = Init_State;
            byte[] read_bytes = new byte[2];
            string[] string1 = { "Module No response！！！", "模块无响应！！！" };
            string[] string2 = { "Configured GPIO1 successfully！！！", "远程配置GPIO1成功！！！" };
            string[] string3 = { "Failed to configure GPIO1！！！", "远程配置GPIO1失败！！！" };
            Discard_data();
            Write_data(send_bytes, send_bytes.Length);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(send_bytes);
            }
            // Same wait rule as GPIO0: 310 by default, SleepTime2 * 10 + 20 for type 0x04, and 10
            // for types 0x01 to 0x03.
            int overtime = 310;
            if (Modules.DevType2 == 0X04)
            {
                overtime = Modules.SleepTime2 * 10 + 20;
            }
            else if (Modules.DevType2 == 0X01 || Modules.DevType2 == 0X02 || Modules.DevType2 == 0X03)
            {
                overtime = 10;
            }
            if (Wait_timeout2(2, overtime))
            {
                Read_data(ref read_bytes, 2);
                if (read_bytes[0] == 0XFA && read_bytes[1] == 0X20)
                {
                    Tb_Ui(string2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(read_bytes);
                    }
                }
                else
                {
                    Tb_Ui(string3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(string1[Modules.LanguageFlag]);
            }
            Delay_mS(50);
            SystemSendFlag = false;
        }
        /// <summary>
        /// Same exchange as GPIO0, except that byte 5 is 2 and the controls are the io3 ones.
        /// </summary>
        void io3_enter_pictureBox2_Click(object sender, EventArgs e)
        {
            //限制图片边框为连续的3D效果，提示单击事件已经触发。
            io3_enter_pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Delay_mS(100);
            io3_enter_pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            if (ConfigStatusFlag == ConfigStatus.Yes)
                return;
            if (io3_inout_comboBox2.Text == "")
            {
                para_empty();
                return;
            }
            SystemSendFlag = true;
            byte IO_inout = (byte)io3_inout_comboBox2.SelectedIndex;
            byte Init_State = (byte)io3_comboBox2.SelectedIndex;
            // GPIO number 2 sits in byte 5, while bytes 0 and 1 are filled with the ID below.
            byte[] send_bytes = new byte[] { 0X00, 0X00, 0XFD, 0X03, 0X20, 0X02, 0X00, 0X00, 0XFF };
            send_bytes[0] = Modules.WirelessConfigID_HA;
            send_bytes[1] = Modules.WirelessConfigID_LA;
            send_bytes[6] = IO_inout;
            send_bytes[7] = Init_State;
            byte[] read_bytes = new byte[2];
            string[] string1 = { "Module No response！！！", "模块无响应！！！" };
            string[] string2 = { "Configured GPIO2 successfully！！！", "远程配置GPIO2成功！！！" };
            string[] string3 = { "Failed to configure GPIO2！！！", "远程配置GPIO2失败！！！" };
            Discard_data();
            Write_data(send_bytes, send_bytes.Length);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(send_bytes);
            }
            int overtime = 310;
            if (Modules.DevType2 == 0X04)
            {
                overtime = Modules.SleepTime2 * 10 + 20;
            }
            else if (Modules.DevType2 == 0X01 || Modules.DevType2 == 0X02 || Modules.DevType2 == 0X03)
            {
                overtime = 10;
            }
            // Uses the same two-byte reply check and wait as the other GPIO handlers.
            if (Wait_timeout2(2, overtime))
            {
                Read_data(ref read_bytes, 2);
                if (read_bytes[0] == 0XFA && read_bytes[1] == 0X20)
                {
                    Tb_Ui(string2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(read_bytes);
                    }
                }
                else
                {
                    Tb_Ui(string3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(string1[Modules.LanguageFlag]);
            }
            Delay_mS(50);
            SystemSendFlag = false;
        }
        /// <summary>
        /// Same exchange as GPIO0, except that byte 5 is 3 and the controls are the io4 ones.
        /// </summary>
        void io4_enter_pictureBox2_Click(object sender, EventArgs e)
        {
            //限制图片边框为连续的3D效果，提示单击事件已经触发。
            io4_enter_pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Delay_mS(100);
            io4_enter_pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            if (ConfigStatusFlag == ConfigStatus.Yes)
                return;
            if (io4_inout_comboBox2.Text == "")
            {
                para_empty();
                return;
            }
            SystemSendFlag = true;
            byte IO_inout = (byte)io4_inout_comboBox2.SelectedIndex;
            byte Init_State = (byte)io4_comboBox2.SelectedIndex;
            // GPIO number 3 sits in byte 5. The rest of the layout matches the other three GPIO
            // frames.
            byte[] send_bytes = new byte[] { 0X00, 0X00, 0XFD, 0X03, 0X20, 0X03, 0X00, 0X00, 0XFF };
            send_bytes[0] = Modules.WirelessConfigID_HA;
            send_bytes[1] = Modules.WirelessConfigID_LA;
            send_bytes[6] = IO_inout;
            send_bytes[7] = Init_State;
            byte[] read_bytes = new byte[2];
            string[] string1 = { "Module No response！！！", "模块无响应！！！" };
            string[] string2 = { "Configured GPIO3 successfully！！！", "远程配置GPIO3成功！！！" };
            string[] string3 = { "Failed to configure GPIO3！！！", "远程配置GPIO3失败！！！" };
            Discard_data();
            Write_data(send_bytes, send_bytes.Length);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(send_bytes);
            }
            int overtime = 310;
            if (Modules.DevType2 == 0X04)
            {
                overtime = Modules.SleepTime2 * 10 + 20;
            }
            else if (Modules.DevType2 == 0X01 || Modules.DevType2 == 0X02 || Modules.DevType2 == 0X03)
            {
                overtime = 10;
            }
            // Uses the same reply check as the other GPIO handlers: 0xFA followed by 0x20.
            if (Wait_timeout2(2, overtime))
            {
                Read_data(ref read_bytes, 2);
                if (read_bytes[0] == 0XFA && read_bytes[1] == 0X20)
                {
                    Tb_Ui(string2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(read_bytes);
                    }
                }
                else
                {
                    Tb_Ui(string3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(string1[Modules.LanguageFlag]);
            }
            Delay_mS(50);
            SystemSendFlag = false;
        }

        //set the second 5 PWM1 options
        void pwm1_pictureBox2_Click(object sender, EventArgs e)
        {
            // Switching PWM0 off also disables its period and duty-cycle inputs, and switching it
            // on enables them, so the inputs can be edited only while the channel shows on.
            if (pwm1_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.on3.Size)
            {
                pwm1_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off3;
                pwm1_dutycycle_UpDown2.Enabled = false;
                pwm1_period_UpDown2.Enabled = false;
            }
            else if (pwm1_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.off3.Size)
            {
                pwm1_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.on3;
                pwm1_dutycycle_UpDown2.Enabled = true;
                pwm1_period_UpDown2.Enabled = true;
            }
        }
        /// <summary>
        /// Same toggle for PWM1's image and inputs.
        /// </summary>
        void pwm2_pictureBox2_Click(object sender, EventArgs e)
        {
            if (pwm2_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.on3.Size)
            {
                pwm2_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off3;
                pwm2_dutycycle_UpDown2.Enabled = false;
                pwm2_period_UpDown2.Enabled = false;
            }
            else if (pwm2_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.off3.Size)
            {
                pwm2_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.on3;
                pwm2_dutycycle_UpDown2.Enabled = true;
                pwm2_period_UpDown2.Enabled = true;
            }
        }
        /// <summary>
        /// Same toggle for PWM2's image and inputs.
        /// </summary>
        void pwm3_pictureBox2_Click(object sender, EventArgs e)
        {
            if (pwm3_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.on3.Size)
            {
                pwm3_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off3;
                pwm3_dutycycle_UpDown2.Enabled = false;
                pwm3_period_UpDown2.Enabled = false;
            }
            else if (pwm3_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.off3.Size)
            {
                pwm3_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.on3;
                pwm3_dutycycle_UpDown2.Enabled = true;
                pwm3_period_UpDown2.Enabled = true;
            }
        }
        /// <summary>
        /// Same toggle for PWM3's image and inputs.
        /// </summary>
        void pwm4_pictureBox2_Click(object sender, EventArgs e)
        {
            if (pwm4_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.on3.Size)
            {
                pwm4_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off3;
                pwm4_dutycycle_UpDown2.Enabled = false;
                pwm4_period_UpDown2.Enabled = false;
            }
            else if (pwm4_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.off3.Size)
            {
                pwm4_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.on3;
                pwm4_dutycycle_UpDown2.Enabled = true;
                pwm4_period_UpDown2.Enabled = true;
            }
        }
        /// <summary>
        /// Same toggle for PWM4's image and inputs.
        /// </summary>
        void pwm5_pictureBox2_Click(object sender, EventArgs e)
        {
            if (pwm5_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.on3.Size)
            {
                pwm5_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off3;
                pwm5_dutycycle_UpDown2.Enabled = false;
                pwm5_period_UpDown2.Enabled = false;
            }
            else if (pwm5_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.off3.Size)
            {
                pwm5_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.on3;
                pwm5_dutycycle_UpDown2.Enabled = true;
                pwm5_period_UpDown2.Enabled = true;
            }
        }

        /// <summary>
        /// Sends PWM0's enable flag, period and duty cycle to the remote device named by the stored
        /// wireless config ID.
        /// </summary>
        void pwm1_enter_pictureBox2_Click(object sender, EventArgs e)
        {
            //限制图片边框为连续的3D效果，提示单击事件已经触发。
            pwm1_enter_pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Delay_mS(100);
            pwm1_enter_pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            if (ConfigStatusFlag == ConfigStatus.Yes)
                return;
            SystemSendFlag = true;
            // The enable byte is 0xFF when the on image is shown. It is 0x00 for the off image or
            // for an image matching neither size.
            byte PWM_Enable = 0;
            if (pwm1_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.on3.Size)
            {
                PWM_Enable = 0xff;
            }
            else if (pwm1_pictureBox2.Image.Size == global::zigbee3._0_setting.Properties.Resources.off3.Size)
            {
                PWM_Enable = 0x00;
            }
            // Period and duty cycle are each split into two bytes, high byte first. For example, a
            // period of 1000 gives 0x03 and 0xE8.
            byte Period_HA = (byte)(((UInt16)pwm1_period_UpDown2.Value >> 8) & 0xFF);
            byte Period_LA = (byte)((UInt16)pwm1_period_UpDown2.Value & 0xFF);
            byte Dutycycle_HA = (byte)(((UInt16)pwm1_dutycycle_UpDown2.Value >> 8) & 0xFF);
            byte Dutycycle_LA = (byte)((UInt16)pwm1_dutycycle_UpDown2.Value & 0xFF);
            // A duty cycle larger than the period is refused, while an equal one is allowed. The
            // flag raised above is lowered before leaving, so it is not left set.
            if ((UInt16)pwm1_dutycycle_UpDown2.Value > (UInt16)pwm1_period_UpDown2.Value)
            {
                SystemSendFlag = false;
                para_error();
                return;
            }
            // Frame layout: ID in bytes 0 and 1, enable in byte 6, period in bytes 7 and 8, duty
            // cycle in bytes 9 and 10.
            byte[] send_bytes = new byte[] { 0X00, 0X00, 0XFD, 0X06, 0X21, 0X00, 0X00, 0X00, 0X00, 0X00, 0X00, 0XFF };
            send_bytes[0] = Modules.WirelessConfigID_HA;
            send_bytes[1] = Modules.WirelessConfigID_LA;
            send_bytes[6] = PWM_Enable;
            send_bytes[7] = Period_HA;
            send_bytes[8] = Period_LA;
            send_bytes[9] = Dutycycle_HA;
            send_bytes[10] = Dutycycle_LA;
            byte[] read_bytes = new byte[2];
            string[] string1 = { "Module No response！！！", "模块无响应！！！" };
            string[] string2 = { "Configured PWM0 successfully！！！", "远程配置PWM0成功！！！" };
            string[] string3 = { "Failed to configure PWM0！！！", "远程配置PWM0失败！！！" };
            Discard_data();
            Write_data(send_bytes, send_bytes.Length);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(send_bytes);
            }
            // Same wait rule as the GPIO handlers, chosen from DevType2 and SleepTime2.
            int overtime = 310;
            if (Modules.DevType2 == 0X04)
            {
                overtime = Modules.SleepTime2 * 10 + 20;
            }
            else if (Modules.DevType2 == 0X01 || Modules.DevType2 == 0X02 || Modules.DevType2 == 0X03)
            {
                overtime = 10;
            }
            if (Wait_timeout2(2, overtime))
            {
                Read_data(ref read_bytes, 2);
                // Success is 0xFA followed by 0x21, which repeats the frame's command byte.
                if (read_bytes[0] == 0XFA && read_bytes[1] == 0X21)
                {
                    Tb_Ui(string2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(read_bytes);
                    }
                }
                else
                {
                    Tb_Ui(string3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(string1[Modules.LanguageFlag]);
            }
            // The closing pause here is 100, twice the 50 used by the GPIO handlers, before
            // SystemSendFlag is lowered.
            Delay_mS(100);
            SystemSendFlag = false;
        }
    }
}
