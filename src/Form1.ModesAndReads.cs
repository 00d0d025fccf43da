/*
 * Reads and switches the operating state of a serial-connected module from the first menu tab, and
 * keeps the receive and send byte counters current. Each exchange follows the same pattern: set
 * SystemSendFlag so ReceiveData stops reading and echoing incoming bytes, clear pending input with
 * Discard_data, write a request frame, wait for a reply of fixed length, read it and check its
 * leading bytes. A valid reply's payload then goes into Modules or into the shared buffers Buff4
 * and Buff5, and the UI is refreshed through Invoke. The parameter readers run on worker threads
 * that the button handlers start, each held in its own field and aborted and replaced on the next
 * start. tabcontrol1_flag, the 1-based index of the selected tab, chooses which reader runs and
 * which buttons are enabled. Each reader clears SystemSendFlag on each of its return paths, so it
 * must not be cleared elsewhere while a reader is alive.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using Microsoft.Win32;

namespace zigbee3._0_setting
{
    public partial class Form1 : Form
    {
        //============================================================================================
        //菜单选项卡一

        private void configuration_btn_Click(object sender, EventArgs e)
        {
            // The flag is raised before anything is written, so ReceiveData leaves every byte of
            // the reply alone and Read_data below gets all of it.
            SystemSendFlag = true;
            // A run of twenty-two 0xff bytes, written only between the two attempts when the first
            // request frame gets no answer in time.
            byte[] Send_Data1 = new byte[22] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            byte[] Send_frame1 = new byte[3] { 0x2a, 0x2d, 0x2e };
            // Sized to exactly the three-byte reply that the header check below compares byte for
            // byte.
            byte[] Rec_Data1 = new byte[3];
            // Each message pair holds English at index 0 and Chinese at index 1, picked by
            // Modules.LanguageFlag, which must therefore be 0 or 1 or the lookup throws.
            string[] str1 = { "Module No response！！！", "模块无响应！！！" };
            string[] str2 = { "Enter configuration state successfully！！！", "进入配置状态成功！！！" };
            string[] str3 = { "Failed to enter configuration state！！！", "进入配置状态失败！！！" };

            //进入配置模式
            bool responded = false;
            // Two attempts, with i counting 1 then 0. Trace: the first frame times out while i is
            // 1, so the 0xff run is written. The loop then pauses, discards whatever input that
            // run produced and sends the frame again with i at 0. A second timeout shows the
            // no-response box and leaves responded false.
            for (int i = 1; i >= 0; i--)
            {
                // The pause runs before each attempt, so it also separates a failed attempt's 0xff
                // run from the frame that follows it.
                Delay_mS(180);
                // The raw-traffic echo to the log is shown only when ParaFlag is ShowPara. Sending and
                // reading do not depend on it.
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(Send_frame1);
                }
                // Input left over from earlier traffic is dropped just before the request, so the
                // bytes awaited and read afterwards belong to this exchange only.
                Discard_data();
                // Reply lengths are passed as a byte, so every reply of the module in this class
                // stays at or under 255 bytes.
                Write_data(Send_frame1, Send_frame1.Length);
                // Wait_timeout gets 3, the same length Read_data takes after the loop. The read
                // happens outside the loop, so responded carries the result there.
                if (Wait_timeout(3))
                {
                    responded = true;
                    break;
                }
                else
                {
                    if (i == 0)
                    {
                        // Only a failure on the last attempt reaches the user. Nothing is read,
                        // and the status flags and buttons keep their earlier state.
                        MessageBox.Show(str1[Modules.LanguageFlag]);
                    } //通讯无响应
                    else
                    {
                        Discard_data();
                        // This write sits after the discard, and the next attempt discards again
                        // before resending the frame, so no answer to the 0xff run is ever read as
                        // the reply.
                        Write_data(Send_Data1, Send_Data1.Length);
                        //第二波，发送reset
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                            Tb_Ui_byte(Send_Data1);
                        }
                    }
                }
            }

            if (responded)
            {
                // Reads the three bytes that Wait_timeout waited for.
                Read_data(ref Rec_Data1, 3);

                // All three bytes must match 0x7a 0x7d 0x7e exactly. Any other reply only logs the
                // failure text and leaves the flags, the reader thread and the buttons untouched.
                if (Rec_Data1[0] == 0x7a && Rec_Data1[1] == 0x7d && Rec_Data1[2] == 0x7e)//检查区域数据
                {
                    // ConfigStatusFlag = ConfigStatus.Yes and TransStatusFlag = 0 are set only after
                    // the reply check passes.
                    ConfigStatusFlag = ConfigStatus.Yes;
                    TransStatusFlag = 0;

                    // The short pause comes before the parameter read is started, so the reader's
                    // own request does not follow the handshake reply too closely.
                    Delay_mS(100);
                    // The parameter read is restarted as soon as configuration succeeds, so the
                    // form shows the module's current values. Read_thread must already hold a
                    // Thread object, because Abort is called on it directly before the field is
                    // replaced.
                    Read_thread.Abort();
                    Read_thread = new Thread(new ThreadStart(ReadParameter));
                    Read_thread.Start();//启动读取线程

                    // Logs success in the chosen language, then the raw three-byte reply when raw
                    // echo is on.
                    Tb_Ui(str2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(Rec_Data1);
                    }

                    //菜单选项的使能 
                    if (tabcontrol1_flag == 1 || tabcontrol1_flag == 2 || tabcontrol1_flag == 3)
                    {
                        // Tabs 1 to 3 get both the read and the write button, and tabs 4 to 6 lose
                        // both. Any other value, such as 0 when no tab is selected, leaves the two
                        // buttons as they were.
                        read_para_btn.Enabled = true;
                        write_para_btn.Enabled = true;
                    }
                    else if (tabcontrol1_flag == 4 || tabcontrol1_flag == 5 || tabcontrol1_flag == 6)
                    {
                        read_para_btn.Enabled = false;
                        write_para_btn.Enabled = false;
                    }
                    // These four controls are enabled on every successful entry, whatever tab is
                    // selected.
                    preset_btn.Enabled = true;
                    communication_btn.Enabled = true;

                    restart_btn.Enabled = true;
                    auto_read_funcpara_btn.Enabled = true;

                    // Hex display is forced on and locked, so ReceiveData takes its hex branch
                    // instead of decoding bytes as text while the module is in configuration
                    // state.
                    hex_show_checkBox.Checked = true;
                    hex_show_checkBox.Enabled = false;
                }
                else
                {
                    Tb_Ui(str3[Modules.LanguageFlag]);
                }//读取失败
            }

            // SystemSendFlag stays true for another 350 ms after the exchange. Bytes arriving in
            // that window are not taken into the traffic display by ReceiveData. A parameter read
            // started above may still wait for its reply: it releases the flag itself.
            Delay_mS(350);
            // If the configuration failed, Read_thread is whatever reader ran last. The flag then
            // stays raised whenever that thread is still alive, and is cleared otherwise.
            if (!Read_thread.IsAlive)
            {
                SystemSendFlag = false;
            }

        }

        /// <summary>
        /// Reverses the success path of configuration_btn_Click for the two status flags. It
        /// enables read, preset and restart, but leaves write_para_btn, communication_btn,
        /// auto_read_funcpara_btn and the locked hex checkbox in whatever state they already had.
        /// </summary>
        private void communication_btn_Click(object sender, EventArgs e)
        {
            // Communication mode: data goes to the module as it is, and the remote handlers act.
            TransStatusFlag = 1;
            ConfigStatusFlag = ConfigStatus.No;
            read_para_btn.Enabled = true;
            preset_btn.Enabled = true;
            restart_btn.Enabled = true;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the 1-based tab number. SelectedIndex 2 gives 3, which routes the read button
            // to ReadFuncParameter and the write button to write_func_para. SelectedIndex -1 gives
            // 0, which matches no branch.
            tabcontrol1_flag = (byte)(tabControl1.SelectedIndex + 1);
        }

        private void read_para_btn_Click(object sender, EventArgs e)
        {
            // Each tab range has its own thread field. Starting a reader aborts only the previous
            // reader in the same field, so readers from different tabs can still overlap on the
            // port. Tab 6 and any other value start nothing.
            if (tabcontrol1_flag == 1 || tabcontrol1_flag == 2)
            {
                // Tabs 1 and 2 share ReadParameter with the configuration handler through
                // Read_thread, so a read started there is stopped here. The field must already
                // hold a Thread for Abort to be called.
                Read_thread.Abort();
                Read_thread = new Thread(new ThreadStart(ReadParameter));
                Read_thread.Start();
            }
            else if (tabcontrol1_flag == 3)
            {
                // Tab 3 reads the local function parameters into Buff4.
                Read_thread2.Abort();
                Read_thread2 = new Thread(new ThreadStart(ReadFuncParameter));
                Read_thread2.Start();
            }
            else if (tabcontrol1_flag == 4)
            {
                // Tab 4 reads the same function parameters as tab 3, but from the module addressed
                // by WirelessConfigID_HA and WirelessConfigID_LA, and collects them in Buff5.
                Read_thread3.Abort();
                Read_thread3 = new Thread(new ThreadStart(ReadFuncParameter2));
                Read_thread3.Start();
            }
            else if (tabcontrol1_flag == 5)
            {
                // Tab 5 reads the 49-byte parameter block from the addressed module.
                Read_thread4.Abort();
                Read_thread4 = new Thread(new ThreadStart(ReadParameter2));
                Read_thread4.Start();
            }
        }

        private void write_para_btn_Click(object sender, EventArgs e)
        {
            // Only tab 3 has a write action. On the other tabs the button does nothing, even when
            // configuration_btn_Click has enabled it.
            if (tabcontrol1_flag == 3)
            {
                write_func_para();
            }
        }

        //============================================================================================
        //通用相关函数
        private void ReceiveData(object sender, EventArgs e)
        {
            string[] str1 = { "Success！！！", "成功！！！" };
            string[] str2 = { "Failed！！！", "失败！！！" };
            string[] str3 = { "Empty！！！", "Fifo为空！！！" };
            // Num_check fills three counts by reference. Rec sets how many bytes are read and
            // shown, Un_rec is added to the received total and Send is added to the sent total.
            int Rec = 0, Un_rec = 0, Send = 0;

            Port_handler.Num_check(ref Rec, ref Un_rec, ref Send);

            // With Rec at 0 the array is empty and the read and display below are skipped.
            byte[] buf = new byte[Rec];

            if (Rec != 0)
            {
                // While any exchange in this file holds SystemSendFlag, nothing is read or
                // displayed here, so the waiting reader finds its reply intact. The byte counters
                // below still advance.
                if (SystemSendFlag == false)
                {
                    // Because the labels and text display are set directly, this handler must run
                    // on the UI thread.
                    if (hex_show_checkBox.Checked == false)//字符模式
                    {
                        Port_handler.Read_data(ref buf, Rec);

                        // Text mode decodes with Encoding.Default, so the result depends on the
                        // platform's default encoding. Binary replies may show as unreadable
                        // characters, which is why configuration locks hex mode.
                        string str = System.Text.Encoding.Default.GetString(buf);
                        Tb_Ui(str);
                    }
                    else
                    {
                        Port_handler.Read_data(ref buf, Rec);

                        Tb_Ui_byte(buf);
                    }
                }
                // The received total grows by Un_rec, not by Rec, and only when Rec is nonzero.
                // Bytes hidden by SystemSendFlag are still counted.
                rec_sum += Un_rec;
                string[] strsum = {
                   "Rec bytes:" + rec_sum,  
                   "接收bytes:" + rec_sum
                };
                rec_bytes_label.Text = strsum[Modules.LanguageFlag];
            }

            // The send counter is updated on its own, whether or not any bytes arrived.
            if (Send != 0)
            {
                send_sum += Send;
                string[] strsum = {
                   "Send bytes:" + send_sum,  
                   "发送bytes:" + send_sum
                };
                send_bytes_label.Text = strsum[Modules.LanguageFlag];
            }
        }

        private void ReadParameter()
        {
            // Runs on a worker thread, started either after a successful configuration or by the
            // read button on tabs 1 and 2. The flag is raised before the first write so
            // ReceiveData cannot take the reply.
            SystemSendFlag = true;
            // The reply is a fixed 49 bytes. Its first two bytes are checked, and the whole array,
            // header included, is handed to Modules.ConvertBuffToByteParam.
            byte[] Buff = new byte[49];

            // Local request frame with no address bytes, unlike the six-byte frame of
            // ReadParameter2.
            byte[] Send_Data = new byte[4] { 0xfe, 0x2f, 0xfe, 0xff };
            byte[] Send_Data_test = new byte[22] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            string[] str1 = { "Module No response！！！", "模块无响应！！！" };
            string[] str2 = { "Read Param Success！！！", "读取参数成功！！！" };
            string[] str3 = { "Read Param Failed！！！", "读取参数失败！！！" };

            bool responded = false;
            // Same two-attempt scheme as configuration_btn_Click. A first timeout writes the 0xff
            // run, the loop pauses, discards and resends the request, and a second timeout shows
            // the no-response box.
            for (int i = 1; i >= 0; i--)
            {
                Delay_mS(180);

                Discard_data();
                Write_data(Send_Data, Send_Data.Length);

                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(Send_Data);
                }

                // The cast passes 49 as the length to wait for, the same length read below.
                if (Wait_timeout((byte)Buff.Length))
                {
                    responded = true;
                    break;
                }

                else
                {
                    if (i == 0)
                    {
                        MessageBox.Show(str1[Modules.LanguageFlag]);
                    }
                    else
                    {
                        Discard_data();
                        Write_data(Send_Data_test, Send_Data_test.Length);

                        //第二波，发送reset
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                            Tb_Ui_byte(Send_Data_test);
                        }
                    }
                }
            }

            if (responded)
            {
                Read_data(ref Buff, (byte)Buff.Length);

                // Only the header pair 0xfb 0xfe is checked. The remaining 47 bytes go to the
                // converter unchecked.
                if (Buff[0] == 0xfb && Buff[1] == 0xfe)
                {
                    Tb_Ui(str2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(Buff);
                    }
                    // Modules is updated first, then the form is refreshed from it. Invoke is
                    // needed because this runs off the UI thread, and it blocks the worker until
                    // UI_ValueUpdate returns.
                    Modules.ConvertBuffToByteParam(Buff);
                    Delay_mS(100);
                    this.Invoke(new UI_DispDelegate(UI_ValueUpdate));
                }

                else
                {
                    Tb_Ui(str3[Modules.LanguageFlag]);
                }
            }

            // The flag is cleared on every outcome, including no response and a bad header, after
            // a short pause, so a late tail of the reply is not displayed.
            Delay_mS(50);
            SystemSendFlag = false;

        }

        //============================================================================================
        //获取参数2
        private void ReadParameter2()
        {
            // The remote counterpart of ReadParameter. It has the same 49-byte reply and header
            // check, but makes a single attempt with no retry.
            SystemSendFlag = true;
            byte[] Buff = new byte[49];

            // The request is the local four-byte frame with two address bytes in front. Those
            // bytes are copied from Modules at call time, so they must be set before the read
            // starts.
            byte[] Send_Data ={ 0, 0, 0xfe, 0x2f, 0xfe, 0xff };
            Send_Data[0] = Modules.WirelessConfigID_HA;
            Send_Data[1] = Modules.WirelessConfigID_LA;
            byte[] Send_Data_test = new byte[22] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            string[] str1 = { "Module No response！！！", "模块无响应！！！" };
            string[] str2 = { "Read Param Success！！！", "读取参数成功！！！" };
            string[] str3 = { "Read Param Failed！！！", "读取参数失败！！！" };

            // When DevType2 is 0x04, one 0xff run goes out first, followed by a pause, before the
            // real request.
            if (Modules.DevType2 == 0x04)//透传模式没有
            {
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(Send_Data_test);
                }
                Discard_data();
                Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                Delay_mS(100);
            }

            Discard_data();
            Write_data(Send_Data, Send_Data.Length);

            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(Send_Data);
            }

            // The wait limit defaults to 310 and, for DevType2 0x04, scales with SleepTime2. For
            // example, SleepTime2 of 5 gives 5 * 10 + 20 = 70, and 30 gives 320.
            int TimeoutTime = 310;
            if (Modules.DevType2 == 0x04)//透传模式没有
            {
                TimeoutTime = Modules.SleepTime2 * 10 + 20;
            }

            // Wait_timeout2 takes the explicit limit computed above. A timeout shows the box and
            // goes straight to clearing the flag, with Modules unchanged.
            if (!Wait_timeout2((byte)Buff.Length, TimeoutTime))
            {
                MessageBox.Show(str1[Modules.LanguageFlag]);
            }
            else
            {
                Read_data(ref Buff, (byte)Buff.Length);

                if (Buff[0] == 0xfb && Buff[1] == 0xfe)
                {
                    Tb_Ui(str2[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(Buff);
                    }
                    // The reply is converted into Modules with ConvertBuffToByteParam2, then
                    // UI_ValueUpdate_wlnet refreshes the form on the UI thread through a blocking
                    // Invoke.
                    Modules.ConvertBuffToByteParam2(Buff);
                    Delay_mS(100);
                    this.Invoke(new UI_DispDelegate4(UI_ValueUpdate_wlnet));
                }
                else
                {
                    Tb_Ui(str3[Modules.LanguageFlag]);
                }
            }

            // The flag is released on both outcomes, without the trailing pause that ReadParameter
            // uses.
            SystemSendFlag = false;
        }



        //获取功能参数
        private void ReadFuncParameter()
        {
            SystemSendFlag = true;
            // The flag stays false unless all fourteen replies arrive with a good header. Any
            // early return leaves it false and skips the UI update.
            ReadFuncParameterDone = false;
            // The local twin of ReadFuncParameter2, without the two ID bytes: four GPIO reads
            // (0x20), five PWM reads (0x21, 8-byte replies) and five ADC reads (0x22). The payload
            // of each reply, from byte 3 on, goes into Buff4 in that order.
            byte[] Groups = { 0x20, 0x20, 0x20, 0x20, 0x21, 0x21, 0x21, 0x21, 0x21, 0x22, 0x22, 0x22, 0x22, 0x22 };
            byte[] Indexes = { 0, 1, 2, 3, 0, 1, 2, 3, 4, 0, 1, 2, 3, 4 };
            byte[] Send_Data_test = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            string[] str1 = { "Module No response！！！", "模块无响应！！！" };
            string[] str2 = { "Read Param Success！！！", "读取参数成功！！！" };
            string[] str3 = { "Read Param Failed！！！", "读取参数失败！！！" };
            // Write position in Buff4, advanced by each reply's payload length.
            int pos = 0;
            // One request per table entry, in table order. Example at k = 4: group 0x21, index 0,
            // an 8-byte reply, and a five-byte payload landing at Buff4 positions 8 to 12.
            for (int k = 0; k < Groups.Length; k++)
            {
                // Frame layout: 0xfe, a length byte, the group, the index, then 0xff. The length
                // byte is 0x06 for group 0x21 and 0x03 for the others, matching the 8-byte and
                // 5-byte replies.
                byte[] Send_Data = { 0xfe, (byte)(Groups[k] == 0x21 ? 0x06 : 0x03), Groups[k], Indexes[k], 0xff };
                // A new buffer is made for each request and sized to that group's reply.
                byte[] Buff = new byte[Groups[k] == 0x21 ? 8 : 5];
                // This check uses DevTypeR, not DevType2, and when it is 0x04 the 0xff run
                // precedes every one of the fourteen requests.
                if (Modules.DevTypeR == 0x04)
                {
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(Send_Data_test);
                    }
                    Discard_data();
                    Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                    Delay_mS(100);
                }
                Discard_data();
                Write_data(Send_Data, Send_Data.Length);
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(Send_Data);
                }
                // A single timeout ends the whole read at once. Buff4 keeps whatever earlier
                // replies copied in, and no UI update runs.
                if (!Wait_timeout((byte)Buff.Length))
                {
                    MessageBox.Show(str1[Modules.LanguageFlag]);
                    SystemSendFlag = false;
                    return;
                }
                Read_data(ref Buff, (byte)Buff.Length);
                // Only the first byte is checked, and any other value aborts the whole read with
                // the failure text.
                if (Buff[0] != 0xfb)
                {
                    Tb_Ui(str3[Modules.LanguageFlag]);
                    SystemSendFlag = false;
                    return;
                }
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(Buff);
                }
                // The payload starts at byte 3: two bytes from a 5-byte reply, five from an 8-byte
                // one. Four 0x20 replies give 8 bytes, five 0x21 replies give 25 more, and five
                // 0x22 replies give 10, so pos ends at 43 and Buff4 must hold at least 43 bytes.
                Array.Copy(Buff, 3, Buff4, pos, Buff.Length - 3);
                pos += Buff.Length - 3;
                // Progress rises by 5 for each reply, from 5 after the first to 70 after the
                // fourteenth.
                Bar_UiRefresh(5 * (k + 1));
                Delay_mS(50);
            }
            Tb_Ui(str2[Modules.LanguageFlag]);
            if (ParaFlag == ParaMode.ShowPara)
            {
                Tb_Ui_byte(Buff4);
            }
            // The done flag is set and the port flag released before the blocking Invoke, so
            // UI_ValueUpdate2 runs with the read already finished.
            ReadFuncParameterDone = true;
            SystemSendFlag = false;
            this.Invoke(new UI_DispDelegate2(UI_ValueUpdate2));
        }

        //获取功能参数2
        private void ReadFuncParameter2()
        {
            // The remote counterpart of ReadFuncParameter: the same fourteen requests, each
            // prefixed with the two address bytes, unrolled one after another with one nesting
            // level per request.
            SystemSendFlag = true;
            ReadFuncParameterDone2 = false;
            // Buff takes the 5-byte replies of groups 0x20 and 0x22, and Buff8 the 8-byte replies
            // of group 0x21. Both are reused from one request to the next.
            byte[] Buff = new byte[5];
            byte[] Buff8 = new byte[8];
            // All fourteen requests share the same frame. The first two bytes come from the
            // WirelessConfigID pair, and only the group byte (0x20, 0x21, 0x22) and the index byte
            // after it differ. The 0x20 and 0x22 groups use 0x03 where the 0x21 group uses 0x06.
            byte[] Send_Data = {0, 0, 0xfe, 0x03, 0x20, 0x00, 0xff };
            // The address bytes are copied from Modules when the method starts, so a change during
            // the read does not reach later frames.
            Send_Data[0] = Modules.WirelessConfigID_HA;
            Send_Data[1] = Modules.WirelessConfigID_LA;
            byte[] Send_Data1 = { 0, 0, 0xfe, 0x03, 0x20, 0x01, 0xff };
            Send_Data1[0] = Modules.WirelessConfigID_HA;
            Send_Data1[1] = Modules.WirelessConfigID_LA;
            byte[] Send_Data2 = { 0, 0, 0xfe, 0x03, 0x20, 0x02, 0xff };
            Send_Data2[0] = Modules.WirelessConfigID_HA;
            Send_Data2[1] = Modules.WirelessConfigID_LA;
            byte[] Send_Data3 = { 0, 0, 0xfe, 0x03, 0x20, 0x03, 0xff };
            Send_Data3[0] = Modules.WirelessConfigID_HA;
            Send_Data3[1] = Modules.WirelessConfigID_LA;
            byte[] Send_Data4 = { 0, 0, 0xfe, 0x06, 0x21, 0x00, 0xff };
            Send_Data4[0] = Modules.WirelessConfigID_HA;
            Send_Data4[1] = Modules.WirelessConfigID_LA;
            byte[] Send_Data5 = { 0, 0, 0xfe, 0x06, 0x21, 0x01, 0xff };
            Send_Data5[0] = Modules.WirelessConfigID_HA;
            Send_Data5[1] = Modules.WirelessConfigID_LA;
            byte[] Send_Data6 = { 0, 0, 0xfe, 0x06, 0x21, 0x02, 0xff };
            Send_Data6[0] = Modules.WirelessConfigID_HA;
            Send_Data6[1] = Modules.WirelessConfigID_LA;
            byte[] Send_Data7 = { 0, 0, 0xfe, 0x06, 0x21, 0x03, 0xff };
            Send_Data7[0] = Modules.WirelessConfigID_HA;
            Send_Data7[1] = Modules.WirelessConfigID_LA;
            byte[] Send_Data8 = { 0, 0, 0xfe, 0x06, 0x21, 0x04, 0xff };
            Send_Data8[0] = Modules.WirelessConfigID_HA;
            Send_Data8[1] = Modules.WirelessConfigID_LA;
            byte[] Send_Data9 = { 0, 0, 0xfe, 0x03, 0x22, 0x00, 0xff };
            Send_Data9[0] = Modules.WirelessConfigID_HA;
            Send_Data9[1] = Modules.WirelessConfigID_LA;
            byte[] Send_Data10 = { 0, 0, 0xfe, 0x03, 0x22, 0x01, 0xff };
            Send_Data10[0] = Modules.WirelessConfigID_HA;
            Send_Data10[1] = Modules.WirelessConfigID_LA;
            byte[] Send_Data10_1 = { 0, 0, 0xfe, 0x03, 0x22, 0x02, 0xff };
            Send_Data10_1[0] = Modules.WirelessConfigID_HA;
            Send_Data10_1[1] = Modules.WirelessConfigID_LA;
            byte[] Send_Data10_2 = { 0, 0, 0xfe, 0x03, 0x22, 0x03, 0xff };
            Send_Data10_2[0] = Modules.WirelessConfigID_HA;
            Send_Data10_2[1] = Modules.WirelessConfigID_LA;
            byte[] Send_Data10_3 = { 0, 0, 0xfe, 0x03, 0x22, 0x04, 0xff };
            Send_Data10_3[0] = Modules.WirelessConfigID_HA;
            Send_Data10_3[1] = Modules.WirelessConfigID_LA;
            byte[] Send_Data_test = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            string[] str1 = { "Module No response！！！", "模块无响应！！！" };
            string[] str2 = { "Read Param Success！！！", "读取参数成功！！！" };
            string[] str3 = { "Read Param Failed！！！", "读取参数失败！！！" };

            // For DevType2 0x04, two 0xff runs precede the first request: the first is followed by
            // a pause of 100, the second by a pause of 20.
            if (Modules.DevType2 == 0x04)//透传模式
            {
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(Send_Data_test);
                }
                Discard_data();
                Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                Delay_mS(100);
            }
            if (Modules.DevType2 == 0x04)//透传模式
            {
                if (ParaFlag == ParaMode.ShowPara)
                {
                    Tb_Ui_byte(Send_Data_test);
                }
                Discard_data();
                Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                Delay_mS(20);
            }


            // First request: group 0x20, index 0.
            Discard_data();
            Write_data(Send_Data, Send_Data.Length);

            // Wait limit: for DevType2 0x04 it is SleepTime2 * 10 + 20, for example 320 when
            // SleepTime2 is 30. It is 10 for types 0x01 to 0x03 and 310 for any other type.
            int TimeoutTime = 310;
            if (Modules.DevType2 == 0x04)//透传模式没有
            {
                TimeoutTime = Modules.SleepTime2 * 10 + 20;
            }
            else if (Modules.DevType2 == 0x01 || Modules.DevType2 == 0x02 || Modules.DevType2 == 0x03)//继电器模式与E62相同10ms
            {
                TimeoutTime = 10;
            }

            // At any level a timeout shows the no-response box and skips everything nested below
            // it. Control then falls to the final release of the flag, leaving
            // ReadFuncParameterDone2 false and UI_ValueUpdate3 uncalled. A bad header instead
            // returns at once.
            if (!Wait_timeout2((byte)Buff.Length, TimeoutTime))
            {
                MessageBox.Show(str1[Modules.LanguageFlag]);
            }
            else
            {
                Read_data(ref Buff, (byte)Buff.Length);

                if (Buff[0] == 0xfb)
                {
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(Buff);
                    }
                    // Buff5 collects the replies in a fixed layout, so it must hold at least 43
                    // bytes. The four 0x20 requests fill indices 0 to 7, two bytes each. The five
                    // 0x21 requests fill 8 to 32, five bytes each. The five 0x22 requests fill 33
                    // to 42, two bytes each.
                    Buff5[0] = Buff[3];
                    Buff5[1] = Buff[4];
                }
                else
                {
                    Tb_Ui(str3[Modules.LanguageFlag]);
                    SystemSendFlag = false;
                    return ;
                }

                // Progress advances by 5 after each accepted reply, ending at 70 after the
                // fourteenth.
                Bar_UiRefresh2(5);

                Delay_mS(50);

                // With DevType2 at 0x04, one 0xff run and a pause precede each of the following
                // requests as well.
                if (Modules.DevType2 == 0x04)//透传模式没有
                {
                    if (ParaFlag == ParaMode.ShowPara)
                    {
                        Tb_Ui_byte(Send_Data_test);
                    }
                    Discard_data();
                    Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                    Delay_mS(100);
                }
                //发0x20,1
                Discard_data();
                // Group 0x20, index 1. Its payload goes to Buff5 positions 2 and 3.
                Write_data(Send_Data1, Send_Data1.Length);
                if (!Wait_timeout2((byte)Buff.Length, TimeoutTime))
                {
                    MessageBox.Show(str1[Modules.LanguageFlag]);
                }
                else
                {
                    Read_data(ref Buff, (byte)Buff.Length);

                    if (Buff[0] == 0xfb)
                    {
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                            Tb_Ui_byte(Buff);
                        }
                        Buff5[2] = Buff[3];
                        Buff5[3] = Buff[4];
                    }
                    else
                    {
                        Tb_Ui(str3[Modules.LanguageFlag]);
                        SystemSendFlag = false;
                        return;
                    }

                    Bar_UiRefresh2(10);

                    Delay_mS(50);

                    if (Modules.DevType2 == 0x04)//透传模式没有
                    {
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                            Tb_Ui_byte(Send_Data_test);
                        }
                        Discard_data();
                        Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                        Delay_mS(100);
                    }
                    //发0x20,2
                    Discard_data();
                    // Group 0x20, index 2. Its payload goes to Buff5 positions 4 and 5.
                    Write_data(Send_Data2, Send_Data2.Length);
                    if (!Wait_timeout2((byte)Buff.Length, TimeoutTime))
                    {
                        MessageBox.Show(str1[Modules.LanguageFlag]);
                    }
                    else
                    {
                        Read_data(ref Buff, (byte)Buff.Length);

                        if (Buff[0] == 0xfb)
                        {
                            if (ParaFlag == ParaMode.ShowPara)
                            {
                                Tb_Ui_byte(Buff);
                            }
                            Buff5[4] = Buff[3];
                            Buff5[5] = Buff[4];
                        }
                        else
                        {
                            Tb_Ui(str3[Modules.LanguageFlag]);
                            SystemSendFlag = false;
                            return;
                        }

                        Bar_UiRefresh2(15);

                        Delay_mS(50);
                        if (Modules.DevType2 == 0x04)//透传模式没有
                        {
                            if (ParaFlag == ParaMode.ShowPara)
                            {
                                Tb_Ui_byte(Send_Data_test);
                            }
                            Discard_data();
                            Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                            Delay_mS(100);
                        }
                        //继电器4发两次
                        if (Modules.DevTypeR == 0x04)//透传模式没有
                        {
                            if (ParaFlag == ParaMode.ShowPara)
                            {
                                Tb_Ui_byte(Send_Data_test);
                            }
                            Discard_data();
                            Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                            Delay_mS(100);
                        }
                        if (Modules.DevTypeR == 0x04)//透传模式没有
                        {
                            if (ParaFlag == ParaMode.ShowPara)
                            {
                                Tb_Ui_byte(Send_Data_test);
                            }
                            Discard_data();
                            Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                            Delay_mS(100);
                        }

                        Discard_data();
                        // Group 0x20, index 3. Its payload fills Buff5 positions 6 and 7, which
                        // completes the 0x20 block.
                        Write_data(Send_Data3, Send_Data3.Length);
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                            Tb_Ui_byte(Send_Data3);
                        }
                        if (!Wait_timeout2((byte)Buff.Length, TimeoutTime))
                        {
                            MessageBox.Show(str1[Modules.LanguageFlag]);
                        }
                        else
                        {
                            Read_data(ref Buff, (byte)Buff.Length);

                            if (Buff[0] == 0xfb)
                            {
                                if (ParaFlag == ParaMode.ShowPara)
                                {
                                    Tb_Ui_byte(Buff);
                                }
                                Buff5[6] = Buff[3];
                                Buff5[7] = Buff[4];
                            }
                            else
                            {
                                Tb_Ui(str3[Modules.LanguageFlag]);
                                SystemSendFlag = false;
                                return;
                            }

                            Bar_UiRefresh2(20);

                            Delay_mS(50);

                            if (Modules.DevType2 == 0x04)//透传模式没有
                            {
                                if (ParaFlag == ParaMode.ShowPara)
                                {
                                    Tb_Ui_byte(Send_Data_test);
                                }
                                Discard_data();
                                Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                                Delay_mS(100);
                            }
                            Discard_data();
                            // First request of group 0x21. From here the 8-byte Buff8 is used for
                            // both the wait length and the read.
                            Write_data(Send_Data4, Send_Data4.Length);
                            if (ParaFlag == ParaMode.ShowPara)
                            {
                                Tb_Ui_byte(Send_Data4);
                            }
                            if (!Wait_timeout2((byte)Buff8.Length, TimeoutTime))
                            {
                                MessageBox.Show(str1[Modules.LanguageFlag]);
                            }
                            else
                            {
                                Read_data(ref Buff8, (byte)Buff8.Length);

                                if (Buff8[0] == 0xfb)
                                {
                                    if (ParaFlag == ParaMode.ShowPara)
                                    {
                                        Tb_Ui_byte(Buff8);
                                    }
                                    // Five payload bytes, reply bytes 3 to 7, fill Buff5 positions
                                    // 8 to 12.
                                    Buff5[8] = Buff8[3];
                                    Buff5[9] = Buff8[4];
                                    Buff5[10] = Buff8[5];
                                    Buff5[11] = Buff8[6];
                                    Buff5[12] = Buff8[7];
                                }
                                else
                                {
                                    Tb_Ui(str3[Modules.LanguageFlag]);
                                    SystemSendFlag = false;
                                    return;
                                }

                                Bar_UiRefresh2(25);

                                Delay_mS(50);

                                if (Modules.DevType2 == 0x04)//透传模式没有
                                {
                                    if (ParaFlag == ParaMode.ShowPara)
                                    {
                                        Tb_Ui_byte(Send_Data_test);
                                    }
                                    Discard_data();
                                    Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                                    Delay_mS(100);
                                }
                                //继电器4发两次
                                if (Modules.DevTypeR == 0x04)//透传模式没有
                                {
                                    if (ParaFlag == ParaMode.ShowPara)
                                    {
                                        Tb_Ui_byte(Send_Data_test);
                                    }
                                    Discard_data();
                                    Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                                    Delay_mS(100);
                                }
                                Discard_data();
                                Write_data(Send_Data5, Send_Data5.Length);
                                if (ParaFlag == ParaMode.ShowPara)
                                {
                                    Tb_Ui_byte(Send_Data5);
                                }
                                if (!Wait_timeout2((byte)Buff8.Length, TimeoutTime))
                                {
                                    MessageBox.Show(str1[Modules.LanguageFlag]);
                                }
                                else
                                {
                                    Read_data(ref Buff8, (byte)Buff8.Length);

                                    if (Buff8[0] == 0xfb)
                                    {
                                        if (ParaFlag == ParaMode.ShowPara)
                                        {
                                            Tb_Ui_byte(Buff8);
                                        }
                                        // Index 1 of group 0x21 fills Buff5 positions 13 to 17.
                                        Buff5[13] = Buff8[3];
                                        Buff5[14] = Buff8[4];
                                        Buff5[15] = Buff8[5];
                                        Buff5[16] = Buff8[6];
                                        Buff5[17] = Buff8[7];
                                    }
                                    else
                                    {
                                        Tb_Ui(str3[Modules.LanguageFlag]);
                                        SystemSendFlag = false;
                                        return;
                                    }

                                    Bar_UiRefresh2(30);

                                    Delay_mS(50);

                                    if (Modules.DevType2 == 0x04)//透传模式没有
                                    {
                                        if (ParaFlag == ParaMode.ShowPara)
                                        {
                                            Tb_Ui_byte(Send_Data_test);
                                        }
                                        Discard_data();
                                        Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                                        Delay_mS(100);
                                    }
                                    Discard_data();
                                    Write_data(Send_Data6, Send_Data6.Length);
                                    if (ParaFlag == ParaMode.ShowPara)
                                    {
                                        Tb_Ui_byte(Send_Data6);
                                    }
                                    if (!Wait_timeout2((byte)Buff8.Length, TimeoutTime))
                                    {
                                        MessageBox.Show(str1[Modules.LanguageFlag]);
                                    }
                                    else
                                    {
                                        Read_data(ref Buff8, (byte)Buff8.Length);

                                        if (Buff8[0] == 0xfb)
                                        {
                                            if (ParaFlag == ParaMode.ShowPara)
                                            {
                                                Tb_Ui_byte(Buff8);
                                            }
                                            // Index 2 fills Buff5 positions 18 to 22.
                                            Buff5[18] = Buff8[3];
                                            Buff5[19] = Buff8[4];
                                            Buff5[20] = Buff8[5];
                                            Buff5[21] = Buff8[6];
                                            Buff5[22] = Buff8[7];
                                        }
                                        else
                                        {
                                            Tb_Ui(str3[Modules.LanguageFlag]);
                                            SystemSendFlag = false;
                                            return;
                                        }

                                        Bar_UiRefresh2(35);

                                        Delay_mS(50);

                                        if (Modules.DevType2 == 0x04)//透传模式没有
                                        {
                                            if (ParaFlag == ParaMode.ShowPara)
                                            {
                                                Tb_Ui_byte(Send_Data_test);
                                            }
                                            Discard_data();
                                            Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                                            Delay_mS(100);
                                        }
                                        Discard_data();
                                        Write_data(Send_Data7, Send_Data7.Length);
                                        if (ParaFlag == ParaMode.ShowPara)
                                        {
                                            Tb_Ui_byte(Send_Data7);
                                        }
                                        if (!Wait_timeout2((byte)Buff8.Length, TimeoutTime))
                                        {
                                            MessageBox.Show(str1[Modules.LanguageFlag]);
                                        }
                                        else
                                        {
                                            Read_data(ref Buff8, (byte)Buff8.Length);

                                            if (Buff8[0] == 0xfb)
                                            {
                                                if (ParaFlag == ParaMode.ShowPara)
                                                {
                                                    Tb_Ui_byte(Buff8);
                                                }
                                                // Index 3 fills Buff5 positions 23 to 27.
                                                Buff5[23] = Buff8[3];
                                                Buff5[24] = Buff8[4];
                                                Buff5[25] = Buff8[5];
                                                Buff5[26] = Buff8[6];
                                                Buff5[27] = Buff8[7];
                                            }
                                            else
                                            {
                                                Tb_Ui(str3[Modules.LanguageFlag]);
                                                SystemSendFlag = false;
                                                return;
                                            }

                                            Bar_UiRefresh2(40);

                                            Delay_mS(50);

                                            if (Modules.DevType2 == 0x04)//透传模式没有
                                            {
                                                if (ParaFlag == ParaMode.ShowPara)
                                                {
                                                    Tb_Ui_byte(Send_Data_test);
                                                }
                                                Discard_data();
                                                Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                                                Delay_mS(100);
                                            }
                                            Discard_data();
                                            Write_data(Send_Data8, Send_Data8.Length);
                                            if (ParaFlag == ParaMode.ShowPara)
                                            {
                                                Tb_Ui_byte(Send_Data8);
                                            }
                                            if (!Wait_timeout2((byte)Buff8.Length, TimeoutTime))
                                            {
                                                MessageBox.Show(str1[Modules.LanguageFlag]);
                                            }
                                            else
                                            {
                                                Read_data(ref Buff8, (byte)Buff8.Length);

                                                if (Buff8[0] == 0xfb)
                                                {
                                                    // Index 4, the last 0x21 request, fills Buff5
                                                    // positions 28 to 32, closing the 25-byte block.
                                                    Buff5[28] = Buff8[3];
                                                    Buff5[29] = Buff8[4];
                                                    Buff5[30] = Buff8[5];
                                                    Buff5[31] = Buff8[6];
                                                    Buff5[32] = Buff8[7];
                                                }
                                                else
                                                {
                                                    Tb_Ui(str3[Modules.LanguageFlag]);
                                                    SystemSendFlag = false;
                                                    return;
                                                }

                                                Delay_mS(50);
                                                Bar_UiRefresh2(45);

                                                if (Modules.DevType2 == 0x04)//透传模式没有
                                                {
                                                    if (ParaFlag == ParaMode.ShowPara)
                                                    {
                                                        Tb_Ui_byte(Send_Data_test);
                                                    }
                                                    Discard_data();
                                                    Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                                                    Delay_mS(100);
                                                }
                                                Discard_data();
                                                // First request of group 0x22. From here replies are
                                                // 5 bytes again and read into Buff.
                                                Write_data(Send_Data9, Send_Data9.Length);
                                                if (ParaFlag == ParaMode.ShowPara)
                                                {
                                                    Tb_Ui_byte(Send_Data9);
                                                }
                                                if (!Wait_timeout2((byte)Buff.Length, TimeoutTime))
                                                {
                                                    MessageBox.Show(str1[Modules.LanguageFlag]);
                                                }
                                                else
                                                {
                                                    Read_data(ref Buff, (byte)Buff.Length);

                                                    if (Buff[0] == 0xfb)
                                                    {
                                                        if (ParaFlag == ParaMode.ShowPara)
                                                        {
                                                            Tb_Ui_byte(Buff);
                                                        }
                                                        // Group 0x22 payloads are two bytes each, starting
                                                        // at Buff5 position 33.
                                                        Buff5[33] = Buff[3];
                                                        Buff5[34] = Buff[4];
                                                    }
                                                    else
                                                    {
                                                        Tb_Ui(str3[Modules.LanguageFlag]);
                                                        SystemSendFlag = false;
                                                        return;
                                                    }

                                                    Delay_mS(50);
                                                    Bar_UiRefresh2(50);

                                                    if (Modules.DevType2 == 0x04)//透传模式没有
                                                    {
                                                        if (ParaFlag == ParaMode.ShowPara)
                                                        {
                                                            Tb_Ui_byte(Send_Data_test);
                                                        }
                                                        Discard_data();
                                                        Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                                                        Delay_mS(100);
                                                    }
                                                    Discard_data();
                                                    Write_data(Send_Data10, Send_Data10.Length);
                                                    if (ParaFlag == ParaMode.ShowPara)
                                                    {
                                                        Tb_Ui_byte(Send_Data10);
                                                    }
                                                    if (!Wait_timeout2((byte)Buff.Length, TimeoutTime))
                                                    {
                                                        MessageBox.Show(str1[Modules.LanguageFlag]);
                                                    }
                                                    else
                                                    {
                                                        Read_data(ref Buff, (byte)Buff.Length);

                                                        if (Buff[0] == 0xfb)
                                                        {
                                                            if (ParaFlag == ParaMode.ShowPara)
                                                            {
                                                                Tb_Ui_byte(Buff);
                                                            }
                                                            // Index 1 of group 0x22 fills Buff5 positions 35 and
                                                            // 36.
                                                            Buff5[35] = Buff[3];
                                                            Buff5[36] = Buff[4];
                                                        }
                                                        else
                                                        {
                                                            Tb_Ui(str3[Modules.LanguageFlag]);
                                                            SystemSendFlag = false;
                                                            return;
                                                        }

                                                        Delay_mS(50);
                                                        Bar_UiRefresh2(55);

                                                        if (Modules.DevType2 == 0x04)//透传模式没有
                                                        {
                                                            if (ParaFlag == ParaMode.ShowPara)
                                                            {
                                                                Tb_Ui_byte(Send_Data_test);
                                                            }
                                                            Discard_data();
                                                            Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                                                            Delay_mS(100);
                                                        }
                                                        Discard_data();
                                                        Write_data(Send_Data10_1, Send_Data10_1.Length);
                                                        if (ParaFlag == ParaMode.ShowPara)
                                                        {
                                                            Tb_Ui_byte(Send_Data10_1);
                                                        }
                                                        if (!Wait_timeout2((byte)Buff.Length, TimeoutTime))
                                                        {
                                                            MessageBox.Show(str1[Modules.LanguageFlag]);
                                                        }
                                                        else
                                                        {
                                                            Read_data(ref Buff, (byte)Buff.Length);

                                                            if (Buff[0] == 0xfb)
                                                            {
                                                                if (ParaFlag == ParaMode.ShowPara)
                                                                {
                                                                    Tb_Ui_byte(Buff);
                                                                }
                                                                // Index 2 fills Buff5 positions 37 and 38.
                                                                Buff5[37] = Buff[3];
                                                                Buff5[38] = Buff[4];
                                                            }
                                                            else
                                                            {
                                                                Tb_Ui(str3[Modules.LanguageFlag]);
                                                                SystemSendFlag = false;
                                                                return;
                                                            }

                                                            Delay_mS(50);
                                                            Bar_UiRefresh2(60);

                                                            if (Modules.DevType2 == 0x04)//透传模式没有
                                                            {
                                                                if (ParaFlag == ParaMode.ShowPara)
                                                                {
                                                                    Tb_Ui_byte(Send_Data_test);
                                                                }
                                                                Discard_data();
                                                                Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                                                                Delay_mS(100);
                                                            }
                                                            Discard_data();
                                                            Write_data(Send_Data10_2, Send_Data10_2.Length);
                                                            if (ParaFlag == ParaMode.ShowPara)
                                                            {
                                                                Tb_Ui_byte(Send_Data10_2);
                                                            }
                                                            if (!Wait_timeout2((byte)Buff.Length, TimeoutTime))
                                                            {
                                                                MessageBox.Show(str1[Modules.LanguageFlag]);
                                                            }
                                                            else
                                                            {
                                                                Read_data(ref Buff, (byte)Buff.Length);

                                                                if (Buff[0] == 0xfb)
                                                                {
                                                                    if (ParaFlag == ParaMode.ShowPara)
                                                                    {
                                                                        Tb_Ui_byte(Buff);
                                                                    }
                                                                    // Index 3 fills Buff5 positions 39 and 40.
                                                                    Buff5[39] = Buff[3];
                                                                    Buff5[40] = Buff[4];
                                                                }
                                                                else
                                                                {
                                                                    Tb_Ui(str3[Modules.LanguageFlag]);
                                                                    SystemSendFlag = false;
                                                                    return;
                                                                }

                                                                Delay_mS(50);
                                                                Bar_UiRefresh2(65);

                                                                if (Modules.DevType2 == 0x04)//透传模式没有
                                                                {
                                                                    if (ParaFlag == ParaMode.ShowPara)
                                                                    {
                                                                        Tb_Ui_byte(Send_Data_test);
                                                                    }
                                                                    Discard_data();
                                                                    Write_data(Send_Data_test, Send_Data_test.Length);//发序列
                                                                    Delay_mS(100);
                                                                }
                                                                Discard_data();
                                                                Write_data(Send_Data10_3, Send_Data10_3.Length);
                                                                if (ParaFlag == ParaMode.ShowPara)
                                                                {
                                                                    Tb_Ui_byte(Send_Data10_3);
                                                                }
                                                                if (!Wait_timeout2((byte)Buff.Length, TimeoutTime))
                                                                {
                                                                    MessageBox.Show(str1[Modules.LanguageFlag]);
                                                                }
                                                                else
                                                                {
                                                                    Read_data(ref Buff, (byte)Buff.Length);

                                                                    if (Buff[0] == 0xfb)
                                                                    {
                                                                        if (ParaFlag == ParaMode.ShowPara)
                                                                        {
                                                                            Tb_Ui_byte(Buff);
                                                                        }
                                                                        // Index 4, the last request, fills Buff5 positions
                                                                        // 41 and 42, completing the 43-byte layout.
                                                                        Buff5[41] = Buff[3];
                                                                        Buff5[42] = Buff[4];
                                                                    }
                                                                    else
                                                                    {
                                                                        Tb_Ui(str3[Modules.LanguageFlag]);
                                                                        SystemSendFlag = false;
                                                                        return;
                                                                    }

                                                                    Delay_mS(50);
                                                                    Bar_UiRefresh2(70);

                                                                    // Success is reported only here, after all fourteen
                                                                    // replies have been accepted.
                                                                    Tb_Ui(str2[Modules.LanguageFlag]);
                                                                    if (ParaFlag == ParaMode.ShowPara)
                                                                    {
                                                                        Tb_Ui_byte(Buff5);
                                                                    }
                                                                    // The done flag is set and the port released before
                                                                    // the blocking Invoke, so UI_ValueUpdate3 sees the
                                                                    // read finished and ReceiveData may display bytes
                                                                    // again.
                                                                    ReadFuncParameterDone2 = true;
                                                                    SystemSendFlag = false;
                                                                    this.Invoke(new UI_DispDelegate3(UI_ValueUpdate3));
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Also released after a reply that never came, which shows only its message box.
            SystemSendFlag = false;
        }
    }//end3 Form1
}//end2 namespace
