namespace zigbee3._0_setting
{
    /// <summary>
    /// The texts and lists of the window and the parameters of the local module and of the remote
    /// one (the fields ending in 2). Every text table is {English, Chinese}, indexed by
    /// LanguageFlag.
    /// </summary>
    public class Module
    {
        /// <summary>
        /// Every {English, Chinese} text table has two entries, so any value other than 0 or 1
        /// makes a lookup throw IndexOutOfRangeException. The default is 1, Chinese.
        /// </summary>
        public byte LanguageFlag = 1;//0-English，1-中文

        #region ///本地模块参数
        /// <summary>
        /// Sixteen-bit values are kept as a high byte (H) and a low byte (L). The fields are
        /// declared in the order ConvertBuffToByteParam reads them from the reply.
        /// </summary>
        public byte DevType, NetState, PanID_H, PanID_L, LocalShortAddrH, LocalShortAddrL;
        /// <summary>
        /// MAC addresses are eight separate bytes, numbered 0 to 7 in the order they arrive.
        /// </summary>
        public byte LocalMacAddr0, LocalMacAddr1, LocalMacAddr2, LocalMacAddr3, LocalMacAddr4, LocalMacAddr5, LocalMacAddr6, LocalMacAddr7;
        public byte DadShortAddrH, DadShortAddrL;
        public byte DadMacAddr0, DadMacAddr1, DadMacAddr2, DadMacAddr3, DadMacAddr4, DadMacAddr5, DadMacAddr6, DadMacAddr7;
        public byte NetGroupID, TransChannelID, TxPower, UartBaud, SleepTime, GoalNetShortAddrH, GoalNetShortAddrL;
        public byte GoalNetMacAddr0, GoalNetMacAddr1, GoalNetMacAddr2, GoalNetMacAddr3, GoalNetMacAddr4, GoalNetMacAddr5, GoalNetMacAddr6, GoalNetMacAddr7;
        public byte SystemSendMode, DataOutMode, GoalNetGroupID, NetOpenTime, DadReconnectTime, DadReconnectNum;
        public byte WirelessConfigID_H, WirelessConfigID_L;
        /// <summary>
        /// ConvertBuffToByteParam copies DevType here as its last step. The touch-link handler
        /// sends the wake-up preamble when this equals 4.
        /// </summary>
        public byte DevTypeR;//读到的本地模块设备类型，决定是否先发唤醒序列
        #endregion

        #region ///远程模块参数
        /// <summary>
        /// ConvertBuffToByteParam2 fills these with the same layout as the local fields. DevType2
        /// and SleepTime2 choose the touch-link reply timeout.
        /// </summary>
        public byte DevType2, NetState2, PanID_H2, PanID_L2, LocalShortAddrH2, LocalShortAddrL2;
        public byte LocalMacAddr0_2, LocalMacAddr1_2, LocalMacAddr2_2, LocalMacAddr3_2, LocalMacAddr4_2, LocalMacAddr5_2, LocalMacAddr6_2, LocalMacAddr7_2;
        public byte DadShortAddrH2, DadShortAddrL2;
        public byte DadMacAddr0_2, DadMacAddr1_2, DadMacAddr2_2, DadMacAddr3_2, DadMacAddr4_2, DadMacAddr5_2, DadMacAddr6_2, DadMacAddr7_2;
        public byte NetGroupID2, TransChannelID2, TxPower2, UartBaud2, SleepTime2, GoalNetShortAddrH2, GoalNetShortAddrL2;
        public byte GoalNetMacAddr0_2, GoalNetMacAddr1_2, GoalNetMacAddr2_2, GoalNetMacAddr3_2, GoalNetMacAddr4_2, GoalNetMacAddr5_2, GoalNetMacAddr6_2, GoalNetMacAddr7_2;
        public byte SystemSendMode2, DataOutMode2, GoalNetGroupID2, NetOpenTime2, DadReconnectTime2, DadReconnectNum2;
        public byte WirelessConfigID_H2, WirelessConfigID_L2;
        /// <summary>
        /// Neither parse method writes this pair. The touch-link handler copies it into the first
        /// two bytes of its command. WirelessConfigID_H2/L2, by contrast, come from the remote
        /// reply.
        /// </summary>
        public byte WirelessConfigID_HA, WirelessConfigID_LA;//保存的远程目标ID
        #endregion

