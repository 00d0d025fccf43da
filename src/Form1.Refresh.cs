/*
 * Moves text, hex dumps, label strings and progress values from calling code onto the form's UI
 * thread, and sets up the serial-port list and the starting state of the form's controls. Each
 * refresh path follows one chain: a Tb_ or Bar_ helper starts a short thread, that thread stores a
 * delegate to an UpdateTxtMethodN or UpdateBarMethod in a shared field, a ThreadMethod passes the
 * field to BeginInvoke, and the UI thread then runs the method that writes to the control. Tb_Ui
 * and Tb_Ui_byte choose the target textbox from tabcontrol1_flag. The text and byte helpers join
 * their thread; the progress-bar helpers do not.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace zigbee3._0_setting
{
    public partial class Form1 : Form
    {

        //更新控件的值

        public void UpdateTxtMethod3(string msg)
        {
            // Blank lines before and after each message keep successive messages apart, and
            // ScrollToCaret works because AppendText leaves the caret at the end of the text.
            func_msgBox.AppendText("\r\n" + msg + "\r\n");
            func_msgBox.ScrollToCaret();     //设置滚动光标到末行，实现回显
        }

        public void ThreadMethodTxt4(string str)
        {
            // BeginInvoke receives whatever delegate updateTxt4 holds at this moment, so the field
            // must already be assigned; the call returns without waiting for UpdateTxtMethod4 to
            // run.
            this.BeginInvoke(updateTxt4, str);//异步调用，否则容易线程冲突
        }

        /// <summary>
        /// The worker thread stores the delegate first and then queues it with BeginInvoke, so the
        /// label or textbox is only touched on the UI thread. BeginInvoke throws if the form's
        /// handle has not been created yet. The caller waits for the thread, so the updates are
        /// queued in the order they were made.
        /// </summary>
        private void Tb_UiRefresh4(string str)    //所有的UI刷新必须放到线程中
        {
            // The thread ends right after queuing, so Join returns quickly and does not wait for
            // the textbox itself to change.
            Thread th = new Thread(() =>
            {
                updateTxt4 = new UpdateTxt(UpdateTxtMethod4);
                ThreadMethodTxt4(str);  //也是一个线程，防止和update冲突
            });
            th.Start();
            th.Join();
        }

        private void Tb_UiRefresh_byte4(byte[] by)    //所有的UI刷新必须放到线程中
        {
            string st = "";
            for (int i = 0; i < by.Length; i++)
            {
                // Each byte becomes two uppercase hex digits and a space. For example, {0x0A,
                // 0xFF} gives "0A FF " with a trailing space. An empty array gives "", so only the
                // surrounding line breaks get appended.
                st = st + Convert.ToString(by[i], 16).PadLeft(2, '0').ToUpper() + " ";
            }

            Thread th = new Thread(() =>
            {
                // BeginInvoke has already captured the delegate value for any earlier queued
                // update, so rewriting the field here cannot change what an earlier call will run.
                updateTxt4 = new UpdateTxt(UpdateTxtMethod4);
                ThreadMethodTxt4(st);  //也是一个线程，防止和update冲突
            });
            th.Start();
            th.Join();
        }
        public void UpdateTxtMethod4(string msg)
        {
            func_msgBox2.AppendText("\r\n" + msg + "\r\n");
            func_msgBox2.ScrollToCaret();     //设置滚动光标到末行，实现回显
        }
        public void ThreadMethodTxt5(string str)
        {
            this.BeginInvoke(updateTxt5, str);//异步调用，否则容易线程冲突
        }

        private void Tb_UiRefresh5(string str)    //所有的UI刷新必须放到线程中
        {
            // Same pattern as Tb_UiRefresh4, but it goes through updateTxt5, and UpdateTxtMethod5
            // writes to msgBox3.
            Thread th = new Thread(() =>
            {
                updateTxt5 = new UpdateTxt(UpdateTxtMethod5);
                ThreadMethodTxt5(str);  //也是一个线程，防止和update冲突
            });
            th.Start();
            th.Join();
        }

        private void Tb_UiRefresh_byte5(byte[] by)    //所有的UI刷新必须放到线程中
        {
            string st = "";
            for (int i = 0; i < by.Length; i++)
            {
                // Same hex formatting as Tb_UiRefresh_byte4. The string is built before the thread
                // starts, so the lambda only captures the finished text.
                st = st + Convert.ToString(by[i], 16).PadLeft(2, '0').ToUpper() + " ";
            }

            Thread th = new Thread(() =>
            {
                updateTxt5 = new UpdateTxt(UpdateTxtMethod5);
                ThreadMethodTxt5(st);  //也是一个线程，防止和update冲突
            });
            th.Start();
            th.Join();
        }
        public void UpdateTxtMethod5(string msg)
        {
            // msgBox3 is the target of the tabcontrol1_flag == 5 path.
            msgBox3.AppendText("\r\n" + msg + "\r\n");
            msgBox3.ScrollToCaret();     //设置滚动光标到末行，实现回显
        }
        public void ThreadMethodTxt6(string str)
        {
            this.BeginInvoke(updateTxt6, str);//异步调用，否则容易线程冲突
        }

        private void Tb_UiRefresh6(string str)    //所有的UI刷新必须放到线程中
        {
            // Same pattern again, through updateTxt6; UpdateTxtMethod6 writes to msgBox4.
            Thread th = new Thread(() =>
            {
                updateTxt6 = new UpdateTxt(UpdateTxtMethod6);
                ThreadMethodTxt6(str);  //也是一个线程，防止和update冲突
            });
            th.Start();
            th.Join();
        }

        private void Tb_UiRefresh_byte6(byte[] by)    //所有的UI刷新必须放到线程中
        {
            string st = "";
            for (int i = 0; i < by.Length; i++)
            {
                st = st + Convert.ToString(by[i], 16).PadLeft(2, '0').ToUpper() + " ";
            }

            Thread th = new Thread(() =>
            {
                updateTxt6 = new UpdateTxt(UpdateTxtMethod6);
                ThreadMethodTxt6(st);  //也是一个线程，防止和update冲突
            });
            th.Start();
            th.Join();
        }
        public void UpdateTxtMethod6(string msg)
        {
            // msgBox4 is the target of the tabcontrol1_flag == 6 path.
            msgBox4.AppendText("\r\n" + msg + "\r\n");
            msgBox4.ScrollToCaret();     //设置滚动光标到末行，实现回显
        }
        public void ThreadMethodTxt7(string str)
        {
            this.BeginInvoke(updateTxt7, str);//异步调用，否则容易线程冲突
        }

        /// <summary>
        /// Unlike the textbox helpers, this ends in UpdateTxtMethod7, which replaces
        /// rec_bytes_label's text instead of appending. Callers must pass the full display string
        /// each time.
        /// </summary>
        private void Tb_labelRefresh1(string str)    //所有的UI刷新必须放到线程中
        {
            Thread th = new Thread(() =>
            {
                updateTxt7 = new UpdateTxt(UpdateTxtMethod7);
                ThreadMethodTxt7(str);  //也是一个线程，防止和update冲突
            });
            th.Start();
            th.Join();
        }
        public void UpdateTxtMethod7(string msg)
        {
            rec_bytes_label.Text = msg;
        }
        public void ThreadMethodTxt8(string str)
        {
            this.BeginInvoke(updateTxt8, str);//异步调用，否则容易线程冲突
        }

        /// <summary>
        /// Mirrors Tb_labelRefresh1 but targets send_bytes_label through updateTxt8 and
        /// UpdateTxtMethod8.
        /// </summary>
        private void Tb_labelRefresh2(string str)    //所有的UI刷新必须放到线程中
        {
            Thread th = new Thread(() =>
            {
                updateTxt8 = new UpdateTxt(UpdateTxtMethod8);
                ThreadMethodTxt8(str);  //也是一个线程，防止和update冲突
            });
            th.Start();
            th.Join();
        }
        public void UpdateTxtMethod8(string msg)
        {
            send_bytes_label.Text = msg;
        }
        public void ThreadMethodBar(int val)
        {
            this.BeginInvoke(updateBar, val);//异步调用，否则容易线程冲突
        }

        /// <summary>
        /// There is no Join here, so the caller continues at once. Two quick calls start two
        /// threads, and their values may reach the progress bar in either order.
        /// </summary>
        private void Bar_UiRefresh(int val)    //所有的UI刷新必须放到线程中
        {
            Thread th = new Thread(() =>
            {
                updateBar = new UpdateBar(UpdateBarMethod);
                ThreadMethodBar(val);  //也是一个线程，防止和update冲突
            });
            th.Start();
        }
        public void UpdateBarMethod(int valu)
        {
            // ProgressBar.Value throws if valu lies outside Minimum..Maximum. Because the call
            // arrives through BeginInvoke, that exception is raised on the UI thread, not in the
            // caller of Bar_UiRefresh.
            progressBar1.Value = valu;
        }
        public void ThreadMethodBar2(int val)
        {
            this.BeginInvoke(updateBar2, val);//异步调用，否则容易线程冲突
        }

        /// <summary>
        /// Same unjoined pattern as Bar_UiRefresh, but it writes to progressBar2.
        /// </summary>
        private void Bar_UiRefresh2(int val)    //所有的UI刷新必须放到线程中
        {
            Thread th = new Thread(() =>
            {
                updateBar2 = new UpdateBar(UpdateBarMethod2);
                ThreadMethodBar2(val);  //也是一个线程，防止和update冲突
            });
            th.Start();
        }
        public void UpdateBarMethod2(int valu)
        {
            progressBar2.Value = valu;
        }

        /// <summary>
        /// Sends a text message to the textbox helper for the tab selected by tabcontrol1_flag.
        /// Values other than 1 to 6 match no branch, and the message is dropped.
        /// </summary>
        private void Tb_Ui(string str)
        {
            if (tabcontrol1_flag == 1)
            {
                Tb_UiRefresh(str);
            }
            else if (tabcontrol1_flag == 2)
            {
                Tb_UiRefresh2(str);
            }
            else if (tabcontrol1_flag == 3)
            {
                Tb_UiRefresh3(str);
            }
            else if (tabcontrol1_flag == 4)
            {
                Tb_UiRefresh4(str);
            }
            else if (tabcontrol1_flag == 5)
            {
                Tb_UiRefresh5(str);
            }
            else if (tabcontrol1_flag == 6)
            {
                Tb_UiRefresh6(str);
            }
        }
        /// <summary>
        /// Byte counterpart of Tb_Ui: it uses the same flag-to-helper mapping, and any other flag
        /// value silently discards the data.
        /// </summary>
        private void Tb_Ui_byte(byte[] by)
        {
            if (tabcontrol1_flag == 1)
            {
                Tb_UiRefresh_byte(by);
            }
            else if (tabcontrol1_flag == 2)
            {
                Tb_UiRefresh_byte2(by);
            }
            else if (tabcontrol1_flag == 3)
            {
                Tb_UiRefresh_byte3(by);
            }
            else if (tabcontrol1_flag == 4)
            {
                Tb_UiRefresh_byte4(by);
            }
            else if (tabcontrol1_flag == 5)
            {
                Tb_UiRefresh_byte5(by);
            }
            else if (tabcontrol1_flag == 6)
            {
                Tb_UiRefresh_byte6(by);
            }
        }
        private void PortList_Click(object sender, EventArgs e)
        {

            // Rescanning on every click picks up ports that appeared after the form opened.
            SerialPortGet(); //搜索端口有没有增加
        }
        private void SerialPortGet()
        {
            // Clearing first removes ports that are no longer present before the current set is
            // added.
            PortList.Items.Clear();
            String[] PortNames;
            PortNames = SerialPort.GetPortNames();
            // If no port is found, the list stays empty with no selection; otherwise the first
            // port is preselected.
            if (PortNames != null && PortNames.Length != 0)
            {
                for (byte i = 0; i < PortNames.Length; i++)
                {
                    PortList.Items.Add(PortNames[i]);
                }
                PortList.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The action buttons start disabled until other code enables them. The combo boxes are
        /// refilled from the Modules tables, and button captions are chosen by
        /// Modules.LanguageFlag.
        /// </summary>
        private void UI_Init()
        {
            configuration_btn.Enabled = false;
            read_para_btn.Enabled = false;
            preset_btn.Enabled = false;
            communication_btn.Enabled = false;
            write_para_btn.Enabled = false;
            restart_btn.Enabled = false;             
            auto_read_funcpara_btn.Enabled = false;
            // The hex display box is forced on and then locked, so the user cannot switch it off
            // here.
            hex_show_checkBox.Checked = true;
            hex_show_checkBox.Enabled = false;
            hex_checkBox.Checked = true;

            // Each combo box is cleared before AddRange, so calling UI_Init again does not
            // duplicate entries.
            baud_list.Items.Clear();
            baud_list.Items.AddRange(Modules.UartRate_enum);

            baud_rate_comboBox.Items.Clear();
            baud_rate_comboBox.Items.AddRange(Modules.Trans_UartRate_enum);

            node_type_comboBox.Items.Clear();
            node_type_comboBox.Items.AddRange(Modules.node_type_enum_CH);

            out_type_comboBox.Items.Clear();
            out_type_comboBox.Items.AddRange(Modules.out_type_enum_CH);

            trans_mode_comboBox.Items.Clear();
            trans_mode_comboBox.Items.AddRange(Modules.trans_mode_enum_CH);


            // The second set of parameter combo boxes gets the same tables as the first set, so
            // their indexes line up.
            baud_rate_comboBox2.Items.Clear();
            baud_rate_comboBox2.Items.AddRange(Modules.Trans_UartRate_enum);

            node_type_comboBox2.Items.Clear();
            node_type_comboBox2.Items.AddRange(Modules.node_type_enum_CH);

            out_type_comboBox2.Items.Clear();
            out_type_comboBox2.Items.AddRange(Modules.out_type_enum_CH);

            trans_mode_comboBox2.Items.Clear();
            trans_mode_comboBox2.Items.AddRange(Modules.trans_mode_enum_CH);
          

            io1_comboBox.Items.Clear();
            io1_inout_comboBox.Items.Clear();
            io2_comboBox.Items.Clear();
            io2_inout_comboBox.Items.Clear();
            io3_comboBox.Items.Clear();
            io3_inout_comboBox.Items.Clear();
            io4_comboBox.Items.Clear();
            io4_inout_comboBox.Items.Clear();

            io1_comboBox2.Items.Clear();
            io1_inout_comboBox2.Items.Clear();
            io2_comboBox2.Items.Clear();
            io2_inout_comboBox2.Items.Clear();
            io3_comboBox2.Items.Clear();
            io3_inout_comboBox2.Items.Clear();
            io4_comboBox2.Items.Clear();
            io4_inout_comboBox2.Items.Clear();

            io1_comboBox.Items.AddRange(Modules.gpio_para_enum_CH);
            io1_inout_comboBox.Items.AddRange(Modules.gpio_inout_enum_CH);
            io2_comboBox.Items.AddRange(Modules.gpio_para_enum_CH);
            io2_inout_comboBox.Items.AddRange(Modules.gpio_inout_enum_CH);
            io3_comboBox.Items.AddRange(Modules.gpio_para_enum_CH);
            io3_inout_comboBox.Items.AddRange(Modules.gpio_inout_enum_CH);
            io4_comboBox.Items.AddRange(Modules.gpio_para_enum_CH);
            io4_inout_comboBox.Items.AddRange(Modules.gpio_inout_enum_CH);

            io1_comboBox2.Items.AddRange(Modules.gpio_para_enum_CH);
            io1_inout_comboBox2.Items.AddRange(Modules.gpio_inout_enum_CH);
            io2_comboBox2.Items.AddRange(Modules.gpio_para_enum_CH);
            io2_inout_comboBox2.Items.AddRange(Modules.gpio_inout_enum_CH);
            io3_comboBox2.Items.AddRange(Modules.gpio_para_enum_CH);
            io3_inout_comboBox2.Items.AddRange(Modules.gpio_inout_enum_CH);
            io4_comboBox2.Items.AddRange(Modules.gpio_para_enum_CH);
            io4_inout_comboBox2.Items.AddRange(Modules.gpio_inout_enum_CH);

            // Setting SelectedIndex to 0 needs gpio_para_enum_CH to be non-empty; otherwise an
            // ArgumentOutOfRangeException is thrown. The inout combo boxes are left with no
            // selection.
            io1_comboBox.SelectedIndex = 0;
            io2_comboBox.SelectedIndex = 0;
            io3_comboBox.SelectedIndex = 0;
            io4_comboBox.SelectedIndex = 0;

            io1_comboBox2.SelectedIndex = 0;
            io2_comboBox2.SelectedIndex = 0;
            io3_comboBox2.SelectedIndex = 0;
            io4_comboBox2.SelectedIndex = 0;
            // Index 8 needs UartRate_enum to hold at least nine entries. The default baud rate is
            // whatever value sits at that position.
            baud_list.SelectedIndex = 8;

            // The duty-cycle and period inputs for all five PWM channels start disabled.
            pwm1_dutycycle_UpDown.Enabled = false;
            pwm1_period_UpDown.Enabled = false;
            pwm2_dutycycle_UpDown.Enabled = false;
            pwm2_period_UpDown.Enabled = false;
            pwm3_dutycycle_UpDown.Enabled = false;
            pwm3_period_UpDown.Enabled = false;
            pwm4_dutycycle_UpDown.Enabled = false;
            pwm4_period_UpDown.Enabled = false;
            pwm5_dutycycle_UpDown.Enabled = false;
            pwm5_period_UpDown.Enabled = false;

            // One decimal place with a 0.5 step lets the power value move in half units, for
            // example from 10.0 to 10.5.
            send_power_UpDown.DecimalPlaces = 1;
            send_power_UpDown.Increment = 0.5M;            
            send_power_UpDown2.DecimalPlaces = 1;
            send_power_UpDown2.Increment = 0.5M;            

            // LanguageFlag indexes every caption array, so each array needs an entry for every
            // language value in use.
            read_para_btn.Text = Modules.read_para_btn_Text[Modules.LanguageFlag];

            // The caption follows the port's real state, so calling UI_Init while a port is open
            // still offers the close action.
            if (IsOpen())
            {
                open_serial_btn.Text = Modules.close_serial_Text[Modules.LanguageFlag];
            }
            else
            {
                open_serial_btn.Text = Modules.open_serial_Text[Modules.LanguageFlag];
            }

            write_para_btn.Text = Modules.write_para_btn_Text[Modules.LanguageFlag];
            preset_btn.Text = Modules.preset_btn_Text[Modules.LanguageFlag];
            configuration_btn.Text = Modules.configuration_btn_Text[Modules.LanguageFlag];
            communication_btn.Text = Modules.communication_btn_Text[Modules.LanguageFlag];
        }
    }
}
