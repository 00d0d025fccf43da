/*
 * Builds configuration frames for a remote module from the values on this form and sends them over
 * the form's write channel. Each send handler follows the same steps: it flashes its button, marks
 * a send as active with SystemSendFlag, builds a frame aimed at the saved WirelessConfigID_HA and
 * WirelessConfigID_LA, discards pending input, writes the frame, waits a timeout that depends on
 * Modules.DevType2, reads a fixed-length reply, and logs a tip in the current language. The IO
 * handlers only keep each IO picture and its combo box in step and send nothing. The save-ID
 * handlers set the address that every later frame uses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace zigbee3._0_setting
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sends the remote PWM frame for channel byte 0x01, whose tips call it PWM1, built from
        /// the on/off image, period and duty cycle of the pwm2 controls.
        /// </summary>
        private void pwm2_enter_pictureBox2_Click(object sender, EventArgs e)
        {
            // Shows the picture box as pressed for 100 and then as flat again. This happens even
            // when the config check below returns early.
            pwm2_enter_pictureBox2.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            pwm2_enter_pictureBox2.BorderStyle = BorderStyle.None;
            #region 处理pwm2
            // While ConfigStatusFlag is Yes, the click changes nothing and sends nothing.
            if (ConfigStatusFlag == ConfigStatus.Yes)
            {
                return;
            }

            // Stays true from here until the end of the exchange. The duty-cycle check below
            // clears it before its own early return.
            SystemSendFlag = true;
            // Sets the enable byte from the image shown: 0xff if it has the size of on3, otherwise
            // 0x00. An image that matches neither size also gives 0x00.
            byte PWM_Enable = 0x00;
            if (pwm2_pictureBox2.Image.Size == Properties.Resources.on3.Size)
            {
                PWM_Enable = 0xff;
            }
            else if (pwm2_pictureBox2.Image.Size == Properties.Resources.off3.Size)
            {
                PWM_Enable = 0x00;
            }
            // Splits each 16-bit value into a high and a low byte, high byte first. For example, a
            // period of 1000 (0x03E8) gives Period_HA 0x03 and Period_LA 0xE8.
            byte Period_HA = (byte)((UInt16)pwm2_period_UpDown2.Value >> 8 & 0xFF);
            byte Period_LA = (byte)((UInt16)pwm2_period_UpDown2.Value & 0xFF);
            byte Dutycycle_HA = (byte)((UInt16)pwm2_dutycycle_UpDown2.Value >> 8 & 0xFF);
            byte Dutycycle_LA = (byte)((UInt16)pwm2_dutycycle_UpDown2.Value & 0xFF);
            // A duty cycle above the period is refused before any byte is sent. For example,
            // period 100 with duty 150 calls para_error and returns. Duty equal to the period is
            // allowed.
            if ((UInt16)pwm2_dutycycle_UpDown2.Value > (UInt16)pwm2_period_UpDown2.Value)
            {
                SystemSendFlag = false;
                para_error();
                return;
            }

            // Frame layout: target ID high, target ID low, 0xfd, length, command 0x21, then
            // channel, enable, period high and low, duty high and low, and a trailing 0xff. The
            // length 0x06 counts the six bytes after the command and before 0xff.
            byte[] tb2 = { Modules.WirelessConfigID_HA, Modules.WirelessConfigID_LA, 0xfd, 0x06, 0x21, 0x01, PWM_Enable, Period_HA, Period_LA, Dutycycle_HA, Dutycycle_LA, 0xff };
            byte[] rb2 = new byte[2];
            String[] tip1 = { "Module No response！！！", "模块无响应！！！" };
            String[] tip2 = { "Configured PWM1 successfully！！！", "远程配置PWM1成功！！！" };
            String[] tip3 = { "Failed to configure PWM1！！！", "远程配置PWM1失败！！！" };

            // Discards pending input first, so the two bytes read below come after this write and
            // not from earlier traffic.
            Discard_data();
            Write_data(tb2, tb2.Length);
            // Sent and received frames are echoed to the log only while ParaFlag is ShowPara.
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(tb2);
            }
            // The wait is 310 by default. Device type 4 waits SleepTime2 * 10 + 20, so a
            // SleepTime2 of 5 gives 70. Types 1 to 3 wait only 10. Because Modules.DevType2 is set
            // by node_type_pictureBox2_Click, a wrong type there also changes this wait.
            int overtime = 310;
            if (Modules.DevType2 == 4)
            {
                overtime = Modules.SleepTime2 * 10 + 20;
            }
            else if (Modules.DevType2 == 1 || Modules.DevType2 == 2 || Modules.DevType2 == 3)
                overtime = 10;//快速应答

            // Waits for two reply bytes. A false result means the no-response tip is shown and
            // nothing is read.
            if (Wait_timeout2(2, overtime) == true)
            {
                Read_data(ref rb2, 2);
                // Success is a reply of 0xfa followed by the command byte 0x21. Any other pair of
                // bytes shows the failure tip. The tips are indexed by LanguageFlag, 0 for English
                // and 1 for Chinese.
                if (rb2[0] == 0xfa && rb2[1] == 0x21)
                {
                    Tb_Ui(tip2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(rb2);
                    }
                }
                else
                {
                    Tb_Ui(tip3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(tip1[Modules.LanguageFlag]);
            }
            // Pauses 100 before clearing SystemSendFlag, so the flag still reads true during that
            // pause.
            Delay_mS(100);
            SystemSendFlag = false;
            #endregion
        }

        /// <summary>
        /// Does the same as the pwm2 handler, using the pwm3 controls, channel byte 0x02 and the
        /// PWM2 tips.
        /// </summary>
        private void pwm3_enter_pictureBox2_Click(object sender, EventArgs e)
        {
            pwm3_enter_pictureBox2.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            pwm3_enter_pictureBox2.BorderStyle = BorderStyle.None;
            #region 处理pwm3
            if (ConfigStatusFlag == ConfigStatus.Yes)
            {
                return;
            }

            SystemSendFlag = true;
            byte PWM_Enable = 0x00;
            if (pwm3_pictureBox2.Image.Size == Properties.Resources.on3.Size)
            {
                PWM_Enable = 0xff;
            }
            else if (pwm3_pictureBox2.Image.Size == Properties.Resources.off3.Size)
            {
                PWM_Enable = 0x00;
            }
            byte Period_HA = (byte)((UInt16)pwm3_period_UpDown2.Value >> 8 & 0xFF);
            byte Period_LA = (byte)((UInt16)pwm3_period_UpDown2.Value & 0xFF);
            byte Dutycycle_HA = (byte)((UInt16)pwm3_dutycycle_UpDown2.Value >> 8 & 0xFF);
            byte Dutycycle_LA = (byte)((UInt16)pwm3_dutycycle_UpDown2.Value & 0xFF);
            if ((UInt16)pwm3_dutycycle_UpDown2.Value > (UInt16)pwm3_period_UpDown2.Value)
            {
                SystemSendFlag = false;
                para_error();
                return;
            }

            // Same layout as the pwm2 frame. Only the channel byte, 0x02, differs.
            byte[] tb2 = { Modules.WirelessConfigID_HA, Modules.WirelessConfigID_LA, 0xfd, 0x06, 0x21, 0x02, PWM_Enable, Period_HA, Period_LA, Dutycycle_HA, Dutycycle_LA, 0xff };
            byte[] rb2 = new byte[2];
            String[] tip1 = { "Module No response！！！", "模块无响应！！！" };
            String[] tip2 = { "Configured PWM2 successfully！！！", "远程配置PWM2成功！！！" };
            String[] tip3 = { "Failed to configure PWM2！！！", "远程配置PWM2失败！！！" };

            Discard_data();
            Write_data(tb2, tb2.Length);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(tb2);
            }
            int overtime = 310;
            if (Modules.DevType2 == 4)
            {
                overtime = Modules.SleepTime2 * 10 + 20;
            }
            else if (Modules.DevType2 == 1 || Modules.DevType2 == 2 || Modules.DevType2 == 3)
                overtime = 10;//快速应答

            if (Wait_timeout2(2, overtime) == true)
            {
                Read_data(ref rb2, 2);
                if (rb2[0] == 0xfa && rb2[1] == 0x21)
                {
                    Tb_Ui(tip2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(rb2);
                    }
                }
                else
                {
                    Tb_Ui(tip3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(tip1[Modules.LanguageFlag]);
            }
            Delay_mS(100);
            SystemSendFlag = false;
            #endregion
        }

        /// <summary>
        /// Does the same as the pwm2 handler, using the pwm4 controls, channel byte 0x03 and the
        /// PWM3 tips.
        /// </summary>
        private void pwm4_enter_pictureBox2_Click(object sender, EventArgs e)
        {
            pwm4_enter_pictureBox2.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            pwm4_enter_pictureBox2.BorderStyle = BorderStyle.None;
            #region 处理pwm4
            if (ConfigStatusFlag == ConfigStatus.Yes)
            {
                return;
            }

            SystemSendFlag = true;
            byte PWM_Enable = 0x00;
            if (pwm4_pictureBox2.Image.Size == Properties.Resources.on3.Size)
            {
                PWM_Enable = 0xff;
            }
            else if (pwm4_pictureBox2.Image.Size == Properties.Resources.off3.Size)
            {
                PWM_Enable = 0x00;
            }
            byte Period_HA = (byte)((UInt16)pwm4_period_UpDown2.Value >> 8 & 0xFF);
            byte Period_LA = (byte)((UInt16)pwm4_period_UpDown2.Value & 0xFF);
            byte Dutycycle_HA = (byte)((UInt16)pwm4_dutycycle_UpDown2.Value >> 8 & 0xFF);
            byte Dutycycle_LA = (byte)((UInt16)pwm4_dutycycle_UpDown2.Value & 0xFF);
            if ((UInt16)pwm4_dutycycle_UpDown2.Value > (UInt16)pwm4_period_UpDown2.Value)
            {
                SystemSendFlag = false;
                para_error();
                return;
            }

            // Channel byte 0x03. The reply check stays on 0xfa 0x21, because the command byte is
            // the same for every channel.
            byte[] tb2 = { Modules.WirelessConfigID_HA, Modules.WirelessConfigID_LA, 0xfd, 0x06, 0x21, 0x03, PWM_Enable, Period_HA, Period_LA, Dutycycle_HA, Dutycycle_LA, 0xff };
            byte[] rb2 = new byte[2];
            String[] tip1 = { "Module No response！！！", "模块无响应！！！" };
            String[] tip2 = { "Configured PWM3 successfully！！！", "远程配置PWM3成功！！！" };
            String[] tip3 = { "Failed to configure PWM3！！！", "远程配置PWM3失败！！！" };

            Discard_data();
            Write_data(tb2, tb2.Length);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(tb2);
            }
            int overtime = 310;
            if (Modules.DevType2 == 4)
            {
                overtime = Modules.SleepTime2 * 10 + 20;
            }
            else if (Modules.DevType2 == 1 || Modules.DevType2 == 2 || Modules.DevType2 == 3)
                overtime = 10;//快速应答

            if (Wait_timeout2(2, overtime) == true)
            {
                Read_data(ref rb2, 2);
                if (rb2[0] == 0xfa && rb2[1] == 0x21)
                {
                    Tb_Ui(tip2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(rb2);
                    }
                }
                else
                {
                    Tb_Ui(tip3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(tip1[Modules.LanguageFlag]);
            }
            Delay_mS(100);
            SystemSendFlag = false;
            #endregion
        }

        /// <summary>
        /// Does the same as the pwm2 handler, using the pwm5 controls, channel byte 0x04 and the
        /// PWM4 tips.
        /// </summary>
        private void pwm5_enter_pictureBox2_Click(object sender, EventArgs e)
        {
            pwm5_enter_pictureBox2.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            pwm5_enter_pictureBox2.BorderStyle = BorderStyle.None;
            #region 处理pwm5
            if (ConfigStatusFlag == ConfigStatus.Yes)
            {
                return;
            }

            SystemSendFlag = true;
            byte PWM_Enable = 0x00;
            if (pwm5_pictureBox2.Image.Size == Properties.Resources.on3.Size)
            {
                PWM_Enable = 0xff;
            }
            else if (pwm5_pictureBox2.Image.Size == Properties.Resources.off3.Size)
            {
                PWM_Enable = 0x00;
            }
            byte Period_HA = (byte)((UInt16)pwm5_period_UpDown2.Value >> 8 & 0xFF);
            byte Period_LA = (byte)((UInt16)pwm5_period_UpDown2.Value & 0xFF);
            byte Dutycycle_HA = (byte)((UInt16)pwm5_dutycycle_UpDown2.Value >> 8 & 0xFF);
            byte Dutycycle_LA = (byte)((UInt16)pwm5_dutycycle_UpDown2.Value & 0xFF);
            if ((UInt16)pwm5_dutycycle_UpDown2.Value > (UInt16)pwm5_period_UpDown2.Value)
            {
                SystemSendFlag = false;
                para_error();
                return;
            }

            // Channel byte 0x04. Enable, period and duty come from the pwm5 controls, as computed
            // above.
            byte[] tb2 = { Modules.WirelessConfigID_HA, Modules.WirelessConfigID_LA, 0xfd, 0x06, 0x21, 0x04, PWM_Enable, Period_HA, Period_LA, Dutycycle_HA, Dutycycle_LA, 0xff };
            byte[] rb2 = new byte[2];
            String[] tip1 = { "Module No response！！！", "模块无响应！！！" };
            String[] tip2 = { "Configured PWM4 successfully！！！", "远程配置PWM4成功！！！" };
            String[] tip3 = { "Failed to configure PWM4！！！", "远程配置PWM4失败！！！" };

            Discard_data();
            Write_data(tb2, tb2.Length);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(tb2);
            }
            int overtime = 310;
            if (Modules.DevType2 == 4)
            {
                overtime = Modules.SleepTime2 * 10 + 20;
            }
            else if (Modules.DevType2 == 1 || Modules.DevType2 == 2 || Modules.DevType2 == 3)
                overtime = 10;//快速应答

            if (Wait_timeout2(2, overtime) == true)
            {
                Read_data(ref rb2, 2);
                if (rb2[0] == 0xfa && rb2[1] == 0x21)
                {
                    Tb_Ui(tip2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(rb2);
                    }
                }
                else
                {
                    Tb_Ui(tip3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(tip1[Modules.LanguageFlag]);
            }
            Delay_mS(100);
            SystemSendFlag = false;
            #endregion
        }

        /// <summary>
        /// Starts or stops the periodic read. The button caption holds the state: the start text
        /// means stopped, and the second text means running. A caption that matches neither text
        /// for the current LanguageFlag makes the click do nothing.
        /// </summary>
        private void auto_read_funcpara_btn2_Click(object sender, EventArgs e)
        {
            if (auto_read_funcpara_btn2.Text == Modules.auto_read_funcpara_btn_Text[Modules.LanguageFlag])
            {
                int timevalue;
                // An empty box calls para_empty. Text that is not an integer calls para_error.
                // Either way the timer is left as it was.
                if (auto_read_textBox2.Text != "")
                {
                    if (!int.TryParse(auto_read_textBox2.Text, out timevalue))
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

                // Intervals below 5000 are refused. For example, "3000" gives para_error, while
                // "6000" starts timer_y5 with a 6000 millisecond interval.
                if (timevalue < 5000)
                {
                    para_error();
                    return;
                }
                // The caption switches to the running text, and the box is locked so the interval
                // can't be edited while the timer runs.
                auto_read_funcpara_btn2.Text = Modules.auto_read_funcpara_btn_Text2[Modules.LanguageFlag];
                auto_read_textBox2.Enabled = false;
                timer_y5.Interval = timevalue;
                timer_y5.Enabled = true;

            }
            else if (auto_read_funcpara_btn2.Text == Modules.auto_read_funcpara_btn_Text2[Modules.LanguageFlag])
            {
                // Stopping unlocks the box, restores the start caption and disables timer_y5. The
                // interval is left unchanged.
                auto_read_textBox2.Enabled = true;
                auto_read_funcpara_btn2.Text = Modules.auto_read_funcpara_btn_Text[Modules.LanguageFlag];
                timer_y5.Enabled = false;
            }
        }
        /// <summary>
        /// Maps the combo box to the io3 picture: index 0 shows off5, index 1 shows on5, and index
        /// 2 swaps whichever of the two is shown. Any other index, such as -1, leaves the image
        /// alone.
        /// </summary>
        private void io3_comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (io3_comboBox2.SelectedIndex == 0)
            {
                io3_pictureBox2.Image = Properties.Resources.off5;

            }
            else if (io3_comboBox2.SelectedIndex == 1)
            {
                io3_pictureBox2.Image = Properties.Resources.on5;

            }
            else if (io3_comboBox2.SelectedIndex == 2)
            {
                // The current state is read from the image size, so this swap relies on on5 and
                // off5 having different sizes. An image of any other size is left as it is.
                if (io3_pictureBox2.Image.Size == Properties.Resources.on5.Size)
                {
                    io3_pictureBox2.Image = Properties.Resources.off5;
                }
                else if (io3_pictureBox2.Image.Size == Properties.Resources.off5.Size)
                {
                    io3_pictureBox2.Image = Properties.Resources.on5;
                }
            }
        }

        /// <summary>
        /// Same mapping as the io3 handler, applied to io2_comboBox2 and io2_pictureBox2.
        /// </summary>
        private void io2_comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (io2_comboBox2.SelectedIndex == 0)
            {
                io2_pictureBox2.Image = Properties.Resources.off5;

            }
            else if (io2_comboBox2.SelectedIndex == 1)
            {
                io2_pictureBox2.Image = Properties.Resources.on5;

            }
            else if (io2_comboBox2.SelectedIndex == 2)
            {
                if (io2_pictureBox2.Image.Size == Properties.Resources.on5.Size)
                {
                    io2_pictureBox2.Image = Properties.Resources.off5;
                }
                else if (io2_pictureBox2.Image.Size == Properties.Resources.off5.Size)
                {
                    io2_pictureBox2.Image = Properties.Resources.on5;
                }
            }
        }

        /// <summary>
        /// Same mapping as the io3 handler, applied to io4_comboBox2 and io4_pictureBox2.
        /// </summary>
        private void io4_comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (io4_comboBox2.SelectedIndex == 0)
            {
                io4_pictureBox2.Image = Properties.Resources.off5;

            }
            else if (io4_comboBox2.SelectedIndex == 1)
            {
                io4_pictureBox2.Image = Properties.Resources.on5;

            }
            else if (io4_comboBox2.SelectedIndex == 2)
            {
                if (io4_pictureBox2.Image.Size == Properties.Resources.on5.Size)
                {
                    io4_pictureBox2.Image = Properties.Resources.off5;
                }
                else if (io4_pictureBox2.Image.Size == Properties.Resources.off5.Size)
                {
                    io4_pictureBox2.Image = Properties.Resources.on5;
                }
            }
        }

        /// <summary>
        /// Flips the io4 image and moves the combo box to match: index 0 for off and index 1 for
        /// on.
        /// </summary>
        private void io4_pictureBox2_Click(object sender, EventArgs e)
        {
            if (io4_pictureBox2.Image.Size == Properties.Resources.on5.Size)
            {
                io4_pictureBox2.Image = Properties.Resources.off5;
                // Setting SelectedIndex raises SelectedIndexChanged when the index changes, and
                // that handler sets the same image again, so the picture and combo stay in step.
                // Starting from index 2 with on shown, a click shows off5, and index 0 then sets
                // off5 again.
                io4_comboBox2.SelectedIndex = 0;
            }
            else if (io4_pictureBox2.Image.Size == Properties.Resources.off5.Size)
            {
                io4_pictureBox2.Image = Properties.Resources.on5;
                io4_comboBox2.SelectedIndex = 1;
            }

        }

        /// <summary>
        /// Same as the io4 picture click, for io3: the image is flipped and io3_comboBox2 is set to
        /// 0 or 1.
        /// </summary>
        private void io3_pictureBox2_Click(object sender, EventArgs e)
        {
            if (io3_pictureBox2.Image.Size == Properties.Resources.on5.Size)
            {
                io3_pictureBox2.Image = Properties.Resources.off5;
                io3_comboBox2.SelectedIndex = 0;
            }
            else if (io3_pictureBox2.Image.Size == Properties.Resources.off5.Size)
            {
                io3_pictureBox2.Image = Properties.Resources.on5;
                io3_comboBox2.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Same as the io4 picture click, for io2: the image is flipped and io2_comboBox2 is set to
        /// 0 or 1.
        /// </summary>
        private void io2_pictureBox2_Click(object sender, EventArgs e)
        {
            if (io2_pictureBox2.Image.Size == Properties.Resources.on5.Size)
            {
                io2_pictureBox2.Image = Properties.Resources.off5;
                io2_comboBox2.SelectedIndex = 0;
            }
            else if (io2_pictureBox2.Image.Size == Properties.Resources.off5.Size)
            {
                io2_pictureBox2.Image = Properties.Resources.on5;
                io2_comboBox2.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Sends the node type chosen in node_type_comboBox2 to the remote module. The type is
        /// stored in Modules.DevType2 before sending, so this frame's timeout and every later
        /// remote send use the new type.
        /// </summary>
        private void node_type_pictureBox2_Click(object sender, EventArgs e)
        {
            node_type_pictureBox2.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            node_type_pictureBox2.BorderStyle = BorderStyle.None;
            if (ConfigStatusFlag == ConfigStatus.Yes)
            {
                return;
            }
            SystemSendFlag = true;
            // The stored type is the combo value plus one. For example, a value of 3 makes
            // DevType2 4, which selects the sleep-based timeout below.
            Modules.DevType2 = (byte)(ComboBoxValueGet(node_type_comboBox2, Modules.node_type_enum_CH) + 1);
            // Like every remote frame, this one is addressed with the saved target
            // WirelessConfigID_HA and WirelessConfigID_LA. Length 0x01 covers the single type
            // byte after command 0x01.
            byte[] tb2 = { Modules.WirelessConfigID_HA, Modules.WirelessConfigID_LA, 0xfd, 0x01, 0x01, Modules.DevType2, 0xff };
            byte[] rb2 = new byte[2];
            String[] tip1 = { "Module No response！！！", "模块无响应！！！" };
            String[] tip2 = { "Configuring the device type successfully！！！", "远程配置设备类型成功！！！" };
            String[] tip3 = { "Failed to configure device type！！！", "远程配置设备类型失败！！！" };
            Discard_data();
            Write_data(tb2, tb2.Length);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(tb2);
            }
            // Uses the same timeout rule as the PWM handlers, but it is judged on the type just
            // written.
            int overtime = 310;
            if (Modules.DevType2 == 4)
            {
                overtime = Modules.SleepTime2 * 10 + 20;
            }
            else if (Modules.DevType2 == 1 || Modules.DevType2 == 2 || Modules.DevType2 == 3)
                overtime = 10;
            if (Wait_timeout2(2, overtime) == true)
            {

                Read_data(ref rb2, 2);
                // Success is 0xfa followed by this frame's command byte 0x01.
                if (rb2[0] == 0xfa && rb2[1] == 0x01)
                {
                    Tb_Ui(tip2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(rb2);
                    }
                }
                else
                {
                    Tb_Ui(tip3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(tip1[Modules.LanguageFlag]);
            }
            // Pauses 50 before clearing SystemSendFlag, half the pause the PWM handlers use.
            Delay_mS(50);
            SystemSendFlag = false;
        }


        /// <summary>
        /// Stores the value of wireless_config_id_UpDown3 as the target address of every later
        /// remote frame. Nothing is sent, and the success tip is always shown.
        /// </summary>
        private void save_wl_id_pictureBox2_Click(object sender, EventArgs e)
        {
            save_wl_id_pictureBox2.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            save_wl_id_pictureBox2.BorderStyle = BorderStyle.None;
            // Splits the value high byte first. For example, 0x1234 gives WirelessConfigID_HA 0x12
            // and WirelessConfigID_LA 0x34.
            Modules.WirelessConfigID_HA = (byte)((UInt16)wireless_config_id_UpDown3.Value >> 8 & 0xFF);
            Modules.WirelessConfigID_LA = (byte)((UInt16)wireless_config_id_UpDown3.Value & 0xFF);
            String[] tip1 = { "Save the read ID successfully！！！", "保存读取ID成功！！！" };
            Tb_Ui(tip1[Modules.LanguageFlag]);
        }

        /// <summary>
        /// Chooses the remote send mode by matching the combo text in either language. Net address
        /// sets SystemSendMode2 to 2, and MAC address sets it to 3. Any other text leaves the mode
        /// and the hint unchanged.
        /// </summary>
        private void trans_mode_comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (trans_mode_comboBox2.Text == "网络地址" || trans_mode_comboBox2.Text == "Net Address")
            {
                string tip1 = "“点播+网络地址”发送模式下，接收节点将会收到有效数据包+发送节点的网络地址。";
                string tip2 = "In the “on - demand + network address” transmission mode, the receiving node will receive the valid data packet + the network address of the sending node.";
                // Writes the hint with Tb_UiRefresh6: English when LanguageFlag is 0, Chinese when
                // it is 1. Other values show no hint, but the mode is still set.
                if (Modules.LanguageFlag == 0)
                {
                    Tb_UiRefresh6(tip2);
                }
                else if (Modules.LanguageFlag == 1)
                {
                    Tb_UiRefresh6(tip1);
                }

                // The mode is stored whatever the language, so only the hint depends on
                // LanguageFlag.
                Modules.SystemSendMode2 = 2;
            }
            else if (trans_mode_comboBox2.Text == "MAC地址" || trans_mode_comboBox2.Text == "MAC Address")
            {
                // Same language choice as the net address branch, with the MAC address hint texts.
                string tip1 = "“点播+MAC地址”发送模式下，接收节点将会收到有效数据包+发送节点的MAC地址。";
                string tip2 = "In the “on - demand + MAC address” transmission mode, the receiving node will receive the valid data packet + the MAC address of the sending node.";
                if (Modules.LanguageFlag == 0)
                {
                    Tb_UiRefresh6(tip2);
                }
                else if (Modules.LanguageFlag == 1)
                {
                    Tb_UiRefresh6(tip1);
                }

                // Value 3 selects the MAC address mode. The combo text alone decides which of the
                // two values is stored.
                Modules.SystemSendMode2 = 3;
            }
        }

        /// <summary>
        /// Sends the open-network command to the remote module. Unlike the config handlers, it has
        /// no ConfigStatusFlag check and no press feedback.
        /// </summary>
        private void open_nwk_btn2_Click(object sender, EventArgs e)
        {
            SystemSendFlag = true;
            // Network frames use 0xf5 where config frames use 0xfd. Command 0x40 takes one
            // sub-byte: 0x01 here, 0x03 in new_nwk_btn2_Click and 0x02 in leave_nwk_btn2_Click.
            byte[] tb2 = { Modules.WirelessConfigID_HA, Modules.WirelessConfigID_LA, 0xf5, 0x01, 0x40, 0x01, 0xff };
            byte[] dummyarry = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            byte[] rb2 = new byte[3];
            String[] tip1 = { "Module No response！！！", "模块无响应！！！" };
            String[] tip2 = { "Open network successfully！！！", "打开网络成功！！！" };
            String[] tip3 = { "Failed to open network！！！", "打开网络失败！！！" };

            // When DevTypeR is 4, ten 0xff bytes are written and a 100 pause follows before the
            // command. This test reads DevTypeR, while the timeout below reads DevType2.
            if (Modules.DevTypeR == 4)
            {
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(dummyarry);
                }
                // Each write is preceded by its own discard, so replies are only collected after
                // the command frame.
                Discard_data();
                Write_data(dummyarry, dummyarry.Length);
                Delay_mS(100);
            }

            Discard_data();
            Write_data(tb2, tb2.Length);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(tb2);
            }
            // Same timeout rule as the config handlers, based on DevType2 and SleepTime2.
            int overtime = 310;
            if (Modules.DevType2 == 4)
            {
                overtime = Modules.SleepTime2 * 10 + 20;
            }
            else if (Modules.DevType2 == 1 || Modules.DevType2 == 2 || Modules.DevType2 == 3)
                overtime = 10;//快速应答

            // Network replies are three bytes long, so both the wait and the read ask for 3.
            if (Wait_timeout2(3, overtime) == true)
            {
                Read_data(ref rb2, 3);
                // Only 0xfc, 0x40, 0x00 counts as success. Any other third byte, even after 0xfc
                // 0x40, shows the failure tip.
                if (rb2[0] == 0xfc && rb2[1] == 0x40 && rb2[2] == 0x00)
                {
                    Tb_Ui(tip2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(rb2);
                    }
                }
                else
                {
                    Tb_Ui(tip3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(tip1[Modules.LanguageFlag]);
            }
            Delay_mS(50);
            SystemSendFlag = false;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void trans_mode_label2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same as save_wl_id_pictureBox2_Click, but takes the target address from
        /// wireless_config_id_UpDown5.
        /// </summary>
        private void save_wl_id_pictureBox3_Click(object sender, EventArgs e)
        {
            save_wl_id_pictureBox3.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            save_wl_id_pictureBox3.BorderStyle = BorderStyle.None;
            // The value is split high byte first, the same way as with UpDown3.
            Modules.WirelessConfigID_HA = (byte)((UInt16)wireless_config_id_UpDown5.Value >> 8 & 0xFF);
            Modules.WirelessConfigID_LA = (byte)((UInt16)wireless_config_id_UpDown5.Value & 0xFF);
            String[] tip1 = { "Save the read ID successfully！！！", "保存读取ID成功！！！" };
            Tb_Ui(tip1[Modules.LanguageFlag]);
        }

        /// <summary>
        /// Same flow as open_nwk_btn2_Click, with sub-command 0x03 and the new-network tips.
        /// </summary>
        private void new_nwk_btn2_Click(object sender, EventArgs e)
        {
            SystemSendFlag = true;
            // Sub-command byte 0x03. The reply must still be 0xfc 0x40 0x00.
            byte[] tb2 = { Modules.WirelessConfigID_HA, Modules.WirelessConfigID_LA, 0xf5, 0x01, 0x40, 0x03, 0xff };
            byte[] dummyarry = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            byte[] rb2 = new byte[3];
            String[] tip1 = { "Module No response！！！", "模块无响应！！！" };
            String[] tip2 = { "New network successful！！！", "新建网络成功！！！" };
            String[] tip3 = { "New network failed！！！", "新建网络失败！！！" };
            // Sends the same 0xff preamble when DevTypeR is 4, as in the open-network handler.
            if (Modules.DevTypeR == 4)
            {
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(dummyarry);
                }
                Discard_data();
                Write_data(dummyarry, dummyarry.Length);
                Delay_mS(100);
            }
            Discard_data();
            Write_data(tb2, tb2.Length);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(tb2);
            }
            int overtime = 310;
            if (Modules.DevType2 == 4)
            {
                overtime = Modules.SleepTime2 * 10 + 20;
            }
            else if (Modules.DevType2 == 1 || Modules.DevType2 == 2 || Modules.DevType2 == 3)
                overtime = 10;//快速应答

            // Waits for and reads a three-byte reply, as in the open-network handler.
            if (Wait_timeout2(3, overtime) == true)
            {
                Read_data(ref rb2, 3);
                if (rb2[0] == 0xfc && rb2[1] == 0x40 && rb2[2] == 0x00)
                {
                    Tb_Ui(tip2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(rb2);
                    }
                }
                else
                {
                    Tb_Ui(tip3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(tip1[Modules.LanguageFlag]);
            }
            Delay_mS(50);
            SystemSendFlag = false;
        }
        /// <summary>
        /// Same flow as open_nwk_btn2_Click, with sub-command 0x02 and the leave-network tips.
        /// </summary>
        private void leave_nwk_btn2_Click(object sender, EventArgs e)
        {
            SystemSendFlag = true;
            // Sub-command byte 0x02. The reply must still be 0xfc 0x40 0x00.
            byte[] tb2 = { Modules.WirelessConfigID_HA, Modules.WirelessConfigID_LA, 0xf5, 0x01, 0x40, 0x02, 0xff };
            byte[] dummyarry = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            byte[] rb2 = new byte[3];
            String[] tip1 = { "Module No response！！！", "模块无响应！！！" };
            String[] tip2 = { "Leaving the network successfully！！！", "离开网络成功！！！" };
            String[] tip3 = { "Failure to leave network！！！", "离开网络失败！！！" };
            // Sends the same 0xff preamble when DevTypeR is 4, as in the open-network handler.
            if (Modules.DevTypeR == 4)
            {
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(dummyarry);
                }
                Discard_data();
                Write_data(dummyarry, dummyarry.Length);
                Delay_mS(100);
            }
            Discard_data();
            Write_data(tb2, tb2.Length);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(tb2);
            }
            int overtime = 310;
            if (Modules.DevType2 == 4)
            {
                overtime = Modules.SleepTime2 * 10 + 20;
            }
            else if (Modules.DevType2 == 1 || Modules.DevType2 == 2 || Modules.DevType2 == 3)
                overtime = 10;//快速应答

            // Waits for and reads a three-byte reply, as in the open-network handler.
            if (Wait_timeout2(3, overtime) == true)
            {
                Read_data(ref rb2, 3);
                if (rb2[0] == 0xfc && rb2[1] == 0x40 && rb2[2] == 0x00)
                {
                    Tb_Ui(tip2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(rb2);
                    }
                }
                else
                {
                    Tb_Ui(tip3[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(tip1[Modules.LanguageFlag]);
            }
            // Pauses 50 before clearing SystemSendFlag, as in the other network handlers.
            Delay_mS(50);
            SystemSendFlag = false;
        }
    }
}
