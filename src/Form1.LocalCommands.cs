/*
 * Event handlers for a module configuration form: each builds a short byte frame from the form
 * controls, writes it, waits for a fixed-length reply and reports the outcome in the language
 * picked by Modules.LanguageFlag. The PWM and GPIO handlers share one pattern: a press animation,
 * a ConfigStatus check, SystemSendFlag held true for the exchange, and a loop that writes the
 * frame, writes a run of 0xFF bytes after a first timeout, tries once more, and then gives up with
 * a message box. The reset and network handlers send once, may first write the same 0xFF run when
 * DevTypeR is 0x04, and log a no-response text instead of opening a dialog. Free sending from
 * send_Box goes through HexBytes, which send_btn_Click and auto_send both use.
 */
namespace zigbee3._0_setting
{
    using System;
    using System.IO.Ports;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using zigbee3._0_setting.Properties;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends a PWM frame built from the pwm3 controls. The channel byte at index 3 is 0x02,
        /// which the texts also call PWM2. The border is pressed and released over 100 ms before
        /// the ConfigStatus check, so the click shows even when no module is configured. Success
        /// needs the two reply bytes FA 21, and any other pair logs the failure text.
        /// </summary>
        private void pwm3_enter_pictureBox_Click(object sender, EventArgs e)
        {
            this.pwm3_enter_pictureBox.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            this.pwm3_enter_pictureBox.BorderStyle = BorderStyle.None;
            if (this.ConfigStatusFlag == ConfigStatus.No)                                                               //无模块或未连接，返回
            {
                return;
            }

            // Set before the frame is built. The reply branch clears it after its trailing delay, and
            // a refusal or a module that never answers clears it before returning.
            this.SystemSendFlag = true;

            // The state is read from the picture shown, by pixel size only. A size equal to on3
            // gives 0xFF. A size equal to off3, or one that matches neither, leaves 0.
            byte pwm_status = 0;
            if (this.pwm3_pictureBox.Image.Size == Resources.on3.Size)
            {
                pwm_status = 0xff;
            }
            else if (this.pwm3_pictureBox.Image.Size == Resources.off3.Size)
            {
                pwm_status = 0;
            }
            // Period and duty cycle go into the frame as big-endian 16-bit values. The decimal
            // from each control is cast to ushort, which drops any fraction. Example: a period of
            // 1000 is 0x03E8, giving a high byte of 0x03 and a low byte of 0xE8.
            byte pwm_period_high = (byte)((ushort)this.pwm3_period_UpDown.Value >> 8 & 0xff);
            byte pwm_period_low = (byte)((ushort)this.pwm3_period_UpDown.Value & 0xff);
            byte pwm_dutycycle_high = (byte)((ushort)this.pwm3_dutycycle_UpDown.Value >> 8 & 0xff);
            byte pwm_dutycycle_low = (byte)((ushort)this.pwm3_dutycycle_UpDown.Value & 0xff);

            // A duty cycle above the period is refused with para_error before any byte is written.
            // A duty cycle equal to the period passes.
            if ((ushort)this.pwm3_dutycycle_UpDown.Value > (ushort)this.pwm3_period_UpDown.Value)             //PWM配置错误
            {
                SystemSendFlag = false;
                para_error();
                return;
            }

            // Frame layout: FD, a count byte, command 0x21, channel 0x02, status, period high and
            // low, duty high and low, then a closing FF. Byte 1 equals the number of bytes between
            // the command byte and the FF, six here. Every frame in this file keeps that rule, so
            // adding a field also means changing byte 1.
            byte[] pwm2_buf = new byte[] { 0xfd, 0x06, 0x21, 0x02, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff };           //配置PWM2指令
            pwm2_buf[4] = pwm_status;
            pwm2_buf[5] = pwm_period_high;
            pwm2_buf[6] = pwm_period_low;
            pwm2_buf[7] = pwm_dutycycle_high;
            pwm2_buf[8] = pwm_dutycycle_low;
            // Holds exactly the two bytes passed to Read_data below.
            byte[] rec_pwm2_buf = new byte[2];

            // Each text array has the English text at index 0 and the Chinese text at index 1, so
            // Modules.LanguageFlag must be 0 or 1 to index it.
            string[] strArrayNoRespond = new string[2]
                                         {
                                            "Module No response！！！",
                                            "模块无响应！！！"
                                         };   //模块无响应
            string[] strArrayOk = new string[2]
                                  {
                                      "Configured PWM2 successfully！！！",
                                      "配置PWM2成功！！！"
                                  };     //配置PWM成功
            string[] sArrayError = new string[2]
                                  {
                                      "Failed to configure PWM2！！！",
                                      "配置PWM2失败！！！"
                                  };     //配置PWM失败


            // Twenty-two 0xFF bytes. They are written only after a timeout, just before the loop
            // resends the frame.
            byte[] clear_cache_buf = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            // With RetryTimes at 1, the frame is written at most twice. The first timeout
            // decrements it to 0 and loops back to resend, and the second timeout finds 0 and
            // gives up.
            int RetryTimes = 1;                                                                                     //配置失败重发次数
            while (true)
            {
                // Every pass, the first one included, waits 180 ms before Discard_data and the
                // write.
                Delay_mS(180);
                Discard_data();
                Write_data(pwm2_buf, pwm2_buf.Length);                                                         //发送配置PWM2指令
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(pwm2_buf);
                }
                // Wait_timeout gets the same length that Read_data takes below. A false result
                // takes the retry branch. A true result always ends the loop, whatever bytes then
                // arrive.
                if (!Wait_timeout(2))
                {
                    // The post-decrement tests the old value: 1 lets the loop retry and 0 ends it.
                    if (RetryTimes-- == 0)
                    {
                        MessageBox.Show(strArrayNoRespond[Modules.LanguageFlag]);                                 //模块无响应
                        SystemSendFlag = false;
                        return;
                    }
                    Discard_data();                                                                                //配置失败，清空发送缓冲区
                    Write_data(clear_cache_buf, clear_cache_buf.Length);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(clear_cache_buf);
                    }
                }
                else
                {
                    Read_data(ref rec_pwm2_buf, 2);
                    // The reply counts as success only when the first byte is FA and the second
                    // echoes the command byte 0x21.
                    if ((rec_pwm2_buf[0] == 0xfa) && (rec_pwm2_buf[1] == 0x21))                                         //配置PWM成功
                    {
                        Tb_Ui(strArrayOk[Modules.LanguageFlag]);
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                            Tb_Ui_byte(rec_pwm2_buf);
                        }
                    }
                    else                                                                                        //配置PWM失败
                    {
                        Tb_Ui(sArrayError[Modules.LanguageFlag]);
                    }
                    Delay_mS(100);
                    SystemSendFlag = false;
                    break;
                }
            }
        }

        /// <summary>
        /// The same exchange as the pwm3 handler, driven by the pwm4 controls. The channel byte
        /// here is 0x03, which the texts call PWM3. The method leaves the loop by returning after a
        /// second timeout or by breaking after any reply.
        /// </summary>
        private void pwm4_enter_pictureBox_Click(object sender, EventArgs e)
        {
            this.pwm4_enter_pictureBox.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            this.pwm4_enter_pictureBox.BorderStyle = BorderStyle.None;
            if (this.ConfigStatusFlag == ConfigStatus.No)                                                                   //无模块或未连接，返回
            {
                return;
            }

            this.SystemSendFlag = true;

            // An image whose size matches neither on3 nor off3 sends status 0, the same as off.
            byte pwm_status = 0;
            if (this.pwm4_pictureBox.Image.Size == Resources.on3.Size)
            {
                pwm_status = 0xff;
            }
            else if (this.pwm4_pictureBox.Image.Size == Resources.off3.Size)
            {
                pwm_status = 0;
            }
            // Example: a period of 20000 is 0x4E20, so byte 5 gets 0x4E and byte 6 gets 0x20.
            byte pwm_period_high = (byte)((ushort)this.pwm4_period_UpDown.Value >> 8 & 0xff);
            byte pwm_period_low = (byte)((ushort)this.pwm4_period_UpDown.Value & 0xff);
            byte pwm_dutycycle_high = (byte)((ushort)this.pwm4_dutycycle_UpDown.Value >> 8 & 0xff);
            byte pwm_dutycycle_low = (byte)((ushort)this.pwm4_dutycycle_UpDown.Value & 0xff);

            // The check compares the ushort casts, the same values that were split into bytes
            // above. A duty of 500 with a period of 500 is sent.
            if ((ushort)this.pwm4_dutycycle_UpDown.Value > (ushort)this.pwm4_period_UpDown.Value)             //PWM配置错误
            {
                SystemSendFlag = false;
                para_error();
                return;
            }

            // The same ten-byte layout as the other PWM frames. Only index 3, the channel,
            // differs, and the status and the four value bytes are written into indexes 4 to 8.
            byte[] pwm3_buf = new byte[] { 0xfd, 0x06, 0x21, 0x03, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff };         //配置PWM3指令
            pwm3_buf[4] = pwm_status;
            pwm3_buf[5] = pwm_period_high;
            pwm3_buf[6] = pwm_period_low;
            pwm3_buf[7] = pwm_dutycycle_high;
            pwm3_buf[8] = pwm_dutycycle_low;
            byte[] rec_pwm3_buf = new byte[2];

            string[] strArrayNoRespond = new string[2]
                                         {
                                            "Module No response！！！",
                                            "模块无响应！！！"
                                         };   //模块无响应
            string[] strArrayOk = new string[2]
                                  {
                                      "Configured PWM3 successfully！！！",
                                      "配置PWM3成功！！！"
                                  };     //配置PWM成功
            string[] sArrayError = new string[2]
                                   {
                                       "Failed to configure PWM3！！！",
                                       "配置PWM3失败！！！"
                                   };     //配置PWM失败

            byte[] clear_cache_buf = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            // This allows two writes in all, with the 0xFF run written between them.
            int RetryTimes = 1;
            while (true)
            {
                Delay_mS(180);
                Discard_data();
                Write_data(pwm3_buf, pwm3_buf.Length);                       //发送配置PWM指令
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(pwm3_buf);
                }
                // On a timeout the loop body writes the 0xFF run and continues. The frame itself
                // is only resent after the next 180 ms pause at the top of the loop.
                if (!Wait_timeout(2))
                {
                    if (RetryTimes-- == 0)
                    {
                        MessageBox.Show(strArrayNoRespond[Modules.LanguageFlag]);                          //模块无响应
                        SystemSendFlag = false;
                        return;
                    }
                    Discard_data();                                                                         //配置失败，清空发送缓冲区
                    Write_data(clear_cache_buf, clear_cache_buf.Length);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(clear_cache_buf);
                    }
                }
                else
                {
                    Read_data(ref rec_pwm3_buf, 2);
                    // FA 21 is the same success reply that every PWM channel expects. The channel
                    // is not echoed, so the reply cannot tell channels apart.
                    if ((rec_pwm3_buf[0] == 0xfa) && (rec_pwm3_buf[1] == 0x21))                                         //配置PWM成功
                    {
                        Tb_Ui(strArrayOk[Modules.LanguageFlag]);
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                            Tb_Ui_byte(rec_pwm3_buf);
                        }
                    }
                    else                                                                                        //配置PWM失败
                    {
                        Tb_Ui(sArrayError[Modules.LanguageFlag]);
                    }
                    Delay_mS(100);
                    SystemSendFlag = false;
                    break;
                }
            }
        }

        /// <summary>
        /// The same exchange again, for the pwm5 controls, with channel byte 0x04 and texts naming
        /// PWM4.
        /// </summary>
        private void pwm5_enter_pictureBox_Click(object sender, EventArgs e)
        {
            this.pwm5_enter_pictureBox.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            this.pwm5_enter_pictureBox.BorderStyle = BorderStyle.None;
            if (this.ConfigStatusFlag == ConfigStatus.No)                                                             //无模块或未连接，返回
            {
                return;
            }

            this.SystemSendFlag = true;

            // Starts at 0, so an unknown picture is sent as off.
            byte pwm_status = 0;
            if (this.pwm5_pictureBox.Image.Size == Resources.on3.Size)
            {
                pwm_status = 0xff;
            }
            else if (this.pwm5_pictureBox.Image.Size == Resources.off3.Size)
            {
                pwm_status = 0;
            }
            // Example: a period of 256 is 0x0100, giving a high byte of 0x01 and a low byte of
            // 0x00.
            byte pwm_period_high = (byte)((ushort)this.pwm5_period_UpDown.Value >> 8 & 0xff);
            byte pwm_period_low = (byte)((ushort)this.pwm5_period_UpDown.Value & 0xff);
            byte pwm_dutycycle_high = (byte)((ushort)this.pwm5_dutycycle_UpDown.Value >> 8 & 0xff);
            byte pwm_dutycycle_low = (byte)((ushort)this.pwm5_dutycycle_UpDown.Value & 0xff);

            // Returns before the frame and the texts are built, so a refused value writes nothing
            // to the port.
            if ((ushort)this.pwm5_dutycycle_UpDown.Value > (ushort)this.pwm5_period_UpDown.Value)       //PWM配置错误
            {
                SystemSendFlag = false;
                para_error();
                return;
            }

            // Byte 1 stays 0x06 because this frame still carries the six bytes from channel to
            // duty low.
            byte[] pwm4_buf = new byte[] { 0xfd, 0x06, 0x21, 0x04, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff };      //配置PWM4指令
            pwm4_buf[4] = pwm_status;
            pwm4_buf[5] = pwm_period_high;
            pwm4_buf[6] = pwm_period_low;
            pwm4_buf[7] = pwm_dutycycle_high;
            pwm4_buf[8] = pwm_dutycycle_low;
            byte[] rec_pwm4_buf = new byte[2];

            string[] strArrayNoRespond = new string[2]
                                         {
                                            "Module No response！！！",
                                            "模块无响应！！！"
                                         };   //模块无响应
            string[] strArrayOk = new string[2]
                                  {
                                      "Configured PWM4 successfully！！！",
                                      "配置PWM4成功！！！"
                                  };  //配置PWM成功
            string[] sArrayError = new string[2]
                                  {
                                      "Failed to configure PWM4！！！",
                                      "配置PWM4失败！！！"
                                  };  //配置PWM失败


            byte[] clear_cache_buf = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            // The first timeout sends the 0xFF run and loops back. The second timeout shows the
            // no-response dialog and returns with the flag cleared.
            int RetryTimes = 1;
            while (true)
            {
                Delay_mS(180);
                Discard_data();
                Write_data(pwm4_buf, pwm4_buf.Length);                         //发送配置PWM指令
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(pwm4_buf);
                }
                if (!Wait_timeout(2))
                {
                    if (RetryTimes-- == 0)
                    {
                        MessageBox.Show(strArrayNoRespond[Modules.LanguageFlag]);                           //模块无响应
                        SystemSendFlag = false;
                        return;
                    }
                    Discard_data();                                                          //配置失败，清空发送缓冲区
                    Write_data(clear_cache_buf, clear_cache_buf.Length);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(clear_cache_buf);
                    }
                }
                else
                {
                    Read_data(ref rec_pwm4_buf, 2);
                    // A wrong reply still ends the loop without a retry; only a timeout triggers
                    // the second attempt.
                    if ((rec_pwm4_buf[0] == 0xfa) && (rec_pwm4_buf[1] == 0x21))                                         //配置PWM成功
                    {
                        Tb_Ui(strArrayOk[Modules.LanguageFlag]);
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                            Tb_Ui_byte(rec_pwm4_buf);
                        }
                    }
                    else                                                  //配置PWM失败
                    {
                        Tb_Ui(sArrayError[Modules.LanguageFlag]);
                    }
                    Delay_mS(100);
                    SystemSendFlag = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Clicking the tab page sets the shared Modules.SystemSendMode to 0.
        /// </summary>
        private void broad_send_tabPage_Click(object sender, EventArgs e)
        {
            Modules.SystemSendMode = 0;
        }

        /// <summary>
        /// Unlike the PWM and GPIO handlers, this one has no ConfigStatus check and no retry: one
        /// write and one wait. Every path reaches the final lines that clear SystemSendFlag.
        /// </summary>
        private void preset_btn_Click(object sender, EventArgs e)       //恢复出厂设置参数按钮
        {
            this.SystemSendFlag = true;

            // Four bytes: FD, a count of 0 since no data follows command 0x13, the command, and
            // FF.
            byte[] reset_buf = new byte[] { 0xfd, 0x00, 0x13, 0xff };    //恢复出厂参数指令

            // ack_time is the second argument to Wait_timeout2. It stays 10 unless the prefixed
            // frame is built for a DevType2 of 0x04.
            int ack_time = 10;

            /* 判断是否在传输模块 */
            if (this.tabcontrol1_flag > 3 && TransStatusFlag == 1)
            {
                // The same reset frame with the two bytes WirelessConfigID_HA and then
                // WirelessConfigID_LA placed in front, six bytes in all.
                reset_buf = new byte[] { Modules.WirelessConfigID_HA, Modules.WirelessConfigID_LA, 0xfd, 0x00, 0x13, 0xff };
                if (Modules.DevType2 == 0x04)  //终端设备，考虑睡眠
                {
                    // Example: a SleepTime2 of 5 gives 5 × 10 + 20 = 70. A DevType2 outside 0x01
                    // to 0x04 keeps the starting value of 10.
                    ack_time = (Modules.SleepTime2 * 10) + 20;
                }
                else if (Modules.DevType2 == 0x01 || Modules.DevType2 == 0x02 || Modules.DevType2 == 0x03)
                {
                    ack_time = 10;
                }
            }

            // The same run of twenty-two 0xFF bytes that the retry loops use.
            byte[] sleep_ctrl_cmd = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };

            byte[] rec_reset_buf = new byte[2];
            string[] strArrayNoRespond = new string[2]
                                         {
                                             "Module No response！！！",
                                             "模块无响应！！！"
                                         };    //模块无响应
            string[] strArrayOk = new string[2]
                                  {
                                      "Write Param Success！！！",
                                      "恢复出厂参数成功！！！"
                                  };      //恢复出厂参数成功
            string[] sArrayError = new string[2]
                                   {
                                       "Write Param Failed！！！",
                                       "恢复出厂参数失败！！！"
                                   };      //恢复出厂参数失败
            // When DevTypeR is 0x04, the 0xFF run goes out first, is logged before it is written,
            // and is followed by a 100 ms pause before the reset frame. This tests DevTypeR, not
            // the DevType2 used for ack_time.
            if (Modules.DevTypeR == 0x04)
            {
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(sleep_ctrl_cmd);
                }
                Discard_data();
                Write_data(sleep_ctrl_cmd, sleep_ctrl_cmd.Length);
                Delay_mS(100);
            }
            Discard_data();
            Write_data(reset_buf, reset_buf.Length);     //发送恢复出厂参数指令
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(reset_buf);
            }
            // The reply must be FA 13, the command byte echoed after FA. A timeout logs the
            // no-response text rather than opening a message box.
            if (Wait_timeout2(2, ack_time))
            {
                Read_data(ref rec_reset_buf, 2);
                if (rec_reset_buf[0] == 0xfa && rec_reset_buf[1] == 0x13)
                {
                    Tb_Ui(strArrayOk[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(rec_reset_buf);
                    }
                }
                else
                {
                    Tb_Ui(sArrayError[Modules.LanguageFlag]);
                }
            }
            else                                                  //恢复出厂参数指令无响应
            {
                Tb_Ui(strArrayNoRespond[Modules.LanguageFlag]);
            }

            // Every path ends here, so SystemSendFlag is cleared only after this 100 ms pause.
            Delay_mS(100);
            this.SystemSendFlag = false;
        }


        /// <summary>
        /// With auto send unchecked, the method stops timer6 and sends the box once. With it
        /// checked, the method only arms timer6 with the interval from auto_send_time_textBox and
        /// writes nothing itself. Neither path checks ConfigStatus or sets SystemSendFlag.
        /// </summary>
        private void send_btn_Click(object sender, EventArgs e)
        {
            if (!this.auto_send_checkBox.Checked)                                     //未勾选自动发送
            {
                this.timer6.Enabled = false;
                if (!this.hex_checkBox.Checked)                                         //字符串发送
                {
                    // Text mode hands the raw send_Box text, spaces included, to Write_str_data.
                    Write_str_data(send_Box.Text);
                }
                else                                                                 //Hex发送
                {
                    // In hex mode, a null from HexBytes means the text holds a non-hex character.
                    // It is reported with para_error and nothing is written.
                    byte[] buffer = HexBytes(send_Box.Text);
                    if (buffer == null)
                    {
                        para_error();
                        return;
                    }
                    Write_data(buffer, buffer.Length);
                }
            }
            else                                                        //自动发送，设置定时器
            {
                // The box is read as a decimal integer, and Interval takes it as milliseconds, so
                // 500 fires twice a second.
                int time = Convert.ToInt32(auto_send_time_textBox.Text);
                timer6.Interval = time;
                timer6.Enabled = true;
            }
        }

        /// <summary>
        /// The bytes that the hex text stands for, or null where it holds a character that is not
        /// hex. The send button and auto send both send through it.
        /// </summary>
        private byte[] HexBytes(string text)
        {
            // Spaces are removed first, so "0A 1B" and "0A1B" give the same bytes. Any other
            // separator, such as a comma, is checked against HexSet like any other character.
            string str = text.Replace(" ", "");

            // HexCheck returns true when it finds a character outside HexSet, so true here
            // means the text is rejected and there are no bytes.
            if (HexCheck(str))
            {
                return null;
            }

            string str_temp = "";
            string str2 = "";
            // An odd-length string gets a 0 before its last character. Example: "ABC" becomes
            // "AB0C" and yields 0xAB and 0x0C.
            if ((str.Length % 2) != 0)
            {
                str_temp = str.Substring(str.Length - 1, 1);
                str2 = str.Substring(0, str.Length - 1);
                str = str2 + "0" + str_temp;
            }
            // The lookbehind splits after every second character and leaves one empty string at
            // the end, which the loop skips by stopping at Length - 1. Example: "A10B" splits into
            // "A1", "0B" and "", giving 0xA1 and 0x0B. Empty text splits into one empty string and
            // gives an empty array.
            string[] strs = Regex.Split(str, "(?<=\\G.{2})");
            byte[] buffer = new byte[strs.Length - 1];
            for (int i = 0; i < (strs.Length - 1); i++)
            {
                // Base 16 parsing takes each pair in upper or lower case, so "ab" and "AB" both
                // give 0xAB.
                buffer[i] = Convert.ToByte(strs[i], 16);
            }
            return buffer;
        }

        /// <summary>
        /// Returns true as soon as one character lies outside HexSet. Empty text returns false, so
        /// it is not rejected.
        /// </summary>
        public bool HexCheck(string hex)
        {
            foreach (char val in hex)
            {
                if (!HexSet.Contains(val))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Does one send from send_Box, choosing text or hex from hex_checkBox on each call, so
        /// toggling hex mode while auto send runs changes how the next send is encoded.
        /// </summary>
        private void auto_send(object sender, EventArgs e)
        {
            if (!hex_checkBox.Checked)                                     //字符串发送
            {
                Write_str_data(send_Box.Text);
            }
            else
            {
                // send_Box is read again on every call, so edits take effect at the next send. Text
                // that is not hex stops the auto send.
                byte[] buffer = HexBytes(send_Box.Text);
                if (buffer == null)
                {
                    auto_send_checkBox.Checked = false;
                    para_error();
                    return;
                }
                Write_data(buffer, buffer.Length);
            }
        }

        private void io1_inout_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each of these three helpers shows a Modules text array at index LanguageFlag, the same 0
        /// or 1 index that the handlers here use.
        /// </summary>
        private void para_empty()       //参数为空错误显示
        {
            MessageBox.Show(Modules.para_empty_Text[Modules.LanguageFlag]);
        }

        /// <summary>
        /// Called when a PWM duty cycle exceeds its period and when send_Box text is not hex.
        /// </summary>
        private void para_error()       //参数错误显示
        {
            MessageBox.Show(Modules.para_error_Text[Modules.LanguageFlag]);
        }

        private void switch_error()     //开关错误
        {
            MessageBox.Show(Modules.switch_error_Text[Modules.LanguageFlag]);
        }

        /// <summary>
        /// The io1 controls configure pin byte 0x00 of command 0x20, which the texts call GPIO0. An
        /// empty io1_inout_comboBox text stops the send with para_empty. That check runs before
        /// SystemSendFlag is set, so this exit has no flag to clear.
        /// </summary>
        private void io1_enter_pictureBox_Click(object sender, EventArgs e)
        {
            this.io1_enter_pictureBox.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            this.io1_enter_pictureBox.BorderStyle = BorderStyle.None;
            if (this.ConfigStatusFlag == ConfigStatus.No)                                                                    //无模块或未连接，返回
            {
                return;
            }
            else if (this.io1_inout_comboBox.Text == "")
            {
                para_empty();
                return;
            }

            this.SystemSendFlag = true;
            // Both bytes are SelectedIndex values, so the frame carries list positions, not item
            // text. Reordering the combo box items changes what is sent.
            byte io1_inout_flag = (byte)this.io1_inout_comboBox.SelectedIndex;
            byte io1_level_flag = (byte)this.io1_comboBox.SelectedIndex;

            // Frame layout: FD, count 0x03, command 0x20, pin 0x00, direction, level, FF. The
            // count matches the three bytes after the command byte.
            byte[] gpio0_buf = new byte[] { 0xfd, 0x03, 0x20, 0x00, 0x00, 0x00, 0xff };              //配置GPIO0指令
            gpio0_buf[4] = io1_inout_flag;
            gpio0_buf[5] = io1_level_flag;
            byte[] rec_gpio0_buf = new byte[2];

            string[] strArrayNoRespond = new string[2]
                                         {
                                            "Module No response！！！",
                                            "模块无响应！！！"
                                         };   //模块无响应
            string[] strArrayOk = new string[2]
                                  {
                                      "Configured GPIO0 successfully！！！",
                                      "配置GPIO0成功！！！"
                                  };  //配置GPIO0成功
            string[] sArrayError = new string[2]
                                  {
                                      "Failed to configure GPIO0！！！",
                                      "配置GPIO0失败！！！"
                                  };  //配置GPIO0失败

            byte[] clear_cache_buf = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            // The same two-attempt rule as the PWM handlers: the first timeout writes
            // clear_cache_buf and loops back, and the second shows the message box.
            int RetryTimes = 1;
            while (true)
            {
                Delay_mS(180);
                Discard_data();
                Write_data(gpio0_buf, gpio0_buf.Length);                        //发送配置GPIOx指令
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(gpio0_buf);
                }
                // The 2 matches the two reply bytes read in the other branch.
                if (!Wait_timeout(2))                                         //模块无响应
                {
                    if (RetryTimes-- == 0)
                    {
                        MessageBox.Show(strArrayNoRespond[Modules.LanguageFlag]);                            //模块无响应
                        SystemSendFlag = false;
                        return;
                    }
                    Discard_data();                                                           //配置失败，清空发送缓冲区
                    Write_data(clear_cache_buf, clear_cache_buf.Length);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(clear_cache_buf);
                    }
                }
                else
                {
                    Read_data(ref rec_gpio0_buf, 2);
                    // Success needs FA 20: the GPIO command byte echoed after FA, just as the PWM
                    // replies echo 0x21.
                    if ((rec_gpio0_buf[0] == 0xfa) && (rec_gpio0_buf[1] == 0x20))                                         //配置GPIOx成功
                    {
                        Tb_Ui(strArrayOk[Modules.LanguageFlag]);
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                            Tb_Ui_byte(rec_gpio0_buf);
                        }
                    }
                    else                                                  //配置GPIOx失败
                    {
                        Tb_Ui(sArrayError[Modules.LanguageFlag]);
                    }
                    // The trailing pause here is 50 ms, half of the PWM handlers' 100 ms, and
                    // SystemSendFlag stays set through it.
                    Delay_mS(50);
                    SystemSendFlag = false;
                    break;
                }
            }
        }

        /// <summary>
        /// The same GPIO exchange for the io2 controls. The pin byte is 0x01, and the texts call it
        /// GPIO1.
        /// </summary>
        private void io2_enter_pictureBox_Click(object sender, EventArgs e)
        {
            this.io2_enter_pictureBox.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            this.io2_enter_pictureBox.BorderStyle = BorderStyle.None;
            if (this.ConfigStatusFlag == ConfigStatus.No)                                                                 //无模块或未连接，返回
            {
                return;
            }
            else if (this.io2_inout_comboBox.Text == "")
            {
                para_empty();
                return;
            }

            // Set only after both early returns, so neither of them needs to clear it.
            SystemSendFlag = true;
            byte io2_inout_flag = (byte)this.io2_inout_comboBox.SelectedIndex;
            byte io2_level_flag = (byte)this.io2_comboBox.SelectedIndex;

            // Only the pin byte at index 3 differs from the other GPIO frames. Indexes 4 and 5 get
            // direction and level.
            byte[] gpio1_buf = new byte[] { 0xfd, 0x03, 0x20, 0x01, 0x00, 0x00, 0xff };              //配置GPIO1指令
            gpio1_buf[4] = io2_inout_flag;
            gpio1_buf[5] = io2_level_flag;
            byte[] rec_gpio1_buf = new byte[2];

            string[] strArrayNoRespond = new string[2]
                                         {
                                            "Module No response！！！",
                                            "模块无响应！！！"
                                         };   //模块无响应
            string[] strArrayOk = new string[2]
                                  {
                                      "Configured GPIO1 successfully！！！",
                                      "配置GPIO1成功！！！"
                                  };  //配置GPIO1成功
            string[] sArrayError = new string[2]
                                  {
                                      "Failed to configure GPIO1！！！",
                                      "配置GPIO1失败！！！"
                                  };  //配置GPIO1失败

            byte[] clear_cache_buf = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            int RetryTimes = 1;
            while (true)
            {
                Delay_mS(180);
                Discard_data();
                Write_data(gpio1_buf, gpio1_buf.Length);                        //发送配置GPIOx指令
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(gpio1_buf);
                }
                // A missing reply is retried once: the loop writes the 0xFF run, pauses 180 ms at
                // the top, and writes the frame again.
                if (!Wait_timeout(2))                                         //模块无响应
                {
                    if (RetryTimes-- == 0)
                    {
                        MessageBox.Show(strArrayNoRespond[Modules.LanguageFlag]);                                 //模块无响应
                        SystemSendFlag = false;
                        return;
                    }
                    Discard_data();                                                            //配置失败，清空发送缓冲区
                    Write_data(clear_cache_buf, clear_cache_buf.Length);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(clear_cache_buf);
                    }
                }
                else
                {
                    Read_data(ref rec_gpio1_buf, 2);
                    // The reply does not carry the pin number, so every GPIO handler accepts the
                    // same FA 20.
                    if ((rec_gpio1_buf[0] == 0xfa) && (rec_gpio1_buf[1] == 0x20))                                         //配置GPIOx成功
                    {
                        Tb_Ui(strArrayOk[Modules.LanguageFlag]);
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                            Tb_Ui_byte(rec_gpio1_buf);
                        }
                    }
                    else                                                  //配置GPIOx失败
                    {
                        Tb_Ui(sArrayError[Modules.LanguageFlag]);
                    }
                    Delay_mS(50);
                    SystemSendFlag = false;
                    break;
                }
            }
        }

        /// <summary>
        /// The same GPIO exchange for the io3 controls, with pin byte 0x02, which the texts call
        /// GPIO2.
        /// </summary>
        private void io3_enter_pictureBox_Click(object sender, EventArgs e)
        {
            this.io3_enter_pictureBox.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            this.io3_enter_pictureBox.BorderStyle = BorderStyle.None;
            if (this.ConfigStatusFlag == ConfigStatus.No)                                                                  //无模块或未连接，返回
            {
                return;
            }
            else if (this.io3_inout_comboBox.Text == "")
            {
                para_empty();
                return;
            }

            SystemSendFlag = true;
            // The cast keeps the list position as a byte. For example, the second item in either
            // box is sent as 0x01.
            byte io3_inout_flag = (byte)this.io3_inout_comboBox.SelectedIndex;
            byte io3_level_flag = (byte)this.io3_comboBox.SelectedIndex;

            // The pin byte 0x02 sits at index 3, between the command 0x20 and the direction byte.
            byte[] gpio2_buf = new byte[] { 0xfd, 0x03, 0x20, 0x02, 0x00, 0x00, 0xff };              //配置GPIO2指令
            gpio2_buf[4] = io3_inout_flag;
            gpio2_buf[5] = io3_level_flag;
            byte[] rec_gpio2_buf = new byte[2];

            string[] strArrayNoRespond = new string[2]
                                         {
                                             "Module No response！！！",
                                             "模块无响应！！！"
                                         };   //模块无响应
            string[] strArrayOk = new string[2]
                                  {
                                      "Configured GPIO2 successfully！！！",
                                      "配置GPIO2成功！！！"
                                  };  //配置GPIO2成功
            string[] sArrayError = new string[2]
                                   {
                                       "Failed to configure GPIO2！！！",
                                       "配置GPIO2失败！！！"
                                   };  //配置GPIO2失败

            byte[] clear_cache_buf = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            int RetryTimes = 1;
            while (true)
            {
                Delay_mS(180);
                Discard_data();
                Write_data(gpio2_buf, gpio2_buf.Length);                        //发送配置GPIOx指令
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(gpio2_buf);
                }
                if (!Wait_timeout(2))                                          //模块无响应
                {
                    // On the second timeout, the dialog is shown before SystemSendFlag is cleared,
                    // and the method returns from inside the loop.
                    if (RetryTimes-- == 0)
                    {
                        MessageBox.Show(strArrayNoRespond[Modules.LanguageFlag]);                                  //模块无响应
                        SystemSendFlag = false;
                        return;
                    }
                    Discard_data();                                                            //配置失败，清空发送缓冲区
                    Write_data(clear_cache_buf, clear_cache_buf.Length);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(clear_cache_buf);
                    }
                }
                else
                {
                    Read_data(ref rec_gpio2_buf, 2);
                    if ((rec_gpio2_buf[0] == 0xfa) && (rec_gpio2_buf[1] == 0x20))                                         //配置GPIOx成功
                    {
                        Tb_Ui(strArrayOk[Modules.LanguageFlag]);
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                            Tb_Ui_byte(rec_gpio2_buf);
                        }
                    }
                    else                                                  //配置GPIOx失败
                    {
                        Tb_Ui(sArrayError[Modules.LanguageFlag]);
                    }
                    // This is the only normal exit from the loop; the pause runs whether the reply
                    // was FA 20 or not.
                    Delay_mS(50);
                    SystemSendFlag = false;
                    break;
                }
            }
        }

        /// <summary>
        /// The same GPIO exchange for the io4 controls, with pin byte 0x03, which the texts call
        /// GPIO3.
        /// </summary>
        private void io4_enter_pictureBox_Click(object sender, EventArgs e)
        {
            this.io4_enter_pictureBox.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            this.io4_enter_pictureBox.BorderStyle = BorderStyle.None;
            if (this.ConfigStatusFlag == ConfigStatus.No)                                                                    //无模块或未连接，返回
            {
                return;
            }
            else if (this.io4_inout_comboBox.Text == "")
            {
                para_empty();
                return;
            }

            this.SystemSendFlag = true;
            byte io4_inout_flag = (byte)this.io4_inout_comboBox.SelectedIndex;
            // The level index is taken even when the level box has nothing selected, because only
            // the direction box was checked.
            byte io4_level_flag = (byte)this.io4_comboBox.SelectedIndex;

            // The pin byte 0x03 is the last of the four GPIO pins, 0x00 to 0x03, that this file
            // addresses.
            byte[] gpio3_buf = new byte[] { 0xfd, 0x03, 0x20, 0x03, 0x00, 0x00, 0xff };              //配置GPIO3指令
            gpio3_buf[4] = io4_inout_flag;
            gpio3_buf[5] = io4_level_flag;
            byte[] rec_gpio3_buf = new byte[2];

            string[] strArrayNoRespond = new string[2]
                                         {
                                            "Module No response！！！",
                                            "模块无响应！！！"
                                         };   //模块无响应
            string[] strArrayOk = new string[2]
                                  {
                                      "Configured GPIO3 successfully！！！",
                                      "配置GPIO3成功！！！"
                                  };  //配置GPIO3成功
            string[] sArrayError = new string[2]
                                  {
                                      "Failed to configure GPIO3！！！",
                                      "配置GPIO3失败！！！"
                                  };  //配置GPIO3失败

            byte[] clear_cache_buf = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            int RetryTimes = 1;
            while (true)
            {
                Delay_mS(180);
                Discard_data();
                Write_data(gpio3_buf, gpio3_buf.Length);                        //发送配置GPIOx指令
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(gpio3_buf);
                }
                if (!Wait_timeout(2))                                         //模块无响应
                {
                    // Reaching 0 here means the frame has already been written twice without any
                    // reply.
                    if (RetryTimes-- == 0)
                    {
                        MessageBox.Show(strArrayNoRespond[Modules.LanguageFlag]);                                 //模块无响应
                        SystemSendFlag = false;
                        return;
                    }
                    Discard_data();                                                            //配置失败，清空发送缓冲区
                    Write_data(clear_cache_buf, clear_cache_buf.Length);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(clear_cache_buf);
                    }
                }
                else
                {
                    Read_data(ref rec_gpio3_buf, 2);
                    // Any two bytes other than FA 20 are reported as a failure, with no further
                    // attempt.
                    if ((rec_gpio3_buf[0] == 0xfa) && (rec_gpio3_buf[1] == 0x20))                                         //配置GPIOx成功
                    {
                        Tb_Ui(strArrayOk[Modules.LanguageFlag]);
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                            Tb_Ui_byte(rec_gpio3_buf);
                        }                       
                    }
                    else                                                 //配置GPIOx失败
                    {
                        Tb_Ui(sArrayError[Modules.LanguageFlag]);
                    }
                    Delay_mS(50);
                    SystemSendFlag = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Sends command 0x40 with argument 0x03. The open and leave handlers differ only in that
        /// argument, 0x01 and 0x02, and in their texts. These frames start with F5 and their
        /// replies with FC, not the FD and FA of the configuration commands. There is no
        /// ConfigStatus check and no retry.
        /// </summary>
        private void new_nwk_btn_Click(object sender, EventArgs e)
        {
            this.SystemSendFlag = true;

            // Five bytes: F5, count 0x01 for the one argument byte, command 0x40, argument 0x03,
            // FF.
            byte[] new_nwk_buf = new byte[] { 0xf5, 0x01, 0x40, 0x03, 0xff };        //新建网络指令
            byte[] sleep_ctrl_cmd = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            // Three bytes, one more than the configuration replies, to hold the status byte
            // checked below.
            byte[] rec_new_nwk_buf = new byte[3];
            string[] strArrayNoRespond = new string[2]
                                         {
                                            "Module No response！！！",
                                            "模块无响应！！！"
                                         };      //模块无响应
            string[] strArrayOk = new string[2]
                                  {
                                      "New network successful！！！",
                                      "新建网络成功！！！"
                                  };      //新建网络成功
            string[] sArrayError = new string[2]
                                   {
                                       "New network failed！！！",
                                       "新建网络失败！！！"
                                   };      //新建网络失败
            // For a DevTypeR of 0x04, the 0xFF run is logged, written, and followed by a 100 ms
            // pause, all before the network frame.
            if (Modules.DevTypeR == 0x04)
            {
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(sleep_ctrl_cmd);
                }
                Discard_data();
                Write_data(sleep_ctrl_cmd, sleep_ctrl_cmd.Length);
                Delay_mS(100);
            }
            Discard_data();
            Write_data(new_nwk_buf, new_nwk_buf.Length);         //发送新建网络指令
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(new_nwk_buf);
            }
            // Waits for the three reply bytes read below. On timeout the no-response message is
            // logged.
            if (Wait_timeout(3))
            {
                Read_data(ref rec_new_nwk_buf, 3);
                // Success needs FC 40 00: the command byte after FC and a zero third byte. A
                // nonzero third byte logs the failure text.
                if (rec_new_nwk_buf[0] == 0xfc && rec_new_nwk_buf[1] == 0x40 && rec_new_nwk_buf[2] == 0x00)
                {
                    Tb_Ui(strArrayOk[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(rec_new_nwk_buf);
                    }
                }
                else
                {
                    Tb_Ui(sArrayError[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(strArrayNoRespond[Modules.LanguageFlag]);
            }
            // The method has no early return, so this pause and the flag clearing run on every
            // path.
            Delay_mS(50);
            this.SystemSendFlag = false;
        }

        /// <summary>
        /// Toggles whether raw frames are echoed to the log; ParaFlag ShowPara means they are. The
        /// state is keyed on the exact button text, so any other text leaves both unchanged.
        /// </summary>
        private void para_set_btn_Click(object sender, EventArgs e)
        {
            // The comparisons use the exact Chinese button texts. Changing the button's text
            // elsewhere without matching one of these leaves the toggle stuck.
            if (this.para_set_btn.Text == "显示指令")
            {
                this.para_set_btn.Text = "不显示指令";
                ParaFlag = ParaMode.ShowPara;
            }
            else if (this.para_set_btn.Text == "不显示指令")
            {
                this.para_set_btn.Text = "显示指令";
                ParaFlag = ParaMode.DoNotShowPara;
            }
        }

        /// <summary>
        /// Opens the network with argument 0x01 of command 0x40, otherwise the same exchange as
        /// creating one: one write, a three-byte wait, and no retry.
        /// </summary>
        private void open_nwk_btn_Click(object sender, EventArgs e)
        {
            this.SystemSendFlag = true;

            // Five bytes: F5, count 0x01, command 0x40, argument 0x01, FF.
            byte[] open_nwk_buf = new byte[] { 0xf5, 0x01, 0x40, 0x01, 0xff };       //打开网络指令
            byte[] sleep_ctrl_cmd = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            byte[] rec_open_nwk_buf = new byte[3];
            string[] strArrayNoRespond = new string[2]
                                         {
                                            "Module No response！！！",
                                            "模块无响应！！！"
                                         };   //模块无响应
            string[] strArrayOk = new string[2]
                                  {
                                      "Open network successfully！！！",
                                      "打开网络成功！！！"
                                  };      //打开网络成功
            string[] sArrayError = new string[2]
                                   {
                                       "Failed to open network！！！",
                                       "打开网络失败！！！"
                                   };      //打开网络失败
            // The 0xFF run and its 100 ms pause come first only when DevTypeR is 0x04. Other
            // device types get the frame alone.
            if (Modules.DevTypeR == 0x04)
            {
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(sleep_ctrl_cmd);
                }
                Discard_data();
                Write_data(sleep_ctrl_cmd, sleep_ctrl_cmd.Length);
                Delay_mS(100);
            }
            Discard_data();
            Write_data(open_nwk_buf, open_nwk_buf.Length);             //发送打开网络指令
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(open_nwk_buf);
            }
            // Waits once for three bytes. On timeout, the no-response text is logged and the
            // method still reaches the final pause.
            if (Wait_timeout(3))
            {
                Read_data(ref rec_open_nwk_buf, 3);
                // The same FC 40 00 success reply as creating and leaving a network, so the reply
                // alone does not show which argument was sent.
                if (rec_open_nwk_buf[0] == 0xfc && rec_open_nwk_buf[1] == 0x40 && rec_open_nwk_buf[2] == 0x00)
                {
                    Tb_Ui(strArrayOk[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(rec_open_nwk_buf);
                    }
                }
                else
                {
                    Tb_Ui(sArrayError[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(strArrayNoRespond[Modules.LanguageFlag]);
            }
            Delay_mS(50);
            this.SystemSendFlag = false;
        }

        /// <summary>
        /// Leaves the network with argument 0x02 of command 0x40, through the same single-attempt
        /// exchange as the other two network buttons.
        /// </summary>
        private void leave_nwk_btn_Click(object sender, EventArgs e)
        {
            this.SystemSendFlag = true;

            // Five bytes: F5, count 0x01, command 0x40, argument 0x02, FF.
            byte[] leave_nwk_buf = new byte[] { 0xf5, 0x01, 0x40, 0x02, 0xff };        //离开网络指令
            byte[] sleep_ctrl_cmd = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            byte[] rec_leave_nwk_buf = new byte[3];
            string[] strArrayNoRespond = new string[2]
                                         {
                                            "Module No response！！！",
                                            "模块无响应！！！"
                                         };      //模块无响应
            string[] strArrayOk = new string[2]
                                  {
                                      "Leaving the network successfully！！！",
                                      "离开网络成功！！！"
                                  };       //离开网络成功
            string[] sArrayError = new string[2]
                                   {
                                       "Failure to leave network！！！",
                                       "离开网络失败！！！"
                                   };       //离开网络失败
            // This handler also tests DevTypeR, so the 0xFF run is written ahead of the frame only
            // for a value of 0x04.
            if (Modules.DevTypeR == 0x04)
            {
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(sleep_ctrl_cmd);
                }
                Discard_data();
                Write_data(sleep_ctrl_cmd, sleep_ctrl_cmd.Length);
                Delay_mS(100);
            }
            Discard_data();
            Write_data(leave_nwk_buf, leave_nwk_buf.Length);         //发送离开网络指令
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(leave_nwk_buf);
            }
            if (Wait_timeout(3))
            {
                Read_data(ref rec_leave_nwk_buf, 3);
                // A reply whose third byte is not 0x00 is logged as a failure to leave.
                if (rec_leave_nwk_buf[0] == 0xfc && rec_leave_nwk_buf[1] == 0x40 && rec_leave_nwk_buf[2] == 0x00)
                {
                    Tb_Ui(strArrayOk[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(rec_leave_nwk_buf);
                    }
                }
                else
                {
                    Tb_Ui(sArrayError[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(strArrayNoRespond[Modules.LanguageFlag]);
            }
            // SystemSendFlag is cleared after this 50 ms pause, whichever of the three outcomes
            // was logged.
            Delay_mS(50);
            this.SystemSendFlag = false;
        }
    }
}
