/*
 * Copies device parameters into the form's controls and runs the serial-port and language buttons.
 * UI_ValueUpdate3 unpacks the byte buffer Buff5 into IO, PWM and ADC controls while moving the
 * progress bar from 75 to 100. UI_ValueUpdate and UI_ValueUpdate_wlnet copy the static Modules
 * fields into two parallel sets of controls, the second set using the fields and controls ending
 * in 2. Every localized string is picked from a two-entry array by Modules.LanguageFlag, where 0
 * selects English and 1 Chinese, and Language_btn_Click is the place that changes that flag.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Media;

using System.Security;

namespace zigbee3._0_setting
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the function-parameter page from Buff5, which must hold at least 43 bytes (indices
        /// 0 to 42). Multi-byte values are big-endian pairs, high byte first.
        /// </summary>
        private void UI_ValueUpdate3()
        {
            // Runs only after ReadFuncParameterDone2 is true; otherwise no control is touched and
            // SystemSendFlag is left as it was.
            if (ReadFuncParameterDone2 == false) return;
            // SystemSendFlag stays true for the whole update and is cleared only in the last
            // statement, so an exception thrown partway through leaves it set.
            SystemSendFlag = true;

            // Bytes 0 to 7 form four pairs, one pair per IO line: the first byte of each pair
            // selects the direction combo item and the second the state combo item. SelectedIndex
            // throws ArgumentOutOfRangeException if a byte is not below that combo's item count.
            io1_inout_comboBox2.SelectedIndex = Buff5[0];
            io1_comboBox2.SelectedIndex = Buff5[1];
            io2_inout_comboBox2.SelectedIndex = Buff5[2];
            io2_comboBox2.SelectedIndex = Buff5[3];
            io3_inout_comboBox2.SelectedIndex = Buff5[4];
            io3_comboBox2.SelectedIndex = Buff5[5];
            io4_inout_comboBox2.SelectedIndex = Buff5[6];
            io4_comboBox2.SelectedIndex = Buff5[7];
            // pwm1
            if (Buff5[8] == 0) { pwm1_pictureBox2.Image = Properties.Resources.off3; pwm1_dutycycle_UpDown2.Enabled = false; pwm1_period_UpDown2.Enabled = false; }
            else if (Buff5[8] == 255) { pwm1_pictureBox2.Image = Properties.Resources.on3; pwm1_dutycycle_UpDown2.Enabled = true; pwm1_period_UpDown2.Enabled = true; }
            else ParaError();
            // If the user has blanked the box, its text is restored from Value first.
            // NumericUpDown only redraws its text when Value actually changes, so without this
            // step a box whose new value equals the old one would stay blank.
            if (string.IsNullOrEmpty(pwm1_period_UpDown2.Text)) pwm1_period_UpDown2.Text = pwm1_period_UpDown2.Value.ToString();
            // Period is bytes 9 (high) and 10 (low); for example 0x01, 0xF4 gives 0x01F4 = 500.
            // Setting Value throws ArgumentOutOfRangeException if the result lies outside the
            // control's Minimum to Maximum range.
            pwm1_period_UpDown2.Value = (Buff5[9] << 8 | Buff5[10]);
            if (string.IsNullOrEmpty(pwm1_dutycycle_UpDown2.Text)) pwm1_dutycycle_UpDown2.Text = pwm1_dutycycle_UpDown2.Value.ToString();
            pwm1_dutycycle_UpDown2.Value = (Buff5[11] << 8 | Buff5[12]);
            // pwm2
            if (Buff5[13] == 0) { pwm2_pictureBox2.Image = Properties.Resources.off3; pwm2_dutycycle_UpDown2.Enabled = false; pwm2_period_UpDown2.Enabled = false; }
            else if (Buff5[13] == 255) { pwm2_pictureBox2.Image = Properties.Resources.on3; pwm2_dutycycle_UpDown2.Enabled = true; pwm2_period_UpDown2.Enabled = true; }
            else ParaError();
            // PWM2 uses the same 5-byte layout as PWM1, shifted by 5: byte 13 is the on/off flag,
            // 14–15 the period and 16–17 the duty cycle. Only 0 (off, inputs disabled) and 255
            // (on, inputs enabled) change the image and the Enabled state.
            if (string.IsNullOrEmpty(pwm2_period_UpDown2.Text)) pwm2_period_UpDown2.Text = pwm2_period_UpDown2.Value.ToString();
            // Each channel's period and duty are written even when the flag byte says off, so a
            // disabled box still shows the device's stored value.
            pwm2_period_UpDown2.Value = (Buff5[14] << 8 | Buff5[15]);
            if (string.IsNullOrEmpty(pwm2_dutycycle_UpDown2.Text)) pwm2_dutycycle_UpDown2.Text = pwm2_dutycycle_UpDown2.Value.ToString();
            pwm2_dutycycle_UpDown2.Value = (Buff5[16] << 8 | Buff5[17]);
            // pwm3
            if (Buff5[18] == 0) { pwm3_pictureBox2.Image = Properties.Resources.off3; pwm3_dutycycle_UpDown2.Enabled = false; pwm3_period_UpDown2.Enabled = false; }
            else if (Buff5[18] == 255) { pwm3_pictureBox2.Image = Properties.Resources.on3; pwm3_dutycycle_UpDown2.Enabled = true; pwm3_period_UpDown2.Enabled = true; }
            else ParaError();
            // PWM3 occupies bytes 18 to 22 in the same flag, period, duty order.
            if (string.IsNullOrEmpty(pwm3_period_UpDown2.Text)) pwm3_period_UpDown2.Text = pwm3_period_UpDown2.Value.ToString();
            pwm3_period_UpDown2.Value = (Buff5[19] << 8 | Buff5[20]);
            if (string.IsNullOrEmpty(pwm3_dutycycle_UpDown2.Text)) pwm3_dutycycle_UpDown2.Text = pwm3_dutycycle_UpDown2.Value.ToString();
            pwm3_dutycycle_UpDown2.Value = (Buff5[21] << 8 | Buff5[22]);
            // pwm4
            if (Buff5[23] == 0) { pwm4_pictureBox2.Image = Properties.Resources.off3; pwm4_dutycycle_UpDown2.Enabled = false; pwm4_period_UpDown2.Enabled = false; }
            else if (Buff5[23] == 255) { pwm4_pictureBox2.Image = Properties.Resources.on3; pwm4_dutycycle_UpDown2.Enabled = true; pwm4_period_UpDown2.Enabled = true; }
            else ParaError();
            // PWM4 occupies bytes 23 to 27.
            if (string.IsNullOrEmpty(pwm4_period_UpDown2.Text)) pwm4_period_UpDown2.Text = pwm4_period_UpDown2.Value.ToString();
            pwm4_period_UpDown2.Value = (Buff5[24] << 8 | Buff5[25]);
            if (string.IsNullOrEmpty(pwm4_dutycycle_UpDown2.Text)) pwm4_dutycycle_UpDown2.Text = pwm4_dutycycle_UpDown2.Value.ToString();
            pwm4_dutycycle_UpDown2.Value = (Buff5[26] << 8 | Buff5[27]);
            // pwm5
            if (Buff5[28] == 0) { pwm5_pictureBox2.Image = Properties.Resources.off3; pwm5_dutycycle_UpDown2.Enabled = false; pwm5_period_UpDown2.Enabled = false; }
            else if (Buff5[28] == 255) { pwm5_pictureBox2.Image = Properties.Resources.on3; pwm5_dutycycle_UpDown2.Enabled = true; pwm5_period_UpDown2.Enabled = true; }
            else ParaError();
            // PWM5 occupies bytes 28 to 32; the ADC readings start right after it at byte 33.
            if (string.IsNullOrEmpty(pwm5_period_UpDown2.Text)) pwm5_period_UpDown2.Text = pwm5_period_UpDown2.Value.ToString();
            pwm5_period_UpDown2.Value = (Buff5[29] << 8 | Buff5[30]);
            if (string.IsNullOrEmpty(pwm5_dutycycle_UpDown2.Text)) pwm5_dutycycle_UpDown2.Text = pwm5_dutycycle_UpDown2.Value.ToString();
            pwm5_dutycycle_UpDown2.Value = (Buff5[31] << 8 | Buff5[32]);
            // adc1
            for (int i = 0; i < 3301; i++)
            {
                // The five ADC readings are pairs 33–34, 35–36, 37–38, 39–40 and 41–42. Each gauge
                // is stepped up with i until i passes its reading, which animates the needle. For
                // a reading of 1200 the gauge is set for i = 0 to 1200 and then stays at 1200. The
                // loop stops at 3300, so any reading above 3300 leaves the gauge at 3300.
                if (i <= (Buff5[33] << 8 | Buff5[34])) adc1_aGauge2.Value = i;
                if (i <= (Buff5[35] << 8 | Buff5[36])) adc2_aGauge2.Value = i;
                if (i <= (Buff5[37] << 8 | Buff5[38])) adc3_aGauge2.Value = i;
                if (i <= (Buff5[39] << 8 | Buff5[40])) adc4_aGauge2.Value = i;
                if (i <= (Buff5[41] << 8 | Buff5[42])) adc5_aGauge2.Value = i;
                // Every 200 steps the progress bar advances by one point: i = 0 gives 75, i = 3200
                // gives 91. Because 3300 is not a multiple of 200, 91 is the last value set inside
                // the loop.
                if (i % 200 == 0)
                {
                    int j = 75 + (i / 200);
                    Bar_UiRefresh2(j);
                }
            }
            // The labels show the full 16-bit reading, so for readings above 3300 the label can
            // show more than the gauge.
            adc1_value_label2.Text = (Buff5[33] << 8 | Buff5[34]).ToString();
            adc2_value_label2.Text = (Buff5[35] << 8 | Buff5[36]).ToString();
            adc3_value_label2.Text = (Buff5[37] << 8 | Buff5[38]).ToString();
            adc4_value_label2.Text = (Buff5[39] << 8 | Buff5[40]).ToString();
            adc5_value_label2.Text = (Buff5[41] << 8 | Buff5[42]).ToString();
            // After the loop the bar jumps from 91 straight to 100 to mark the end of the update.
            Bar_UiRefresh2(100);
            // The 200 is passed to Delay_mS before SystemSendFlag is released, so the flag stays
            // set through this pause as well.
            Delay_mS(200);
            SystemSendFlag = false;
        }
        private void ParaError()
        {
        }
        private void auto_read_textBox_MouseHover(object sender, EventArgs e)
        {
            // The array is indexed by LanguageFlag, so its order must stay English first, Chinese
            // second. Any other flag value throws IndexOutOfRangeException.
            String[] contorlstr = {"More than 5000 ms！！！","5000ms以上！！！"};
            toolTip.Show(contorlstr[Modules.LanguageFlag], auto_read_textBox);
        }
        /// <summary>
        /// Fills the first module's network page from the static Modules fields, which must already
        /// have been filled elsewhere.
        /// </summary>
        private void UI_ValueUpdate()
        {
            // DevType is 1-based while the combo is 0-based: DevType 1 selects item 0. The text
            // box then copies the combo's text, so it always matches the item just selected.
            node_type_comboBox.SelectedIndex = Modules.DevType - 1; 
            device_type_textBox.Text = node_type_comboBox.Text;
            // When LanguageFlag is neither 0 nor 1, the network-state text is left unchanged.
            // NetState is used directly as an index into the state-name array.
            if (Modules.LanguageFlag == 0)
            {
                net_state_textBox.Text = Modules.net_state_enum_EN[Modules.NetState];
            }
            else if (Modules.LanguageFlag == 1)
            {
                net_state_textBox.Text = Modules.net_state_enum_CH[Modules.NetState];
            }
            if (string.IsNullOrEmpty(pan_id_UpDown.Text)) pan_id_UpDown.Text = pan_id_UpDown.Value.ToString();
            // PAN ID is rebuilt from its high and low bytes, for example 0x12 and 0x34 give 0x1234
            // = 4660.
            pan_id_UpDown.Value = (Modules.PanID_H << 8 | Modules.PanID_L);
            if (string.IsNullOrEmpty(local_short_addr_UpDown.Text)) local_short_addr_UpDown.Text = local_short_addr_UpDown.Value.ToString();
            local_short_addr_UpDown.Value = (Modules.LocalShortAddrH << 8 | Modules.LocalShortAddrL);

            // The eight MAC bytes are listed with the first field first and shown as uppercase
            // two-digit hex, each followed by a space. For example 0x0A becomes "0A ", and the
            // trailing space after the last byte is kept.
            byte[] TemptBuffer4 = { Modules.LocalMacAddr0, Modules.LocalMacAddr1, Modules.LocalMacAddr2, Modules.LocalMacAddr3,
                Modules.LocalMacAddr4,Modules.LocalMacAddr5,Modules.LocalMacAddr6,Modules.LocalMacAddr7,};
            String tempStr4 = "";
            foreach (byte item in TemptBuffer4)
            {
                // PadLeft supplies the leading zero that Convert.ToString(byte, 16) drops for
                // values below 0x10.
                tempStr4 = tempStr4 + (Convert.ToString(item, 16).PadLeft(2, '0')).ToUpper() + " ";
            }
            local_mac_Box.Text = tempStr4;

            // The parent's short address is shown as two hex bytes in a text box, for example "1A
            // 2B ", while the local short address above is shown as one decimal number in a
            // numeric box.
            byte[] TemptBuffer5 = { Modules.DadShortAddrH, Modules.DadShortAddrL,};
            String tempStr5 = "";
            foreach (byte item in TemptBuffer5)
            {
                tempStr5 = tempStr5 + (Convert.ToString(item, 16).PadLeft(2, '0')).ToUpper() + " ";
            }
            dad_short_addr_textBox.Text = tempStr5;

            byte[] TemptBuffer6 = { Modules.DadMacAddr0, Modules.DadMacAddr1, Modules.DadMacAddr2, Modules.DadMacAddr3,
                Modules.DadMacAddr4,Modules.DadMacAddr5,Modules.DadMacAddr6,Modules.DadMacAddr7,};
            String tempStr6 = "";
            foreach (byte item in TemptBuffer6)
            {
                tempStr6 = tempStr6 + (Convert.ToString(item, 16).PadLeft(2, '0')).ToUpper() + " ";
            }
            dad_mac_textBox.Text = tempStr6;
            if (string.IsNullOrEmpty(net_group_UpDown.Text)) net_group_UpDown.Text = net_group_UpDown.Value.ToString();
            net_group_UpDown.Value = Modules.NetGroupID;
            if (string.IsNullOrEmpty(send_channel_UpDown.Text)) send_channel_UpDown.Text = send_channel_UpDown.Value.ToString();
            send_channel_UpDown.Value = Modules.TransChannelID;
            if (string.IsNullOrEmpty(send_power_UpDown.Text)) send_power_UpDown.Text = send_power_UpDown.Value.ToString();
            send_power_UpDown.Value = Modules.TxPower;
            // UartBaud is 1-based like DevType, so a value of 0 gives SelectedIndex -1, which
            // clears the selection.
            baud_rate_comboBox.SelectedIndex = Modules.UartBaud - 1;
            if (string.IsNullOrEmpty(sleep_time_UpDown.Text)) sleep_time_UpDown.Text = sleep_time_UpDown.Value.ToString();
            sleep_time_UpDown.Value = Modules.SleepTime;
            if (string.IsNullOrEmpty(goal_short_addr_UpDown.Text)) goal_short_addr_UpDown.Text = goal_short_addr_UpDown.Value.ToString();
            goal_short_addr_UpDown.Value = (Modules.GoalNetShortAddrH << 8 | Modules.GoalNetShortAddrL);

            byte[] TemptBuffer13 = { Modules.GoalNetMacAddr0, Modules.GoalNetMacAddr1, Modules.GoalNetMacAddr2, Modules.GoalNetMacAddr3,
                Modules.GoalNetMacAddr4,Modules.GoalNetMacAddr5,Modules.GoalNetMacAddr6,Modules.GoalNetMacAddr7,};
            String tempStr13 = "";
            foreach (byte item in TemptBuffer13)
            {
                tempStr13 = tempStr13 + (Convert.ToString(item, 16).PadLeft(2, '0')).ToUpper() + " ";
            }
            goal_mac_addr_textBox.Text = tempStr13;

            // SystemSendMode 0 to 3 picks the send tab. The selected tab takes its caption from
            // the *_Text2 array and the other two from the plain *_Text arrays. Any other value
            // leaves the tabs and captions as they were.
            if (Modules.SystemSendMode == 0)//广播 
            {
                tabControl2.SelectedTab = broad_send_tabPage;
                point_send_tabPage.Text = Modules.point_send_tabpage_Text[Modules.LanguageFlag];
                group_send_tabPage.Text = Modules.group_send_tabpage_Text[Modules.LanguageFlag];
                broad_send_tabPage.Text = Modules.broad_send_tabpage_Text2[Modules.LanguageFlag];
            }
            else if (Modules.SystemSendMode == 1)//组播 
            {
                tabControl2.SelectedTab = group_send_tabPage;
                point_send_tabPage.Text = Modules.point_send_tabpage_Text[Modules.LanguageFlag];
                group_send_tabPage.Text = Modules.group_send_tabpage_Text2[Modules.LanguageFlag];
                broad_send_tabPage.Text = Modules.broad_send_tabpage_Text[Modules.LanguageFlag];
            }
            else if (Modules.SystemSendMode == 2)// 单点透传
            {
                tabControl2.SelectedTab = point_send_tabPage;
                trans_mode_comboBox.SelectedIndex = 0;
                point_send_tabPage.Text = Modules.point_send_tabpage_Text2[Modules.LanguageFlag];
                group_send_tabPage.Text = Modules.group_send_tabpage_Text[Modules.LanguageFlag];
                broad_send_tabPage.Text = Modules.broad_send_tabpage_Text[Modules.LanguageFlag];
            }
            else if (Modules.SystemSendMode == 3)// 单点模式
            {
                tabControl2.SelectedTab = point_send_tabPage;
                trans_mode_comboBox.SelectedIndex = 1;
                point_send_tabPage.Text = Modules.point_send_tabpage_Text2[Modules.LanguageFlag];
                group_send_tabPage.Text = Modules.group_send_tabpage_Text[Modules.LanguageFlag];
                broad_send_tabPage.Text = Modules.broad_send_tabpage_Text[Modules.LanguageFlag];
            }
            // DataOutMode is used as a 0-based index directly, unlike DevType and UartBaud.
            out_type_comboBox.SelectedIndex = Modules.DataOutMode;
            if (string.IsNullOrEmpty(groupID_UpDown.Text)) groupID_UpDown.Text = groupID_UpDown.Value.ToString();
            groupID_UpDown.Value = Modules.GoalNetGroupID;
            if (string.IsNullOrEmpty(net_open_time_UpDown.Text)) net_open_time_UpDown.Text = net_open_time_UpDown.Value.ToString();
            net_open_time_UpDown.Value = Modules.NetOpenTime;
            if (string.IsNullOrEmpty(reconnect_cycle_UpDown.Text)) reconnect_cycle_UpDown.Text = reconnect_cycle_UpDown.Value.ToString();
            reconnect_cycle_UpDown.Value = Modules.DadReconnectTime;
            if (string.IsNullOrEmpty(reconnect_num_UpDown.Text)) reconnect_num_UpDown.Text = reconnect_num_UpDown.Value.ToString();
            reconnect_num_UpDown.Value = Modules.DadReconnectNum;
            if (string.IsNullOrEmpty(wireless_config_id_UpDown.Text)) wireless_config_id_UpDown.Text = wireless_config_id_UpDown.Value.ToString();
            // The wireless config ID is a big-endian pair. It is written to two controls, and only
            // the first gets the empty-text restore step.
            wireless_config_id_UpDown.Value = (Modules.WirelessConfigID_H << 8 | Modules.WirelessConfigID_L);
            wireless_config_id_UpDown4.Value = (Modules.WirelessConfigID_H << 8 | Modules.WirelessConfigID_L);
        }
        /// <summary>
        /// Mirror of UI_ValueUpdate for the second module. It reads the Modules fields ending in 2
        /// and writes to the controls ending in 2 and to tabControl3. Language strings are shared
        /// with the first page. Unlike the first page, it has no second wireless-config-ID control
        /// to update.
        /// </summary>
        private void UI_ValueUpdate_wlnet()
        {
            // DevType2 and UartBaud2 are 1-based in the same way as the first module's fields.
            node_type_comboBox2.SelectedIndex = Modules.DevType2 - 1;
            device_type_textBox2.Text = node_type_comboBox2.Text;
            if (Modules.LanguageFlag == 0)
            {
                // NetState2 indexes the same state-name arrays that the first module uses.
                net_state_textBox2.Text = Modules.net_state_enum_EN[Modules.NetState2];
            }
            else if (Modules.LanguageFlag == 1)
            {
                net_state_textBox2.Text = Modules.net_state_enum_CH[Modules.NetState2];
            }
            if (string.IsNullOrEmpty(pan_id_UpDown2.Text)) pan_id_UpDown2.Text = pan_id_UpDown2.Value.ToString();
            pan_id_UpDown2.Value = (Modules.PanID_H2 << 8 | Modules.PanID_L2);
            if (string.IsNullOrEmpty(local_short_addr_UpDown2.Text)) local_short_addr_UpDown2.Text = local_short_addr_UpDown2.Value.ToString();
            local_short_addr_UpDown2.Value = (Modules.LocalShortAddrH2 << 8 | Modules.LocalShortAddrL2);

            byte[] TemptBuffer4 = { Modules.LocalMacAddr0_2, Modules.LocalMacAddr1_2, Modules.LocalMacAddr2_2, Modules.LocalMacAddr3_2,
                Modules.LocalMacAddr4_2,Modules.LocalMacAddr5_2,Modules.LocalMacAddr6_2,Modules.LocalMacAddr7_2,};
            String tempStr4 = "";
            foreach (byte item in TemptBuffer4)
            {
                tempStr4 = tempStr4 + (Convert.ToString(item, 16).PadLeft(2, '0')).ToUpper() + " ";
            }
            local_mac_Box2.Text = tempStr4;

            byte[] TemptBuffer5 = { Modules.DadShortAddrH2, Modules.DadShortAddrL2, };
            String tempStr5 = "";
            foreach (byte item in TemptBuffer5)
            {
                tempStr5 = tempStr5 + (Convert.ToString(item, 16).PadLeft(2, '0')).ToUpper() + " ";
            }
            dad_short_addr_textBox2.Text = tempStr5;

            byte[] TemptBuffer6 = { Modules.DadMacAddr0_2, Modules.DadMacAddr1_2, Modules.DadMacAddr2_2, Modules.DadMacAddr3_2,
                Modules.DadMacAddr4_2,Modules.DadMacAddr5_2,Modules.DadMacAddr6_2,Modules.DadMacAddr7_2,};
            String tempStr6 = "";
            foreach (byte item in TemptBuffer6)
            {
                tempStr6 = tempStr6 + (Convert.ToString(item, 16).PadLeft(2, '0')).ToUpper() + " ";
            }
            dad_mac_textBox2.Text = tempStr6;
            if (string.IsNullOrEmpty(net_group_UpDown2.Text)) net_group_UpDown2.Text = net_group_UpDown2.Value.ToString();
            net_group_UpDown2.Value = Modules.NetGroupID2;
            if (string.IsNullOrEmpty(send_channel_UpDown2.Text)) send_channel_UpDown2.Text = send_channel_UpDown2.Value.ToString();
            send_channel_UpDown2.Value = Modules.TransChannelID2;
            if (string.IsNullOrEmpty(send_power_UpDown2.Text)) send_power_UpDown2.Text = send_power_UpDown2.Value.ToString();
            send_power_UpDown2.Value = Modules.TxPower2;
            baud_rate_comboBox2.SelectedIndex = Modules.UartBaud2 - 1;
            if (string.IsNullOrEmpty(sleep_time_UpDown2.Text)) sleep_time_UpDown2.Text = sleep_time_UpDown2.Value.ToString();
            sleep_time_UpDown2.Value = Modules.SleepTime2;
            if (string.IsNullOrEmpty(goal_short_addr_UpDown2.Text)) goal_short_addr_UpDown2.Text = goal_short_addr_UpDown2.Value.ToString();
            goal_short_addr_UpDown2.Value = (Modules.GoalNetShortAddrH2 << 8 | Modules.GoalNetShortAddrL2);

            byte[] TemptBuffer13 = { Modules.GoalNetMacAddr0_2, Modules.GoalNetMacAddr1_2, Modules.GoalNetMacAddr2_2, Modules.GoalNetMacAddr3_2,
                Modules.GoalNetMacAddr4_2,Modules.GoalNetMacAddr5_2,Modules.GoalNetMacAddr6_2,Modules.GoalNetMacAddr7_2,};
            String tempStr13 = "";
            foreach (byte item in TemptBuffer13)
            {
                tempStr13 = tempStr13 + (Convert.ToString(item, 16).PadLeft(2, '0')).ToUpper() + " ";
            }
            goal_mac_addr_textBox2.Text = tempStr13;

            // Tab and caption selection follows the same 0 to 3 mode rules as the first page,
            // applied to SystemSendMode2.
            if (Modules.SystemSendMode2 == 0)//广播
            {
                tabControl3.SelectedTab = broad_send_tabPage2;
                point_send_tabPage2.Text = Modules.point_send_tabpage_Text[Modules.LanguageFlag];
                group_send_tabPage2.Text = Modules.group_send_tabpage_Text[Modules.LanguageFlag];
                broad_send_tabPage2.Text = Modules.broad_send_tabpage_Text2[Modules.LanguageFlag];
            }
            else if (Modules.SystemSendMode2 == 1)//组播 
            {
                tabControl3.SelectedTab = group_send_tabPage2;
                point_send_tabPage2.Text = Modules.point_send_tabpage_Text[Modules.LanguageFlag];
                group_send_tabPage2.Text = Modules.group_send_tabpage_Text2[Modules.LanguageFlag];
                broad_send_tabPage2.Text = Modules.broad_send_tabpage_Text[Modules.LanguageFlag];
            }
            else if (Modules.SystemSendMode2 == 2)// 单点透传
            {
                tabControl3.SelectedTab = point_send_tabPage2;
                trans_mode_comboBox2.SelectedIndex = 0;
                point_send_tabPage2.Text = Modules.point_send_tabpage_Text2[Modules.LanguageFlag];
                group_send_tabPage2.Text = Modules.group_send_tabpage_Text[Modules.LanguageFlag];
                broad_send_tabPage2.Text = Modules.broad_send_tabpage_Text[Modules.LanguageFlag];
            }
            else if (Modules.SystemSendMode2 == 3)// 单点模式
            {
                tabControl3.SelectedTab = point_send_tabPage2;
                trans_mode_comboBox2.SelectedIndex = 1;
                point_send_tabPage2.Text = Modules.point_send_tabpage_Text2[Modules.LanguageFlag];
                group_send_tabPage2.Text = Modules.group_send_tabpage_Text[Modules.LanguageFlag];
                broad_send_tabPage2.Text = Modules.broad_send_tabpage_Text[Modules.LanguageFlag];
            }
            // DataOutMode2 is a 0-based combo index.
            out_type_comboBox2.SelectedIndex = Modules.DataOutMode2;
            if (string.IsNullOrEmpty(groupID_UpDown2.Text)) groupID_UpDown2.Text = groupID_UpDown2.Value.ToString();
            groupID_UpDown2.Value = Modules.GoalNetGroupID2;
            if (string.IsNullOrEmpty(net_open_time_UpDown2.Text)) net_open_time_UpDown2.Text = net_open_time_UpDown2.Value.ToString();
            net_open_time_UpDown2.Value = Modules.NetOpenTime2;
            if (string.IsNullOrEmpty(reconnect_cycle_UpDown2.Text)) reconnect_cycle_UpDown2.Text = reconnect_cycle_UpDown2.Value.ToString();
            reconnect_cycle_UpDown2.Value = Modules.DadReconnectTime2;
            if (string.IsNullOrEmpty(reconnect_num_UpDown2.Text)) reconnect_num_UpDown2.Text = reconnect_num_UpDown2.Value.ToString();
            reconnect_num_UpDown2.Value = Modules.DadReconnectNum2;
            if (string.IsNullOrEmpty(wireless_config_id_UpDown2.Text)) wireless_config_id_UpDown2.Text = wireless_config_id_UpDown2.Value.ToString();
            wireless_config_id_UpDown2.Value = (Modules.WirelessConfigID_H2 << 8 | Modules.WirelessConfigID_L2);
        }
        /// <summary>
        /// One button both opens and closes the port, and serial_handler.IsOpen decides which
        /// branch runs. The button's text is switched between the open and close captions to match.
        /// </summary>
        private void open_serial_btn_Click(object sender, EventArgs e)
        {
            String[] contorlstr = { "Serial Open Failed！！！", "串口打开失败！！！" };
            if (serial_handler.IsOpen)
            {
                // Closing resets ConfigStatusFlag to No even if the port is still reported open
                // afterwards.
                uart_close();
                ConfigStatusFlag = ConfigStatus.No;
                // Only a confirmed close disables the device buttons and unlocks port and baud
                // selection. If the port is still open, closing is tried once more and only the
                // caption is reset.
                if (!serial_handler.IsOpen)
                {
                    configuration_btn.Enabled = false;
                    read_para_btn.Enabled = false;
                    preset_btn.Enabled = false;
                    communication_btn.Enabled = false;
                    write_para_btn.Enabled = false;
                    restart_btn.Enabled = false;
                    auto_read_funcpara_btn.Enabled = false;
                    baud_list.Enabled = true;
                    PortList.Enabled = true;
                    open_serial_btn.Text = Modules.open_serial_Text[Modules.LanguageFlag];
                }
                else
                {
                    uart_close();
                    open_serial_btn.Text = Modules.open_serial_Text[Modules.LanguageFlag];
                }
            }
            else
            {
                // The baud text is cut at the first 'b', so a list entry such as "115200bps"
                // yields "115200". Text with no 'b' is passed on whole.
                string[] BaudRate = baud_list.Text.Split('b');
                // Open receives the port name, the baud string and "None" and reports success as a
                // bool.
                if (Open(PortList.Text, BaudRate[0], "None")==true)
                {
                    // On success only the configuration and communication buttons are enabled.
                    // Read, write, preset, restart and auto-read keep whatever state they had, and
                    // port and baud are locked while the port is open.
                    open_serial_btn.Text = Modules.close_serial_Text[Modules.LanguageFlag];
                    configuration_btn.Enabled = true;
                    communication_btn.Enabled = true;
                    PortList.Enabled = false;
                    baud_list.Enabled = false;
                }
                else
                {
                    // On failure the port is closed again, the localized error is shown, and every
                    // device button is disabled so nothing can send on a closed port.
                    uart_close();
                    open_serial_btn.Text = Modules.open_serial_Text[Modules.LanguageFlag];
                    MessageBox.Show(contorlstr[Modules.LanguageFlag]);
                    configuration_btn.Enabled = false;
                    read_para_btn.Enabled = false;
                    preset_btn.Enabled = false;
                    communication_btn.Enabled = false;
                    write_para_btn.Enabled = false;
                    restart_btn.Enabled = false;
                    auto_read_funcpara_btn.Enabled = false;
                    baud_list.Enabled = true;
                    PortList.Enabled = true;
                }
            }
        }
        /// <summary>
        /// The button shows the language it switches to: clicking "English" sets flag 0 and
        /// relabels the button "中文", and the reverse sets flag 1. Any other caption does nothing.
        /// </summary>
        private void Language_btn_Click(object sender, EventArgs e)
        {
            if (Language_btn.Text == "English")
            {
                Modules.LanguageFlag = 0;
                // UI_Language_Update is called after LanguageFlag changes, so it picks up the new
                // language index.
                UI_Language_Update();
                Language_btn.Text = "中文";
            }
            else if (Language_btn.Text == "中文")
            {
                Modules.LanguageFlag = 1;
                UI_Language_Update();
                Language_btn.Text = "English";
            }
        }
    }
}
