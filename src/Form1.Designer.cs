namespace zigbee3._0_setting
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PortList = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.baud_list = new System.Windows.Forms.ComboBox();
            this.open_serial_btn = new System.Windows.Forms.Button();
            this.Language_btn = new System.Windows.Forms.Button();
            this.hex_show_checkBox = new System.Windows.Forms.CheckBox();
            this.rec_bytes_label = new System.Windows.Forms.Label();
            this.send_bytes_label = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.configuration_btn = new System.Windows.Forms.Button();
            this.communication_btn = new System.Windows.Forms.Button();
            this.read_para_btn = new System.Windows.Forms.Button();
            this.write_para_btn = new System.Windows.Forms.Button();
            this.preset_btn = new System.Windows.Forms.Button();
            this.restart_btn = new System.Windows.Forms.Button();
            this.para_set_btn = new System.Windows.Forms.Button();
            this.clear_btn = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.trans_para_tabPage = new System.Windows.Forms.TabPage();
            this.net_para_groupBox = new System.Windows.Forms.GroupBox();
            this.node_type_label = new System.Windows.Forms.Label();
            this.node_type_comboBox = new System.Windows.Forms.ComboBox();
            this.pan_id_label = new System.Windows.Forms.Label();
            this.pan_id_UpDown = new System.Windows.Forms.NumericUpDown();
            this.send_channel_label = new System.Windows.Forms.Label();
            this.send_channel_UpDown = new System.Windows.Forms.NumericUpDown();
            this.send_power_label = new System.Windows.Forms.Label();
            this.send_power_UpDown = new System.Windows.Forms.NumericUpDown();
            this.baud_rate_label = new System.Windows.Forms.Label();
            this.baud_rate_comboBox = new System.Windows.Forms.ComboBox();
            this.net_group_label = new System.Windows.Forms.Label();
            this.net_group_UpDown = new System.Windows.Forms.NumericUpDown();
            this.sleep_time_label = new System.Windows.Forms.Label();
            this.sleep_time_UpDown = new System.Windows.Forms.NumericUpDown();
            this.out_type_label = new System.Windows.Forms.Label();
            this.out_type_comboBox = new System.Windows.Forms.ComboBox();
            this.net_open_time_label = new System.Windows.Forms.Label();
            this.net_open_time_UpDown = new System.Windows.Forms.NumericUpDown();
            this.dad_reconnect_label = new System.Windows.Forms.Label();
            this.reconnect_cycle_UpDown = new System.Windows.Forms.NumericUpDown();
            this.max_reconnect_label = new System.Windows.Forms.Label();
            this.reconnect_num_UpDown = new System.Windows.Forms.NumericUpDown();
            this.node_type_pictureBox = new System.Windows.Forms.PictureBox();
            this.module_addr_groupBox = new System.Windows.Forms.GroupBox();
            this.local_short_addr_label = new System.Windows.Forms.Label();
            this.local_short_addr_UpDown = new System.Windows.Forms.NumericUpDown();
            this.local_MAC_addr_label = new System.Windows.Forms.Label();
            this.local_mac_Box = new System.Windows.Forms.TextBox();
            this.wirless_config_id_label4 = new System.Windows.Forms.Label();
            this.wireless_config_id_UpDown4 = new System.Windows.Forms.NumericUpDown();
            this.trans_para_group_box = new System.Windows.Forms.GroupBox();
            this.device_type_label = new System.Windows.Forms.Label();
            this.device_type_textBox = new System.Windows.Forms.TextBox();
            this.net_state_label = new System.Windows.Forms.Label();
            this.net_state_textBox = new System.Windows.Forms.TextBox();
            this.dad_addr_label = new System.Windows.Forms.Label();
            this.dad_short_addr_textBox = new System.Windows.Forms.TextBox();
            this.dad_mac_textBox = new System.Windows.Forms.TextBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.point_send_tabPage = new System.Windows.Forms.TabPage();
            this.trans_mode_label = new System.Windows.Forms.Label();
            this.trans_mode_comboBox = new System.Windows.Forms.ComboBox();
            this.net_addr_label = new System.Windows.Forms.Label();
            this.goal_short_addr_UpDown = new System.Windows.Forms.NumericUpDown();
            this.MAC_addr_label = new System.Windows.Forms.Label();
            this.goal_mac_addr_textBox = new System.Windows.Forms.TextBox();
            this.group_send_tabPage = new System.Windows.Forms.TabPage();
            this.aim_group_label = new System.Windows.Forms.Label();
            this.groupID_UpDown = new System.Windows.Forms.NumericUpDown();
            this.broad_send_tabPage = new System.Windows.Forms.TabPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.config_msg_groupBox = new System.Windows.Forms.GroupBox();
            this.config_msgBox = new System.Windows.Forms.TextBox();
            this.net_tabPage = new System.Windows.Forms.TabPage();
            this.nwk_command_groupBox = new System.Windows.Forms.GroupBox();
            this.new_nwk_btn = new System.Windows.Forms.Button();
            this.open_nwk_btn = new System.Windows.Forms.Button();
            this.leave_nwk_btn = new System.Windows.Forms.Button();
            this.touch_link_btn = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.send_groupBox = new System.Windows.Forms.GroupBox();
            this.send_Box = new System.Windows.Forms.TextBox();
            this.send_btn = new System.Windows.Forms.Button();
            this.clear_button = new System.Windows.Forms.Button();
            this.hex_checkBox = new System.Windows.Forms.CheckBox();
            this.auto_send_checkBox = new System.Windows.Forms.CheckBox();
            this.auto_send_time_textBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.net_msg_groupBox = new System.Windows.Forms.GroupBox();
            this.net_msgBox = new System.Windows.Forms.TextBox();
            this.func_tabPage = new System.Windows.Forms.TabPage();
            this.gpio_groupBox = new System.Windows.Forms.GroupBox();
            this.io1_label = new System.Windows.Forms.Label();
            this.io1_inout_comboBox = new System.Windows.Forms.ComboBox();
            this.io1_comboBox = new System.Windows.Forms.ComboBox();
            this.io1_pictureBox = new System.Windows.Forms.PictureBox();
            this.io1_enter_pictureBox = new System.Windows.Forms.PictureBox();
            this.io2_label = new System.Windows.Forms.Label();
            this.io2_inout_comboBox = new System.Windows.Forms.ComboBox();
            this.io2_comboBox = new System.Windows.Forms.ComboBox();
            this.io2_pictureBox = new System.Windows.Forms.PictureBox();
            this.io2_enter_pictureBox = new System.Windows.Forms.PictureBox();
            this.io3_label = new System.Windows.Forms.Label();
            this.io3_inout_comboBox = new System.Windows.Forms.ComboBox();
            this.io3_comboBox = new System.Windows.Forms.ComboBox();
            this.io3_pictureBox = new System.Windows.Forms.PictureBox();
            this.io3_enter_pictureBox = new System.Windows.Forms.PictureBox();
            this.io4_label = new System.Windows.Forms.Label();
            this.io4_inout_comboBox = new System.Windows.Forms.ComboBox();
            this.io4_comboBox = new System.Windows.Forms.ComboBox();
            this.io4_pictureBox = new System.Windows.Forms.PictureBox();
            this.io4_enter_pictureBox = new System.Windows.Forms.PictureBox();
            this.pwm_groupBox = new System.Windows.Forms.GroupBox();
            this.cycle_label = new System.Windows.Forms.Label();
            this.duty_cycle_label = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pwm1_pictureBox = new System.Windows.Forms.PictureBox();
            this.pwm1_period_UpDown = new System.Windows.Forms.NumericUpDown();
            this.pwm1_dutycycle_UpDown = new System.Windows.Forms.NumericUpDown();
            this.pwm1_enter_pictureBox = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pwm2_pictureBox = new System.Windows.Forms.PictureBox();
            this.pwm2_period_UpDown = new System.Windows.Forms.NumericUpDown();
            this.pwm2_dutycycle_UpDown = new System.Windows.Forms.NumericUpDown();
            this.pwm2_enter_pictureBox = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.pwm3_pictureBox = new System.Windows.Forms.PictureBox();
            this.pwm3_period_UpDown = new System.Windows.Forms.NumericUpDown();
            this.pwm3_dutycycle_UpDown = new System.Windows.Forms.NumericUpDown();
            this.pwm3_enter_pictureBox = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.pwm4_pictureBox = new System.Windows.Forms.PictureBox();
            this.pwm4_period_UpDown = new System.Windows.Forms.NumericUpDown();
            this.pwm4_dutycycle_UpDown = new System.Windows.Forms.NumericUpDown();
            this.pwm4_enter_pictureBox = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.pwm5_pictureBox = new System.Windows.Forms.PictureBox();
            this.pwm5_period_UpDown = new System.Windows.Forms.NumericUpDown();
            this.pwm5_dutycycle_UpDown = new System.Windows.Forms.NumericUpDown();
            this.pwm5_enter_pictureBox = new System.Windows.Forms.PictureBox();
            this.adc_groupBox = new System.Windows.Forms.GroupBox();
            this.adc1_label = new System.Windows.Forms.Label();
            this.adc1_aGauge = new AGaugeApp.AGauge();
            this.adc1_value_label = new System.Windows.Forms.Label();
            this.adc2_label = new System.Windows.Forms.Label();
            this.adc2_aGauge = new AGaugeApp.AGauge();
            this.adc2_value_label = new System.Windows.Forms.Label();
            this.adc3_label = new System.Windows.Forms.Label();
            this.adc3_aGauge = new AGaugeApp.AGauge();
            this.adc3_value_label = new System.Windows.Forms.Label();
            this.adc4_label = new System.Windows.Forms.Label();
            this.adc4_aGauge = new AGaugeApp.AGauge();
            this.adc4_value_label = new System.Windows.Forms.Label();
            this.adc5_label = new System.Windows.Forms.Label();
            this.adc5_aGauge = new AGaugeApp.AGauge();
            this.adc5_value_label = new System.Windows.Forms.Label();
            this.config_msg_groupBox2 = new System.Windows.Forms.GroupBox();
            this.func_msgBox = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.auto_read_funcpara_btn = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.auto_read_textBox = new System.Windows.Forms.TextBox();
            this.func_tabPage2 = new System.Windows.Forms.TabPage();
            this.gpio_groupBox2 = new System.Windows.Forms.GroupBox();
            this.io1_label2 = new System.Windows.Forms.Label();
            this.io1_inout_comboBox2 = new System.Windows.Forms.ComboBox();
            this.io1_comboBox2 = new System.Windows.Forms.ComboBox();
            this.io1_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.io1_enter_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.io2_label2 = new System.Windows.Forms.Label();
            this.io2_inout_comboBox2 = new System.Windows.Forms.ComboBox();
            this.io2_comboBox2 = new System.Windows.Forms.ComboBox();
            this.io2_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.io2_enter_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.io3_label2 = new System.Windows.Forms.Label();
            this.io3_inout_comboBox2 = new System.Windows.Forms.ComboBox();
            this.io3_comboBox2 = new System.Windows.Forms.ComboBox();
            this.io3_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.io3_enter_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.io4_label2 = new System.Windows.Forms.Label();
            this.io4_inout_comboBox2 = new System.Windows.Forms.ComboBox();
            this.io4_comboBox2 = new System.Windows.Forms.ComboBox();
            this.io4_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.io4_enter_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pwm_groupBox2 = new System.Windows.Forms.GroupBox();
            this.cycle_label2 = new System.Windows.Forms.Label();
            this.duty_cycle_label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pwm1_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pwm1_period_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.pwm1_dutycycle_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.pwm1_enter_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pwm2_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pwm2_period_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.pwm2_dutycycle_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.pwm2_enter_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pwm3_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pwm3_period_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.pwm3_dutycycle_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.pwm3_enter_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pwm4_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pwm4_period_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.pwm4_dutycycle_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.pwm4_enter_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pwm5_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pwm5_period_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.pwm5_dutycycle_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.pwm5_enter_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.adc_groupBox2 = new System.Windows.Forms.GroupBox();
            this.adc1_label2 = new System.Windows.Forms.Label();
            this.adc1_aGauge2 = new AGaugeApp.AGauge();
            this.adc1_value_label2 = new System.Windows.Forms.Label();
            this.adc2_label2 = new System.Windows.Forms.Label();
            this.adc2_aGauge2 = new AGaugeApp.AGauge();
            this.adc2_value_label2 = new System.Windows.Forms.Label();
            this.adc3_label2 = new System.Windows.Forms.Label();
            this.adc3_aGauge2 = new AGaugeApp.AGauge();
            this.adc3_value_label2 = new System.Windows.Forms.Label();
            this.adc4_label2 = new System.Windows.Forms.Label();
            this.adc4_aGauge2 = new AGaugeApp.AGauge();
            this.adc4_value_label2 = new System.Windows.Forms.Label();
            this.adc5_label2 = new System.Windows.Forms.Label();
            this.adc5_aGauge2 = new AGaugeApp.AGauge();
            this.adc5_value_label2 = new System.Windows.Forms.Label();
            this.config_msg_groupBox3 = new System.Windows.Forms.GroupBox();
            this.func_msgBox2 = new System.Windows.Forms.TextBox();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.auto_read_funcpara_btn2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.auto_read_textBox2 = new System.Windows.Forms.TextBox();
            this.wirless_config_id_label = new System.Windows.Forms.Label();
            this.wireless_config_id_UpDown = new System.Windows.Forms.NumericUpDown();
            this.save_wl_id_pictureBox = new System.Windows.Forms.PictureBox();
            this.trans_para_tabPage2 = new System.Windows.Forms.TabPage();
            this.net_para_groupBox2 = new System.Windows.Forms.GroupBox();
            this.node_type_label2 = new System.Windows.Forms.Label();
            this.node_type_comboBox2 = new System.Windows.Forms.ComboBox();
            this.pan_id_label2 = new System.Windows.Forms.Label();
            this.pan_id_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.send_channel_label2 = new System.Windows.Forms.Label();
            this.send_channel_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.send_power_label2 = new System.Windows.Forms.Label();
            this.send_power_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.baud_rate_label2 = new System.Windows.Forms.Label();
            this.baud_rate_comboBox2 = new System.Windows.Forms.ComboBox();
            this.net_group_label2 = new System.Windows.Forms.Label();
            this.net_group_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.sleep_time_label2 = new System.Windows.Forms.Label();
            this.sleep_time_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.out_type_label2 = new System.Windows.Forms.Label();
            this.out_type_comboBox2 = new System.Windows.Forms.ComboBox();
            this.net_open_time_label2 = new System.Windows.Forms.Label();
            this.net_open_time_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.dad_reconnect_label2 = new System.Windows.Forms.Label();
            this.reconnect_cycle_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.max_reconnect_label2 = new System.Windows.Forms.Label();
            this.reconnect_num_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.node_type_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.module_addr_groupBox2 = new System.Windows.Forms.GroupBox();
            this.local_short_addr_label2 = new System.Windows.Forms.Label();
            this.local_short_addr_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.local_MAC_addr_label2 = new System.Windows.Forms.Label();
            this.local_mac_Box2 = new System.Windows.Forms.TextBox();
            this.wirless_config_id_label2 = new System.Windows.Forms.Label();
            this.wireless_config_id_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.trans_para_group_box2 = new System.Windows.Forms.GroupBox();
            this.device_type_label2 = new System.Windows.Forms.Label();
            this.device_type_textBox2 = new System.Windows.Forms.TextBox();
            this.net_state_label2 = new System.Windows.Forms.Label();
            this.net_state_textBox2 = new System.Windows.Forms.TextBox();
            this.dad_addr_label2 = new System.Windows.Forms.Label();
            this.dad_short_addr_textBox2 = new System.Windows.Forms.TextBox();
            this.dad_mac_textBox2 = new System.Windows.Forms.TextBox();
            this.sendmode_groupBox = new System.Windows.Forms.GroupBox();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.point_send_tabPage2 = new System.Windows.Forms.TabPage();
            this.trans_mode_label2 = new System.Windows.Forms.Label();
            this.trans_mode_comboBox2 = new System.Windows.Forms.ComboBox();
            this.net_addr_label2 = new System.Windows.Forms.Label();
            this.goal_short_addr_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.MAC_addr_label2 = new System.Windows.Forms.Label();
            this.goal_mac_addr_textBox2 = new System.Windows.Forms.TextBox();
            this.group_send_tabPage2 = new System.Windows.Forms.TabPage();
            this.aim_group_label2 = new System.Windows.Forms.Label();
            this.groupID_UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.broad_send_tabPage2 = new System.Windows.Forms.TabPage();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.config_msg_groupBox4 = new System.Windows.Forms.GroupBox();
            this.msgBox3 = new System.Windows.Forms.TextBox();
            this.wirless_config_id_label3 = new System.Windows.Forms.Label();
            this.wireless_config_id_UpDown3 = new System.Windows.Forms.NumericUpDown();
            this.save_wl_id_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.net_tabPage2 = new System.Windows.Forms.TabPage();
            this.nwk_command_groupBox2 = new System.Windows.Forms.GroupBox();
            this.new_nwk_btn2 = new System.Windows.Forms.Button();
            this.open_nwk_btn2 = new System.Windows.Forms.Button();
            this.leave_nwk_btn2 = new System.Windows.Forms.Button();
            this.touch_link_btn2 = new System.Windows.Forms.Button();
            this.config_msg_groupBox5 = new System.Windows.Forms.GroupBox();
            this.wirless_config_id_label5 = new System.Windows.Forms.Label();
            this.wireless_config_id_UpDown5 = new System.Windows.Forms.NumericUpDown();
            this.save_wl_id_pictureBox3 = new System.Windows.Forms.PictureBox();
            this.msgBox4 = new System.Windows.Forms.TextBox();
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.timer7 = new System.Windows.Forms.Timer(this.components);
            this.timer_y5 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.trans_para_tabPage.SuspendLayout();
            this.net_para_groupBox.SuspendLayout();
            this.module_addr_groupBox.SuspendLayout();
            this.trans_para_group_box.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.point_send_tabPage.SuspendLayout();
            this.group_send_tabPage.SuspendLayout();
            this.broad_send_tabPage.SuspendLayout();
            this.config_msg_groupBox.SuspendLayout();
            this.net_tabPage.SuspendLayout();
            this.nwk_command_groupBox.SuspendLayout();
            this.send_groupBox.SuspendLayout();
            this.net_msg_groupBox.SuspendLayout();
            this.func_tabPage.SuspendLayout();
            this.gpio_groupBox.SuspendLayout();
            this.pwm_groupBox.SuspendLayout();
            this.adc_groupBox.SuspendLayout();
            this.config_msg_groupBox2.SuspendLayout();
            this.func_tabPage2.SuspendLayout();
            this.gpio_groupBox2.SuspendLayout();
            this.pwm_groupBox2.SuspendLayout();
            this.adc_groupBox2.SuspendLayout();
            this.config_msg_groupBox3.SuspendLayout();
            this.trans_para_tabPage2.SuspendLayout();
            this.net_para_groupBox2.SuspendLayout();
            this.module_addr_groupBox2.SuspendLayout();
            this.trans_para_group_box2.SuspendLayout();
            this.sendmode_groupBox.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.point_send_tabPage2.SuspendLayout();
            this.group_send_tabPage2.SuspendLayout();
            this.broad_send_tabPage2.SuspendLayout();
            this.config_msg_groupBox4.SuspendLayout();
            this.net_tabPage2.SuspendLayout();
            this.nwk_command_groupBox2.SuspendLayout();
            this.config_msg_groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan_id_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.send_channel_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.send_power_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.net_group_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleep_time_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.net_open_time_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reconnect_cycle_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reconnect_num_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.node_type_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.local_short_addr_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wireless_config_id_UpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.goal_short_addr_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupID_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io1_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io1_enter_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io2_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io2_enter_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io3_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io3_enter_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io4_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io4_enter_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_period_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_dutycycle_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_enter_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_period_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_dutycycle_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_enter_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_period_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_dutycycle_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_enter_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_period_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_dutycycle_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_enter_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_period_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_dutycycle_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_enter_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io1_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io1_enter_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io2_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io2_enter_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io3_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io3_enter_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io4_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.io4_enter_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_period_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_dutycycle_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_enter_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_period_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_dutycycle_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_enter_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_period_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_dutycycle_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_enter_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_period_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_dutycycle_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_enter_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_period_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_dutycycle_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_enter_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wireless_config_id_UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_wl_id_pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan_id_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.send_channel_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.send_power_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.net_group_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleep_time_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.net_open_time_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reconnect_cycle_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reconnect_num_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.node_type_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.local_short_addr_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wireless_config_id_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.goal_short_addr_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupID_UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wireless_config_id_UpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_wl_id_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wireless_config_id_UpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_wl_id_pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PortList);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.baud_list);
            this.panel1.Controls.Add(this.open_serial_btn);
            this.panel1.Controls.Add(this.Language_btn);
            this.panel1.Controls.Add(this.hex_show_checkBox);
            this.panel1.Controls.Add(this.rec_bytes_label);
            this.panel1.Controls.Add(this.send_bytes_label);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.configuration_btn);
            this.panel1.Controls.Add(this.communication_btn);
            this.panel1.Controls.Add(this.read_para_btn);
            this.panel1.Controls.Add(this.write_para_btn);
            this.panel1.Controls.Add(this.preset_btn);
            this.panel1.Controls.Add(this.restart_btn);
            this.panel1.Controls.Add(this.para_set_btn);
            this.panel1.Controls.Add(this.clear_btn);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 66);
            this.panel1.TabIndex = 0;
            // 
            // PortList
            // 
            this.PortList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.PortList.FormattingEnabled = true;
            this.PortList.Location = new System.Drawing.Point(8, 8);
            this.PortList.Name = "PortList";
            this.PortList.Size = new System.Drawing.Size(130, 21);
            this.PortList.TabIndex = 0;
            this.PortList.Click += new System.EventHandler(this.PortList_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(146, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "波特率";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // baud_list
            // 
            this.baud_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baud_list.FormattingEnabled = true;
            this.baud_list.Location = new System.Drawing.Point(220, 8);
            this.baud_list.Name = "baud_list";
            this.baud_list.Size = new System.Drawing.Size(100, 21);
            this.baud_list.TabIndex = 2;
            // 
            // open_serial_btn
            // 
            this.open_serial_btn.Location = new System.Drawing.Point(328, 7);
            this.open_serial_btn.Name = "open_serial_btn";
            this.open_serial_btn.Size = new System.Drawing.Size(90, 23);
            this.open_serial_btn.TabIndex = 3;
            this.open_serial_btn.Text = "打开串口";
            this.open_serial_btn.UseVisualStyleBackColor = true;
            this.open_serial_btn.Click += new System.EventHandler(this.open_serial_btn_Click);
            // 
            // Language_btn
            // 
            this.Language_btn.Location = new System.Drawing.Point(426, 7);
            this.Language_btn.Name = "Language_btn";
            this.Language_btn.Size = new System.Drawing.Size(80, 23);
            this.Language_btn.TabIndex = 4;
            this.Language_btn.Text = "English";
            this.Language_btn.UseVisualStyleBackColor = true;
            this.Language_btn.Click += new System.EventHandler(this.Language_btn_Click);
            // 
            // hex_show_checkBox
            // 
            this.hex_show_checkBox.Location = new System.Drawing.Point(514, 9);
            this.hex_show_checkBox.Name = "hex_show_checkBox";
            this.hex_show_checkBox.Size = new System.Drawing.Size(100, 20);
            this.hex_show_checkBox.TabIndex = 5;
            this.hex_show_checkBox.Text = "HEX显示";
            this.hex_show_checkBox.UseVisualStyleBackColor = true;
            // 
            // rec_bytes_label
            // 
            this.rec_bytes_label.AutoSize = true;
            this.rec_bytes_label.Location = new System.Drawing.Point(620, 12);
            this.rec_bytes_label.Name = "rec_bytes_label";
            this.rec_bytes_label.Size = new System.Drawing.Size(140, 16);
            this.rec_bytes_label.TabIndex = 6;
            this.rec_bytes_label.Text = "接收bytes:0";
            // 
            // send_bytes_label
            // 
            this.send_bytes_label.AutoSize = true;
            this.send_bytes_label.Location = new System.Drawing.Point(760, 12);
            this.send_bytes_label.Name = "send_bytes_label";
            this.send_bytes_label.Size = new System.Drawing.Size(140, 16);
            this.send_bytes_label.TabIndex = 7;
            this.send_bytes_label.Text = "发送bytes:0";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(980, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(110, 54);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // configuration_btn
            // 
            this.configuration_btn.Location = new System.Drawing.Point(8, 36);
            this.configuration_btn.Name = "configuration_btn";
            this.configuration_btn.Size = new System.Drawing.Size(100, 25);
            this.configuration_btn.TabIndex = 9;
            this.configuration_btn.Text = "配置模式";
            this.configuration_btn.UseVisualStyleBackColor = true;
            this.configuration_btn.Click += new System.EventHandler(this.configuration_btn_Click);
            // 
            // communication_btn
            // 
            this.communication_btn.Location = new System.Drawing.Point(112, 36);
            this.communication_btn.Name = "communication_btn";
            this.communication_btn.Size = new System.Drawing.Size(100, 25);
            this.communication_btn.TabIndex = 10;
            this.communication_btn.Text = "通信模式";
            this.communication_btn.UseVisualStyleBackColor = true;
            this.communication_btn.Click += new System.EventHandler(this.communication_btn_Click);
            // 
            // read_para_btn
            // 
            this.read_para_btn.Location = new System.Drawing.Point(216, 36);
            this.read_para_btn.Name = "read_para_btn";
            this.read_para_btn.Size = new System.Drawing.Size(110, 25);
            this.read_para_btn.TabIndex = 11;
            this.read_para_btn.Text = "读取参数";
            this.read_para_btn.UseVisualStyleBackColor = true;
            this.read_para_btn.Click += new System.EventHandler(this.read_para_btn_Click);
            // 
            // write_para_btn
            // 
            this.write_para_btn.Location = new System.Drawing.Point(330, 36);
            this.write_para_btn.Name = "write_para_btn";
            this.write_para_btn.Size = new System.Drawing.Size(110, 25);
            this.write_para_btn.TabIndex = 12;
            this.write_para_btn.Text = "写入参数";
            this.write_para_btn.UseVisualStyleBackColor = true;
            this.write_para_btn.Click += new System.EventHandler(this.write_para_btn_Click);
            // 
            // preset_btn
            // 
            this.preset_btn.Location = new System.Drawing.Point(444, 36);
            this.preset_btn.Name = "preset_btn";
            this.preset_btn.Size = new System.Drawing.Size(90, 25);
            this.preset_btn.TabIndex = 13;
            this.preset_btn.Text = "恢复出厂";
            this.preset_btn.UseVisualStyleBackColor = true;
            this.preset_btn.Click += new System.EventHandler(this.preset_btn_Click);
            // 
            // restart_btn
            // 
            this.restart_btn.Location = new System.Drawing.Point(538, 36);
            this.restart_btn.Name = "restart_btn";
            this.restart_btn.Size = new System.Drawing.Size(90, 25);
            this.restart_btn.TabIndex = 14;
            this.restart_btn.Text = "重启模块";
            this.restart_btn.UseVisualStyleBackColor = true;
            this.restart_btn.Click += new System.EventHandler(this.restart_btn_Click);
            // 
            // para_set_btn
            // 
            this.para_set_btn.Location = new System.Drawing.Point(632, 36);
            this.para_set_btn.Name = "para_set_btn";
            this.para_set_btn.Size = new System.Drawing.Size(90, 25);
            this.para_set_btn.TabIndex = 15;
            this.para_set_btn.Text = "显示指令";
            this.para_set_btn.UseVisualStyleBackColor = true;
            this.para_set_btn.Click += new System.EventHandler(this.para_set_btn_Click);
            // 
            // clear_btn
            // 
            this.clear_btn.Location = new System.Drawing.Point(726, 36);
            this.clear_btn.Name = "clear_btn";
            this.clear_btn.Size = new System.Drawing.Size(90, 25);
            this.clear_btn.TabIndex = 16;
            this.clear_btn.Text = "清空信息";
            this.clear_btn.UseVisualStyleBackColor = true;
            this.clear_btn.Click += new System.EventHandler(this.clear_btn_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.trans_para_tabPage);
            this.tabControl1.Controls.Add(this.net_tabPage);
            this.tabControl1.Controls.Add(this.func_tabPage);
            this.tabControl1.Controls.Add(this.func_tabPage2);
            this.tabControl1.Controls.Add(this.trans_para_tabPage2);
            this.tabControl1.Controls.Add(this.net_tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(4, 70);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1092, 640);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // trans_para_tabPage
            // 
            this.trans_para_tabPage.Controls.Add(this.net_para_groupBox);
            this.trans_para_tabPage.Controls.Add(this.module_addr_groupBox);
            this.trans_para_tabPage.Controls.Add(this.trans_para_group_box);
            this.trans_para_tabPage.Controls.Add(this.config_msg_groupBox);
            this.trans_para_tabPage.Location = new System.Drawing.Point(4, 22);
            this.trans_para_tabPage.Name = "trans_para_tabPage";
            this.trans_para_tabPage.Size = new System.Drawing.Size(1084, 614);
            this.trans_para_tabPage.TabIndex = 0;
            this.trans_para_tabPage.Text = "网络参数";
            this.trans_para_tabPage.UseVisualStyleBackColor = true;
            // 
            // net_para_groupBox
            // 
            this.net_para_groupBox.Controls.Add(this.node_type_label);
            this.net_para_groupBox.Controls.Add(this.node_type_comboBox);
            this.net_para_groupBox.Controls.Add(this.pan_id_label);
            this.net_para_groupBox.Controls.Add(this.pan_id_UpDown);
            this.net_para_groupBox.Controls.Add(this.send_channel_label);
            this.net_para_groupBox.Controls.Add(this.send_channel_UpDown);
            this.net_para_groupBox.Controls.Add(this.send_power_label);
            this.net_para_groupBox.Controls.Add(this.send_power_UpDown);
            this.net_para_groupBox.Controls.Add(this.baud_rate_label);
            this.net_para_groupBox.Controls.Add(this.baud_rate_comboBox);
            this.net_para_groupBox.Controls.Add(this.net_group_label);
            this.net_para_groupBox.Controls.Add(this.net_group_UpDown);
            this.net_para_groupBox.Controls.Add(this.sleep_time_label);
            this.net_para_groupBox.Controls.Add(this.sleep_time_UpDown);
            this.net_para_groupBox.Controls.Add(this.out_type_label);
            this.net_para_groupBox.Controls.Add(this.out_type_comboBox);
            this.net_para_groupBox.Controls.Add(this.net_open_time_label);
            this.net_para_groupBox.Controls.Add(this.net_open_time_UpDown);
            this.net_para_groupBox.Controls.Add(this.dad_reconnect_label);
            this.net_para_groupBox.Controls.Add(this.reconnect_cycle_UpDown);
            this.net_para_groupBox.Controls.Add(this.max_reconnect_label);
            this.net_para_groupBox.Controls.Add(this.reconnect_num_UpDown);
            this.net_para_groupBox.Controls.Add(this.node_type_pictureBox);
            this.net_para_groupBox.Location = new System.Drawing.Point(6, 6);
            this.net_para_groupBox.Name = "net_para_groupBox";
            this.net_para_groupBox.Size = new System.Drawing.Size(520, 210);
            this.net_para_groupBox.TabIndex = 0;
            this.net_para_groupBox.Text = "网络设置";
            // 
            // node_type_label
            // 
            this.node_type_label.AutoSize = true;
            this.node_type_label.Location = new System.Drawing.Point(10, 27);
            this.node_type_label.Name = "node_type_label";
            this.node_type_label.Size = new System.Drawing.Size(100, 16);
            this.node_type_label.TabIndex = 0;
            this.node_type_label.Text = "节点类型";
            // 
            // node_type_comboBox
            // 
            this.node_type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.node_type_comboBox.FormattingEnabled = true;
            this.node_type_comboBox.Location = new System.Drawing.Point(115, 24);
            this.node_type_comboBox.Name = "node_type_comboBox";
            this.node_type_comboBox.Size = new System.Drawing.Size(110, 21);
            this.node_type_comboBox.TabIndex = 1;
            // 
            // pan_id_label
            // 
            this.pan_id_label.AutoSize = true;
            this.pan_id_label.Location = new System.Drawing.Point(10, 57);
            this.pan_id_label.Name = "pan_id_label";
            this.pan_id_label.Size = new System.Drawing.Size(100, 16);
            this.pan_id_label.TabIndex = 2;
            this.pan_id_label.Text = "PAN ID";
            // 
            // pan_id_UpDown
            // 
            this.pan_id_UpDown.Location = new System.Drawing.Point(115, 54);
            this.pan_id_UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pan_id_UpDown.Name = "pan_id_UpDown";
            this.pan_id_UpDown.Size = new System.Drawing.Size(130, 21);
            this.pan_id_UpDown.TabIndex = 3;
            // 
            // send_channel_label
            // 
            this.send_channel_label.AutoSize = true;
            this.send_channel_label.Location = new System.Drawing.Point(10, 87);
            this.send_channel_label.Name = "send_channel_label";
            this.send_channel_label.Size = new System.Drawing.Size(100, 16);
            this.send_channel_label.TabIndex = 4;
            this.send_channel_label.Text = "信道";
            // 
            // send_channel_UpDown
            // 
            this.send_channel_UpDown.Location = new System.Drawing.Point(115, 84);
            this.send_channel_UpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.send_channel_UpDown.Name = "send_channel_UpDown";
            this.send_channel_UpDown.Size = new System.Drawing.Size(130, 21);
            this.send_channel_UpDown.TabIndex = 5;
            // 
            // send_power_label
            // 
            this.send_power_label.AutoSize = true;
            this.send_power_label.Location = new System.Drawing.Point(10, 117);
            this.send_power_label.Name = "send_power_label";
            this.send_power_label.Size = new System.Drawing.Size(100, 16);
            this.send_power_label.TabIndex = 6;
            this.send_power_label.Text = "发射功率";
            // 
            // send_power_UpDown
            // 
            this.send_power_UpDown.Location = new System.Drawing.Point(115, 114);
            this.send_power_UpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.send_power_UpDown.Name = "send_power_UpDown";
            this.send_power_UpDown.Size = new System.Drawing.Size(130, 21);
            this.send_power_UpDown.TabIndex = 7;
            // 
            // baud_rate_label
            // 
            this.baud_rate_label.AutoSize = true;
            this.baud_rate_label.Location = new System.Drawing.Point(10, 147);
            this.baud_rate_label.Name = "baud_rate_label";
            this.baud_rate_label.Size = new System.Drawing.Size(100, 16);
            this.baud_rate_label.TabIndex = 8;
            this.baud_rate_label.Text = "波特率";
            // 
            // baud_rate_comboBox
            // 
            this.baud_rate_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baud_rate_comboBox.FormattingEnabled = true;
            this.baud_rate_comboBox.Location = new System.Drawing.Point(115, 144);
            this.baud_rate_comboBox.Name = "baud_rate_comboBox";
            this.baud_rate_comboBox.Size = new System.Drawing.Size(130, 21);
            this.baud_rate_comboBox.TabIndex = 9;
            // 
            // net_group_label
            // 
            this.net_group_label.AutoSize = true;
            this.net_group_label.Location = new System.Drawing.Point(10, 177);
            this.net_group_label.Name = "net_group_label";
            this.net_group_label.Size = new System.Drawing.Size(100, 16);
            this.net_group_label.TabIndex = 10;
            this.net_group_label.Text = "组号";
            // 
            // net_group_UpDown
            // 
            this.net_group_UpDown.Location = new System.Drawing.Point(115, 174);
            this.net_group_UpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.net_group_UpDown.Name = "net_group_UpDown";
            this.net_group_UpDown.Size = new System.Drawing.Size(130, 21);
            this.net_group_UpDown.TabIndex = 11;
            // 
            // sleep_time_label
            // 
            this.sleep_time_label.AutoSize = true;
            this.sleep_time_label.Location = new System.Drawing.Point(270, 27);
            this.sleep_time_label.Name = "sleep_time_label";
            this.sleep_time_label.Size = new System.Drawing.Size(100, 16);
            this.sleep_time_label.TabIndex = 12;
            this.sleep_time_label.Text = "休眠时间";
            // 
            // sleep_time_UpDown
            // 
            this.sleep_time_UpDown.Location = new System.Drawing.Point(375, 24);
            this.sleep_time_UpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.sleep_time_UpDown.Name = "sleep_time_UpDown";
            this.sleep_time_UpDown.Size = new System.Drawing.Size(130, 21);
            this.sleep_time_UpDown.TabIndex = 13;
            // 
            // out_type_label
            // 
            this.out_type_label.AutoSize = true;
            this.out_type_label.Location = new System.Drawing.Point(270, 57);
            this.out_type_label.Name = "out_type_label";
            this.out_type_label.Size = new System.Drawing.Size(100, 16);
            this.out_type_label.TabIndex = 14;
            this.out_type_label.Text = "输出方式";
            // 
            // out_type_comboBox
            // 
            this.out_type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.out_type_comboBox.FormattingEnabled = true;
            this.out_type_comboBox.Location = new System.Drawing.Point(375, 54);
            this.out_type_comboBox.Name = "out_type_comboBox";
            this.out_type_comboBox.Size = new System.Drawing.Size(130, 21);
            this.out_type_comboBox.TabIndex = 15;
            // 
            // net_open_time_label
            // 
            this.net_open_time_label.AutoSize = true;
            this.net_open_time_label.Location = new System.Drawing.Point(270, 87);
            this.net_open_time_label.Name = "net_open_time_label";
            this.net_open_time_label.Size = new System.Drawing.Size(100, 16);
            this.net_open_time_label.TabIndex = 16;
            this.net_open_time_label.Text = "网络开放时间";
            // 
            // net_open_time_UpDown
            // 
            this.net_open_time_UpDown.Location = new System.Drawing.Point(375, 84);
            this.net_open_time_UpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.net_open_time_UpDown.Name = "net_open_time_UpDown";
            this.net_open_time_UpDown.Size = new System.Drawing.Size(130, 21);
            this.net_open_time_UpDown.TabIndex = 17;
            // 
            // dad_reconnect_label
            // 
            this.dad_reconnect_label.AutoSize = true;
            this.dad_reconnect_label.Location = new System.Drawing.Point(270, 117);
            this.dad_reconnect_label.Name = "dad_reconnect_label";
            this.dad_reconnect_label.Size = new System.Drawing.Size(100, 16);
            this.dad_reconnect_label.TabIndex = 18;
            this.dad_reconnect_label.Text = "重连周期";
            // 
            // reconnect_cycle_UpDown
            // 
            this.reconnect_cycle_UpDown.Location = new System.Drawing.Point(375, 114);
            this.reconnect_cycle_UpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.reconnect_cycle_UpDown.Name = "reconnect_cycle_UpDown";
            this.reconnect_cycle_UpDown.Size = new System.Drawing.Size(130, 21);
            this.reconnect_cycle_UpDown.TabIndex = 19;
            // 
            // max_reconnect_label
            // 
            this.max_reconnect_label.AutoSize = true;
            this.max_reconnect_label.Location = new System.Drawing.Point(270, 147);
            this.max_reconnect_label.Name = "max_reconnect_label";
            this.max_reconnect_label.Size = new System.Drawing.Size(100, 16);
            this.max_reconnect_label.TabIndex = 20;
            this.max_reconnect_label.Text = "重连次数";
            // 
            // reconnect_num_UpDown
            // 
            this.reconnect_num_UpDown.Location = new System.Drawing.Point(375, 144);
            this.reconnect_num_UpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.reconnect_num_UpDown.Name = "reconnect_num_UpDown";
            this.reconnect_num_UpDown.Size = new System.Drawing.Size(130, 21);
            this.reconnect_num_UpDown.TabIndex = 21;
            // 
            // node_type_pictureBox
            // 
            this.node_type_pictureBox.BackColor = System.Drawing.Color.SteelBlue;
            this.node_type_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.node_type_pictureBox.Location = new System.Drawing.Point(230, 22);
            this.node_type_pictureBox.Name = "node_type_pictureBox";
            this.node_type_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.node_type_pictureBox.TabIndex = 22;
            this.node_type_pictureBox.Click += new System.EventHandler(this.node_type_pictureBox_Click);
            // 
            // module_addr_groupBox
            // 
            this.module_addr_groupBox.Controls.Add(this.local_short_addr_label);
            this.module_addr_groupBox.Controls.Add(this.local_short_addr_UpDown);
            this.module_addr_groupBox.Controls.Add(this.local_MAC_addr_label);
            this.module_addr_groupBox.Controls.Add(this.local_mac_Box);
            this.module_addr_groupBox.Controls.Add(this.wirless_config_id_label4);
            this.module_addr_groupBox.Controls.Add(this.wireless_config_id_UpDown4);
            this.module_addr_groupBox.Location = new System.Drawing.Point(6, 222);
            this.module_addr_groupBox.Name = "module_addr_groupBox";
            this.module_addr_groupBox.Size = new System.Drawing.Size(520, 200);
            this.module_addr_groupBox.TabIndex = 1;
            this.module_addr_groupBox.Text = "模块地址";
            // 
            // local_short_addr_label
            // 
            this.local_short_addr_label.AutoSize = true;
            this.local_short_addr_label.Location = new System.Drawing.Point(10, 27);
            this.local_short_addr_label.Name = "local_short_addr_label";
            this.local_short_addr_label.Size = new System.Drawing.Size(100, 16);
            this.local_short_addr_label.TabIndex = 0;
            this.local_short_addr_label.Text = "短地址";
            // 
            // local_short_addr_UpDown
            // 
            this.local_short_addr_UpDown.Location = new System.Drawing.Point(115, 24);
            this.local_short_addr_UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.local_short_addr_UpDown.Name = "local_short_addr_UpDown";
            this.local_short_addr_UpDown.Size = new System.Drawing.Size(130, 21);
            this.local_short_addr_UpDown.TabIndex = 1;
            // 
            // local_MAC_addr_label
            // 
            this.local_MAC_addr_label.AutoSize = true;
            this.local_MAC_addr_label.Location = new System.Drawing.Point(10, 57);
            this.local_MAC_addr_label.Name = "local_MAC_addr_label";
            this.local_MAC_addr_label.Size = new System.Drawing.Size(100, 16);
            this.local_MAC_addr_label.TabIndex = 2;
            this.local_MAC_addr_label.Text = "MAC地址";
            // 
            // local_mac_Box
            // 
            this.local_mac_Box.ReadOnly = true;
            this.local_mac_Box.Location = new System.Drawing.Point(115, 54);
            this.local_mac_Box.Name = "local_mac_Box";
            this.local_mac_Box.Size = new System.Drawing.Size(220, 21);
            this.local_mac_Box.TabIndex = 3;
            // 
            // wirless_config_id_label4
            // 
            this.wirless_config_id_label4.AutoSize = true;
            this.wirless_config_id_label4.Location = new System.Drawing.Point(10, 87);
            this.wirless_config_id_label4.Name = "wirless_config_id_label4";
            this.wirless_config_id_label4.Size = new System.Drawing.Size(100, 16);
            this.wirless_config_id_label4.TabIndex = 4;
            this.wirless_config_id_label4.Text = "无线配置ID";
            // 
            // wireless_config_id_UpDown4
            // 
            this.wireless_config_id_UpDown4.Location = new System.Drawing.Point(115, 84);
            this.wireless_config_id_UpDown4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.wireless_config_id_UpDown4.Name = "wireless_config_id_UpDown4";
            this.wireless_config_id_UpDown4.Size = new System.Drawing.Size(130, 21);
            this.wireless_config_id_UpDown4.TabIndex = 5;
            // 
            // trans_para_group_box
            // 
            this.trans_para_group_box.Controls.Add(this.device_type_label);
            this.trans_para_group_box.Controls.Add(this.device_type_textBox);
            this.trans_para_group_box.Controls.Add(this.net_state_label);
            this.trans_para_group_box.Controls.Add(this.net_state_textBox);
            this.trans_para_group_box.Controls.Add(this.dad_addr_label);
            this.trans_para_group_box.Controls.Add(this.dad_short_addr_textBox);
            this.trans_para_group_box.Controls.Add(this.dad_mac_textBox);
            this.trans_para_group_box.Controls.Add(this.tabControl2);
            this.trans_para_group_box.Location = new System.Drawing.Point(532, 6);
            this.trans_para_group_box.Name = "trans_para_group_box";
            this.trans_para_group_box.Size = new System.Drawing.Size(546, 416);
            this.trans_para_group_box.TabIndex = 2;
            this.trans_para_group_box.Text = "模块状态";
            // 
            // device_type_label
            // 
            this.device_type_label.AutoSize = true;
            this.device_type_label.Location = new System.Drawing.Point(10, 27);
            this.device_type_label.Name = "device_type_label";
            this.device_type_label.Size = new System.Drawing.Size(100, 16);
            this.device_type_label.TabIndex = 0;
            this.device_type_label.Text = "设备类型";
            // 
            // device_type_textBox
            // 
            this.device_type_textBox.ReadOnly = true;
            this.device_type_textBox.Location = new System.Drawing.Point(115, 24);
            this.device_type_textBox.Name = "device_type_textBox";
            this.device_type_textBox.Size = new System.Drawing.Size(160, 21);
            this.device_type_textBox.TabIndex = 1;
            // 
            // net_state_label
            // 
            this.net_state_label.AutoSize = true;
            this.net_state_label.Location = new System.Drawing.Point(10, 57);
            this.net_state_label.Name = "net_state_label";
            this.net_state_label.Size = new System.Drawing.Size(100, 16);
            this.net_state_label.TabIndex = 2;
            this.net_state_label.Text = "网络状态";
            // 
            // net_state_textBox
            // 
            this.net_state_textBox.ReadOnly = true;
            this.net_state_textBox.Location = new System.Drawing.Point(115, 54);
            this.net_state_textBox.Name = "net_state_textBox";
            this.net_state_textBox.Size = new System.Drawing.Size(160, 21);
            this.net_state_textBox.TabIndex = 3;
            // 
            // dad_addr_label
            // 
            this.dad_addr_label.AutoSize = true;
            this.dad_addr_label.Location = new System.Drawing.Point(10, 87);
            this.dad_addr_label.Name = "dad_addr_label";
            this.dad_addr_label.Size = new System.Drawing.Size(100, 16);
            this.dad_addr_label.TabIndex = 4;
            this.dad_addr_label.Text = "父节点地址";
            // 
            // dad_short_addr_textBox
            // 
            this.dad_short_addr_textBox.ReadOnly = true;
            this.dad_short_addr_textBox.Location = new System.Drawing.Point(115, 84);
            this.dad_short_addr_textBox.Name = "dad_short_addr_textBox";
            this.dad_short_addr_textBox.Size = new System.Drawing.Size(60, 21);
            this.dad_short_addr_textBox.TabIndex = 5;
            // 
            // dad_mac_textBox
            // 
            this.dad_mac_textBox.ReadOnly = true;
            this.dad_mac_textBox.Location = new System.Drawing.Point(180, 84);
            this.dad_mac_textBox.Name = "dad_mac_textBox";
            this.dad_mac_textBox.Size = new System.Drawing.Size(220, 21);
            this.dad_mac_textBox.TabIndex = 6;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.point_send_tabPage);
            this.tabControl2.Controls.Add(this.group_send_tabPage);
            this.tabControl2.Controls.Add(this.broad_send_tabPage);
            this.tabControl2.Location = new System.Drawing.Point(10, 130);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new System.Drawing.Size(526, 150);
            this.tabControl2.TabIndex = 7;
            // 
            // point_send_tabPage
            // 
            this.point_send_tabPage.Controls.Add(this.trans_mode_label);
            this.point_send_tabPage.Controls.Add(this.trans_mode_comboBox);
            this.point_send_tabPage.Controls.Add(this.net_addr_label);
            this.point_send_tabPage.Controls.Add(this.goal_short_addr_UpDown);
            this.point_send_tabPage.Controls.Add(this.MAC_addr_label);
            this.point_send_tabPage.Controls.Add(this.goal_mac_addr_textBox);
            this.point_send_tabPage.Location = new System.Drawing.Point(4, 22);
            this.point_send_tabPage.Name = "point_send_tabPage";
            this.point_send_tabPage.Size = new System.Drawing.Size(518, 124);
            this.point_send_tabPage.TabIndex = 0;
            this.point_send_tabPage.Text = "点播";
            this.point_send_tabPage.UseVisualStyleBackColor = true;
            // 
            // trans_mode_label
            // 
            this.trans_mode_label.AutoSize = true;
            this.trans_mode_label.Location = new System.Drawing.Point(10, 13);
            this.trans_mode_label.Name = "trans_mode_label";
            this.trans_mode_label.Size = new System.Drawing.Size(100, 16);
            this.trans_mode_label.TabIndex = 0;
            this.trans_mode_label.Text = "地址模式";
            // 
            // trans_mode_comboBox
            // 
            this.trans_mode_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.trans_mode_comboBox.FormattingEnabled = true;
            this.trans_mode_comboBox.Location = new System.Drawing.Point(115, 10);
            this.trans_mode_comboBox.Name = "trans_mode_comboBox";
            this.trans_mode_comboBox.Size = new System.Drawing.Size(130, 21);
            this.trans_mode_comboBox.TabIndex = 1;
            // 
            // net_addr_label
            // 
            this.net_addr_label.AutoSize = true;
            this.net_addr_label.Location = new System.Drawing.Point(10, 43);
            this.net_addr_label.Name = "net_addr_label";
            this.net_addr_label.Size = new System.Drawing.Size(100, 16);
            this.net_addr_label.TabIndex = 2;
            this.net_addr_label.Text = "目标网络地址";
            // 
            // goal_short_addr_UpDown
            // 
            this.goal_short_addr_UpDown.Location = new System.Drawing.Point(115, 40);
            this.goal_short_addr_UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.goal_short_addr_UpDown.Name = "goal_short_addr_UpDown";
            this.goal_short_addr_UpDown.Size = new System.Drawing.Size(130, 21);
            this.goal_short_addr_UpDown.TabIndex = 3;
            // 
            // MAC_addr_label
            // 
            this.MAC_addr_label.AutoSize = true;
            this.MAC_addr_label.Location = new System.Drawing.Point(10, 73);
            this.MAC_addr_label.Name = "MAC_addr_label";
            this.MAC_addr_label.Size = new System.Drawing.Size(100, 16);
            this.MAC_addr_label.TabIndex = 4;
            this.MAC_addr_label.Text = "目标MAC地址";
            // 
            // goal_mac_addr_textBox
            // 
            this.goal_mac_addr_textBox.Location = new System.Drawing.Point(115, 70);
            this.goal_mac_addr_textBox.Name = "goal_mac_addr_textBox";
            this.goal_mac_addr_textBox.Size = new System.Drawing.Size(220, 21);
            this.goal_mac_addr_textBox.TabIndex = 5;
            this.goal_mac_addr_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.goal_mac_addr_textBox_KeyPress);
            // 
            // group_send_tabPage
            // 
            this.group_send_tabPage.Controls.Add(this.aim_group_label);
            this.group_send_tabPage.Controls.Add(this.groupID_UpDown);
            this.group_send_tabPage.Location = new System.Drawing.Point(4, 22);
            this.group_send_tabPage.Name = "group_send_tabPage";
            this.group_send_tabPage.Size = new System.Drawing.Size(518, 124);
            this.group_send_tabPage.TabIndex = 1;
            this.group_send_tabPage.Text = "组播";
            this.group_send_tabPage.UseVisualStyleBackColor = true;
            // 
            // aim_group_label
            // 
            this.aim_group_label.AutoSize = true;
            this.aim_group_label.Location = new System.Drawing.Point(10, 13);
            this.aim_group_label.Name = "aim_group_label";
            this.aim_group_label.Size = new System.Drawing.Size(100, 16);
            this.aim_group_label.TabIndex = 0;
            this.aim_group_label.Text = "目标组号";
            // 
            // groupID_UpDown
            // 
            this.groupID_UpDown.Location = new System.Drawing.Point(115, 10);
            this.groupID_UpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.groupID_UpDown.Name = "groupID_UpDown";
            this.groupID_UpDown.Size = new System.Drawing.Size(130, 21);
            this.groupID_UpDown.TabIndex = 1;
            // 
            // broad_send_tabPage
            // 
            this.broad_send_tabPage.Controls.Add(this.pictureBox2);
            this.broad_send_tabPage.Location = new System.Drawing.Point(4, 22);
            this.broad_send_tabPage.Name = "broad_send_tabPage";
            this.broad_send_tabPage.Size = new System.Drawing.Size(518, 124);
            this.broad_send_tabPage.TabIndex = 2;
            this.broad_send_tabPage.Text = "广播";
            this.broad_send_tabPage.UseVisualStyleBackColor = true;
            this.broad_send_tabPage.Click += new System.EventHandler(this.broad_send_tabPage_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(10, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.TabIndex = 0;
            // 
            // config_msg_groupBox
            // 
            this.config_msg_groupBox.Controls.Add(this.config_msgBox);
            this.config_msg_groupBox.Location = new System.Drawing.Point(6, 428);
            this.config_msg_groupBox.Name = "config_msg_groupBox";
            this.config_msg_groupBox.Size = new System.Drawing.Size(1072, 180);
            this.config_msg_groupBox.TabIndex = 3;
            this.config_msg_groupBox.Text = "信息提示";
            // 
            // config_msgBox
            // 
            this.config_msgBox.Multiline = true;
            this.config_msgBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.config_msgBox.Location = new System.Drawing.Point(10, 20);
            this.config_msgBox.Name = "config_msgBox";
            this.config_msgBox.Size = new System.Drawing.Size(1052, 150);
            this.config_msgBox.TabIndex = 0;
            // 
            // net_tabPage
            // 
            this.net_tabPage.Controls.Add(this.nwk_command_groupBox);
            this.net_tabPage.Controls.Add(this.send_groupBox);
            this.net_tabPage.Controls.Add(this.net_msg_groupBox);
            this.net_tabPage.Location = new System.Drawing.Point(4, 22);
            this.net_tabPage.Name = "net_tabPage";
            this.net_tabPage.Size = new System.Drawing.Size(1084, 614);
            this.net_tabPage.TabIndex = 1;
            this.net_tabPage.Text = "组网与数据";
            this.net_tabPage.UseVisualStyleBackColor = true;
            // 
            // nwk_command_groupBox
            // 
            this.nwk_command_groupBox.Controls.Add(this.new_nwk_btn);
            this.nwk_command_groupBox.Controls.Add(this.open_nwk_btn);
            this.nwk_command_groupBox.Controls.Add(this.leave_nwk_btn);
            this.nwk_command_groupBox.Controls.Add(this.touch_link_btn);
            this.nwk_command_groupBox.Controls.Add(this.pictureBox3);
            this.nwk_command_groupBox.Location = new System.Drawing.Point(6, 6);
            this.nwk_command_groupBox.Name = "nwk_command_groupBox";
            this.nwk_command_groupBox.Size = new System.Drawing.Size(300, 200);
            this.nwk_command_groupBox.TabIndex = 0;
            this.nwk_command_groupBox.Text = "网络指令";
            // 
            // new_nwk_btn
            // 
            this.new_nwk_btn.Location = new System.Drawing.Point(20, 24);
            this.new_nwk_btn.Name = "new_nwk_btn";
            this.new_nwk_btn.Size = new System.Drawing.Size(130, 30);
            this.new_nwk_btn.TabIndex = 0;
            this.new_nwk_btn.Text = "新建网络";
            this.new_nwk_btn.UseVisualStyleBackColor = true;
            this.new_nwk_btn.Click += new System.EventHandler(this.new_nwk_btn_Click);
            // 
            // open_nwk_btn
            // 
            this.open_nwk_btn.Location = new System.Drawing.Point(20, 64);
            this.open_nwk_btn.Name = "open_nwk_btn";
            this.open_nwk_btn.Size = new System.Drawing.Size(130, 30);
            this.open_nwk_btn.TabIndex = 1;
            this.open_nwk_btn.Text = "打开网络";
            this.open_nwk_btn.UseVisualStyleBackColor = true;
            this.open_nwk_btn.Click += new System.EventHandler(this.open_nwk_btn_Click);
            // 
            // leave_nwk_btn
            // 
            this.leave_nwk_btn.Location = new System.Drawing.Point(20, 104);
            this.leave_nwk_btn.Name = "leave_nwk_btn";
            this.leave_nwk_btn.Size = new System.Drawing.Size(130, 30);
            this.leave_nwk_btn.TabIndex = 2;
            this.leave_nwk_btn.Text = "离开网络";
            this.leave_nwk_btn.UseVisualStyleBackColor = true;
            this.leave_nwk_btn.Click += new System.EventHandler(this.leave_nwk_btn_Click);
            // 
            // touch_link_btn
            // 
            this.touch_link_btn.Location = new System.Drawing.Point(20, 144);
            this.touch_link_btn.Name = "touch_link_btn";
            this.touch_link_btn.Size = new System.Drawing.Size(130, 30);
            this.touch_link_btn.TabIndex = 3;
            this.touch_link_btn.Text = "TouchLink";
            this.touch_link_btn.UseVisualStyleBackColor = true;
            this.touch_link_btn.Click += new System.EventHandler(this.touch_link_btn_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(180, 24);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(100, 100);
            this.pictureBox3.TabIndex = 4;
            // 
            // send_groupBox
            // 
            this.send_groupBox.Controls.Add(this.send_Box);
            this.send_groupBox.Controls.Add(this.send_btn);
            this.send_groupBox.Controls.Add(this.clear_button);
            this.send_groupBox.Controls.Add(this.hex_checkBox);
            this.send_groupBox.Controls.Add(this.auto_send_checkBox);
            this.send_groupBox.Controls.Add(this.auto_send_time_textBox);
            this.send_groupBox.Controls.Add(this.label5);
            this.send_groupBox.Location = new System.Drawing.Point(312, 6);
            this.send_groupBox.Name = "send_groupBox";
            this.send_groupBox.Size = new System.Drawing.Size(766, 200);
            this.send_groupBox.TabIndex = 1;
            this.send_groupBox.Text = "发送区";
            // 
            // send_Box
            // 
            this.send_Box.Multiline = true;
            this.send_Box.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.send_Box.Location = new System.Drawing.Point(10, 20);
            this.send_Box.Name = "send_Box";
            this.send_Box.Size = new System.Drawing.Size(560, 110);
            this.send_Box.TabIndex = 0;
            // 
            // send_btn
            // 
            this.send_btn.Location = new System.Drawing.Point(580, 20);
            this.send_btn.Name = "send_btn";
            this.send_btn.Size = new System.Drawing.Size(90, 30);
            this.send_btn.TabIndex = 1;
            this.send_btn.Text = "发送";
            this.send_btn.UseVisualStyleBackColor = true;
            this.send_btn.Click += new System.EventHandler(this.send_btn_Click);
            // 
            // clear_button
            // 
            this.clear_button.Location = new System.Drawing.Point(580, 56);
            this.clear_button.Name = "clear_button";
            this.clear_button.Size = new System.Drawing.Size(90, 30);
            this.clear_button.TabIndex = 2;
            this.clear_button.Text = "清空";
            this.clear_button.UseVisualStyleBackColor = true;
            this.clear_button.Click += new System.EventHandler(this.clear_button_Click);
            // 
            // hex_checkBox
            // 
            this.hex_checkBox.Location = new System.Drawing.Point(10, 145);
            this.hex_checkBox.Name = "hex_checkBox";
            this.hex_checkBox.Size = new System.Drawing.Size(100, 20);
            this.hex_checkBox.TabIndex = 3;
            this.hex_checkBox.Text = "HEX发送";
            this.hex_checkBox.UseVisualStyleBackColor = true;
            // 
            // auto_send_checkBox
            // 
            this.auto_send_checkBox.Location = new System.Drawing.Point(120, 145);
            this.auto_send_checkBox.Name = "auto_send_checkBox";
            this.auto_send_checkBox.Size = new System.Drawing.Size(120, 20);
            this.auto_send_checkBox.TabIndex = 4;
            this.auto_send_checkBox.Text = "自动发送(ms)";
            this.auto_send_checkBox.UseVisualStyleBackColor = true;
            this.auto_send_checkBox.CheckedChanged += new System.EventHandler(this.auto_send_checkBox_CheckedChanged);
            // 
            // auto_send_time_textBox
            // 
            this.auto_send_time_textBox.Location = new System.Drawing.Point(245, 144);
            this.auto_send_time_textBox.Name = "auto_send_time_textBox";
            this.auto_send_time_textBox.Size = new System.Drawing.Size(70, 21);
            this.auto_send_time_textBox.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(320, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 16);
            this.label5.TabIndex = 6;
            this.label5.Text = "ms";
            // 
            // net_msg_groupBox
            // 
            this.net_msg_groupBox.Controls.Add(this.net_msgBox);
            this.net_msg_groupBox.Location = new System.Drawing.Point(6, 212);
            this.net_msg_groupBox.Name = "net_msg_groupBox";
            this.net_msg_groupBox.Size = new System.Drawing.Size(1072, 396);
            this.net_msg_groupBox.TabIndex = 2;
            this.net_msg_groupBox.Text = "接收区";
            // 
            // net_msgBox
            // 
            this.net_msgBox.Multiline = true;
            this.net_msgBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.net_msgBox.Location = new System.Drawing.Point(10, 20);
            this.net_msgBox.Name = "net_msgBox";
            this.net_msgBox.Size = new System.Drawing.Size(1052, 366);
            this.net_msgBox.TabIndex = 0;
            // 
            // func_tabPage
            // 
            this.func_tabPage.Controls.Add(this.gpio_groupBox);
            this.func_tabPage.Controls.Add(this.pwm_groupBox);
            this.func_tabPage.Controls.Add(this.adc_groupBox);
            this.func_tabPage.Controls.Add(this.config_msg_groupBox2);
            this.func_tabPage.Location = new System.Drawing.Point(4, 22);
            this.func_tabPage.Name = "func_tabPage";
            this.func_tabPage.Size = new System.Drawing.Size(1084, 614);
            this.func_tabPage.TabIndex = 2;
            this.func_tabPage.Text = "功能参数";
            this.func_tabPage.UseVisualStyleBackColor = true;
            // 
            // gpio_groupBox
            // 
            this.gpio_groupBox.Controls.Add(this.io1_label);
            this.gpio_groupBox.Controls.Add(this.io1_inout_comboBox);
            this.gpio_groupBox.Controls.Add(this.io1_comboBox);
            this.gpio_groupBox.Controls.Add(this.io1_pictureBox);
            this.gpio_groupBox.Controls.Add(this.io1_enter_pictureBox);
            this.gpio_groupBox.Controls.Add(this.io2_label);
            this.gpio_groupBox.Controls.Add(this.io2_inout_comboBox);
            this.gpio_groupBox.Controls.Add(this.io2_comboBox);
            this.gpio_groupBox.Controls.Add(this.io2_pictureBox);
            this.gpio_groupBox.Controls.Add(this.io2_enter_pictureBox);
            this.gpio_groupBox.Controls.Add(this.io3_label);
            this.gpio_groupBox.Controls.Add(this.io3_inout_comboBox);
            this.gpio_groupBox.Controls.Add(this.io3_comboBox);
            this.gpio_groupBox.Controls.Add(this.io3_pictureBox);
            this.gpio_groupBox.Controls.Add(this.io3_enter_pictureBox);
            this.gpio_groupBox.Controls.Add(this.io4_label);
            this.gpio_groupBox.Controls.Add(this.io4_inout_comboBox);
            this.gpio_groupBox.Controls.Add(this.io4_comboBox);
            this.gpio_groupBox.Controls.Add(this.io4_pictureBox);
            this.gpio_groupBox.Controls.Add(this.io4_enter_pictureBox);
            this.gpio_groupBox.Location = new System.Drawing.Point(6, 6);
            this.gpio_groupBox.Name = "gpio_groupBox";
            this.gpio_groupBox.Size = new System.Drawing.Size(420, 230);
            this.gpio_groupBox.TabIndex = 0;
            this.gpio_groupBox.Text = "GPIO";
            // 
            // io1_label
            // 
            this.io1_label.AutoSize = true;
            this.io1_label.Location = new System.Drawing.Point(10, 31);
            this.io1_label.Name = "io1_label";
            this.io1_label.Size = new System.Drawing.Size(50, 16);
            this.io1_label.TabIndex = 0;
            this.io1_label.Text = "GPIO0";
            // 
            // io1_inout_comboBox
            // 
            this.io1_inout_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io1_inout_comboBox.FormattingEnabled = true;
            this.io1_inout_comboBox.Location = new System.Drawing.Point(65, 28);
            this.io1_inout_comboBox.Name = "io1_inout_comboBox";
            this.io1_inout_comboBox.Size = new System.Drawing.Size(90, 21);
            this.io1_inout_comboBox.TabIndex = 1;
            this.io1_inout_comboBox.SelectedIndexChanged += new System.EventHandler(this.io1_inout_comboBox_SelectedIndexChanged);
            // 
            // io1_comboBox
            // 
            this.io1_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io1_comboBox.FormattingEnabled = true;
            this.io1_comboBox.Location = new System.Drawing.Point(160, 28);
            this.io1_comboBox.Name = "io1_comboBox";
            this.io1_comboBox.Size = new System.Drawing.Size(90, 21);
            this.io1_comboBox.TabIndex = 2;
            this.io1_comboBox.SelectedIndexChanged += new System.EventHandler(this.io1_comboBox_SelectedIndexChanged);
            // 
            // io1_pictureBox
            // 
            this.io1_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.off5;
            this.io1_pictureBox.Location = new System.Drawing.Point(265, 26);
            this.io1_pictureBox.Name = "io1_pictureBox";
            this.io1_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.io1_pictureBox.TabIndex = 3;
            // 
            // io1_enter_pictureBox
            // 
            this.io1_enter_pictureBox.BackColor = System.Drawing.Color.SteelBlue;
            this.io1_enter_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.io1_enter_pictureBox.Location = new System.Drawing.Point(310, 26);
            this.io1_enter_pictureBox.Name = "io1_enter_pictureBox";
            this.io1_enter_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.io1_enter_pictureBox.TabIndex = 4;
            this.io1_enter_pictureBox.Click += new System.EventHandler(this.io1_enter_pictureBox_Click);
            // 
            // io2_label
            // 
            this.io2_label.AutoSize = true;
            this.io2_label.Location = new System.Drawing.Point(10, 79);
            this.io2_label.Name = "io2_label";
            this.io2_label.Size = new System.Drawing.Size(50, 16);
            this.io2_label.TabIndex = 5;
            this.io2_label.Text = "GPIO1";
            // 
            // io2_inout_comboBox
            // 
            this.io2_inout_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io2_inout_comboBox.FormattingEnabled = true;
            this.io2_inout_comboBox.Location = new System.Drawing.Point(65, 76);
            this.io2_inout_comboBox.Name = "io2_inout_comboBox";
            this.io2_inout_comboBox.Size = new System.Drawing.Size(90, 21);
            this.io2_inout_comboBox.TabIndex = 6;
            // 
            // io2_comboBox
            // 
            this.io2_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io2_comboBox.FormattingEnabled = true;
            this.io2_comboBox.Location = new System.Drawing.Point(160, 76);
            this.io2_comboBox.Name = "io2_comboBox";
            this.io2_comboBox.Size = new System.Drawing.Size(90, 21);
            this.io2_comboBox.TabIndex = 7;
            this.io2_comboBox.SelectedIndexChanged += new System.EventHandler(this.io2_comboBox_SelectedIndexChanged);
            // 
            // io2_pictureBox
            // 
            this.io2_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.off5;
            this.io2_pictureBox.Location = new System.Drawing.Point(265, 74);
            this.io2_pictureBox.Name = "io2_pictureBox";
            this.io2_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.io2_pictureBox.TabIndex = 8;
            // 
            // io2_enter_pictureBox
            // 
            this.io2_enter_pictureBox.BackColor = System.Drawing.Color.SteelBlue;
            this.io2_enter_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.io2_enter_pictureBox.Location = new System.Drawing.Point(310, 74);
            this.io2_enter_pictureBox.Name = "io2_enter_pictureBox";
            this.io2_enter_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.io2_enter_pictureBox.TabIndex = 9;
            this.io2_enter_pictureBox.Click += new System.EventHandler(this.io2_enter_pictureBox_Click);
            // 
            // io3_label
            // 
            this.io3_label.AutoSize = true;
            this.io3_label.Location = new System.Drawing.Point(10, 127);
            this.io3_label.Name = "io3_label";
            this.io3_label.Size = new System.Drawing.Size(50, 16);
            this.io3_label.TabIndex = 10;
            this.io3_label.Text = "GPIO2";
            // 
            // io3_inout_comboBox
            // 
            this.io3_inout_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io3_inout_comboBox.FormattingEnabled = true;
            this.io3_inout_comboBox.Location = new System.Drawing.Point(65, 124);
            this.io3_inout_comboBox.Name = "io3_inout_comboBox";
            this.io3_inout_comboBox.Size = new System.Drawing.Size(90, 21);
            this.io3_inout_comboBox.TabIndex = 11;
            // 
            // io3_comboBox
            // 
            this.io3_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io3_comboBox.FormattingEnabled = true;
            this.io3_comboBox.Location = new System.Drawing.Point(160, 124);
            this.io3_comboBox.Name = "io3_comboBox";
            this.io3_comboBox.Size = new System.Drawing.Size(90, 21);
            this.io3_comboBox.TabIndex = 12;
            this.io3_comboBox.SelectedIndexChanged += new System.EventHandler(this.io3_comboBox_SelectedIndexChanged);
            // 
            // io3_pictureBox
            // 
            this.io3_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.off5;
            this.io3_pictureBox.Location = new System.Drawing.Point(265, 122);
            this.io3_pictureBox.Name = "io3_pictureBox";
            this.io3_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.io3_pictureBox.TabIndex = 13;
            // 
            // io3_enter_pictureBox
            // 
            this.io3_enter_pictureBox.BackColor = System.Drawing.Color.SteelBlue;
            this.io3_enter_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.io3_enter_pictureBox.Location = new System.Drawing.Point(310, 122);
            this.io3_enter_pictureBox.Name = "io3_enter_pictureBox";
            this.io3_enter_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.io3_enter_pictureBox.TabIndex = 14;
            this.io3_enter_pictureBox.Click += new System.EventHandler(this.io3_enter_pictureBox_Click);
            // 
            // io4_label
            // 
            this.io4_label.AutoSize = true;
            this.io4_label.Location = new System.Drawing.Point(10, 175);
            this.io4_label.Name = "io4_label";
            this.io4_label.Size = new System.Drawing.Size(50, 16);
            this.io4_label.TabIndex = 15;
            this.io4_label.Text = "GPIO3";
            // 
            // io4_inout_comboBox
            // 
            this.io4_inout_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io4_inout_comboBox.FormattingEnabled = true;
            this.io4_inout_comboBox.Location = new System.Drawing.Point(65, 172);
            this.io4_inout_comboBox.Name = "io4_inout_comboBox";
            this.io4_inout_comboBox.Size = new System.Drawing.Size(90, 21);
            this.io4_inout_comboBox.TabIndex = 16;
            // 
            // io4_comboBox
            // 
            this.io4_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io4_comboBox.FormattingEnabled = true;
            this.io4_comboBox.Location = new System.Drawing.Point(160, 172);
            this.io4_comboBox.Name = "io4_comboBox";
            this.io4_comboBox.Size = new System.Drawing.Size(90, 21);
            this.io4_comboBox.TabIndex = 17;
            this.io4_comboBox.SelectedIndexChanged += new System.EventHandler(this.io4_comboBox_SelectedIndexChanged);
            // 
            // io4_pictureBox
            // 
            this.io4_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.off5;
            this.io4_pictureBox.Location = new System.Drawing.Point(265, 170);
            this.io4_pictureBox.Name = "io4_pictureBox";
            this.io4_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.io4_pictureBox.TabIndex = 18;
            // 
            // io4_enter_pictureBox
            // 
            this.io4_enter_pictureBox.BackColor = System.Drawing.Color.SteelBlue;
            this.io4_enter_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.io4_enter_pictureBox.Location = new System.Drawing.Point(310, 170);
            this.io4_enter_pictureBox.Name = "io4_enter_pictureBox";
            this.io4_enter_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.io4_enter_pictureBox.TabIndex = 19;
            this.io4_enter_pictureBox.Click += new System.EventHandler(this.io4_enter_pictureBox_Click);
            // 
            // pwm_groupBox
            // 
            this.pwm_groupBox.Controls.Add(this.cycle_label);
            this.pwm_groupBox.Controls.Add(this.duty_cycle_label);
            this.pwm_groupBox.Controls.Add(this.label8);
            this.pwm_groupBox.Controls.Add(this.pwm1_pictureBox);
            this.pwm_groupBox.Controls.Add(this.pwm1_period_UpDown);
            this.pwm_groupBox.Controls.Add(this.pwm1_dutycycle_UpDown);
            this.pwm_groupBox.Controls.Add(this.pwm1_enter_pictureBox);
            this.pwm_groupBox.Controls.Add(this.label13);
            this.pwm_groupBox.Controls.Add(this.pwm2_pictureBox);
            this.pwm_groupBox.Controls.Add(this.pwm2_period_UpDown);
            this.pwm_groupBox.Controls.Add(this.pwm2_dutycycle_UpDown);
            this.pwm_groupBox.Controls.Add(this.pwm2_enter_pictureBox);
            this.pwm_groupBox.Controls.Add(this.label16);
            this.pwm_groupBox.Controls.Add(this.pwm3_pictureBox);
            this.pwm_groupBox.Controls.Add(this.pwm3_period_UpDown);
            this.pwm_groupBox.Controls.Add(this.pwm3_dutycycle_UpDown);
            this.pwm_groupBox.Controls.Add(this.pwm3_enter_pictureBox);
            this.pwm_groupBox.Controls.Add(this.label19);
            this.pwm_groupBox.Controls.Add(this.pwm4_pictureBox);
            this.pwm_groupBox.Controls.Add(this.pwm4_period_UpDown);
            this.pwm_groupBox.Controls.Add(this.pwm4_dutycycle_UpDown);
            this.pwm_groupBox.Controls.Add(this.pwm4_enter_pictureBox);
            this.pwm_groupBox.Controls.Add(this.label22);
            this.pwm_groupBox.Controls.Add(this.pwm5_pictureBox);
            this.pwm_groupBox.Controls.Add(this.pwm5_period_UpDown);
            this.pwm_groupBox.Controls.Add(this.pwm5_dutycycle_UpDown);
            this.pwm_groupBox.Controls.Add(this.pwm5_enter_pictureBox);
            this.pwm_groupBox.Location = new System.Drawing.Point(432, 6);
            this.pwm_groupBox.Name = "pwm_groupBox";
            this.pwm_groupBox.Size = new System.Drawing.Size(646, 230);
            this.pwm_groupBox.TabIndex = 1;
            this.pwm_groupBox.Text = "PWM";
            // 
            // cycle_label
            // 
            this.cycle_label.AutoSize = true;
            this.cycle_label.Location = new System.Drawing.Point(130, 20);
            this.cycle_label.Name = "cycle_label";
            this.cycle_label.Size = new System.Drawing.Size(100, 16);
            this.cycle_label.TabIndex = 0;
            this.cycle_label.Text = "周期";
            // 
            // duty_cycle_label
            // 
            this.duty_cycle_label.AutoSize = true;
            this.duty_cycle_label.Location = new System.Drawing.Point(270, 20);
            this.duty_cycle_label.Name = "duty_cycle_label";
            this.duty_cycle_label.Size = new System.Drawing.Size(100, 16);
            this.duty_cycle_label.TabIndex = 1;
            this.duty_cycle_label.Text = "占空比";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 16);
            this.label8.TabIndex = 2;
            this.label8.Text = "PWM0";
            // 
            // pwm1_pictureBox
            // 
            this.pwm1_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.off3;
            this.pwm1_pictureBox.Location = new System.Drawing.Point(60, 40);
            this.pwm1_pictureBox.Name = "pwm1_pictureBox";
            this.pwm1_pictureBox.Size = new System.Drawing.Size(48, 24);
            this.pwm1_pictureBox.TabIndex = 3;
            this.pwm1_pictureBox.Click += new System.EventHandler(this.pwm1_pictureBox_Click);
            // 
            // pwm1_period_UpDown
            // 
            this.pwm1_period_UpDown.Location = new System.Drawing.Point(130, 42);
            this.pwm1_period_UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm1_period_UpDown.Name = "pwm1_period_UpDown";
            this.pwm1_period_UpDown.Size = new System.Drawing.Size(120, 21);
            this.pwm1_period_UpDown.TabIndex = 4;
            // 
            // pwm1_dutycycle_UpDown
            // 
            this.pwm1_dutycycle_UpDown.Location = new System.Drawing.Point(270, 42);
            this.pwm1_dutycycle_UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm1_dutycycle_UpDown.Name = "pwm1_dutycycle_UpDown";
            this.pwm1_dutycycle_UpDown.Size = new System.Drawing.Size(120, 21);
            this.pwm1_dutycycle_UpDown.TabIndex = 5;
            // 
            // pwm1_enter_pictureBox
            // 
            this.pwm1_enter_pictureBox.BackColor = System.Drawing.Color.SteelBlue;
            this.pwm1_enter_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pwm1_enter_pictureBox.Location = new System.Drawing.Point(410, 40);
            this.pwm1_enter_pictureBox.Name = "pwm1_enter_pictureBox";
            this.pwm1_enter_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.pwm1_enter_pictureBox.TabIndex = 6;
            this.pwm1_enter_pictureBox.Click += new System.EventHandler(this.pwm1_enter_pictureBox_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 81);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 16);
            this.label13.TabIndex = 7;
            this.label13.Text = "PWM1";
            // 
            // pwm2_pictureBox
            // 
            this.pwm2_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.off3;
            this.pwm2_pictureBox.Location = new System.Drawing.Point(60, 76);
            this.pwm2_pictureBox.Name = "pwm2_pictureBox";
            this.pwm2_pictureBox.Size = new System.Drawing.Size(48, 24);
            this.pwm2_pictureBox.TabIndex = 8;
            this.pwm2_pictureBox.Click += new System.EventHandler(this.pwm2_pictureBox_Click);
            // 
            // pwm2_period_UpDown
            // 
            this.pwm2_period_UpDown.Location = new System.Drawing.Point(130, 78);
            this.pwm2_period_UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm2_period_UpDown.Name = "pwm2_period_UpDown";
            this.pwm2_period_UpDown.Size = new System.Drawing.Size(120, 21);
            this.pwm2_period_UpDown.TabIndex = 9;
            // 
            // pwm2_dutycycle_UpDown
            // 
            this.pwm2_dutycycle_UpDown.Location = new System.Drawing.Point(270, 78);
            this.pwm2_dutycycle_UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm2_dutycycle_UpDown.Name = "pwm2_dutycycle_UpDown";
            this.pwm2_dutycycle_UpDown.Size = new System.Drawing.Size(120, 21);
            this.pwm2_dutycycle_UpDown.TabIndex = 10;
            // 
            // pwm2_enter_pictureBox
            // 
            this.pwm2_enter_pictureBox.BackColor = System.Drawing.Color.SteelBlue;
            this.pwm2_enter_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pwm2_enter_pictureBox.Location = new System.Drawing.Point(410, 76);
            this.pwm2_enter_pictureBox.Name = "pwm2_enter_pictureBox";
            this.pwm2_enter_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.pwm2_enter_pictureBox.TabIndex = 11;
            this.pwm2_enter_pictureBox.Click += new System.EventHandler(this.pwm2_enter_pictureBox_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 117);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 16);
            this.label16.TabIndex = 12;
            this.label16.Text = "PWM2";
            // 
            // pwm3_pictureBox
            // 
            this.pwm3_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.off3;
            this.pwm3_pictureBox.Location = new System.Drawing.Point(60, 112);
            this.pwm3_pictureBox.Name = "pwm3_pictureBox";
            this.pwm3_pictureBox.Size = new System.Drawing.Size(48, 24);
            this.pwm3_pictureBox.TabIndex = 13;
            this.pwm3_pictureBox.Click += new System.EventHandler(this.pwm3_pictureBox_Click);
            // 
            // pwm3_period_UpDown
            // 
            this.pwm3_period_UpDown.Location = new System.Drawing.Point(130, 114);
            this.pwm3_period_UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm3_period_UpDown.Name = "pwm3_period_UpDown";
            this.pwm3_period_UpDown.Size = new System.Drawing.Size(120, 21);
            this.pwm3_period_UpDown.TabIndex = 14;
            // 
            // pwm3_dutycycle_UpDown
            // 
            this.pwm3_dutycycle_UpDown.Location = new System.Drawing.Point(270, 114);
            this.pwm3_dutycycle_UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm3_dutycycle_UpDown.Name = "pwm3_dutycycle_UpDown";
            this.pwm3_dutycycle_UpDown.Size = new System.Drawing.Size(120, 21);
            this.pwm3_dutycycle_UpDown.TabIndex = 15;
            // 
            // pwm3_enter_pictureBox
            // 
            this.pwm3_enter_pictureBox.BackColor = System.Drawing.Color.SteelBlue;
            this.pwm3_enter_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pwm3_enter_pictureBox.Location = new System.Drawing.Point(410, 112);
            this.pwm3_enter_pictureBox.Name = "pwm3_enter_pictureBox";
            this.pwm3_enter_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.pwm3_enter_pictureBox.TabIndex = 16;
            this.pwm3_enter_pictureBox.Click += new System.EventHandler(this.pwm3_enter_pictureBox_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 153);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 16);
            this.label19.TabIndex = 17;
            this.label19.Text = "PWM3";
            // 
            // pwm4_pictureBox
            // 
            this.pwm4_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.off3;
            this.pwm4_pictureBox.Location = new System.Drawing.Point(60, 148);
            this.pwm4_pictureBox.Name = "pwm4_pictureBox";
            this.pwm4_pictureBox.Size = new System.Drawing.Size(48, 24);
            this.pwm4_pictureBox.TabIndex = 18;
            this.pwm4_pictureBox.Click += new System.EventHandler(this.pwm4_pictureBox_Click);
            // 
            // pwm4_period_UpDown
            // 
            this.pwm4_period_UpDown.Location = new System.Drawing.Point(130, 150);
            this.pwm4_period_UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm4_period_UpDown.Name = "pwm4_period_UpDown";
            this.pwm4_period_UpDown.Size = new System.Drawing.Size(120, 21);
            this.pwm4_period_UpDown.TabIndex = 19;
            // 
            // pwm4_dutycycle_UpDown
            // 
            this.pwm4_dutycycle_UpDown.Location = new System.Drawing.Point(270, 150);
            this.pwm4_dutycycle_UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm4_dutycycle_UpDown.Name = "pwm4_dutycycle_UpDown";
            this.pwm4_dutycycle_UpDown.Size = new System.Drawing.Size(120, 21);
            this.pwm4_dutycycle_UpDown.TabIndex = 20;
            // 
            // pwm4_enter_pictureBox
            // 
            this.pwm4_enter_pictureBox.BackColor = System.Drawing.Color.SteelBlue;
            this.pwm4_enter_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pwm4_enter_pictureBox.Location = new System.Drawing.Point(410, 148);
            this.pwm4_enter_pictureBox.Name = "pwm4_enter_pictureBox";
            this.pwm4_enter_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.pwm4_enter_pictureBox.TabIndex = 21;
            this.pwm4_enter_pictureBox.Click += new System.EventHandler(this.pwm4_enter_pictureBox_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 189);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(45, 16);
            this.label22.TabIndex = 22;
            this.label22.Text = "PWM4";
            // 
            // pwm5_pictureBox
            // 
            this.pwm5_pictureBox.Image = global::zigbee3._0_setting.Properties.Resources.off3;
            this.pwm5_pictureBox.Location = new System.Drawing.Point(60, 184);
            this.pwm5_pictureBox.Name = "pwm5_pictureBox";
            this.pwm5_pictureBox.Size = new System.Drawing.Size(48, 24);
            this.pwm5_pictureBox.TabIndex = 23;
            this.pwm5_pictureBox.Click += new System.EventHandler(this.pwm5_pictureBox_Click);
            // 
            // pwm5_period_UpDown
            // 
            this.pwm5_period_UpDown.Location = new System.Drawing.Point(130, 186);
            this.pwm5_period_UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm5_period_UpDown.Name = "pwm5_period_UpDown";
            this.pwm5_period_UpDown.Size = new System.Drawing.Size(120, 21);
            this.pwm5_period_UpDown.TabIndex = 24;
            // 
            // pwm5_dutycycle_UpDown
            // 
            this.pwm5_dutycycle_UpDown.Location = new System.Drawing.Point(270, 186);
            this.pwm5_dutycycle_UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm5_dutycycle_UpDown.Name = "pwm5_dutycycle_UpDown";
            this.pwm5_dutycycle_UpDown.Size = new System.Drawing.Size(120, 21);
            this.pwm5_dutycycle_UpDown.TabIndex = 25;
            // 
            // pwm5_enter_pictureBox
            // 
            this.pwm5_enter_pictureBox.BackColor = System.Drawing.Color.SteelBlue;
            this.pwm5_enter_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pwm5_enter_pictureBox.Location = new System.Drawing.Point(410, 184);
            this.pwm5_enter_pictureBox.Name = "pwm5_enter_pictureBox";
            this.pwm5_enter_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.pwm5_enter_pictureBox.TabIndex = 26;
            this.pwm5_enter_pictureBox.Click += new System.EventHandler(this.pwm5_enter_pictureBox_Click);
            // 
            // adc_groupBox
            // 
            this.adc_groupBox.Controls.Add(this.adc1_label);
            this.adc_groupBox.Controls.Add(this.adc1_aGauge);
            this.adc_groupBox.Controls.Add(this.adc1_value_label);
            this.adc_groupBox.Controls.Add(this.adc2_label);
            this.adc_groupBox.Controls.Add(this.adc2_aGauge);
            this.adc_groupBox.Controls.Add(this.adc2_value_label);
            this.adc_groupBox.Controls.Add(this.adc3_label);
            this.adc_groupBox.Controls.Add(this.adc3_aGauge);
            this.adc_groupBox.Controls.Add(this.adc3_value_label);
            this.adc_groupBox.Controls.Add(this.adc4_label);
            this.adc_groupBox.Controls.Add(this.adc4_aGauge);
            this.adc_groupBox.Controls.Add(this.adc4_value_label);
            this.adc_groupBox.Controls.Add(this.adc5_label);
            this.adc_groupBox.Controls.Add(this.adc5_aGauge);
            this.adc_groupBox.Controls.Add(this.adc5_value_label);
            this.adc_groupBox.Location = new System.Drawing.Point(6, 242);
            this.adc_groupBox.Name = "adc_groupBox";
            this.adc_groupBox.Size = new System.Drawing.Size(1072, 200);
            this.adc_groupBox.TabIndex = 2;
            this.adc_groupBox.Text = "ADC(mV)";
            // 
            // adc1_label
            // 
            this.adc1_label.AutoSize = true;
            this.adc1_label.Location = new System.Drawing.Point(10, 20);
            this.adc1_label.Name = "adc1_label";
            this.adc1_label.Size = new System.Drawing.Size(100, 16);
            this.adc1_label.TabIndex = 0;
            this.adc1_label.Text = "ADC0";
            // 
            // adc1_aGauge
            // 
            this.adc1_aGauge.Location = new System.Drawing.Point(10, 40);
            this.adc1_aGauge.Name = "adc1_aGauge";
            this.adc1_aGauge.Size = new System.Drawing.Size(200, 110);
            this.adc1_aGauge.TabIndex = 1;
            // 
            // adc1_value_label
            // 
            this.adc1_value_label.AutoSize = true;
            this.adc1_value_label.Location = new System.Drawing.Point(90, 158);
            this.adc1_value_label.Name = "adc1_value_label";
            this.adc1_value_label.Size = new System.Drawing.Size(60, 16);
            this.adc1_value_label.TabIndex = 2;
            this.adc1_value_label.Text = "0";
            // 
            // adc2_label
            // 
            this.adc2_label.AutoSize = true;
            this.adc2_label.Location = new System.Drawing.Point(222, 20);
            this.adc2_label.Name = "adc2_label";
            this.adc2_label.Size = new System.Drawing.Size(100, 16);
            this.adc2_label.TabIndex = 3;
            this.adc2_label.Text = "ADC1";
            // 
            // adc2_aGauge
            // 
            this.adc2_aGauge.Location = new System.Drawing.Point(222, 40);
            this.adc2_aGauge.Name = "adc2_aGauge";
            this.adc2_aGauge.Size = new System.Drawing.Size(200, 110);
            this.adc2_aGauge.TabIndex = 4;
            // 
            // adc2_value_label
            // 
            this.adc2_value_label.AutoSize = true;
            this.adc2_value_label.Location = new System.Drawing.Point(302, 158);
            this.adc2_value_label.Name = "adc2_value_label";
            this.adc2_value_label.Size = new System.Drawing.Size(60, 16);
            this.adc2_value_label.TabIndex = 5;
            this.adc2_value_label.Text = "0";
            // 
            // adc3_label
            // 
            this.adc3_label.AutoSize = true;
            this.adc3_label.Location = new System.Drawing.Point(434, 20);
            this.adc3_label.Name = "adc3_label";
            this.adc3_label.Size = new System.Drawing.Size(100, 16);
            this.adc3_label.TabIndex = 6;
            this.adc3_label.Text = "ADC2";
            // 
            // adc3_aGauge
            // 
            this.adc3_aGauge.Location = new System.Drawing.Point(434, 40);
            this.adc3_aGauge.Name = "adc3_aGauge";
            this.adc3_aGauge.Size = new System.Drawing.Size(200, 110);
            this.adc3_aGauge.TabIndex = 7;
            // 
            // adc3_value_label
            // 
            this.adc3_value_label.AutoSize = true;
            this.adc3_value_label.Location = new System.Drawing.Point(514, 158);
            this.adc3_value_label.Name = "adc3_value_label";
            this.adc3_value_label.Size = new System.Drawing.Size(60, 16);
            this.adc3_value_label.TabIndex = 8;
            this.adc3_value_label.Text = "0";
            // 
            // adc4_label
            // 
            this.adc4_label.AutoSize = true;
            this.adc4_label.Location = new System.Drawing.Point(646, 20);
            this.adc4_label.Name = "adc4_label";
            this.adc4_label.Size = new System.Drawing.Size(100, 16);
            this.adc4_label.TabIndex = 9;
            this.adc4_label.Text = "ADC3";
            // 
            // adc4_aGauge
            // 
            this.adc4_aGauge.Location = new System.Drawing.Point(646, 40);
            this.adc4_aGauge.Name = "adc4_aGauge";
            this.adc4_aGauge.Size = new System.Drawing.Size(200, 110);
            this.adc4_aGauge.TabIndex = 10;
            // 
            // adc4_value_label
            // 
            this.adc4_value_label.AutoSize = true;
            this.adc4_value_label.Location = new System.Drawing.Point(726, 158);
            this.adc4_value_label.Name = "adc4_value_label";
            this.adc4_value_label.Size = new System.Drawing.Size(60, 16);
            this.adc4_value_label.TabIndex = 11;
            this.adc4_value_label.Text = "0";
            // 
            // adc5_label
            // 
            this.adc5_label.AutoSize = true;
            this.adc5_label.Location = new System.Drawing.Point(858, 20);
            this.adc5_label.Name = "adc5_label";
            this.adc5_label.Size = new System.Drawing.Size(100, 16);
            this.adc5_label.TabIndex = 12;
            this.adc5_label.Text = "ADC4";
            // 
            // adc5_aGauge
            // 
            this.adc5_aGauge.Location = new System.Drawing.Point(858, 40);
            this.adc5_aGauge.Name = "adc5_aGauge";
            this.adc5_aGauge.Size = new System.Drawing.Size(200, 110);
            this.adc5_aGauge.TabIndex = 13;
            // 
            // adc5_value_label
            // 
            this.adc5_value_label.AutoSize = true;
            this.adc5_value_label.Location = new System.Drawing.Point(938, 158);
            this.adc5_value_label.Name = "adc5_value_label";
            this.adc5_value_label.Size = new System.Drawing.Size(60, 16);
            this.adc5_value_label.TabIndex = 14;
            this.adc5_value_label.Text = "0";
            // 
            // config_msg_groupBox2
            // 
            this.config_msg_groupBox2.Controls.Add(this.func_msgBox);
            this.config_msg_groupBox2.Controls.Add(this.progressBar1);
            this.config_msg_groupBox2.Controls.Add(this.auto_read_funcpara_btn);
            this.config_msg_groupBox2.Controls.Add(this.label17);
            this.config_msg_groupBox2.Controls.Add(this.auto_read_textBox);
            this.config_msg_groupBox2.Location = new System.Drawing.Point(6, 448);
            this.config_msg_groupBox2.Name = "config_msg_groupBox2";
            this.config_msg_groupBox2.Size = new System.Drawing.Size(1072, 160);
            this.config_msg_groupBox2.TabIndex = 3;
            this.config_msg_groupBox2.Text = "信息提示";
            // 
            // func_msgBox
            // 
            this.func_msgBox.Multiline = true;
            this.func_msgBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.func_msgBox.Location = new System.Drawing.Point(10, 20);
            this.func_msgBox.Name = "func_msgBox";
            this.func_msgBox.Size = new System.Drawing.Size(700, 130);
            this.func_msgBox.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(720, 20);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(340, 20);
            this.progressBar1.TabIndex = 1;
            // 
            // auto_read_funcpara_btn
            // 
            this.auto_read_funcpara_btn.Location = new System.Drawing.Point(720, 50);
            this.auto_read_funcpara_btn.Name = "auto_read_funcpara_btn";
            this.auto_read_funcpara_btn.Size = new System.Drawing.Size(120, 28);
            this.auto_read_funcpara_btn.TabIndex = 2;
            this.auto_read_funcpara_btn.Text = "自动刷新数据";
            this.auto_read_funcpara_btn.UseVisualStyleBackColor = true;
            this.auto_read_funcpara_btn.Click += new System.EventHandler(this.auto_read_funcpara_btn_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(850, 56);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 16);
            this.label17.TabIndex = 3;
            this.label17.Text = "间隔(ms)";
            // 
            // auto_read_textBox
            // 
            this.auto_read_textBox.Location = new System.Drawing.Point(930, 52);
            this.auto_read_textBox.Name = "auto_read_textBox";
            this.auto_read_textBox.Size = new System.Drawing.Size(100, 21);
            this.auto_read_textBox.TabIndex = 4;
            this.auto_read_textBox.Click += new System.EventHandler(this.auto_read_textBox_Click);
            this.auto_read_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.auto_read_textBox_KeyPress);
            this.auto_read_textBox.MouseHover += new System.EventHandler(this.auto_read_textBox_MouseHover);
            // 
            // func_tabPage2
            // 
            this.func_tabPage2.Controls.Add(this.gpio_groupBox2);
            this.func_tabPage2.Controls.Add(this.pwm_groupBox2);
            this.func_tabPage2.Controls.Add(this.adc_groupBox2);
            this.func_tabPage2.Controls.Add(this.config_msg_groupBox3);
            this.func_tabPage2.Location = new System.Drawing.Point(4, 22);
            this.func_tabPage2.Name = "func_tabPage2";
            this.func_tabPage2.Size = new System.Drawing.Size(1084, 614);
            this.func_tabPage2.TabIndex = 3;
            this.func_tabPage2.Text = "远程功能参数";
            this.func_tabPage2.UseVisualStyleBackColor = true;
            // 
            // gpio_groupBox2
            // 
            this.gpio_groupBox2.Controls.Add(this.io1_label2);
            this.gpio_groupBox2.Controls.Add(this.io1_inout_comboBox2);
            this.gpio_groupBox2.Controls.Add(this.io1_comboBox2);
            this.gpio_groupBox2.Controls.Add(this.io1_pictureBox2);
            this.gpio_groupBox2.Controls.Add(this.io1_enter_pictureBox2);
            this.gpio_groupBox2.Controls.Add(this.io2_label2);
            this.gpio_groupBox2.Controls.Add(this.io2_inout_comboBox2);
            this.gpio_groupBox2.Controls.Add(this.io2_comboBox2);
            this.gpio_groupBox2.Controls.Add(this.io2_pictureBox2);
            this.gpio_groupBox2.Controls.Add(this.io2_enter_pictureBox2);
            this.gpio_groupBox2.Controls.Add(this.io3_label2);
            this.gpio_groupBox2.Controls.Add(this.io3_inout_comboBox2);
            this.gpio_groupBox2.Controls.Add(this.io3_comboBox2);
            this.gpio_groupBox2.Controls.Add(this.io3_pictureBox2);
            this.gpio_groupBox2.Controls.Add(this.io3_enter_pictureBox2);
            this.gpio_groupBox2.Controls.Add(this.io4_label2);
            this.gpio_groupBox2.Controls.Add(this.io4_inout_comboBox2);
            this.gpio_groupBox2.Controls.Add(this.io4_comboBox2);
            this.gpio_groupBox2.Controls.Add(this.io4_pictureBox2);
            this.gpio_groupBox2.Controls.Add(this.io4_enter_pictureBox2);
            this.gpio_groupBox2.Location = new System.Drawing.Point(6, 6);
            this.gpio_groupBox2.Name = "gpio_groupBox2";
            this.gpio_groupBox2.Size = new System.Drawing.Size(420, 230);
            this.gpio_groupBox2.TabIndex = 0;
            this.gpio_groupBox2.Text = "GPIO";
            // 
            // io1_label2
            // 
            this.io1_label2.AutoSize = true;
            this.io1_label2.Location = new System.Drawing.Point(10, 31);
            this.io1_label2.Name = "io1_label2";
            this.io1_label2.Size = new System.Drawing.Size(50, 16);
            this.io1_label2.TabIndex = 0;
            this.io1_label2.Text = "GPIO0";
            // 
            // io1_inout_comboBox2
            // 
            this.io1_inout_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io1_inout_comboBox2.FormattingEnabled = true;
            this.io1_inout_comboBox2.Location = new System.Drawing.Point(65, 28);
            this.io1_inout_comboBox2.Name = "io1_inout_comboBox2";
            this.io1_inout_comboBox2.Size = new System.Drawing.Size(90, 21);
            this.io1_inout_comboBox2.TabIndex = 1;
            // 
            // io1_comboBox2
            // 
            this.io1_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io1_comboBox2.FormattingEnabled = true;
            this.io1_comboBox2.Location = new System.Drawing.Point(160, 28);
            this.io1_comboBox2.Name = "io1_comboBox2";
            this.io1_comboBox2.Size = new System.Drawing.Size(90, 21);
            this.io1_comboBox2.TabIndex = 2;
            this.io1_comboBox2.SelectedIndexChanged += new System.EventHandler(this.io1_comboBox2_SelectedIndexChanged);
            // 
            // io1_pictureBox2
            // 
            this.io1_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off5;
            this.io1_pictureBox2.Location = new System.Drawing.Point(265, 26);
            this.io1_pictureBox2.Name = "io1_pictureBox2";
            this.io1_pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.io1_pictureBox2.TabIndex = 3;
            this.io1_pictureBox2.Click += new System.EventHandler(this.io1_pictureBox2_Click);
            // 
            // io1_enter_pictureBox2
            // 
            this.io1_enter_pictureBox2.BackColor = System.Drawing.Color.SteelBlue;
            this.io1_enter_pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.io1_enter_pictureBox2.Location = new System.Drawing.Point(310, 26);
            this.io1_enter_pictureBox2.Name = "io1_enter_pictureBox2";
            this.io1_enter_pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.io1_enter_pictureBox2.TabIndex = 4;
            this.io1_enter_pictureBox2.Click += new System.EventHandler(this.io1_enter_pictureBox2_Click);
            // 
            // io2_label2
            // 
            this.io2_label2.AutoSize = true;
            this.io2_label2.Location = new System.Drawing.Point(10, 79);
            this.io2_label2.Name = "io2_label2";
            this.io2_label2.Size = new System.Drawing.Size(50, 16);
            this.io2_label2.TabIndex = 5;
            this.io2_label2.Text = "GPIO1";
            // 
            // io2_inout_comboBox2
            // 
            this.io2_inout_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io2_inout_comboBox2.FormattingEnabled = true;
            this.io2_inout_comboBox2.Location = new System.Drawing.Point(65, 76);
            this.io2_inout_comboBox2.Name = "io2_inout_comboBox2";
            this.io2_inout_comboBox2.Size = new System.Drawing.Size(90, 21);
            this.io2_inout_comboBox2.TabIndex = 6;
            // 
            // io2_comboBox2
            // 
            this.io2_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io2_comboBox2.FormattingEnabled = true;
            this.io2_comboBox2.Location = new System.Drawing.Point(160, 76);
            this.io2_comboBox2.Name = "io2_comboBox2";
            this.io2_comboBox2.Size = new System.Drawing.Size(90, 21);
            this.io2_comboBox2.TabIndex = 7;
            this.io2_comboBox2.SelectedIndexChanged += new System.EventHandler(this.io2_comboBox2_SelectedIndexChanged);
            // 
            // io2_pictureBox2
            // 
            this.io2_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off5;
            this.io2_pictureBox2.Location = new System.Drawing.Point(265, 74);
            this.io2_pictureBox2.Name = "io2_pictureBox2";
            this.io2_pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.io2_pictureBox2.TabIndex = 8;
            this.io2_pictureBox2.Click += new System.EventHandler(this.io2_pictureBox2_Click);
            // 
            // io2_enter_pictureBox2
            // 
            this.io2_enter_pictureBox2.BackColor = System.Drawing.Color.SteelBlue;
            this.io2_enter_pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.io2_enter_pictureBox2.Location = new System.Drawing.Point(310, 74);
            this.io2_enter_pictureBox2.Name = "io2_enter_pictureBox2";
            this.io2_enter_pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.io2_enter_pictureBox2.TabIndex = 9;
            this.io2_enter_pictureBox2.Click += new System.EventHandler(this.io2_enter_pictureBox2_Click);
            // 
            // io3_label2
            // 
            this.io3_label2.AutoSize = true;
            this.io3_label2.Location = new System.Drawing.Point(10, 127);
            this.io3_label2.Name = "io3_label2";
            this.io3_label2.Size = new System.Drawing.Size(50, 16);
            this.io3_label2.TabIndex = 10;
            this.io3_label2.Text = "GPIO2";
            // 
            // io3_inout_comboBox2
            // 
            this.io3_inout_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io3_inout_comboBox2.FormattingEnabled = true;
            this.io3_inout_comboBox2.Location = new System.Drawing.Point(65, 124);
            this.io3_inout_comboBox2.Name = "io3_inout_comboBox2";
            this.io3_inout_comboBox2.Size = new System.Drawing.Size(90, 21);
            this.io3_inout_comboBox2.TabIndex = 11;
            // 
            // io3_comboBox2
            // 
            this.io3_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io3_comboBox2.FormattingEnabled = true;
            this.io3_comboBox2.Location = new System.Drawing.Point(160, 124);
            this.io3_comboBox2.Name = "io3_comboBox2";
            this.io3_comboBox2.Size = new System.Drawing.Size(90, 21);
            this.io3_comboBox2.TabIndex = 12;
            this.io3_comboBox2.SelectedIndexChanged += new System.EventHandler(this.io3_comboBox2_SelectedIndexChanged);
            // 
            // io3_pictureBox2
            // 
            this.io3_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off5;
            this.io3_pictureBox2.Location = new System.Drawing.Point(265, 122);
            this.io3_pictureBox2.Name = "io3_pictureBox2";
            this.io3_pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.io3_pictureBox2.TabIndex = 13;
            this.io3_pictureBox2.Click += new System.EventHandler(this.io3_pictureBox2_Click);
            // 
            // io3_enter_pictureBox2
            // 
            this.io3_enter_pictureBox2.BackColor = System.Drawing.Color.SteelBlue;
            this.io3_enter_pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.io3_enter_pictureBox2.Location = new System.Drawing.Point(310, 122);
            this.io3_enter_pictureBox2.Name = "io3_enter_pictureBox2";
            this.io3_enter_pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.io3_enter_pictureBox2.TabIndex = 14;
            this.io3_enter_pictureBox2.Click += new System.EventHandler(this.io3_enter_pictureBox2_Click);
            // 
            // io4_label2
            // 
            this.io4_label2.AutoSize = true;
            this.io4_label2.Location = new System.Drawing.Point(10, 175);
            this.io4_label2.Name = "io4_label2";
            this.io4_label2.Size = new System.Drawing.Size(50, 16);
            this.io4_label2.TabIndex = 15;
            this.io4_label2.Text = "GPIO3";
            // 
            // io4_inout_comboBox2
            // 
            this.io4_inout_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io4_inout_comboBox2.FormattingEnabled = true;
            this.io4_inout_comboBox2.Location = new System.Drawing.Point(65, 172);
            this.io4_inout_comboBox2.Name = "io4_inout_comboBox2";
            this.io4_inout_comboBox2.Size = new System.Drawing.Size(90, 21);
            this.io4_inout_comboBox2.TabIndex = 16;
            // 
            // io4_comboBox2
            // 
            this.io4_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.io4_comboBox2.FormattingEnabled = true;
            this.io4_comboBox2.Location = new System.Drawing.Point(160, 172);
            this.io4_comboBox2.Name = "io4_comboBox2";
            this.io4_comboBox2.Size = new System.Drawing.Size(90, 21);
            this.io4_comboBox2.TabIndex = 17;
            this.io4_comboBox2.SelectedIndexChanged += new System.EventHandler(this.io4_comboBox2_SelectedIndexChanged);
            // 
            // io4_pictureBox2
            // 
            this.io4_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off5;
            this.io4_pictureBox2.Location = new System.Drawing.Point(265, 170);
            this.io4_pictureBox2.Name = "io4_pictureBox2";
            this.io4_pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.io4_pictureBox2.TabIndex = 18;
            this.io4_pictureBox2.Click += new System.EventHandler(this.io4_pictureBox2_Click);
            // 
            // io4_enter_pictureBox2
            // 
            this.io4_enter_pictureBox2.BackColor = System.Drawing.Color.SteelBlue;
            this.io4_enter_pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.io4_enter_pictureBox2.Location = new System.Drawing.Point(310, 170);
            this.io4_enter_pictureBox2.Name = "io4_enter_pictureBox2";
            this.io4_enter_pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.io4_enter_pictureBox2.TabIndex = 19;
            this.io4_enter_pictureBox2.Click += new System.EventHandler(this.io4_enter_pictureBox2_Click);
            // 
            // pwm_groupBox2
            // 
            this.pwm_groupBox2.Controls.Add(this.cycle_label2);
            this.pwm_groupBox2.Controls.Add(this.duty_cycle_label2);
            this.pwm_groupBox2.Controls.Add(this.label10);
            this.pwm_groupBox2.Controls.Add(this.pwm1_pictureBox2);
            this.pwm_groupBox2.Controls.Add(this.pwm1_period_UpDown2);
            this.pwm_groupBox2.Controls.Add(this.pwm1_dutycycle_UpDown2);
            this.pwm_groupBox2.Controls.Add(this.pwm1_enter_pictureBox2);
            this.pwm_groupBox2.Controls.Add(this.label6);
            this.pwm_groupBox2.Controls.Add(this.pwm2_pictureBox2);
            this.pwm_groupBox2.Controls.Add(this.pwm2_period_UpDown2);
            this.pwm_groupBox2.Controls.Add(this.pwm2_dutycycle_UpDown2);
            this.pwm_groupBox2.Controls.Add(this.pwm2_enter_pictureBox2);
            this.pwm_groupBox2.Controls.Add(this.label4);
            this.pwm_groupBox2.Controls.Add(this.pwm3_pictureBox2);
            this.pwm_groupBox2.Controls.Add(this.pwm3_period_UpDown2);
            this.pwm_groupBox2.Controls.Add(this.pwm3_dutycycle_UpDown2);
            this.pwm_groupBox2.Controls.Add(this.pwm3_enter_pictureBox2);
            this.pwm_groupBox2.Controls.Add(this.label3);
            this.pwm_groupBox2.Controls.Add(this.pwm4_pictureBox2);
            this.pwm_groupBox2.Controls.Add(this.pwm4_period_UpDown2);
            this.pwm_groupBox2.Controls.Add(this.pwm4_dutycycle_UpDown2);
            this.pwm_groupBox2.Controls.Add(this.pwm4_enter_pictureBox2);
            this.pwm_groupBox2.Controls.Add(this.label2);
            this.pwm_groupBox2.Controls.Add(this.pwm5_pictureBox2);
            this.pwm_groupBox2.Controls.Add(this.pwm5_period_UpDown2);
            this.pwm_groupBox2.Controls.Add(this.pwm5_dutycycle_UpDown2);
            this.pwm_groupBox2.Controls.Add(this.pwm5_enter_pictureBox2);
            this.pwm_groupBox2.Location = new System.Drawing.Point(432, 6);
            this.pwm_groupBox2.Name = "pwm_groupBox2";
            this.pwm_groupBox2.Size = new System.Drawing.Size(646, 230);
            this.pwm_groupBox2.TabIndex = 1;
            this.pwm_groupBox2.Text = "PWM";
            // 
            // cycle_label2
            // 
            this.cycle_label2.AutoSize = true;
            this.cycle_label2.Location = new System.Drawing.Point(130, 20);
            this.cycle_label2.Name = "cycle_label2";
            this.cycle_label2.Size = new System.Drawing.Size(100, 16);
            this.cycle_label2.TabIndex = 0;
            this.cycle_label2.Text = "周期";
            // 
            // duty_cycle_label2
            // 
            this.duty_cycle_label2.AutoSize = true;
            this.duty_cycle_label2.Location = new System.Drawing.Point(270, 20);
            this.duty_cycle_label2.Name = "duty_cycle_label2";
            this.duty_cycle_label2.Size = new System.Drawing.Size(100, 16);
            this.duty_cycle_label2.TabIndex = 1;
            this.duty_cycle_label2.Text = "占空比";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 16);
            this.label10.TabIndex = 2;
            this.label10.Text = "PWM0";
            // 
            // pwm1_pictureBox2
            // 
            this.pwm1_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off3;
            this.pwm1_pictureBox2.Location = new System.Drawing.Point(60, 40);
            this.pwm1_pictureBox2.Name = "pwm1_pictureBox2";
            this.pwm1_pictureBox2.Size = new System.Drawing.Size(48, 24);
            this.pwm1_pictureBox2.TabIndex = 3;
            this.pwm1_pictureBox2.Click += new System.EventHandler(this.pwm1_pictureBox2_Click);
            // 
            // pwm1_period_UpDown2
            // 
            this.pwm1_period_UpDown2.Location = new System.Drawing.Point(130, 42);
            this.pwm1_period_UpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm1_period_UpDown2.Name = "pwm1_period_UpDown2";
            this.pwm1_period_UpDown2.Size = new System.Drawing.Size(120, 21);
            this.pwm1_period_UpDown2.TabIndex = 4;
            // 
            // pwm1_dutycycle_UpDown2
            // 
            this.pwm1_dutycycle_UpDown2.Location = new System.Drawing.Point(270, 42);
            this.pwm1_dutycycle_UpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm1_dutycycle_UpDown2.Name = "pwm1_dutycycle_UpDown2";
            this.pwm1_dutycycle_UpDown2.Size = new System.Drawing.Size(120, 21);
            this.pwm1_dutycycle_UpDown2.TabIndex = 5;
            // 
            // pwm1_enter_pictureBox2
            // 
            this.pwm1_enter_pictureBox2.BackColor = System.Drawing.Color.SteelBlue;
            this.pwm1_enter_pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pwm1_enter_pictureBox2.Location = new System.Drawing.Point(410, 40);
            this.pwm1_enter_pictureBox2.Name = "pwm1_enter_pictureBox2";
            this.pwm1_enter_pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pwm1_enter_pictureBox2.TabIndex = 6;
            this.pwm1_enter_pictureBox2.Click += new System.EventHandler(this.pwm1_enter_pictureBox2_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 16);
            this.label6.TabIndex = 7;
            this.label6.Text = "PWM1";
            // 
            // pwm2_pictureBox2
            // 
            this.pwm2_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off3;
            this.pwm2_pictureBox2.Location = new System.Drawing.Point(60, 76);
            this.pwm2_pictureBox2.Name = "pwm2_pictureBox2";
            this.pwm2_pictureBox2.Size = new System.Drawing.Size(48, 24);
            this.pwm2_pictureBox2.TabIndex = 8;
            this.pwm2_pictureBox2.Click += new System.EventHandler(this.pwm2_pictureBox2_Click);
            // 
            // pwm2_period_UpDown2
            // 
            this.pwm2_period_UpDown2.Location = new System.Drawing.Point(130, 78);
            this.pwm2_period_UpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm2_period_UpDown2.Name = "pwm2_period_UpDown2";
            this.pwm2_period_UpDown2.Size = new System.Drawing.Size(120, 21);
            this.pwm2_period_UpDown2.TabIndex = 9;
            // 
            // pwm2_dutycycle_UpDown2
            // 
            this.pwm2_dutycycle_UpDown2.Location = new System.Drawing.Point(270, 78);
            this.pwm2_dutycycle_UpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm2_dutycycle_UpDown2.Name = "pwm2_dutycycle_UpDown2";
            this.pwm2_dutycycle_UpDown2.Size = new System.Drawing.Size(120, 21);
            this.pwm2_dutycycle_UpDown2.TabIndex = 10;
            // 
            // pwm2_enter_pictureBox2
            // 
            this.pwm2_enter_pictureBox2.BackColor = System.Drawing.Color.SteelBlue;
            this.pwm2_enter_pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pwm2_enter_pictureBox2.Location = new System.Drawing.Point(410, 76);
            this.pwm2_enter_pictureBox2.Name = "pwm2_enter_pictureBox2";
            this.pwm2_enter_pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pwm2_enter_pictureBox2.TabIndex = 11;
            this.pwm2_enter_pictureBox2.Click += new System.EventHandler(this.pwm2_enter_pictureBox2_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 16);
            this.label4.TabIndex = 12;
            this.label4.Text = "PWM2";
            // 
            // pwm3_pictureBox2
            // 
            this.pwm3_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off3;
            this.pwm3_pictureBox2.Location = new System.Drawing.Point(60, 112);
            this.pwm3_pictureBox2.Name = "pwm3_pictureBox2";
            this.pwm3_pictureBox2.Size = new System.Drawing.Size(48, 24);
            this.pwm3_pictureBox2.TabIndex = 13;
            this.pwm3_pictureBox2.Click += new System.EventHandler(this.pwm3_pictureBox2_Click);
            // 
            // pwm3_period_UpDown2
            // 
            this.pwm3_period_UpDown2.Location = new System.Drawing.Point(130, 114);
            this.pwm3_period_UpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm3_period_UpDown2.Name = "pwm3_period_UpDown2";
            this.pwm3_period_UpDown2.Size = new System.Drawing.Size(120, 21);
            this.pwm3_period_UpDown2.TabIndex = 14;
            // 
            // pwm3_dutycycle_UpDown2
            // 
            this.pwm3_dutycycle_UpDown2.Location = new System.Drawing.Point(270, 114);
            this.pwm3_dutycycle_UpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm3_dutycycle_UpDown2.Name = "pwm3_dutycycle_UpDown2";
            this.pwm3_dutycycle_UpDown2.Size = new System.Drawing.Size(120, 21);
            this.pwm3_dutycycle_UpDown2.TabIndex = 15;
            // 
            // pwm3_enter_pictureBox2
            // 
            this.pwm3_enter_pictureBox2.BackColor = System.Drawing.Color.SteelBlue;
            this.pwm3_enter_pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pwm3_enter_pictureBox2.Location = new System.Drawing.Point(410, 112);
            this.pwm3_enter_pictureBox2.Name = "pwm3_enter_pictureBox2";
            this.pwm3_enter_pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pwm3_enter_pictureBox2.TabIndex = 16;
            this.pwm3_enter_pictureBox2.Click += new System.EventHandler(this.pwm3_enter_pictureBox2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 153);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 16);
            this.label3.TabIndex = 17;
            this.label3.Text = "PWM3";
            // 
            // pwm4_pictureBox2
            // 
            this.pwm4_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off3;
            this.pwm4_pictureBox2.Location = new System.Drawing.Point(60, 148);
            this.pwm4_pictureBox2.Name = "pwm4_pictureBox2";
            this.pwm4_pictureBox2.Size = new System.Drawing.Size(48, 24);
            this.pwm4_pictureBox2.TabIndex = 18;
            this.pwm4_pictureBox2.Click += new System.EventHandler(this.pwm4_pictureBox2_Click);
            // 
            // pwm4_period_UpDown2
            // 
            this.pwm4_period_UpDown2.Location = new System.Drawing.Point(130, 150);
            this.pwm4_period_UpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm4_period_UpDown2.Name = "pwm4_period_UpDown2";
            this.pwm4_period_UpDown2.Size = new System.Drawing.Size(120, 21);
            this.pwm4_period_UpDown2.TabIndex = 19;
            // 
            // pwm4_dutycycle_UpDown2
            // 
            this.pwm4_dutycycle_UpDown2.Location = new System.Drawing.Point(270, 150);
            this.pwm4_dutycycle_UpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm4_dutycycle_UpDown2.Name = "pwm4_dutycycle_UpDown2";
            this.pwm4_dutycycle_UpDown2.Size = new System.Drawing.Size(120, 21);
            this.pwm4_dutycycle_UpDown2.TabIndex = 20;
            // 
            // pwm4_enter_pictureBox2
            // 
            this.pwm4_enter_pictureBox2.BackColor = System.Drawing.Color.SteelBlue;
            this.pwm4_enter_pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pwm4_enter_pictureBox2.Location = new System.Drawing.Point(410, 148);
            this.pwm4_enter_pictureBox2.Name = "pwm4_enter_pictureBox2";
            this.pwm4_enter_pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pwm4_enter_pictureBox2.TabIndex = 21;
            this.pwm4_enter_pictureBox2.Click += new System.EventHandler(this.pwm4_enter_pictureBox2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 189);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 16);
            this.label2.TabIndex = 22;
            this.label2.Text = "PWM4";
            // 
            // pwm5_pictureBox2
            // 
            this.pwm5_pictureBox2.Image = global::zigbee3._0_setting.Properties.Resources.off3;
            this.pwm5_pictureBox2.Location = new System.Drawing.Point(60, 184);
            this.pwm5_pictureBox2.Name = "pwm5_pictureBox2";
            this.pwm5_pictureBox2.Size = new System.Drawing.Size(48, 24);
            this.pwm5_pictureBox2.TabIndex = 23;
            this.pwm5_pictureBox2.Click += new System.EventHandler(this.pwm5_pictureBox2_Click);
            // 
            // pwm5_period_UpDown2
            // 
            this.pwm5_period_UpDown2.Location = new System.Drawing.Point(130, 186);
            this.pwm5_period_UpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm5_period_UpDown2.Name = "pwm5_period_UpDown2";
            this.pwm5_period_UpDown2.Size = new System.Drawing.Size(120, 21);
            this.pwm5_period_UpDown2.TabIndex = 24;
            // 
            // pwm5_dutycycle_UpDown2
            // 
            this.pwm5_dutycycle_UpDown2.Location = new System.Drawing.Point(270, 186);
            this.pwm5_dutycycle_UpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pwm5_dutycycle_UpDown2.Name = "pwm5_dutycycle_UpDown2";
            this.pwm5_dutycycle_UpDown2.Size = new System.Drawing.Size(120, 21);
            this.pwm5_dutycycle_UpDown2.TabIndex = 25;
            // 
            // pwm5_enter_pictureBox2
            // 
            this.pwm5_enter_pictureBox2.BackColor = System.Drawing.Color.SteelBlue;
            this.pwm5_enter_pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pwm5_enter_pictureBox2.Location = new System.Drawing.Point(410, 184);
            this.pwm5_enter_pictureBox2.Name = "pwm5_enter_pictureBox2";
            this.pwm5_enter_pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pwm5_enter_pictureBox2.TabIndex = 26;
            this.pwm5_enter_pictureBox2.Click += new System.EventHandler(this.pwm5_enter_pictureBox2_Click);
            // 
            // adc_groupBox2
            // 
            this.adc_groupBox2.Controls.Add(this.adc1_label2);
            this.adc_groupBox2.Controls.Add(this.adc1_aGauge2);
            this.adc_groupBox2.Controls.Add(this.adc1_value_label2);
            this.adc_groupBox2.Controls.Add(this.adc2_label2);
            this.adc_groupBox2.Controls.Add(this.adc2_aGauge2);
            this.adc_groupBox2.Controls.Add(this.adc2_value_label2);
            this.adc_groupBox2.Controls.Add(this.adc3_label2);
            this.adc_groupBox2.Controls.Add(this.adc3_aGauge2);
            this.adc_groupBox2.Controls.Add(this.adc3_value_label2);
            this.adc_groupBox2.Controls.Add(this.adc4_label2);
            this.adc_groupBox2.Controls.Add(this.adc4_aGauge2);
            this.adc_groupBox2.Controls.Add(this.adc4_value_label2);
            this.adc_groupBox2.Controls.Add(this.adc5_label2);
            this.adc_groupBox2.Controls.Add(this.adc5_aGauge2);
            this.adc_groupBox2.Controls.Add(this.adc5_value_label2);
            this.adc_groupBox2.Location = new System.Drawing.Point(6, 242);
            this.adc_groupBox2.Name = "adc_groupBox2";
            this.adc_groupBox2.Size = new System.Drawing.Size(1072, 200);
            this.adc_groupBox2.TabIndex = 2;
            this.adc_groupBox2.Text = "ADC(mV)";
            // 
            // adc1_label2
            // 
            this.adc1_label2.AutoSize = true;
            this.adc1_label2.Location = new System.Drawing.Point(10, 20);
            this.adc1_label2.Name = "adc1_label2";
            this.adc1_label2.Size = new System.Drawing.Size(100, 16);
            this.adc1_label2.TabIndex = 0;
            this.adc1_label2.Text = "ADC0";
            // 
            // adc1_aGauge2
            // 
            this.adc1_aGauge2.Location = new System.Drawing.Point(10, 40);
            this.adc1_aGauge2.Name = "adc1_aGauge2";
            this.adc1_aGauge2.Size = new System.Drawing.Size(200, 110);
            this.adc1_aGauge2.TabIndex = 1;
            // 
            // adc1_value_label2
            // 
            this.adc1_value_label2.AutoSize = true;
            this.adc1_value_label2.Location = new System.Drawing.Point(90, 158);
            this.adc1_value_label2.Name = "adc1_value_label2";
            this.adc1_value_label2.Size = new System.Drawing.Size(60, 16);
            this.adc1_value_label2.TabIndex = 2;
            this.adc1_value_label2.Text = "0";
            // 
            // adc2_label2
            // 
            this.adc2_label2.AutoSize = true;
            this.adc2_label2.Location = new System.Drawing.Point(222, 20);
            this.adc2_label2.Name = "adc2_label2";
            this.adc2_label2.Size = new System.Drawing.Size(100, 16);
            this.adc2_label2.TabIndex = 3;
            this.adc2_label2.Text = "ADC1";
            // 
            // adc2_aGauge2
            // 
            this.adc2_aGauge2.Location = new System.Drawing.Point(222, 40);
            this.adc2_aGauge2.Name = "adc2_aGauge2";
            this.adc2_aGauge2.Size = new System.Drawing.Size(200, 110);
            this.adc2_aGauge2.TabIndex = 4;
            // 
            // adc2_value_label2
            // 
            this.adc2_value_label2.AutoSize = true;
            this.adc2_value_label2.Location = new System.Drawing.Point(302, 158);
            this.adc2_value_label2.Name = "adc2_value_label2";
            this.adc2_value_label2.Size = new System.Drawing.Size(60, 16);
            this.adc2_value_label2.TabIndex = 5;
            this.adc2_value_label2.Text = "0";
            // 
            // adc3_label2
            // 
            this.adc3_label2.AutoSize = true;
            this.adc3_label2.Location = new System.Drawing.Point(434, 20);
            this.adc3_label2.Name = "adc3_label2";
            this.adc3_label2.Size = new System.Drawing.Size(100, 16);
            this.adc3_label2.TabIndex = 6;
            this.adc3_label2.Text = "ADC2";
            // 
            // adc3_aGauge2
            // 
            this.adc3_aGauge2.Location = new System.Drawing.Point(434, 40);
            this.adc3_aGauge2.Name = "adc3_aGauge2";
            this.adc3_aGauge2.Size = new System.Drawing.Size(200, 110);
            this.adc3_aGauge2.TabIndex = 7;
            // 
            // adc3_value_label2
            // 
            this.adc3_value_label2.AutoSize = true;
            this.adc3_value_label2.Location = new System.Drawing.Point(514, 158);
            this.adc3_value_label2.Name = "adc3_value_label2";
            this.adc3_value_label2.Size = new System.Drawing.Size(60, 16);
            this.adc3_value_label2.TabIndex = 8;
            this.adc3_value_label2.Text = "0";
            // 
            // adc4_label2
            // 
            this.adc4_label2.AutoSize = true;
            this.adc4_label2.Location = new System.Drawing.Point(646, 20);
            this.adc4_label2.Name = "adc4_label2";
            this.adc4_label2.Size = new System.Drawing.Size(100, 16);
            this.adc4_label2.TabIndex = 9;
            this.adc4_label2.Text = "ADC3";
            // 
            // adc4_aGauge2
            // 
            this.adc4_aGauge2.Location = new System.Drawing.Point(646, 40);
            this.adc4_aGauge2.Name = "adc4_aGauge2";
            this.adc4_aGauge2.Size = new System.Drawing.Size(200, 110);
            this.adc4_aGauge2.TabIndex = 10;
            // 
            // adc4_value_label2
            // 
            this.adc4_value_label2.AutoSize = true;
            this.adc4_value_label2.Location = new System.Drawing.Point(726, 158);
            this.adc4_value_label2.Name = "adc4_value_label2";
            this.adc4_value_label2.Size = new System.Drawing.Size(60, 16);
            this.adc4_value_label2.TabIndex = 11;
            this.adc4_value_label2.Text = "0";
            // 
            // adc5_label2
            // 
            this.adc5_label2.AutoSize = true;
            this.adc5_label2.Location = new System.Drawing.Point(858, 20);
            this.adc5_label2.Name = "adc5_label2";
            this.adc5_label2.Size = new System.Drawing.Size(100, 16);
            this.adc5_label2.TabIndex = 12;
            this.adc5_label2.Text = "ADC4";
            // 
            // adc5_aGauge2
            // 
            this.adc5_aGauge2.Location = new System.Drawing.Point(858, 40);
            this.adc5_aGauge2.Name = "adc5_aGauge2";
            this.adc5_aGauge2.Size = new System.Drawing.Size(200, 110);
            this.adc5_aGauge2.TabIndex = 13;
            // 
            // adc5_value_label2
            // 
            this.adc5_value_label2.AutoSize = true;
            this.adc5_value_label2.Location = new System.Drawing.Point(938, 158);
            this.adc5_value_label2.Name = "adc5_value_label2";
            this.adc5_value_label2.Size = new System.Drawing.Size(60, 16);
            this.adc5_value_label2.TabIndex = 14;
            this.adc5_value_label2.Text = "0";
            // 
            // config_msg_groupBox3
            // 
            this.config_msg_groupBox3.Controls.Add(this.func_msgBox2);
            this.config_msg_groupBox3.Controls.Add(this.progressBar2);
            this.config_msg_groupBox3.Controls.Add(this.auto_read_funcpara_btn2);
            this.config_msg_groupBox3.Controls.Add(this.label1);
            this.config_msg_groupBox3.Controls.Add(this.auto_read_textBox2);
            this.config_msg_groupBox3.Controls.Add(this.wirless_config_id_label);
            this.config_msg_groupBox3.Controls.Add(this.wireless_config_id_UpDown);
            this.config_msg_groupBox3.Controls.Add(this.save_wl_id_pictureBox);
            this.config_msg_groupBox3.Location = new System.Drawing.Point(6, 448);
            this.config_msg_groupBox3.Name = "config_msg_groupBox3";
            this.config_msg_groupBox3.Size = new System.Drawing.Size(1072, 160);
            this.config_msg_groupBox3.TabIndex = 3;
            this.config_msg_groupBox3.Text = "信息提示";
            // 
            // func_msgBox2
            // 
            this.func_msgBox2.Multiline = true;
            this.func_msgBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.func_msgBox2.Location = new System.Drawing.Point(10, 20);
            this.func_msgBox2.Name = "func_msgBox2";
            this.func_msgBox2.Size = new System.Drawing.Size(600, 130);
            this.func_msgBox2.TabIndex = 0;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(620, 20);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(440, 20);
            this.progressBar2.TabIndex = 1;
            // 
            // auto_read_funcpara_btn2
            // 
            this.auto_read_funcpara_btn2.Location = new System.Drawing.Point(620, 50);
            this.auto_read_funcpara_btn2.Name = "auto_read_funcpara_btn2";
            this.auto_read_funcpara_btn2.Size = new System.Drawing.Size(120, 28);
            this.auto_read_funcpara_btn2.TabIndex = 2;
            this.auto_read_funcpara_btn2.Text = "自动刷新数据";
            this.auto_read_funcpara_btn2.UseVisualStyleBackColor = true;
            this.auto_read_funcpara_btn2.Click += new System.EventHandler(this.auto_read_funcpara_btn2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(750, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "间隔(ms)";
            // 
            // auto_read_textBox2
            // 
            this.auto_read_textBox2.Location = new System.Drawing.Point(830, 52);
            this.auto_read_textBox2.Name = "auto_read_textBox2";
            this.auto_read_textBox2.Size = new System.Drawing.Size(100, 21);
            this.auto_read_textBox2.TabIndex = 4;
            // 
            // wirless_config_id_label
            // 
            this.wirless_config_id_label.AutoSize = true;
            this.wirless_config_id_label.Location = new System.Drawing.Point(620, 96);
            this.wirless_config_id_label.Name = "wirless_config_id_label";
            this.wirless_config_id_label.Size = new System.Drawing.Size(105, 16);
            this.wirless_config_id_label.TabIndex = 5;
            this.wirless_config_id_label.Text = "目标配置ID";
            // 
            // wireless_config_id_UpDown
            // 
            this.wireless_config_id_UpDown.Location = new System.Drawing.Point(730, 92);
            this.wireless_config_id_UpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.wireless_config_id_UpDown.Name = "wireless_config_id_UpDown";
            this.wireless_config_id_UpDown.Size = new System.Drawing.Size(100, 21);
            this.wireless_config_id_UpDown.TabIndex = 6;
            // 
            // save_wl_id_pictureBox
            // 
            this.save_wl_id_pictureBox.BackColor = System.Drawing.Color.SteelBlue;
            this.save_wl_id_pictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save_wl_id_pictureBox.Location = new System.Drawing.Point(840, 90);
            this.save_wl_id_pictureBox.Name = "save_wl_id_pictureBox";
            this.save_wl_id_pictureBox.Size = new System.Drawing.Size(24, 24);
            this.save_wl_id_pictureBox.TabIndex = 7;
            this.save_wl_id_pictureBox.Click += new System.EventHandler(this.save_wl_id_pictureBox_Click);
            // 
            // trans_para_tabPage2
            // 
            this.trans_para_tabPage2.Controls.Add(this.net_para_groupBox2);
            this.trans_para_tabPage2.Controls.Add(this.module_addr_groupBox2);
            this.trans_para_tabPage2.Controls.Add(this.trans_para_group_box2);
            this.trans_para_tabPage2.Controls.Add(this.sendmode_groupBox);
            this.trans_para_tabPage2.Controls.Add(this.config_msg_groupBox4);
            this.trans_para_tabPage2.Location = new System.Drawing.Point(4, 22);
            this.trans_para_tabPage2.Name = "trans_para_tabPage2";
            this.trans_para_tabPage2.Size = new System.Drawing.Size(1084, 614);
            this.trans_para_tabPage2.TabIndex = 4;
            this.trans_para_tabPage2.Text = "远程网络参数";
            this.trans_para_tabPage2.UseVisualStyleBackColor = true;
            // 
            // net_para_groupBox2
            // 
            this.net_para_groupBox2.Controls.Add(this.node_type_label2);
            this.net_para_groupBox2.Controls.Add(this.node_type_comboBox2);
            this.net_para_groupBox2.Controls.Add(this.pan_id_label2);
            this.net_para_groupBox2.Controls.Add(this.pan_id_UpDown2);
            this.net_para_groupBox2.Controls.Add(this.send_channel_label2);
            this.net_para_groupBox2.Controls.Add(this.send_channel_UpDown2);
            this.net_para_groupBox2.Controls.Add(this.send_power_label2);
            this.net_para_groupBox2.Controls.Add(this.send_power_UpDown2);
            this.net_para_groupBox2.Controls.Add(this.baud_rate_label2);
            this.net_para_groupBox2.Controls.Add(this.baud_rate_comboBox2);
            this.net_para_groupBox2.Controls.Add(this.net_group_label2);
            this.net_para_groupBox2.Controls.Add(this.net_group_UpDown2);
            this.net_para_groupBox2.Controls.Add(this.sleep_time_label2);
            this.net_para_groupBox2.Controls.Add(this.sleep_time_UpDown2);
            this.net_para_groupBox2.Controls.Add(this.out_type_label2);
            this.net_para_groupBox2.Controls.Add(this.out_type_comboBox2);
            this.net_para_groupBox2.Controls.Add(this.net_open_time_label2);
            this.net_para_groupBox2.Controls.Add(this.net_open_time_UpDown2);
            this.net_para_groupBox2.Controls.Add(this.dad_reconnect_label2);
            this.net_para_groupBox2.Controls.Add(this.reconnect_cycle_UpDown2);
            this.net_para_groupBox2.Controls.Add(this.max_reconnect_label2);
            this.net_para_groupBox2.Controls.Add(this.reconnect_num_UpDown2);
            this.net_para_groupBox2.Controls.Add(this.node_type_pictureBox2);
            this.net_para_groupBox2.Location = new System.Drawing.Point(6, 6);
            this.net_para_groupBox2.Name = "net_para_groupBox2";
            this.net_para_groupBox2.Size = new System.Drawing.Size(520, 210);
            this.net_para_groupBox2.TabIndex = 0;
            this.net_para_groupBox2.Text = "网络设置";
            // 
            // node_type_label2
            // 
            this.node_type_label2.AutoSize = true;
            this.node_type_label2.Location = new System.Drawing.Point(10, 27);
            this.node_type_label2.Name = "node_type_label2";
            this.node_type_label2.Size = new System.Drawing.Size(100, 16);
            this.node_type_label2.TabIndex = 0;
            this.node_type_label2.Text = "节点类型";
            // 
            // node_type_comboBox2
            // 
            this.node_type_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.node_type_comboBox2.FormattingEnabled = true;
            this.node_type_comboBox2.Location = new System.Drawing.Point(115, 24);
            this.node_type_comboBox2.Name = "node_type_comboBox2";
            this.node_type_comboBox2.Size = new System.Drawing.Size(110, 21);
            this.node_type_comboBox2.TabIndex = 1;
            // 
            // pan_id_label2
            // 
            this.pan_id_label2.AutoSize = true;
            this.pan_id_label2.Location = new System.Drawing.Point(10, 57);
            this.pan_id_label2.Name = "pan_id_label2";
            this.pan_id_label2.Size = new System.Drawing.Size(100, 16);
            this.pan_id_label2.TabIndex = 2;
            this.pan_id_label2.Text = "PAN ID";
            // 
            // pan_id_UpDown2
            // 
            this.pan_id_UpDown2.Location = new System.Drawing.Point(115, 54);
            this.pan_id_UpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.pan_id_UpDown2.Name = "pan_id_UpDown2";
            this.pan_id_UpDown2.Size = new System.Drawing.Size(130, 21);
            this.pan_id_UpDown2.TabIndex = 3;
            // 
            // send_channel_label2
            // 
            this.send_channel_label2.AutoSize = true;
            this.send_channel_label2.Location = new System.Drawing.Point(10, 87);
            this.send_channel_label2.Name = "send_channel_label2";
            this.send_channel_label2.Size = new System.Drawing.Size(100, 16);
            this.send_channel_label2.TabIndex = 4;
            this.send_channel_label2.Text = "信道";
            // 
            // send_channel_UpDown2
            // 
            this.send_channel_UpDown2.Location = new System.Drawing.Point(115, 84);
            this.send_channel_UpDown2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.send_channel_UpDown2.Name = "send_channel_UpDown2";
            this.send_channel_UpDown2.Size = new System.Drawing.Size(130, 21);
            this.send_channel_UpDown2.TabIndex = 5;
            // 
            // send_power_label2
            // 
            this.send_power_label2.AutoSize = true;
            this.send_power_label2.Location = new System.Drawing.Point(10, 117);
            this.send_power_label2.Name = "send_power_label2";
            this.send_power_label2.Size = new System.Drawing.Size(100, 16);
            this.send_power_label2.TabIndex = 6;
            this.send_power_label2.Text = "发射功率";
            // 
            // send_power_UpDown2
            // 
            this.send_power_UpDown2.Location = new System.Drawing.Point(115, 114);
            this.send_power_UpDown2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.send_power_UpDown2.Name = "send_power_UpDown2";
            this.send_power_UpDown2.Size = new System.Drawing.Size(130, 21);
            this.send_power_UpDown2.TabIndex = 7;
            // 
            // baud_rate_label2
            // 
            this.baud_rate_label2.AutoSize = true;
            this.baud_rate_label2.Location = new System.Drawing.Point(10, 147);
            this.baud_rate_label2.Name = "baud_rate_label2";
            this.baud_rate_label2.Size = new System.Drawing.Size(100, 16);
            this.baud_rate_label2.TabIndex = 8;
            this.baud_rate_label2.Text = "波特率";
            // 
            // baud_rate_comboBox2
            // 
            this.baud_rate_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baud_rate_comboBox2.FormattingEnabled = true;
            this.baud_rate_comboBox2.Location = new System.Drawing.Point(115, 144);
            this.baud_rate_comboBox2.Name = "baud_rate_comboBox2";
            this.baud_rate_comboBox2.Size = new System.Drawing.Size(130, 21);
            this.baud_rate_comboBox2.TabIndex = 9;
            // 
            // net_group_label2
            // 
            this.net_group_label2.AutoSize = true;
            this.net_group_label2.Location = new System.Drawing.Point(10, 177);
            this.net_group_label2.Name = "net_group_label2";
            this.net_group_label2.Size = new System.Drawing.Size(100, 16);
            this.net_group_label2.TabIndex = 10;
            this.net_group_label2.Text = "组号";
            // 
            // net_group_UpDown2
            // 
            this.net_group_UpDown2.Location = new System.Drawing.Point(115, 174);
            this.net_group_UpDown2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.net_group_UpDown2.Name = "net_group_UpDown2";
            this.net_group_UpDown2.Size = new System.Drawing.Size(130, 21);
            this.net_group_UpDown2.TabIndex = 11;
            // 
            // sleep_time_label2
            // 
            this.sleep_time_label2.AutoSize = true;
            this.sleep_time_label2.Location = new System.Drawing.Point(270, 27);
            this.sleep_time_label2.Name = "sleep_time_label2";
            this.sleep_time_label2.Size = new System.Drawing.Size(100, 16);
            this.sleep_time_label2.TabIndex = 12;
            this.sleep_time_label2.Text = "休眠时间";
            // 
            // sleep_time_UpDown2
            // 
            this.sleep_time_UpDown2.Location = new System.Drawing.Point(375, 24);
            this.sleep_time_UpDown2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.sleep_time_UpDown2.Name = "sleep_time_UpDown2";
            this.sleep_time_UpDown2.Size = new System.Drawing.Size(130, 21);
            this.sleep_time_UpDown2.TabIndex = 13;
            // 
            // out_type_label2
            // 
            this.out_type_label2.AutoSize = true;
            this.out_type_label2.Location = new System.Drawing.Point(270, 57);
            this.out_type_label2.Name = "out_type_label2";
            this.out_type_label2.Size = new System.Drawing.Size(100, 16);
            this.out_type_label2.TabIndex = 14;
            this.out_type_label2.Text = "输出方式";
            // 
            // out_type_comboBox2
            // 
            this.out_type_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.out_type_comboBox2.FormattingEnabled = true;
            this.out_type_comboBox2.Location = new System.Drawing.Point(375, 54);
            this.out_type_comboBox2.Name = "out_type_comboBox2";
            this.out_type_comboBox2.Size = new System.Drawing.Size(130, 21);
            this.out_type_comboBox2.TabIndex = 15;
            // 
            // net_open_time_label2
            // 
            this.net_open_time_label2.AutoSize = true;
            this.net_open_time_label2.Location = new System.Drawing.Point(270, 87);
            this.net_open_time_label2.Name = "net_open_time_label2";
            this.net_open_time_label2.Size = new System.Drawing.Size(100, 16);
            this.net_open_time_label2.TabIndex = 16;
            this.net_open_time_label2.Text = "网络开放时间";
            // 
            // net_open_time_UpDown2
            // 
            this.net_open_time_UpDown2.Location = new System.Drawing.Point(375, 84);
            this.net_open_time_UpDown2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.net_open_time_UpDown2.Name = "net_open_time_UpDown2";
            this.net_open_time_UpDown2.Size = new System.Drawing.Size(130, 21);
            this.net_open_time_UpDown2.TabIndex = 17;
            // 
            // dad_reconnect_label2
            // 
            this.dad_reconnect_label2.AutoSize = true;
            this.dad_reconnect_label2.Location = new System.Drawing.Point(270, 117);
            this.dad_reconnect_label2.Name = "dad_reconnect_label2";
            this.dad_reconnect_label2.Size = new System.Drawing.Size(100, 16);
            this.dad_reconnect_label2.TabIndex = 18;
            this.dad_reconnect_label2.Text = "重连周期";
            // 
            // reconnect_cycle_UpDown2
            // 
            this.reconnect_cycle_UpDown2.Location = new System.Drawing.Point(375, 114);
            this.reconnect_cycle_UpDown2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.reconnect_cycle_UpDown2.Name = "reconnect_cycle_UpDown2";
            this.reconnect_cycle_UpDown2.Size = new System.Drawing.Size(130, 21);
            this.reconnect_cycle_UpDown2.TabIndex = 19;
            // 
            // max_reconnect_label2
            // 
            this.max_reconnect_label2.AutoSize = true;
            this.max_reconnect_label2.Location = new System.Drawing.Point(270, 147);
            this.max_reconnect_label2.Name = "max_reconnect_label2";
            this.max_reconnect_label2.Size = new System.Drawing.Size(100, 16);
            this.max_reconnect_label2.TabIndex = 20;
            this.max_reconnect_label2.Text = "重连次数";
            // 
            // reconnect_num_UpDown2
            // 
            this.reconnect_num_UpDown2.Location = new System.Drawing.Point(375, 144);
            this.reconnect_num_UpDown2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.reconnect_num_UpDown2.Name = "reconnect_num_UpDown2";
            this.reconnect_num_UpDown2.Size = new System.Drawing.Size(130, 21);
            this.reconnect_num_UpDown2.TabIndex = 21;
            // 
            // node_type_pictureBox2
            // 
            this.node_type_pictureBox2.BackColor = System.Drawing.Color.SteelBlue;
            this.node_type_pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.node_type_pictureBox2.Location = new System.Drawing.Point(230, 22);
            this.node_type_pictureBox2.Name = "node_type_pictureBox2";
            this.node_type_pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.node_type_pictureBox2.TabIndex = 22;
            this.node_type_pictureBox2.Click += new System.EventHandler(this.node_type_pictureBox2_Click);
            // 
            // module_addr_groupBox2
            // 
            this.module_addr_groupBox2.Controls.Add(this.local_short_addr_label2);
            this.module_addr_groupBox2.Controls.Add(this.local_short_addr_UpDown2);
            this.module_addr_groupBox2.Controls.Add(this.local_MAC_addr_label2);
            this.module_addr_groupBox2.Controls.Add(this.local_mac_Box2);
            this.module_addr_groupBox2.Controls.Add(this.wirless_config_id_label2);
            this.module_addr_groupBox2.Controls.Add(this.wireless_config_id_UpDown2);
            this.module_addr_groupBox2.Location = new System.Drawing.Point(6, 222);
            this.module_addr_groupBox2.Name = "module_addr_groupBox2";
            this.module_addr_groupBox2.Size = new System.Drawing.Size(520, 200);
            this.module_addr_groupBox2.TabIndex = 1;
            this.module_addr_groupBox2.Text = "模块地址";
            // 
            // local_short_addr_label2
            // 
            this.local_short_addr_label2.AutoSize = true;
            this.local_short_addr_label2.Location = new System.Drawing.Point(10, 27);
            this.local_short_addr_label2.Name = "local_short_addr_label2";
            this.local_short_addr_label2.Size = new System.Drawing.Size(100, 16);
            this.local_short_addr_label2.TabIndex = 0;
            this.local_short_addr_label2.Text = "短地址";
            // 
            // local_short_addr_UpDown2
            // 
            this.local_short_addr_UpDown2.Location = new System.Drawing.Point(115, 24);
            this.local_short_addr_UpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.local_short_addr_UpDown2.Name = "local_short_addr_UpDown2";
            this.local_short_addr_UpDown2.Size = new System.Drawing.Size(130, 21);
            this.local_short_addr_UpDown2.TabIndex = 1;
            // 
            // local_MAC_addr_label2
            // 
            this.local_MAC_addr_label2.AutoSize = true;
            this.local_MAC_addr_label2.Location = new System.Drawing.Point(10, 57);
            this.local_MAC_addr_label2.Name = "local_MAC_addr_label2";
            this.local_MAC_addr_label2.Size = new System.Drawing.Size(100, 16);
            this.local_MAC_addr_label2.TabIndex = 2;
            this.local_MAC_addr_label2.Text = "MAC地址";
            // 
            // local_mac_Box2
            // 
            this.local_mac_Box2.ReadOnly = true;
            this.local_mac_Box2.Location = new System.Drawing.Point(115, 54);
            this.local_mac_Box2.Name = "local_mac_Box2";
            this.local_mac_Box2.Size = new System.Drawing.Size(220, 21);
            this.local_mac_Box2.TabIndex = 3;
            // 
            // wirless_config_id_label2
            // 
            this.wirless_config_id_label2.AutoSize = true;
            this.wirless_config_id_label2.Location = new System.Drawing.Point(10, 87);
            this.wirless_config_id_label2.Name = "wirless_config_id_label2";
            this.wirless_config_id_label2.Size = new System.Drawing.Size(100, 16);
            this.wirless_config_id_label2.TabIndex = 4;
            this.wirless_config_id_label2.Text = "无线配置ID";
            // 
            // wireless_config_id_UpDown2
            // 
            this.wireless_config_id_UpDown2.Location = new System.Drawing.Point(115, 84);
            this.wireless_config_id_UpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.wireless_config_id_UpDown2.Name = "wireless_config_id_UpDown2";
            this.wireless_config_id_UpDown2.Size = new System.Drawing.Size(130, 21);
            this.wireless_config_id_UpDown2.TabIndex = 5;
            // 
            // trans_para_group_box2
            // 
            this.trans_para_group_box2.Controls.Add(this.device_type_label2);
            this.trans_para_group_box2.Controls.Add(this.device_type_textBox2);
            this.trans_para_group_box2.Controls.Add(this.net_state_label2);
            this.trans_para_group_box2.Controls.Add(this.net_state_textBox2);
            this.trans_para_group_box2.Controls.Add(this.dad_addr_label2);
            this.trans_para_group_box2.Controls.Add(this.dad_short_addr_textBox2);
            this.trans_para_group_box2.Controls.Add(this.dad_mac_textBox2);
            this.trans_para_group_box2.Location = new System.Drawing.Point(532, 6);
            this.trans_para_group_box2.Name = "trans_para_group_box2";
            this.trans_para_group_box2.Size = new System.Drawing.Size(546, 130);
            this.trans_para_group_box2.TabIndex = 2;
            this.trans_para_group_box2.Text = "模块状态";
            // 
            // device_type_label2
            // 
            this.device_type_label2.AutoSize = true;
            this.device_type_label2.Location = new System.Drawing.Point(10, 27);
            this.device_type_label2.Name = "device_type_label2";
            this.device_type_label2.Size = new System.Drawing.Size(100, 16);
            this.device_type_label2.TabIndex = 0;
            this.device_type_label2.Text = "设备类型";
            // 
            // device_type_textBox2
            // 
            this.device_type_textBox2.ReadOnly = true;
            this.device_type_textBox2.Location = new System.Drawing.Point(115, 24);
            this.device_type_textBox2.Name = "device_type_textBox2";
            this.device_type_textBox2.Size = new System.Drawing.Size(160, 21);
            this.device_type_textBox2.TabIndex = 1;
            // 
            // net_state_label2
            // 
            this.net_state_label2.AutoSize = true;
            this.net_state_label2.Location = new System.Drawing.Point(10, 57);
            this.net_state_label2.Name = "net_state_label2";
            this.net_state_label2.Size = new System.Drawing.Size(100, 16);
            this.net_state_label2.TabIndex = 2;
            this.net_state_label2.Text = "网络状态";
            // 
            // net_state_textBox2
            // 
            this.net_state_textBox2.ReadOnly = true;
            this.net_state_textBox2.Location = new System.Drawing.Point(115, 54);
            this.net_state_textBox2.Name = "net_state_textBox2";
            this.net_state_textBox2.Size = new System.Drawing.Size(160, 21);
            this.net_state_textBox2.TabIndex = 3;
            // 
            // dad_addr_label2
            // 
            this.dad_addr_label2.AutoSize = true;
            this.dad_addr_label2.Location = new System.Drawing.Point(10, 87);
            this.dad_addr_label2.Name = "dad_addr_label2";
            this.dad_addr_label2.Size = new System.Drawing.Size(100, 16);
            this.dad_addr_label2.TabIndex = 4;
            this.dad_addr_label2.Text = "父节点地址";
            // 
            // dad_short_addr_textBox2
            // 
            this.dad_short_addr_textBox2.ReadOnly = true;
            this.dad_short_addr_textBox2.Location = new System.Drawing.Point(115, 84);
            this.dad_short_addr_textBox2.Name = "dad_short_addr_textBox2";
            this.dad_short_addr_textBox2.Size = new System.Drawing.Size(60, 21);
            this.dad_short_addr_textBox2.TabIndex = 5;
            // 
            // dad_mac_textBox2
            // 
            this.dad_mac_textBox2.ReadOnly = true;
            this.dad_mac_textBox2.Location = new System.Drawing.Point(180, 84);
            this.dad_mac_textBox2.Name = "dad_mac_textBox2";
            this.dad_mac_textBox2.Size = new System.Drawing.Size(220, 21);
            this.dad_mac_textBox2.TabIndex = 6;
            // 
            // sendmode_groupBox
            // 
            this.sendmode_groupBox.Controls.Add(this.tabControl3);
            this.sendmode_groupBox.Location = new System.Drawing.Point(532, 142);
            this.sendmode_groupBox.Name = "sendmode_groupBox";
            this.sendmode_groupBox.Size = new System.Drawing.Size(546, 280);
            this.sendmode_groupBox.TabIndex = 3;
            this.sendmode_groupBox.Text = "发送模式";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.point_send_tabPage2);
            this.tabControl3.Controls.Add(this.group_send_tabPage2);
            this.tabControl3.Controls.Add(this.broad_send_tabPage2);
            this.tabControl3.Location = new System.Drawing.Point(10, 20);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.Size = new System.Drawing.Size(526, 150);
            this.tabControl3.TabIndex = 0;
            // 
            // point_send_tabPage2
            // 
            this.point_send_tabPage2.Controls.Add(this.trans_mode_label2);
            this.point_send_tabPage2.Controls.Add(this.trans_mode_comboBox2);
            this.point_send_tabPage2.Controls.Add(this.net_addr_label2);
            this.point_send_tabPage2.Controls.Add(this.goal_short_addr_UpDown2);
            this.point_send_tabPage2.Controls.Add(this.MAC_addr_label2);
            this.point_send_tabPage2.Controls.Add(this.goal_mac_addr_textBox2);
            this.point_send_tabPage2.Location = new System.Drawing.Point(4, 22);
            this.point_send_tabPage2.Name = "point_send_tabPage2";
            this.point_send_tabPage2.Size = new System.Drawing.Size(518, 124);
            this.point_send_tabPage2.TabIndex = 0;
            this.point_send_tabPage2.Text = "点播";
            this.point_send_tabPage2.UseVisualStyleBackColor = true;
            // 
            // trans_mode_label2
            // 
            this.trans_mode_label2.AutoSize = true;
            this.trans_mode_label2.Location = new System.Drawing.Point(10, 13);
            this.trans_mode_label2.Name = "trans_mode_label2";
            this.trans_mode_label2.Size = new System.Drawing.Size(100, 16);
            this.trans_mode_label2.TabIndex = 0;
            this.trans_mode_label2.Text = "地址模式";
            this.trans_mode_label2.Click += new System.EventHandler(this.trans_mode_label2_Click);
            // 
            // trans_mode_comboBox2
            // 
            this.trans_mode_comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.trans_mode_comboBox2.FormattingEnabled = true;
            this.trans_mode_comboBox2.Location = new System.Drawing.Point(115, 10);
            this.trans_mode_comboBox2.Name = "trans_mode_comboBox2";
            this.trans_mode_comboBox2.Size = new System.Drawing.Size(130, 21);
            this.trans_mode_comboBox2.TabIndex = 1;
            this.trans_mode_comboBox2.SelectedIndexChanged += new System.EventHandler(this.trans_mode_comboBox2_SelectedIndexChanged);
            // 
            // net_addr_label2
            // 
            this.net_addr_label2.AutoSize = true;
            this.net_addr_label2.Location = new System.Drawing.Point(10, 43);
            this.net_addr_label2.Name = "net_addr_label2";
            this.net_addr_label2.Size = new System.Drawing.Size(100, 16);
            this.net_addr_label2.TabIndex = 2;
            this.net_addr_label2.Text = "目标网络地址";
            // 
            // goal_short_addr_UpDown2
            // 
            this.goal_short_addr_UpDown2.Location = new System.Drawing.Point(115, 40);
            this.goal_short_addr_UpDown2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.goal_short_addr_UpDown2.Name = "goal_short_addr_UpDown2";
            this.goal_short_addr_UpDown2.Size = new System.Drawing.Size(130, 21);
            this.goal_short_addr_UpDown2.TabIndex = 3;
            // 
            // MAC_addr_label2
            // 
            this.MAC_addr_label2.AutoSize = true;
            this.MAC_addr_label2.Location = new System.Drawing.Point(10, 73);
            this.MAC_addr_label2.Name = "MAC_addr_label2";
            this.MAC_addr_label2.Size = new System.Drawing.Size(100, 16);
            this.MAC_addr_label2.TabIndex = 4;
            this.MAC_addr_label2.Text = "目标MAC地址";
            // 
            // goal_mac_addr_textBox2
            // 
            this.goal_mac_addr_textBox2.Location = new System.Drawing.Point(115, 70);
            this.goal_mac_addr_textBox2.Name = "goal_mac_addr_textBox2";
            this.goal_mac_addr_textBox2.Size = new System.Drawing.Size(220, 21);
            this.goal_mac_addr_textBox2.TabIndex = 5;
            // 
            // group_send_tabPage2
            // 
            this.group_send_tabPage2.Controls.Add(this.aim_group_label2);
            this.group_send_tabPage2.Controls.Add(this.groupID_UpDown2);
            this.group_send_tabPage2.Controls.Add(this.pictureBox5);
            this.group_send_tabPage2.Location = new System.Drawing.Point(4, 22);
            this.group_send_tabPage2.Name = "group_send_tabPage2";
            this.group_send_tabPage2.Size = new System.Drawing.Size(518, 124);
            this.group_send_tabPage2.TabIndex = 1;
            this.group_send_tabPage2.Text = "组播";
            this.group_send_tabPage2.UseVisualStyleBackColor = true;
            // 
            // aim_group_label2
            // 
            this.aim_group_label2.AutoSize = true;
            this.aim_group_label2.Location = new System.Drawing.Point(10, 13);
            this.aim_group_label2.Name = "aim_group_label2";
            this.aim_group_label2.Size = new System.Drawing.Size(100, 16);
            this.aim_group_label2.TabIndex = 0;
            this.aim_group_label2.Text = "目标组号";
            // 
            // groupID_UpDown2
            // 
            this.groupID_UpDown2.Location = new System.Drawing.Point(115, 10);
            this.groupID_UpDown2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.groupID_UpDown2.Name = "groupID_UpDown2";
            this.groupID_UpDown2.Size = new System.Drawing.Size(130, 21);
            this.groupID_UpDown2.TabIndex = 1;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(300, 10);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(48, 48);
            this.pictureBox5.TabIndex = 2;
            // 
            // broad_send_tabPage2
            // 
            this.broad_send_tabPage2.Controls.Add(this.pictureBox6);
            this.broad_send_tabPage2.Location = new System.Drawing.Point(4, 22);
            this.broad_send_tabPage2.Name = "broad_send_tabPage2";
            this.broad_send_tabPage2.Size = new System.Drawing.Size(518, 124);
            this.broad_send_tabPage2.TabIndex = 2;
            this.broad_send_tabPage2.Text = "广播";
            this.broad_send_tabPage2.UseVisualStyleBackColor = true;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(10, 10);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(48, 48);
            this.pictureBox6.TabIndex = 0;
            // 
            // config_msg_groupBox4
            // 
            this.config_msg_groupBox4.Controls.Add(this.msgBox3);
            this.config_msg_groupBox4.Controls.Add(this.wirless_config_id_label3);
            this.config_msg_groupBox4.Controls.Add(this.wireless_config_id_UpDown3);
            this.config_msg_groupBox4.Controls.Add(this.save_wl_id_pictureBox2);
            this.config_msg_groupBox4.Location = new System.Drawing.Point(6, 428);
            this.config_msg_groupBox4.Name = "config_msg_groupBox4";
            this.config_msg_groupBox4.Size = new System.Drawing.Size(1072, 180);
            this.config_msg_groupBox4.TabIndex = 4;
            this.config_msg_groupBox4.Text = "信息提示";
            // 
            // msgBox3
            // 
            this.msgBox3.Multiline = true;
            this.msgBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.msgBox3.Location = new System.Drawing.Point(10, 20);
            this.msgBox3.Name = "msgBox3";
            this.msgBox3.Size = new System.Drawing.Size(760, 150);
            this.msgBox3.TabIndex = 0;
            // 
            // wirless_config_id_label3
            // 
            this.wirless_config_id_label3.AutoSize = true;
            this.wirless_config_id_label3.Location = new System.Drawing.Point(780, 24);
            this.wirless_config_id_label3.Name = "wirless_config_id_label3";
            this.wirless_config_id_label3.Size = new System.Drawing.Size(105, 16);
            this.wirless_config_id_label3.TabIndex = 1;
            this.wirless_config_id_label3.Text = "目标配置ID";
            // 
            // wireless_config_id_UpDown3
            // 
            this.wireless_config_id_UpDown3.Location = new System.Drawing.Point(890, 20);
            this.wireless_config_id_UpDown3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.wireless_config_id_UpDown3.Name = "wireless_config_id_UpDown3";
            this.wireless_config_id_UpDown3.Size = new System.Drawing.Size(100, 21);
            this.wireless_config_id_UpDown3.TabIndex = 2;
            // 
            // save_wl_id_pictureBox2
            // 
            this.save_wl_id_pictureBox2.BackColor = System.Drawing.Color.SteelBlue;
            this.save_wl_id_pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save_wl_id_pictureBox2.Location = new System.Drawing.Point(1000, 18);
            this.save_wl_id_pictureBox2.Name = "save_wl_id_pictureBox2";
            this.save_wl_id_pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.save_wl_id_pictureBox2.TabIndex = 3;
            this.save_wl_id_pictureBox2.Click += new System.EventHandler(this.save_wl_id_pictureBox2_Click);
            // 
            // net_tabPage2
            // 
            this.net_tabPage2.Controls.Add(this.nwk_command_groupBox2);
            this.net_tabPage2.Controls.Add(this.config_msg_groupBox5);
            this.net_tabPage2.Location = new System.Drawing.Point(4, 22);
            this.net_tabPage2.Name = "net_tabPage2";
            this.net_tabPage2.Size = new System.Drawing.Size(1084, 614);
            this.net_tabPage2.TabIndex = 5;
            this.net_tabPage2.Text = "远程网络指令";
            this.net_tabPage2.UseVisualStyleBackColor = true;
            // 
            // nwk_command_groupBox2
            // 
            this.nwk_command_groupBox2.Controls.Add(this.new_nwk_btn2);
            this.nwk_command_groupBox2.Controls.Add(this.open_nwk_btn2);
            this.nwk_command_groupBox2.Controls.Add(this.leave_nwk_btn2);
            this.nwk_command_groupBox2.Controls.Add(this.touch_link_btn2);
            this.nwk_command_groupBox2.Location = new System.Drawing.Point(6, 6);
            this.nwk_command_groupBox2.Name = "nwk_command_groupBox2";
            this.nwk_command_groupBox2.Size = new System.Drawing.Size(300, 200);
            this.nwk_command_groupBox2.TabIndex = 0;
            this.nwk_command_groupBox2.Text = "远程网络指令";
            // 
            // new_nwk_btn2
            // 
            this.new_nwk_btn2.Location = new System.Drawing.Point(20, 24);
            this.new_nwk_btn2.Name = "new_nwk_btn2";
            this.new_nwk_btn2.Size = new System.Drawing.Size(130, 30);
            this.new_nwk_btn2.TabIndex = 0;
            this.new_nwk_btn2.Text = "新建网络";
            this.new_nwk_btn2.UseVisualStyleBackColor = true;
            this.new_nwk_btn2.Click += new System.EventHandler(this.new_nwk_btn2_Click);
            // 
            // open_nwk_btn2
            // 
            this.open_nwk_btn2.Location = new System.Drawing.Point(20, 64);
            this.open_nwk_btn2.Name = "open_nwk_btn2";
            this.open_nwk_btn2.Size = new System.Drawing.Size(130, 30);
            this.open_nwk_btn2.TabIndex = 1;
            this.open_nwk_btn2.Text = "打开网络";
            this.open_nwk_btn2.UseVisualStyleBackColor = true;
            this.open_nwk_btn2.Click += new System.EventHandler(this.open_nwk_btn2_Click);
            // 
            // leave_nwk_btn2
            // 
            this.leave_nwk_btn2.Location = new System.Drawing.Point(20, 104);
            this.leave_nwk_btn2.Name = "leave_nwk_btn2";
            this.leave_nwk_btn2.Size = new System.Drawing.Size(130, 30);
            this.leave_nwk_btn2.TabIndex = 2;
            this.leave_nwk_btn2.Text = "离开网络";
            this.leave_nwk_btn2.UseVisualStyleBackColor = true;
            this.leave_nwk_btn2.Click += new System.EventHandler(this.leave_nwk_btn2_Click);
            // 
            // touch_link_btn2
            // 
            this.touch_link_btn2.Location = new System.Drawing.Point(20, 144);
            this.touch_link_btn2.Name = "touch_link_btn2";
            this.touch_link_btn2.Size = new System.Drawing.Size(130, 30);
            this.touch_link_btn2.TabIndex = 3;
            this.touch_link_btn2.Text = "TouchLink";
            this.touch_link_btn2.UseVisualStyleBackColor = true;
            this.touch_link_btn2.Click += new System.EventHandler(this.touch_link_btn2_Click);
            // 
            // config_msg_groupBox5
            // 
            this.config_msg_groupBox5.Controls.Add(this.wirless_config_id_label5);
            this.config_msg_groupBox5.Controls.Add(this.wireless_config_id_UpDown5);
            this.config_msg_groupBox5.Controls.Add(this.save_wl_id_pictureBox3);
            this.config_msg_groupBox5.Controls.Add(this.msgBox4);
            this.config_msg_groupBox5.Location = new System.Drawing.Point(312, 6);
            this.config_msg_groupBox5.Name = "config_msg_groupBox5";
            this.config_msg_groupBox5.Size = new System.Drawing.Size(766, 602);
            this.config_msg_groupBox5.TabIndex = 1;
            this.config_msg_groupBox5.Text = "信息提示";
            // 
            // wirless_config_id_label5
            // 
            this.wirless_config_id_label5.AutoSize = true;
            this.wirless_config_id_label5.Location = new System.Drawing.Point(10, 25);
            this.wirless_config_id_label5.Name = "wirless_config_id_label5";
            this.wirless_config_id_label5.Size = new System.Drawing.Size(105, 16);
            this.wirless_config_id_label5.TabIndex = 0;
            this.wirless_config_id_label5.Text = "目标配置ID";
            // 
            // wireless_config_id_UpDown5
            // 
            this.wireless_config_id_UpDown5.Location = new System.Drawing.Point(120, 21);
            this.wireless_config_id_UpDown5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.wireless_config_id_UpDown5.Name = "wireless_config_id_UpDown5";
            this.wireless_config_id_UpDown5.Size = new System.Drawing.Size(100, 21);
            this.wireless_config_id_UpDown5.TabIndex = 1;
            // 
            // save_wl_id_pictureBox3
            // 
            this.save_wl_id_pictureBox3.BackColor = System.Drawing.Color.SteelBlue;
            this.save_wl_id_pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save_wl_id_pictureBox3.Location = new System.Drawing.Point(230, 19);
            this.save_wl_id_pictureBox3.Name = "save_wl_id_pictureBox3";
            this.save_wl_id_pictureBox3.Size = new System.Drawing.Size(24, 24);
            this.save_wl_id_pictureBox3.TabIndex = 2;
            this.save_wl_id_pictureBox3.Click += new System.EventHandler(this.save_wl_id_pictureBox3_Click);
            // 
            // msgBox4
            // 
            this.msgBox4.Multiline = true;
            this.msgBox4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.msgBox4.Location = new System.Drawing.Point(10, 52);
            this.msgBox4.Name = "msgBox4";
            this.msgBox4.Size = new System.Drawing.Size(746, 540);
            this.msgBox4.TabIndex = 3;
            // 
            // timer6
            // 
            this.timer6.Tick += new System.EventHandler(this.auto_send);
            // 
            // timer7
            // 
            this.timer7.Tick += new System.EventHandler(this.auto_renew_func_data);
            // 
            // timer_y5
            // 
            this.timer_y5.Tick += new System.EventHandler(this.auto_renew_func_data2);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1100, 714);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.trans_para_tabPage.ResumeLayout(false);
            this.trans_para_tabPage.PerformLayout();
            this.net_para_groupBox.ResumeLayout(false);
            this.net_para_groupBox.PerformLayout();
            this.module_addr_groupBox.ResumeLayout(false);
            this.module_addr_groupBox.PerformLayout();
            this.trans_para_group_box.ResumeLayout(false);
            this.trans_para_group_box.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.point_send_tabPage.ResumeLayout(false);
            this.point_send_tabPage.PerformLayout();
            this.group_send_tabPage.ResumeLayout(false);
            this.group_send_tabPage.PerformLayout();
            this.broad_send_tabPage.ResumeLayout(false);
            this.broad_send_tabPage.PerformLayout();
            this.config_msg_groupBox.ResumeLayout(false);
            this.config_msg_groupBox.PerformLayout();
            this.net_tabPage.ResumeLayout(false);
            this.net_tabPage.PerformLayout();
            this.nwk_command_groupBox.ResumeLayout(false);
            this.nwk_command_groupBox.PerformLayout();
            this.send_groupBox.ResumeLayout(false);
            this.send_groupBox.PerformLayout();
            this.net_msg_groupBox.ResumeLayout(false);
            this.net_msg_groupBox.PerformLayout();
            this.func_tabPage.ResumeLayout(false);
            this.func_tabPage.PerformLayout();
            this.gpio_groupBox.ResumeLayout(false);
            this.gpio_groupBox.PerformLayout();
            this.pwm_groupBox.ResumeLayout(false);
            this.pwm_groupBox.PerformLayout();
            this.adc_groupBox.ResumeLayout(false);
            this.adc_groupBox.PerformLayout();
            this.config_msg_groupBox2.ResumeLayout(false);
            this.config_msg_groupBox2.PerformLayout();
            this.func_tabPage2.ResumeLayout(false);
            this.func_tabPage2.PerformLayout();
            this.gpio_groupBox2.ResumeLayout(false);
            this.gpio_groupBox2.PerformLayout();
            this.pwm_groupBox2.ResumeLayout(false);
            this.pwm_groupBox2.PerformLayout();
            this.adc_groupBox2.ResumeLayout(false);
            this.adc_groupBox2.PerformLayout();
            this.config_msg_groupBox3.ResumeLayout(false);
            this.config_msg_groupBox3.PerformLayout();
            this.trans_para_tabPage2.ResumeLayout(false);
            this.trans_para_tabPage2.PerformLayout();
            this.net_para_groupBox2.ResumeLayout(false);
            this.net_para_groupBox2.PerformLayout();
            this.module_addr_groupBox2.ResumeLayout(false);
            this.module_addr_groupBox2.PerformLayout();
            this.trans_para_group_box2.ResumeLayout(false);
            this.trans_para_group_box2.PerformLayout();
            this.sendmode_groupBox.ResumeLayout(false);
            this.sendmode_groupBox.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.point_send_tabPage2.ResumeLayout(false);
            this.point_send_tabPage2.PerformLayout();
            this.group_send_tabPage2.ResumeLayout(false);
            this.group_send_tabPage2.PerformLayout();
            this.broad_send_tabPage2.ResumeLayout(false);
            this.broad_send_tabPage2.PerformLayout();
            this.config_msg_groupBox4.ResumeLayout(false);
            this.config_msg_groupBox4.PerformLayout();
            this.net_tabPage2.ResumeLayout(false);
            this.net_tabPage2.PerformLayout();
            this.nwk_command_groupBox2.ResumeLayout(false);
            this.nwk_command_groupBox2.PerformLayout();
            this.config_msg_groupBox5.ResumeLayout(false);
            this.config_msg_groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan_id_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.send_channel_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.send_power_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.net_group_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleep_time_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.net_open_time_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reconnect_cycle_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reconnect_num_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.node_type_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.local_short_addr_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wireless_config_id_UpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.goal_short_addr_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupID_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io1_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io1_enter_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io2_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io2_enter_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io3_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io3_enter_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io4_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io4_enter_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_period_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_dutycycle_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_enter_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_period_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_dutycycle_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_enter_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_period_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_dutycycle_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_enter_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_period_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_dutycycle_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_enter_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_period_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_dutycycle_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_enter_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io1_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io1_enter_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io2_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io2_enter_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io3_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io3_enter_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io4_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.io4_enter_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_period_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_dutycycle_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm1_enter_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_period_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_dutycycle_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2_enter_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_period_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_dutycycle_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm3_enter_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_period_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_dutycycle_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm4_enter_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_period_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_dutycycle_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm5_enter_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wireless_config_id_UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_wl_id_pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan_id_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.send_channel_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.send_power_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.net_group_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleep_time_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.net_open_time_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reconnect_cycle_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reconnect_num_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.node_type_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.local_short_addr_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wireless_config_id_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.goal_short_addr_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupID_UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wireless_config_id_UpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_wl_id_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wireless_config_id_UpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_wl_id_pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.Button open_serial_btn;
        private System.Windows.Forms.TextBox config_msgBox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button Language_btn;
        private System.Windows.Forms.Button write_para_btn;
        private System.Windows.Forms.Button read_para_btn;
        private System.Windows.Forms.Button preset_btn;
        private System.Windows.Forms.ComboBox PortList;
        private System.Windows.Forms.Button configuration_btn;
        private System.Windows.Forms.Button communication_btn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox baud_list;
        private System.Windows.Forms.Button clear_btn;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage trans_para_tabPage;
        private System.Windows.Forms.GroupBox module_addr_groupBox;
        private System.Windows.Forms.GroupBox net_para_groupBox;
        private System.Windows.Forms.GroupBox config_msg_groupBox;
        private System.Windows.Forms.TabPage net_tabPage;
        private System.Windows.Forms.TextBox net_msgBox;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage point_send_tabPage;
        private System.Windows.Forms.TabPage group_send_tabPage;
        private System.Windows.Forms.TabPage broad_send_tabPage;
        private System.Windows.Forms.GroupBox net_msg_groupBox;
        private System.Windows.Forms.Label node_type_label;
        private System.Windows.Forms.Label local_MAC_addr_label;
        private System.Windows.Forms.Label local_short_addr_label;
        private System.Windows.Forms.Label sleep_time_label;
        private System.Windows.Forms.Label net_group_label;
        private System.Windows.Forms.Label send_power_label;
        private System.Windows.Forms.Label send_channel_label;
        private System.Windows.Forms.Label baud_rate_label;
        private System.Windows.Forms.Label pan_id_label;
        private System.Windows.Forms.GroupBox trans_para_group_box;
        private System.Windows.Forms.TextBox device_type_textBox;
        private System.Windows.Forms.Label device_type_label;
        private System.Windows.Forms.Label MAC_addr_label;
        private System.Windows.Forms.Label trans_mode_label;
        private System.Windows.Forms.NumericUpDown goal_short_addr_UpDown;
        private System.Windows.Forms.Label net_addr_label;
        private System.Windows.Forms.TextBox goal_mac_addr_textBox;
        private System.Windows.Forms.GroupBox send_groupBox;
        private System.Windows.Forms.Button send_btn;
        private System.Windows.Forms.TextBox send_Box;
        private System.Windows.Forms.ComboBox trans_mode_comboBox;
        private System.Windows.Forms.NumericUpDown net_group_UpDown;
        private System.Windows.Forms.NumericUpDown sleep_time_UpDown;
        private System.Windows.Forms.NumericUpDown pan_id_UpDown;
        private System.Windows.Forms.TextBox local_mac_Box;
        private System.Windows.Forms.NumericUpDown local_short_addr_UpDown;
        private System.Windows.Forms.NumericUpDown send_channel_UpDown;
        private System.Windows.Forms.NumericUpDown send_power_UpDown;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label out_type_label;
        private System.Windows.Forms.ComboBox baud_rate_comboBox;
        private System.Windows.Forms.ComboBox node_type_comboBox;
        private System.Windows.Forms.ComboBox out_type_comboBox;
        private System.Windows.Forms.NumericUpDown groupID_UpDown;
        private System.Windows.Forms.Label aim_group_label;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox auto_send_time_textBox;
        private System.Windows.Forms.CheckBox auto_send_checkBox;
        private System.Windows.Forms.CheckBox hex_checkBox;
        private System.Windows.Forms.Button clear_button;
        private System.Windows.Forms.Button touch_link_btn;
        private System.Windows.Forms.Button new_nwk_btn;
        private System.Windows.Forms.Button leave_nwk_btn;
        private System.Windows.Forms.Button open_nwk_btn;
        private System.Windows.Forms.GroupBox gpio_groupBox;
        private System.Windows.Forms.ComboBox io4_comboBox;
        private System.Windows.Forms.ComboBox io1_comboBox;
        private System.Windows.Forms.PictureBox io1_pictureBox;
        private System.Windows.Forms.ComboBox io3_comboBox;
        private System.Windows.Forms.PictureBox io2_pictureBox;
        private System.Windows.Forms.PictureBox io3_pictureBox;
        private System.Windows.Forms.ComboBox io2_comboBox;
        private System.Windows.Forms.PictureBox io4_pictureBox;
        private System.Windows.Forms.Label io1_label;
        private System.Windows.Forms.Label io2_label;
        private System.Windows.Forms.Label io3_label;
        private System.Windows.Forms.Label io4_label;
        private System.Windows.Forms.GroupBox pwm_groupBox;
        private System.Windows.Forms.GroupBox adc_groupBox;
        private System.Windows.Forms.Label adc2_label;
        private System.Windows.Forms.Label adc1_label;
        private AGaugeApp.AGauge adc1_aGauge;
        private AGaugeApp.AGauge adc2_aGauge;
        private System.Windows.Forms.GroupBox nwk_command_groupBox;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label adc1_value_label;
        private System.Windows.Forms.Label adc2_value_label;
        private System.Windows.Forms.TabPage func_tabPage;
        private System.Windows.Forms.Label adc5_value_label;
        private AGaugeApp.AGauge adc5_aGauge;
        private System.Windows.Forms.Label adc5_label;
        private System.Windows.Forms.Label adc4_value_label;
        private AGaugeApp.AGauge adc4_aGauge;
        private System.Windows.Forms.Label adc4_label;
        private System.Windows.Forms.Label adc3_value_label;
        private AGaugeApp.AGauge adc3_aGauge;
        private System.Windows.Forms.Label adc3_label;
        private System.Windows.Forms.Label duty_cycle_label;
        private System.Windows.Forms.NumericUpDown pwm1_dutycycle_UpDown;
        private System.Windows.Forms.Label cycle_label;
        private System.Windows.Forms.PictureBox pwm1_pictureBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown pwm1_period_UpDown;
        private System.Windows.Forms.NumericUpDown pwm5_dutycycle_UpDown;
        private System.Windows.Forms.PictureBox pwm5_pictureBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown pwm5_period_UpDown;
        private System.Windows.Forms.NumericUpDown pwm4_dutycycle_UpDown;
        private System.Windows.Forms.PictureBox pwm4_pictureBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown pwm4_period_UpDown;
        private System.Windows.Forms.NumericUpDown pwm3_dutycycle_UpDown;
        private System.Windows.Forms.PictureBox pwm3_pictureBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown pwm3_period_UpDown;
        private System.Windows.Forms.NumericUpDown pwm2_dutycycle_UpDown;
        private System.Windows.Forms.PictureBox pwm2_pictureBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown pwm2_period_UpDown;
        private System.Windows.Forms.GroupBox config_msg_groupBox2;
        private System.Windows.Forms.TextBox func_msgBox;
        private System.Windows.Forms.PictureBox pwm1_enter_pictureBox;
        private System.Windows.Forms.PictureBox pwm5_enter_pictureBox;
        private System.Windows.Forms.PictureBox pwm4_enter_pictureBox;
        private System.Windows.Forms.PictureBox pwm3_enter_pictureBox;
        private System.Windows.Forms.PictureBox pwm2_enter_pictureBox;
        private System.Windows.Forms.NumericUpDown reconnect_num_UpDown;
        private System.Windows.Forms.Label max_reconnect_label;
        private System.Windows.Forms.NumericUpDown reconnect_cycle_UpDown;
        private System.Windows.Forms.Label dad_reconnect_label;
        private System.Windows.Forms.NumericUpDown net_open_time_UpDown;
        private System.Windows.Forms.Label net_open_time_label;
        private System.Windows.Forms.TextBox dad_mac_textBox;
        private System.Windows.Forms.Label dad_addr_label;
        private System.Windows.Forms.Label net_state_label;
        private System.Windows.Forms.TextBox dad_short_addr_textBox;
        private System.Windows.Forms.Label rec_bytes_label;
        private System.Windows.Forms.Label send_bytes_label;
        private System.Windows.Forms.TextBox net_state_textBox;
        private System.Windows.Forms.Button restart_btn;
        private System.Windows.Forms.ComboBox io1_inout_comboBox;
        private System.Windows.Forms.ComboBox io4_inout_comboBox;
        private System.Windows.Forms.ComboBox io3_inout_comboBox;
        private System.Windows.Forms.ComboBox io2_inout_comboBox;
        private System.Windows.Forms.PictureBox io4_enter_pictureBox;
        private System.Windows.Forms.PictureBox io3_enter_pictureBox;
        private System.Windows.Forms.PictureBox io2_enter_pictureBox;
        private System.Windows.Forms.PictureBox io1_enter_pictureBox;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button para_set_btn;
        private System.Windows.Forms.Button auto_read_funcpara_btn;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox auto_read_textBox;
        private System.Windows.Forms.Timer timer6;
        private System.Windows.Forms.Timer timer7;
        private System.Windows.Forms.CheckBox hex_show_checkBox;
        private System.Windows.Forms.PictureBox node_type_pictureBox;
        private System.Windows.Forms.TabPage func_tabPage2;
        private System.Windows.Forms.GroupBox config_msg_groupBox3;
        private System.Windows.Forms.Button auto_read_funcpara_btn2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.TextBox auto_read_textBox2;
        private System.Windows.Forms.TextBox func_msgBox2;
        private System.Windows.Forms.GroupBox pwm_groupBox2;
        private System.Windows.Forms.PictureBox pwm5_enter_pictureBox2;
        private System.Windows.Forms.PictureBox pwm4_enter_pictureBox2;
        private System.Windows.Forms.PictureBox pwm3_enter_pictureBox2;
        private System.Windows.Forms.PictureBox pwm2_enter_pictureBox2;
        private System.Windows.Forms.PictureBox pwm1_enter_pictureBox2;
        private System.Windows.Forms.NumericUpDown pwm5_dutycycle_UpDown2;
        private System.Windows.Forms.PictureBox pwm5_pictureBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown pwm5_period_UpDown2;
        private System.Windows.Forms.NumericUpDown pwm4_dutycycle_UpDown2;
        private System.Windows.Forms.PictureBox pwm4_pictureBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown pwm4_period_UpDown2;
        private System.Windows.Forms.NumericUpDown pwm3_dutycycle_UpDown2;
        private System.Windows.Forms.PictureBox pwm3_pictureBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown pwm3_period_UpDown2;
        private System.Windows.Forms.NumericUpDown pwm2_dutycycle_UpDown2;
        private System.Windows.Forms.PictureBox pwm2_pictureBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown pwm2_period_UpDown2;
        private System.Windows.Forms.Label duty_cycle_label2;
        private System.Windows.Forms.NumericUpDown pwm1_dutycycle_UpDown2;
        private System.Windows.Forms.Label cycle_label2;
        private System.Windows.Forms.PictureBox pwm1_pictureBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown pwm1_period_UpDown2;
        private System.Windows.Forms.GroupBox gpio_groupBox2;
        private System.Windows.Forms.PictureBox io4_enter_pictureBox2;
        private System.Windows.Forms.PictureBox io3_enter_pictureBox2;
        private System.Windows.Forms.PictureBox io2_enter_pictureBox2;
        private System.Windows.Forms.PictureBox io1_enter_pictureBox2;
        private System.Windows.Forms.ComboBox io4_inout_comboBox2;
        private System.Windows.Forms.ComboBox io3_inout_comboBox2;
        private System.Windows.Forms.ComboBox io2_inout_comboBox2;
        private System.Windows.Forms.ComboBox io1_inout_comboBox2;
        private System.Windows.Forms.ComboBox io4_comboBox2;
        private System.Windows.Forms.ComboBox io1_comboBox2;
        private System.Windows.Forms.PictureBox io1_pictureBox2;
        private System.Windows.Forms.ComboBox io3_comboBox2;
        private System.Windows.Forms.PictureBox io2_pictureBox2;
        private System.Windows.Forms.PictureBox io3_pictureBox2;
        private System.Windows.Forms.ComboBox io2_comboBox2;
        private System.Windows.Forms.PictureBox io4_pictureBox2;
        private System.Windows.Forms.Label io1_label2;
        private System.Windows.Forms.Label io2_label2;
        private System.Windows.Forms.Label io3_label2;
        private System.Windows.Forms.Label io4_label2;
        private System.Windows.Forms.GroupBox adc_groupBox2;
        private System.Windows.Forms.Label adc5_value_label2;
        private AGaugeApp.AGauge adc5_aGauge2;
        private System.Windows.Forms.Label adc5_label2;
        private System.Windows.Forms.Label adc4_value_label2;
        private AGaugeApp.AGauge adc4_aGauge2;
        private System.Windows.Forms.Label adc4_label2;
        private System.Windows.Forms.Label adc3_value_label2;
        private AGaugeApp.AGauge adc3_aGauge2;
        private System.Windows.Forms.Label adc3_label2;
        private System.Windows.Forms.Label adc2_value_label2;
        private System.Windows.Forms.Label adc1_value_label2;
        private AGaugeApp.AGauge adc2_aGauge2;
        private System.Windows.Forms.Label adc2_label2;
        private System.Windows.Forms.Label adc1_label2;
        private AGaugeApp.AGauge adc1_aGauge2;
        private System.Windows.Forms.PictureBox save_wl_id_pictureBox;
        private System.Windows.Forms.NumericUpDown wireless_config_id_UpDown;
        private System.Windows.Forms.Label wirless_config_id_label;
        private System.Windows.Forms.Timer timer_y5;
        private System.Windows.Forms.TabPage trans_para_tabPage2;
        private System.Windows.Forms.GroupBox config_msg_groupBox4;
        private System.Windows.Forms.PictureBox save_wl_id_pictureBox2;
        private System.Windows.Forms.NumericUpDown wireless_config_id_UpDown2;
        private System.Windows.Forms.TextBox msgBox3;
        private System.Windows.Forms.Label wirless_config_id_label2;
        private System.Windows.Forms.GroupBox trans_para_group_box2;
        private System.Windows.Forms.TextBox net_state_textBox2;
        private System.Windows.Forms.TextBox dad_short_addr_textBox2;
        private System.Windows.Forms.TextBox dad_mac_textBox2;
        private System.Windows.Forms.Label dad_addr_label2;
        private System.Windows.Forms.TextBox device_type_textBox2;
        private System.Windows.Forms.Label device_type_label2;
        private System.Windows.Forms.Label net_state_label2;
        private System.Windows.Forms.GroupBox module_addr_groupBox2;
        private System.Windows.Forms.TextBox local_mac_Box2;
        private System.Windows.Forms.NumericUpDown local_short_addr_UpDown2;
        private System.Windows.Forms.Label local_MAC_addr_label2;
        private System.Windows.Forms.Label local_short_addr_label2;
        private System.Windows.Forms.GroupBox net_para_groupBox2;
        private System.Windows.Forms.PictureBox node_type_pictureBox2;
        private System.Windows.Forms.NumericUpDown reconnect_num_UpDown2;
        private System.Windows.Forms.Label max_reconnect_label2;
        private System.Windows.Forms.NumericUpDown reconnect_cycle_UpDown2;
        private System.Windows.Forms.Label dad_reconnect_label2;
        private System.Windows.Forms.NumericUpDown net_open_time_UpDown2;
        private System.Windows.Forms.Label net_open_time_label2;
        private System.Windows.Forms.ComboBox out_type_comboBox2;
        private System.Windows.Forms.ComboBox node_type_comboBox2;
        private System.Windows.Forms.ComboBox baud_rate_comboBox2;
        private System.Windows.Forms.Label out_type_label2;
        private System.Windows.Forms.NumericUpDown send_channel_UpDown2;
        private System.Windows.Forms.NumericUpDown send_power_UpDown2;
        private System.Windows.Forms.NumericUpDown net_group_UpDown2;
        private System.Windows.Forms.NumericUpDown sleep_time_UpDown2;
        private System.Windows.Forms.NumericUpDown pan_id_UpDown2;
        private System.Windows.Forms.Label sleep_time_label2;
        private System.Windows.Forms.Label net_group_label2;
        private System.Windows.Forms.Label send_power_label2;
        private System.Windows.Forms.Label send_channel_label2;
        private System.Windows.Forms.Label baud_rate_label2;
        private System.Windows.Forms.Label pan_id_label2;
        private System.Windows.Forms.Label node_type_label2;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage point_send_tabPage2;
        private System.Windows.Forms.ComboBox trans_mode_comboBox2;
        private System.Windows.Forms.Label trans_mode_label2;
        private System.Windows.Forms.NumericUpDown goal_short_addr_UpDown2;
        private System.Windows.Forms.Label net_addr_label2;
        private System.Windows.Forms.TextBox goal_mac_addr_textBox2;
        private System.Windows.Forms.Label MAC_addr_label2;
        private System.Windows.Forms.TabPage group_send_tabPage2;
        private System.Windows.Forms.NumericUpDown groupID_UpDown2;
        private System.Windows.Forms.Label aim_group_label2;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TabPage broad_send_tabPage2;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.GroupBox sendmode_groupBox;
        private System.Windows.Forms.NumericUpDown wireless_config_id_UpDown3;
        private System.Windows.Forms.Label wirless_config_id_label3;
        private System.Windows.Forms.NumericUpDown wireless_config_id_UpDown4;
        private System.Windows.Forms.Label wirless_config_id_label4;
        private System.Windows.Forms.TabPage net_tabPage2;
        private System.Windows.Forms.GroupBox nwk_command_groupBox2;
        private System.Windows.Forms.Button touch_link_btn2;
        private System.Windows.Forms.Button open_nwk_btn2;
        private System.Windows.Forms.Button leave_nwk_btn2;
        private System.Windows.Forms.Button new_nwk_btn2;
        private System.Windows.Forms.GroupBox config_msg_groupBox5;
        private System.Windows.Forms.NumericUpDown wireless_config_id_UpDown5;
        private System.Windows.Forms.Label wirless_config_id_label5;
        private System.Windows.Forms.PictureBox save_wl_id_pictureBox3;
        private System.Windows.Forms.TextBox msgBox4;
    }
}