        #region ///下拉列表
        /// <summary>
        /// This list has nine entries, with 14400bps at index 4. Trans_UartRate_enum has eight and
        /// no 14400bps, so the same index names different rates: index 4 is 14400bps here and
        /// 19200bps there.
        /// </summary>
        public string[] UartRate_enum = { "1200bps", "2400bps", "4800bps", "9600bps", "14400bps", "19200bps", "38400bps", "57600bps", "115200bps" };
        public string[] Trans_UartRate_enum = { "1200bps", "2400bps", "4800bps", "9600bps", "19200bps", "38400bps", "57600bps", "115200bps" };
        /// <summary>
        /// These lists are one array per language, not {English, Chinese} pairs, so they are picked
        /// by array rather than indexed by LanguageFlag. Each CH list must keep the same length and
        /// order as its EN partner.
        /// </summary>
        public string[] node_type_enum_CH = { "协调器", "路由器", "终端设备", "休眠终端设备" };
        public string[] node_type_enum_EN = { "Coordinator", "Router", "End device", "Sleepy end device" };
        public string[] out_type_enum_CH = { "透传", "短地址+数据", "MAC地址+数据" };
        public string[] out_type_enum_EN = { "Transparent", "Short address + data", "MAC address + data" };
        public string[] trans_mode_enum_CH = { "网络地址", "MAC地址" };
        public string[] trans_mode_enum_EN = { "Net Address", "MAC Address" };
        public string[] gpio_para_enum_CH = { "低电平", "高电平", "翻转" };
        public string[] gpio_para_enum_EN = { "Low", "High", "Toggle" };
        public string[] gpio_inout_enum_CH = { "输入", "输出" };
        public string[] gpio_inout_enum_EN = { "Input", "Output" };
        public string[] net_state_enum_CH = { "未入网", "已入网", "网络开放中" };
        public string[] net_state_enum_EN = { "No network", "In network", "Network open" };
        #endregion

