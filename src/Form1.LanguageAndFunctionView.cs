/*
 * Relabels the configuration form for the language in Modules.LanguageFlag, and loads a block of
 * device function parameters into the GPIO, PWM and ADC controls. UI_Language_Update refills every
 * option combo box with the Chinese or English item tables. It then sets each caption by indexing
 * two-element text tables with LanguageFlag, where 0 is English and 1 is Chinese. UI_ValueUpdate2
 * reads the shared Buff4 array and does nothing until ReadFuncParameterDone is set. It keeps
 * SystemSendFlag true while it moves the controls, and drives the progress bar from 75 to 100.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace zigbee3._0_setting
{
    public partial class Form1 : Form
    {
        #region UI切换语言实现
        /// <summary>
        /// Refreshes every caption and option list for the current LanguageFlag, and reads
        /// tabcontrol1_flag, the serial port state and ConfigStatusFlag to choose which variant of
        /// a caption to show.
        /// </summary>
        private void UI_Language_Update()
        {
            // A flag of 1 selects the _CH item tables. Any other value, 0 included, takes the else
            // branch and loads the _EN tables.
            if (Modules.LanguageFlag == 1)
            {
                // Clearing a ComboBox's items also drops its selection. That is why the shown
                // values are applied again at the end when ConfigStatusFlag is Yes.
                baud_rate_comboBox.Items.Clear();
                // The baud rate list comes from the same Trans_UartRate_enum in both branches, so
                // refilling it changes no text and only resets the list.
                baud_rate_comboBox.Items.AddRange(Modules.Trans_UartRate_enum);
                node_type_comboBox.Items.Clear();
                node_type_comboBox.Items.AddRange(Modules.node_type_enum_CH);
                out_type_comboBox.Items.Clear();
                out_type_comboBox.Items.AddRange(Modules.out_type_enum_CH);
                trans_mode_comboBox.Items.Clear();
                trans_mode_comboBox.Items.AddRange(Modules.trans_mode_enum_CH);

                // All four IO pins share one parameter table and one direction table. Each box is
                // cleared before any box is filled, and no box depends on another.
                io1_comboBox.Items.Clear();
                io1_inout_comboBox.Items.Clear();
                io2_comboBox.Items.Clear();
                io2_inout_comboBox.Items.Clear();
                io3_comboBox.Items.Clear();
                io3_inout_comboBox.Items.Clear();
                io4_comboBox.Items.Clear();
                io4_inout_comboBox.Items.Clear();
                io1_comboBox.Items.AddRange(Modules.gpio_para_enum_CH);
                io1_inout_comboBox.Items.AddRange(Modules.gpio_inout_enum_CH);
                io2_comboBox.Items.AddRange(Modules.gpio_para_enum_CH);
                io2_inout_comboBox.Items.AddRange(Modules.gpio_inout_enum_CH);
                io3_comboBox.Items.AddRange(Modules.gpio_para_enum_CH);
                io3_inout_comboBox.Items.AddRange(Modules.gpio_inout_enum_CH);
                io4_comboBox.Items.AddRange(Modules.gpio_para_enum_CH);
                io4_inout_comboBox.Items.AddRange(Modules.gpio_inout_enum_CH);

                // The controls ending in 2 are a second copy of the same settings. They receive
                // exactly the same tables as the first set so the two stay in step.
                baud_rate_comboBox2.Items.Clear();
                baud_rate_comboBox2.Items.AddRange(Modules.Trans_UartRate_enum);
                node_type_comboBox2.Items.Clear();
                node_type_comboBox2.Items.AddRange(Modules.node_type_enum_CH);
                out_type_comboBox2.Items.Clear();
                out_type_comboBox2.Items.AddRange(Modules.out_type_enum_CH);
                trans_mode_comboBox2.Items.Clear();
                trans_mode_comboBox2.Items.AddRange(Modules.trans_mode_enum_CH);

                io1_comboBox2.Items.Clear();
                io1_inout_comboBox2.Items.Clear();
                io2_comboBox2.Items.Clear();
                io2_inout_comboBox2.Items.Clear();
                io3_comboBox2.Items.Clear();
                io3_inout_comboBox2.Items.Clear();
                io4_comboBox2.Items.Clear();
                io4_inout_comboBox2.Items.Clear();
                io1_comboBox2.Items.AddRange(Modules.gpio_para_enum_CH);
                io1_inout_comboBox2.Items.AddRange(Modules.gpio_inout_enum_CH);
                io2_comboBox2.Items.AddRange(Modules.gpio_para_enum_CH);
                io2_inout_comboBox2.Items.AddRange(Modules.gpio_inout_enum_CH);
                io3_comboBox2.Items.AddRange(Modules.gpio_para_enum_CH);
                io3_inout_comboBox2.Items.AddRange(Modules.gpio_inout_enum_CH);
                io4_comboBox2.Items.AddRange(Modules.gpio_para_enum_CH);
                io4_inout_comboBox2.Items.AddRange(Modules.gpio_inout_enum_CH);
            }
            else
            {
                // This branch mirrors the Chinese branch control for control, so a combo box added
                // to one branch must be added to the other as well.
                baud_rate_comboBox.Items.Clear();
                baud_rate_comboBox.Items.AddRange(Modules.Trans_UartRate_enum);
                node_type_comboBox.Items.Clear();
                node_type_comboBox.Items.AddRange(Modules.node_type_enum_EN);
                out_type_comboBox.Items.Clear();
                out_type_comboBox.Items.AddRange(Modules.out_type_enum_EN);
                trans_mode_comboBox.Items.Clear();
                trans_mode_comboBox.Items.AddRange(Modules.trans_mode_enum_EN);

                io1_comboBox.Items.Clear();
                io1_inout_comboBox.Items.Clear();
                io2_comboBox.Items.Clear();
                io2_inout_comboBox.Items.Clear();
                io3_comboBox.Items.Clear();
                io3_inout_comboBox.Items.Clear();
                io4_comboBox.Items.Clear();
                io4_inout_comboBox.Items.Clear();
                io1_comboBox.Items.AddRange(Modules.gpio_para_enum_EN);
                io1_inout_comboBox.Items.AddRange(Modules.gpio_inout_enum_EN);
                io2_comboBox.Items.AddRange(Modules.gpio_para_enum_EN);
                io2_inout_comboBox.Items.AddRange(Modules.gpio_inout_enum_EN);
                io3_comboBox.Items.AddRange(Modules.gpio_para_enum_EN);
                io3_inout_comboBox.Items.AddRange(Modules.gpio_inout_enum_EN);
                io4_comboBox.Items.AddRange(Modules.gpio_para_enum_EN);
                io4_inout_comboBox.Items.AddRange(Modules.gpio_inout_enum_EN);

                baud_rate_comboBox2.Items.Clear();
                baud_rate_comboBox2.Items.AddRange(Modules.Trans_UartRate_enum);
                node_type_comboBox2.Items.Clear();
                node_type_comboBox2.Items.AddRange(Modules.node_type_enum_EN);
                out_type_comboBox2.Items.Clear();
                out_type_comboBox2.Items.AddRange(Modules.out_type_enum_EN);
                trans_mode_comboBox2.Items.Clear();
                trans_mode_comboBox2.Items.AddRange(Modules.trans_mode_enum_EN);

                io1_comboBox2.Items.Clear();
                io1_inout_comboBox2.Items.Clear();
                io2_comboBox2.Items.Clear();
                io2_inout_comboBox2.Items.Clear();
                io3_comboBox2.Items.Clear();
                io3_inout_comboBox2.Items.Clear();
                io4_comboBox2.Items.Clear();
                io4_inout_comboBox2.Items.Clear();
                io1_comboBox2.Items.AddRange(Modules.gpio_para_enum_EN);
                io1_inout_comboBox2.Items.AddRange(Modules.gpio_inout_enum_EN);
                io2_comboBox2.Items.AddRange(Modules.gpio_para_enum_EN);
                io2_inout_comboBox2.Items.AddRange(Modules.gpio_inout_enum_EN);
                io3_comboBox2.Items.AddRange(Modules.gpio_para_enum_EN);
                io3_inout_comboBox2.Items.AddRange(Modules.gpio_inout_enum_EN);
                io4_comboBox2.Items.AddRange(Modules.gpio_para_enum_EN);
                io4_inout_comboBox2.Items.AddRange(Modules.gpio_inout_enum_EN);

            }

            // Index 0 is English and 1 is Chinese, which matches flag 1 loading the _CH tables
            // above. A LanguageFlag outside 0..1 throws IndexOutOfRangeException here.
            string[] str1 = { "Click to visit Fenrenia official website！！！", "点击访问示例科技官网！！！" };
            toolTip.SetToolTip(this.pictureBox1, str1[Modules.LanguageFlag]);

            // This caption is overwritten below when tabcontrol1_flag is between 1 and 5, so it
            // only stands for any other tab value.
            read_para_btn.Text = Modules.read_para_btn_Text[Modules.LanguageFlag];

            // The caption follows the live port state, so an open port keeps its close caption
            // after a language switch.
            if (IsOpen() == true)
            {
                open_serial_btn.Text = Modules.close_serial_Text[Modules.LanguageFlag];
            }
            else
            {
                open_serial_btn.Text = Modules.open_serial_Text[Modules.LanguageFlag];
            }

            // Tabs 1, 2 and 5 use the general parameter caption and tabs 3 and 4 use the function
            // parameter caption. For any other tab value write_para_btn keeps its text in the
            // previous language.
            if ((tabcontrol1_flag == 1) || (tabcontrol1_flag == 2) || (tabcontrol1_flag == 5))
            {
                write_para_btn.Text = Modules.write_para_btn_Text[Modules.LanguageFlag];
            }
            else if ((tabcontrol1_flag == 3) || (tabcontrol1_flag == 4))
            {
                write_para_btn.Text = Modules.write_func_para_btn_Text[Modules.LanguageFlag];
            }

            // The read button follows the same tab split as the write button above.
            if ((tabcontrol1_flag == 1) || (tabcontrol1_flag == 2) || (tabcontrol1_flag == 5))
            {
                read_para_btn.Text = Modules.read_para_btn_Text[Modules.LanguageFlag];
            }
            else if ((tabcontrol1_flag == 3) || (tabcontrol1_flag == 4))
            {
                read_para_btn.Text = Modules.read_func_para_btn_Text[Modules.LanguageFlag];
            }

            // These top-level buttons have the same text whatever tab is selected, so they are
            // indexed directly.
            preset_btn.Text = Modules.preset_btn_Text[Modules.LanguageFlag];
            configuration_btn.Text = Modules.configuration_btn_Text[Modules.LanguageFlag];
            communication_btn.Text = Modules.communication_btn_Text[Modules.LanguageFlag];

            clear_btn.Text = Modules.clear_btn_Text[Modules.LanguageFlag];

            para_set_btn.Text = Modules.para_set_btn_Text[Modules.LanguageFlag];
            restart_btn.Text = Modules.restart_btn_Text[Modules.LanguageFlag];


            //透传模块界面参数切换
            trans_para_tabPage.Text = Modules.trans_para_tabpage_Text[Modules.LanguageFlag];
            // The second transparent-mode page has its own text table, unlike most controls ending
            // in 2, which reuse the first set's tables.
            trans_para_tabPage2.Text = Modules.trans_para_tabpage_Text2[Modules.LanguageFlag];

            // The tab page and group box captions below are independent of one another, so their
            // order does not matter.
            net_tabPage.Text = Modules.net_tabpage_Text[Modules.LanguageFlag];
            func_tabPage.Text = Modules.func_tabpage_Text[Modules.LanguageFlag];
            func_tabPage2.Text = Modules.func_tabpage_Text2[Modules.LanguageFlag];

            net_para_groupBox.Text = Modules.net_para_groupbox_Text[Modules.LanguageFlag];
            net_para_groupBox2.Text = Modules.net_para_groupbox_Text[Modules.LanguageFlag];
            node_type_label.Text = Modules.node_type_label_Text[Modules.LanguageFlag];
            send_channel_label.Text = Modules.send_channel_label_Text[Modules.LanguageFlag];
            send_power_label.Text = Modules.send_power_label_Text[Modules.LanguageFlag];
            baud_rate_label.Text = Modules.baud_rate_label_Text[Modules.LanguageFlag];
            net_group_label.Text = Modules.net_group_label_Text[Modules.LanguageFlag];
            sleep_time_label.Text = Modules.sleep_time_label_Text[Modules.LanguageFlag];
            out_type_label.Text = Modules.out_type_label_Text[Modules.LanguageFlag];
            net_open_time_label.Text = Modules.net_open_time_label_Text[Modules.LanguageFlag];
            max_reconnect_label.Text = Modules.max_reconnect_label_Text[Modules.LanguageFlag];
            dad_reconnect_label.Text = Modules.dad_reconnect_label_Text[Modules.LanguageFlag];
            module_addr_groupBox.Text = Modules.module_address_groupbox_Text[Modules.LanguageFlag];
            local_short_addr_label.Text = Modules.local_short_address_label_Text[Modules.LanguageFlag];
            local_MAC_addr_label.Text = Modules.local_mac_address_label_Text[Modules.LanguageFlag];
            trans_para_group_box.Text = Modules.trans_para_groupbox_Text[Modules.LanguageFlag];

            device_type_label.Text = Modules.device_type_label_Text[Modules.LanguageFlag];
            net_state_label.Text = Modules.net_state_label_Text[Modules.LanguageFlag];
            dad_addr_label.Text = Modules.dad_addr_label_Text[Modules.LanguageFlag];
            point_send_tabPage.Text = Modules.point_send_tabpage_Text[Modules.LanguageFlag];
            group_send_tabPage.Text = Modules.group_send_tabpage_Text[Modules.LanguageFlag];
            broad_send_tabPage.Text = Modules.broad_send_tabpage_Text[Modules.LanguageFlag];
            MAC_addr_label.Text = Modules.mac_addr_label_Text[Modules.LanguageFlag];
            net_addr_label.Text = Modules.net_addr_label_Text[Modules.LanguageFlag];
            trans_mode_label.Text = Modules.trans_mode_label_Text[Modules.LanguageFlag];
            aim_group_label.Text = Modules.aim_group_label_Text[Modules.LanguageFlag];

            // The second set of network labels reuses the first set's tables, so both pages always
            // show identical wording.
            node_type_label2.Text = Modules.node_type_label_Text[Modules.LanguageFlag];
            send_channel_label2.Text = Modules.send_channel_label_Text[Modules.LanguageFlag];
            send_power_label2.Text = Modules.send_power_label_Text[Modules.LanguageFlag];
            baud_rate_label2.Text = Modules.baud_rate_label_Text[Modules.LanguageFlag];
            net_group_label2.Text = Modules.net_group_label_Text[Modules.LanguageFlag];
            sleep_time_label2.Text = Modules.sleep_time_label_Text[Modules.LanguageFlag];
            out_type_label2.Text = Modules.out_type_label_Text[Modules.LanguageFlag];
            net_open_time_label2.Text = Modules.net_open_time_label_Text[Modules.LanguageFlag];
            max_reconnect_label2.Text = Modules.max_reconnect_label_Text[Modules.LanguageFlag];
            dad_reconnect_label2.Text = Modules.dad_reconnect_label_Text[Modules.LanguageFlag];
            module_addr_groupBox2.Text = Modules.module_address_groupbox_Text[Modules.LanguageFlag];
            local_short_addr_label2.Text = Modules.local_short_address_label_Text[Modules.LanguageFlag];
            local_MAC_addr_label2.Text = Modules.local_mac_address_label_Text[Modules.LanguageFlag];
            trans_para_group_box2.Text = Modules.trans_para_groupbox_Text[Modules.LanguageFlag];

            // Device, network state and send-tab captions for the second page also come from the
            // shared tables.
            device_type_label2.Text = Modules.device_type_label_Text[Modules.LanguageFlag];
            net_state_label2.Text = Modules.net_state_label_Text[Modules.LanguageFlag];
            dad_addr_label2.Text = Modules.dad_addr_label_Text[Modules.LanguageFlag];
            point_send_tabPage2.Text = Modules.point_send_tabpage_Text[Modules.LanguageFlag];
            group_send_tabPage2.Text = Modules.group_send_tabpage_Text[Modules.LanguageFlag];
            broad_send_tabPage2.Text = Modules.broad_send_tabpage_Text[Modules.LanguageFlag];
            MAC_addr_label2.Text = Modules.mac_addr_label_Text[Modules.LanguageFlag];
            net_addr_label2.Text = Modules.net_addr_label_Text[Modules.LanguageFlag];
            trans_mode_label2.Text = Modules.trans_mode_label_Text[Modules.LanguageFlag];
            aim_group_label2.Text = Modules.aim_group_label_Text[Modules.LanguageFlag];



            //组网模块界面参数切换
            nwk_command_groupBox.Text = Modules.nwk_command_groupbox_Text[Modules.LanguageFlag];
            // Network command buttons exist only once, so they have no counterpart ending in 2.
            new_nwk_btn.Text = Modules.new_nwk_btn_Text[Modules.LanguageFlag];
            open_nwk_btn.Text = Modules.open_nwk_btn_Text[Modules.LanguageFlag];
            leave_nwk_btn.Text = Modules.leave_nwk_btn_Text[Modules.LanguageFlag];
            send_groupBox.Text = Modules.send_groupbox_Text[Modules.LanguageFlag];
            clear_btn.Text = Modules.clear_btn_Text[Modules.LanguageFlag];
            send_btn.Text = Modules.send_btn_Text[Modules.LanguageFlag];

            auto_send_checkBox.Text = Modules.auto_send_checkbox_Text[Modules.LanguageFlag];
            // The four config message group boxes all take the same caption.
            net_msg_groupBox.Text = Modules.net_msg_groupbox_Text[Modules.LanguageFlag];
            config_msg_groupBox.Text = Modules.config_msg_groupbox_Text[Modules.LanguageFlag];
            config_msg_groupBox2.Text = Modules.config_msg_groupbox_Text[Modules.LanguageFlag];
            config_msg_groupBox3.Text = Modules.config_msg_groupbox_Text[Modules.LanguageFlag];
            config_msg_groupBox4.Text = Modules.config_msg_groupbox_Text[Modules.LanguageFlag];

            //功能模块界面参数切换

            adc_groupBox.Text = Modules.adc_groupbox_Text[Modules.LanguageFlag];
            // The second ADC group reuses the first group's caption table.
            adc_groupBox2.Text = Modules.adc_groupbox_Text[Modules.LanguageFlag];
            adc1_label.Text = Modules.adc1_label_Text[Modules.LanguageFlag];
            adc2_label.Text = Modules.adc2_label_Text[Modules.LanguageFlag];
            adc3_label.Text = Modules.adc3_label_Text[Modules.LanguageFlag];
            adc4_label.Text = Modules.adc4_label_Text[Modules.LanguageFlag];
            adc5_label.Text = Modules.adc5_label_Text[Modules.LanguageFlag];

            // The send-mode group title is set here, and the second page's ADC labels are grouped
            // with it.
            sendmode_groupBox.Text = Modules.send_mode_groupbox_Text[Modules.LanguageFlag];
            adc1_label2.Text = Modules.adc1_label_Text[Modules.LanguageFlag];
            adc2_label2.Text = Modules.adc2_label_Text[Modules.LanguageFlag];
            adc3_label2.Text = Modules.adc3_label_Text[Modules.LanguageFlag];
            adc4_label2.Text = Modules.adc4_label_Text[Modules.LanguageFlag];
            adc5_label2.Text = Modules.adc5_label_Text[Modules.LanguageFlag];

            // GPIO and PWM captions for the first page. The same tables serve the second page just
            // below.
            gpio_groupBox.Text = Modules.gpio_groupbox_Text[Modules.LanguageFlag];
            pwm_groupBox.Text = Modules.pwm_groupbox_Text[Modules.LanguageFlag];
            cycle_label.Text = Modules.cycle_label_Text[Modules.LanguageFlag];
            duty_cycle_label.Text = Modules.duty_cycle_label_Text[Modules.LanguageFlag];

            gpio_groupBox2.Text = Modules.gpio_groupbox_Text[Modules.LanguageFlag];
            pwm_groupBox2.Text = Modules.pwm_groupbox_Text[Modules.LanguageFlag];
            cycle_label2.Text = Modules.cycle_label_Text[Modules.LanguageFlag];
            duty_cycle_label2.Text = Modules.duty_cycle_label_Text[Modules.LanguageFlag];

            //接收发送框界面参数切换
            button1.Text = Modules.baud_rate_label_Text[Modules.LanguageFlag];
            // Captions for the receive and send area and its hex checkboxes.
            clear_button.Text = Modules.clear_button_Text[Modules.LanguageFlag];
            hex_checkBox.Text = Modules.hex_send_checkbox_Text[Modules.LanguageFlag];
            hex_show_checkBox.Text = Modules.hex_show_checkbox_Text[Modules.LanguageFlag];
            // Labels 1 and 3 use the Text2 table, while labels 2 and 4 use the first table. Keep
            // these pairings when adding labels.
            wirless_config_id_label.Text = Modules.wireless_config_id_label_Text2[Modules.LanguageFlag];

            wirless_config_id_label2.Text = Modules.wireless_config_id_label_Text[Modules.LanguageFlag];
            wirless_config_id_label3.Text = Modules.wireless_config_id_label_Text2[Modules.LanguageFlag];

            wirless_config_id_label4.Text = Modules.wireless_config_id_label_Text[Modules.LanguageFlag];
            point_send_tabPage.Text = Modules.point_send_tabpage_Text[Modules.LanguageFlag];
            group_send_tabPage.Text = Modules.group_send_tabpage_Text[Modules.LanguageFlag];
            broad_send_tabPage.Text = Modules.broad_send_tabpage_Text[Modules.LanguageFlag];

            wirless_config_id_label2.Text = Modules.wireless_config_id_label_Text[Modules.LanguageFlag];
            point_send_tabPage2.Text = Modules.point_send_tabpage_Text[Modules.LanguageFlag];
            group_send_tabPage2.Text = Modules.group_send_tabpage_Text[Modules.LanguageFlag];
            broad_send_tabPage2.Text = Modules.broad_send_tabpage_Text[Modules.LanguageFlag];





            // The current caption, compared against both languages' literal texts, is the only
            // record of whether auto refresh is running. The matching start or stop table then
            // gives the new caption. Text matching none of the four strings leaves both buttons
            // unchanged. The second button copies the state of the first and is never tested
            // itself.
            if ((auto_read_funcpara_btn.Text == "自动刷新数据") || (auto_read_funcpara_btn.Text == "Auto refresh"))
            {
                auto_read_funcpara_btn.Text = Modules.auto_read_funcpara_btn_Text[Modules.LanguageFlag];
                auto_read_funcpara_btn2.Text = Modules.auto_read_funcpara_btn_Text[Modules.LanguageFlag];
            }
            else if ((auto_read_funcpara_btn.Text == "停止自动刷新") || (auto_read_funcpara_btn.Text == "Stop refresh"))
            {
                auto_read_funcpara_btn.Text = Modules.auto_read_funcpara_btn_Text2[Modules.LanguageFlag];
                auto_read_funcpara_btn2.Text = Modules.auto_read_funcpara_btn_Text2[Modules.LanguageFlag];
            }

            //Label中文单词代替
            if (Modules.LanguageFlag == 1)
            {
                // Replace swaps only the word and keeps the count already shown, e.g. "Send 12"
                // becomes "发送12" and "Rec 5" becomes "接收5". The reverse branch turns them back
                // exactly, because the English side includes the trailing space.
                send_bytes_label.Text = send_bytes_label.Text.Replace("Send ", "发送");
                rec_bytes_label.Text = rec_bytes_label.Text.Replace("Rec ", "接收");
            }
            else if (Modules.LanguageFlag == 0)
            {
                send_bytes_label.Text = send_bytes_label.Text.Replace("发送", "Send ");
                rec_bytes_label.Text = rec_bytes_label.Text.Replace("接收", "Rec ");
            }

            // When ConfigStatusFlag is anything but Yes, the refilled combo boxes stay without a
            // selection until values are loaded again.
            if (ConfigStatusFlag == ConfigStatus.Yes)
            {
                UI_ValueUpdate();
            }

        }
        #endregion

        #region UI刷新执行
        /// <summary>
        /// Copies Buff4 into the function controls. Bytes 0–7 hold four IO pairs, each a direction
        /// byte followed by a parameter byte. Bytes 8–32 hold five PWM blocks of five bytes:
        /// enable, period high, period low, duty high, duty low. Bytes 33–42 hold five big-endian
        /// ADC readings, so Buff4 needs at least 43 bytes.
        /// </summary>
        private void UI_ValueUpdate2()
        {
            // Returns before any control changes when the function parameters have not been read.
            if (ReadFuncParameterDone == false)
            {
                return;
            }
            // SystemSendFlag stays true from here until after the closing delay. This covers every
            // SelectedIndex and Value change below, each of which raises the control's change
            // event.
            SystemSendFlag = true;//避免已经通信

            // Each byte is used directly as an index into the items loaded by UI_Language_Update.
            // A byte at or beyond the item count throws ArgumentOutOfRangeException.
            io1_inout_comboBox.SelectedIndex = Buff4[0];
            io1_comboBox.SelectedIndex = Buff4[1];
            io2_inout_comboBox.SelectedIndex = Buff4[2];
            io2_comboBox.SelectedIndex = Buff4[3];
            io3_inout_comboBox.SelectedIndex = Buff4[4];
            io3_comboBox.SelectedIndex = Buff4[5];
            io4_inout_comboBox.SelectedIndex = Buff4[6];
            io4_comboBox.SelectedIndex = Buff4[7];
            // An enable byte of 0x00 shows the off image and locks both spinners, and 0xFF shows
            // the on image and unlocks them. Any other byte calls ParaError and leaves the image
            // and enabled state as they were, but the period and duty below are still loaded.
            if (Buff4[8] == 0x00)
            {
                pwm1_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.off3;
                pwm1_dutycycle_UpDown.Enabled = false;
                pwm1_period_UpDown.Enabled = false;
            }
            else if (Buff4[8] == 0xFF)
            {
                pwm1_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.on3;
                pwm1_dutycycle_UpDown.Enabled = true;
                pwm1_period_UpDown.Enabled = true;
            }
            else
            {
                ParaError();
            }


            // If the user cleared the box, the text is restored from Value first. Setting Value to
            // its current number does not redraw the text, so an empty box would otherwise stay
            // empty.
            if (string.IsNullOrEmpty(pwm1_period_UpDown.Text))
            {
                pwm1_period_UpDown.Text = pwm1_period_UpDown.Value.ToString();
            }
            // The period is a big-endian 16-bit number: 0x03 and 0xE8 give (3<<8)+232 = 1000. A
            // result outside the control's Minimum..Maximum throws ArgumentOutOfRangeException.
            pwm1_period_UpDown.Value = (Buff4[9] << 8) + Buff4[10];

            if (string.IsNullOrEmpty(pwm1_dutycycle_UpDown.Text))
            {
                pwm1_dutycycle_UpDown.Text = pwm1_dutycycle_UpDown.Value.ToString();
            }
            // The duty cycle is decoded the same way from bytes 11 and 12.
            pwm1_dutycycle_UpDown.Value = (Buff4[11] << 8) + Buff4[12];


            // PWM2 uses bytes 13–17 with the same enable, period and duty layout as PWM1.
            if (Buff4[13] == 0x00)
            {
                pwm2_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.off3;
                pwm2_dutycycle_UpDown.Enabled = false;
                pwm2_period_UpDown.Enabled = false;
            }
            else if (Buff4[13] == 0xFF)
            {
                pwm2_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.on3;
                pwm2_dutycycle_UpDown.Enabled = true;
                pwm2_period_UpDown.Enabled = true;
            }
            else
            {
                ParaError();
            }

            if (string.IsNullOrEmpty(pwm2_period_UpDown.Text))
            {
                pwm2_period_UpDown.Text = pwm2_period_UpDown.Value.ToString();
            }
            // Bytes 14 and 15 give PWM2's period, high byte first.
            pwm2_period_UpDown.Value = (Buff4[14] << 8) + Buff4[15];

            if (string.IsNullOrEmpty(pwm2_dutycycle_UpDown.Text))
            {
                pwm2_dutycycle_UpDown.Text = pwm2_dutycycle_UpDown.Value.ToString();
            }
            pwm2_dutycycle_UpDown.Value = (Buff4[16] << 8) + Buff4[17];


            // PWM3 uses bytes 18–22.
            if (Buff4[18] == 0x00)
            {
                pwm3_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.off3;
                pwm3_dutycycle_UpDown.Enabled = false;
                pwm3_period_UpDown.Enabled = false;
            }
            else if (Buff4[18] == 0xFF)
            {
                pwm3_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.on3;
                pwm3_dutycycle_UpDown.Enabled = true;
                pwm3_period_UpDown.Enabled = true;
            }
            else
            {
                ParaError();
            }

            if (string.IsNullOrEmpty(pwm3_period_UpDown.Text))
            {
                pwm3_period_UpDown.Text = pwm3_period_UpDown.Value.ToString();
            }
            pwm3_period_UpDown.Value = (Buff4[19] << 8) + Buff4[20];

            if (string.IsNullOrEmpty(pwm3_dutycycle_UpDown.Text))
            {
                pwm3_dutycycle_UpDown.Text = pwm3_dutycycle_UpDown.Value.ToString();
            }
            pwm3_dutycycle_UpDown.Value = (Buff4[21] << 8) + Buff4[22];


            // PWM4 uses bytes 23–27.
            if (Buff4[23] == 0x00)
            {
                pwm4_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.off3;
                pwm4_dutycycle_UpDown.Enabled = false;
                pwm4_period_UpDown.Enabled = false;
            }
            else if (Buff4[23] == 0xFF)
            {
                pwm4_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.on3;
                pwm4_dutycycle_UpDown.Enabled = true;
                pwm4_period_UpDown.Enabled = true;
            }
            else
            {
                ParaError();
            }

            if (string.IsNullOrEmpty(pwm4_period_UpDown.Text))
            {
                pwm4_period_UpDown.Text = pwm4_period_UpDown.Value.ToString();
            }
            pwm4_period_UpDown.Value = (Buff4[24] << 8) + Buff4[25];

            if (string.IsNullOrEmpty(pwm4_dutycycle_UpDown.Text))
            {
                pwm4_dutycycle_UpDown.Text = pwm4_dutycycle_UpDown.Value.ToString();
            }
            pwm4_dutycycle_UpDown.Value = (Buff4[26] << 8) + Buff4[27];


            // PWM5 uses bytes 28–32, the last PWM block.
            if (Buff4[28] == 0x00)
            {
                pwm5_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.off3;
                pwm5_dutycycle_UpDown.Enabled = false;
                pwm5_period_UpDown.Enabled = false;
            }
            else if (Buff4[28] == 0xFF)
            {
                pwm5_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.on3;
                pwm5_dutycycle_UpDown.Enabled = true;
                pwm5_period_UpDown.Enabled = true;
            }
            else
            {
                ParaError();
            }

            if (string.IsNullOrEmpty(pwm5_period_UpDown.Text))
            {
                pwm5_period_UpDown.Text = pwm5_period_UpDown.Value.ToString();
            }
            pwm5_period_UpDown.Value = (Buff4[29] << 8) + Buff4[30];

            if (string.IsNullOrEmpty(pwm5_dutycycle_UpDown.Text))
            {
                pwm5_dutycycle_UpDown.Text = pwm5_dutycycle_UpDown.Value.ToString();
            }
            pwm5_dutycycle_UpDown.Value = (Buff4[31] << 8) + Buff4[32];


            // Each slot keeps the last step its gauge reached, and that value is shown in the
            // labels after the sweep.
            int[] ADC_tep = new int[5];//临时缓存adc1-5的值
            int j = 0;
            // The sweep raises all five gauges together from 0 toward their readings, so the
            // needles animate. A gauge stops once j passes its reading, so it ends at the smaller
            // of the reading and 3300. For example, a reading of 1200 stops at 1200, 4000 stops at
            // 3300, and 0 is set only at j = 0.
            for (j = 0; j <= 3300; j++)
            {
                // ADC1's reading is bytes 33 and 34, high byte first. It is recomputed on every
                // step.
                if (j <= ((Buff4[33] << 8) + Buff4[34]))
                {
                    adc1_aGauge.Value = j;
                    ADC_tep[0] = j;
                }
                if (j <= ((Buff4[35] << 8) + Buff4[36]))
                {
                    adc2_aGauge.Value = j;
                    ADC_tep[1] = j;
                }
                if (j <= ((Buff4[37] << 8) + Buff4[38]))
                {
                    adc3_aGauge.Value = j;
                    ADC_tep[2] = j;
                }
                if (j <= ((Buff4[39] << 8) + Buff4[40]))
                {
                    adc4_aGauge.Value = j;
                    ADC_tep[3] = j;
                }
                if (j <= ((Buff4[41] << 8) + Buff4[42]))
                {
                    adc5_aGauge.Value = j;
                    ADC_tep[4] = j;
                }
                // Every 200 steps the progress bar moves from 75 toward 91: j = 0 gives 75 and j =
                // 3200 gives 75 + 16 = 91. Steps 3201 to 3300 report nothing.
                if ((j % 200) == 0)
                {
                    int percent1 = 75 + (j / 200);
                    Bar_UiRefresh(percent1);
                }

            }
            // j is reused as a post-incremented index, so the labels take slots 0 to 4 in order.
            j = 0;
            adc1_value_label.Text = ADC_tep[j++].ToString();
            adc2_value_label.Text = ADC_tep[j++].ToString();
            adc3_value_label.Text = ADC_tep[j++].ToString();
            adc4_value_label.Text = ADC_tep[j++].ToString();
            adc5_value_label.Text = ADC_tep[j++].ToString();
            // Completes the bar from the last swept value of 91.
            Bar_UiRefresh(100);

            // The flag is cleared only after the 200 ms wait, so it still covers that interval.
            Delay_mS(200);
            SystemSendFlag = false;//避免已经通信



        }
        #endregion
    }
}