        #region ///界面文字
        public string[] open_serial_Text = { "Open port", "打开串口" };
        public string[] close_serial_Text = { "Close port", "关闭串口" };
        public string[] read_para_btn_Text = { "Read parameters", "读取参数" };
        public string[] write_para_btn_Text = { "Write parameters", "写入参数" };
        public string[] read_func_para_btn_Text = { "Read function", "读取功能参数" };
        public string[] write_func_para_btn_Text = { "Write function", "写入功能参数" };
        public string[] preset_btn_Text = { "Factory reset", "恢复出厂" };
        public string[] configuration_btn_Text = { "Configuration", "配置模式" };
        public string[] communication_btn_Text = { "Communication", "通信模式" };
        public string[] clear_btn_Text = { "Clear", "清空信息" };
        /// <summary>
        /// Both entries are the same, so this text does not change with the language.
        /// </summary>
        public string[] para_set_btn_Text = { "显示指令", "显示指令" };//para_set_btn_Click按此文字切换
        public string[] restart_btn_Text = { "Restart", "重启模块" };
        public string[] trans_para_tabpage_Text = { "Network parameters", "网络参数" };
        public string[] trans_para_tabpage_Text2 = { "Remote network parameters", "远程网络参数" };
        public string[] net_tabpage_Text = { "Network and data", "组网与数据" };
        public string[] func_tabpage_Text = { "Function parameters", "功能参数" };
        public string[] func_tabpage_Text2 = { "Remote function parameters", "远程功能参数" };
        public string[] net_para_groupbox_Text = { "Network settings", "网络设置" };
        public string[] node_type_label_Text = { "Node type", "节点类型" };
        public string[] send_channel_label_Text = { "Channel", "信道" };
        public string[] send_power_label_Text = { "TX power", "发射功率" };
        public string[] baud_rate_label_Text = { "Baud rate", "波特率" };
        public string[] net_group_label_Text = { "Group ID", "组号" };
        public string[] sleep_time_label_Text = { "Sleep time", "休眠时间" };
        public string[] out_type_label_Text = { "Output mode", "输出方式" };
        public string[] net_open_time_label_Text = { "Net open time", "网络开放时间" };
        public string[] max_reconnect_label_Text = { "Reconnect count", "重连次数" };
        public string[] dad_reconnect_label_Text = { "Reconnect period", "重连周期" };
        public string[] module_address_groupbox_Text = { "Module address", "模块地址" };
        public string[] local_short_address_label_Text = { "Short address", "短地址" };
        public string[] local_mac_address_label_Text = { "MAC address", "MAC地址" };
        public string[] trans_para_groupbox_Text = { "Module state", "模块状态" };
        public string[] device_type_label_Text = { "Device type", "设备类型" };
        public string[] net_state_label_Text = { "Net state", "网络状态" };
        public string[] dad_addr_label_Text = { "Parent address", "父节点地址" };
        public string[] point_send_tabpage_Text = { "Unicast", "点播" };
        public string[] point_send_tabpage_Text2 = { "Unicast (on)", "点播(当前)" };
        public string[] group_send_tabpage_Text = { "Multicast", "组播" };
        public string[] group_send_tabpage_Text2 = { "Multicast (on)", "组播(当前)" };
        public string[] broad_send_tabpage_Text = { "Broadcast", "广播" };
        public string[] broad_send_tabpage_Text2 = { "Broadcast (on)", "广播(当前)" };
        public string[] mac_addr_label_Text = { "Target MAC", "目标MAC地址" };
        public string[] net_addr_label_Text = { "Target address", "目标网络地址" };
        public string[] trans_mode_label_Text = { "Address mode", "地址模式" };
        public string[] aim_group_label_Text = { "Target group", "目标组号" };
        public string[] nwk_command_groupbox_Text = { "Network commands", "网络指令" };
        public string[] new_nwk_btn_Text = { "New network", "新建网络" };
        public string[] open_nwk_btn_Text = { "Open network", "打开网络" };
        public string[] leave_nwk_btn_Text = { "Leave network", "离开网络" };
        public string[] send_groupbox_Text = { "Send", "发送区" };
        public string[] send_btn_Text = { "Send", "发送" };
        public string[] auto_send_checkbox_Text = { "Auto send (ms)", "自动发送(ms)" };
        public string[] net_msg_groupbox_Text = { "Received data", "接收区" };
        public string[] config_msg_groupbox_Text = { "Messages", "信息提示" };
        public string[] adc_groupbox_Text = { "ADC (mV)", "ADC(mV)" };
        /// <summary>
        /// The label texts count from ADC0 while the field names count from adc1, so adc1_label
        /// shows ADC0 and adc5_label shows ADC4.
        /// </summary>
        public string[] adc1_label_Text = { "ADC0", "ADC0" };
        public string[] adc2_label_Text = { "ADC1", "ADC1" };
        public string[] adc3_label_Text = { "ADC2", "ADC2" };
        public string[] adc4_label_Text = { "ADC3", "ADC3" };
        public string[] adc5_label_Text = { "ADC4", "ADC4" };
        public string[] send_mode_groupbox_Text = { "Send mode", "发送模式" };
        public string[] gpio_groupbox_Text = { "GPIO", "GPIO" };
        public string[] pwm_groupbox_Text = { "PWM", "PWM" };
        public string[] cycle_label_Text = { "Period", "周期" };
        public string[] duty_cycle_label_Text = { "Duty", "占空比" };
        public string[] clear_button_Text = { "Clear", "清空" };
        public string[] hex_send_checkbox_Text = { "Hex send", "HEX发送" };
        public string[] hex_show_checkbox_Text = { "Hex display", "HEX显示" };
        public string[] wireless_config_id_label_Text = { "Config ID", "无线配置ID" };
        public string[] wireless_config_id_label_Text2 = { "Target config ID", "目标配置ID" };
        public string[] auto_read_funcpara_btn_Text = { "Auto refresh", "自动刷新数据" };
        public string[] auto_read_funcpara_btn_Text2 = { "Stop refresh", "停止自动刷新" };
        public string[] para_empty_Text = { "Parameter is empty！！！", "参数为空！！！" };
        public string[] para_error_Text = { "Parameter error！！！", "参数错误！！！" };
        public string[] switch_error_Text = { "Switch error！！！", "开关错误！！！" };
        #endregion

        /// <summary>
        /// Takes the 49-byte reply to the read-all request (0xfb 0xfe and 47 parameter bytes) into
        /// the local module's fields, and keeps its device type in DevTypeR.
        /// </summary>
        public void ConvertBuffToByteParam(byte[] Buff)
        {
            // Indices 0 and 1 are skipped, and the parameters occupy indices 2 to 48, so Buff
            // needs at least 49 bytes. A shorter buffer throws IndexOutOfRangeException part way
            // through, which leaves the fields already read updated and the rest unchanged. A null
            // Buff throws NullReferenceException.
            int i = 2;
            DevType = Buff[i++]; NetState = Buff[i++]; PanID_H = Buff[i++]; PanID_L = Buff[i++];
            LocalShortAddrH = Buff[i++]; LocalShortAddrL = Buff[i++];
            LocalMacAddr0 = Buff[i++]; LocalMacAddr1 = Buff[i++]; LocalMacAddr2 = Buff[i++]; LocalMacAddr3 = Buff[i++];
            LocalMacAddr4 = Buff[i++]; LocalMacAddr5 = Buff[i++]; LocalMacAddr6 = Buff[i++]; LocalMacAddr7 = Buff[i++];
            DadShortAddrH = Buff[i++]; DadShortAddrL = Buff[i++];
            DadMacAddr0 = Buff[i++]; DadMacAddr1 = Buff[i++]; DadMacAddr2 = Buff[i++]; DadMacAddr3 = Buff[i++];
            DadMacAddr4 = Buff[i++]; DadMacAddr5 = Buff[i++]; DadMacAddr6 = Buff[i++]; DadMacAddr7 = Buff[i++];
            // Offsets as a check: NetGroupID is at index 26, SleepTime at 30, and
            // WirelessConfigID_L at 48.
            NetGroupID = Buff[i++]; TransChannelID = Buff[i++]; TxPower = Buff[i++]; UartBaud = Buff[i++]; SleepTime = Buff[i++];
            GoalNetShortAddrH = Buff[i++]; GoalNetShortAddrL = Buff[i++];
            GoalNetMacAddr0 = Buff[i++]; GoalNetMacAddr1 = Buff[i++]; GoalNetMacAddr2 = Buff[i++]; GoalNetMacAddr3 = Buff[i++];
            GoalNetMacAddr4 = Buff[i++]; GoalNetMacAddr5 = Buff[i++]; GoalNetMacAddr6 = Buff[i++]; GoalNetMacAddr7 = Buff[i++];
            SystemSendMode = Buff[i++]; DataOutMode = Buff[i++]; GoalNetGroupID = Buff[i++];
            NetOpenTime = Buff[i++]; DadReconnectTime = Buff[i++]; DadReconnectNum = Buff[i++];
            WirelessConfigID_H = Buff[i++]; WirelessConfigID_L = Buff[i++];
            // This is set only after every read has succeeded, so a short buffer leaves DevTypeR
            // at its previous value.
            DevTypeR = DevType;
        }

        /// <summary>
        /// The same layout as ConvertBuffToByteParam, into the remote module's fields.
        /// </summary>
        public void ConvertBuffToByteParam2(byte[] Buff)
        {
            // The offsets and the 49-byte minimum are the same as in ConvertBuffToByteParam, so
            // SleepTime2 comes from index 30. This method does not change DevTypeR or
            // WirelessConfigID_HA/LA.
            int i = 2;
            DevType2 = Buff[i++]; NetState2 = Buff[i++]; PanID_H2 = Buff[i++]; PanID_L2 = Buff[i++];
            LocalShortAddrH2 = Buff[i++]; LocalShortAddrL2 = Buff[i++];
            LocalMacAddr0_2 = Buff[i++]; LocalMacAddr1_2 = Buff[i++]; LocalMacAddr2_2 = Buff[i++]; LocalMacAddr3_2 = Buff[i++];
            LocalMacAddr4_2 = Buff[i++]; LocalMacAddr5_2 = Buff[i++]; LocalMacAddr6_2 = Buff[i++]; LocalMacAddr7_2 = Buff[i++];
            DadShortAddrH2 = Buff[i++]; DadShortAddrL2 = Buff[i++];
            DadMacAddr0_2 = Buff[i++]; DadMacAddr1_2 = Buff[i++]; DadMacAddr2_2 = Buff[i++]; DadMacAddr3_2 = Buff[i++];
            DadMacAddr4_2 = Buff[i++]; DadMacAddr5_2 = Buff[i++]; DadMacAddr6_2 = Buff[i++]; DadMacAddr7_2 = Buff[i++];
            NetGroupID2 = Buff[i++]; TransChannelID2 = Buff[i++]; TxPower2 = Buff[i++]; UartBaud2 = Buff[i++]; SleepTime2 = Buff[i++];
            GoalNetShortAddrH2 = Buff[i++]; GoalNetShortAddrL2 = Buff[i++];
            GoalNetMacAddr0_2 = Buff[i++]; GoalNetMacAddr1_2 = Buff[i++]; GoalNetMacAddr2_2 = Buff[i++]; GoalNetMacAddr3_2 = Buff[i++];
            GoalNetMacAddr4_2 = Buff[i++]; GoalNetMacAddr5_2 = Buff[i++]; GoalNetMacAddr6_2 = Buff[i++]; GoalNetMacAddr7_2 = Buff[i++];
            SystemSendMode2 = Buff[i++]; DataOutMode2 = Buff[i++]; GoalNetGroupID2 = Buff[i++];
            NetOpenTime2 = Buff[i++]; DadReconnectTime2 = Buff[i++]; DadReconnectNum2 = Buff[i++];
            WirelessConfigID_H2 = Buff[i++]; WirelessConfigID_L2 = Buff[i++];
        }
    }
}
