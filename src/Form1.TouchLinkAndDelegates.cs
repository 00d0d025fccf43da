/*
 * Sends a TouchLink start command to a serial-attached module when the button is clicked, checks
 * its three-byte reply and reports the result in the chosen language. Before sending, the handler
 * may send an extra command, depending on the device type. The handler also picks a reply timeout,
 * then hands it to Wait_timeout2. Dispose handling and a set of delegate types sit in the same
 * part of Form1.
 */
using System;
using System.Windows.Forms;

namespace zigbee3._0_setting
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// ParaFlag is compared against ShowPara to decide whether raw sent and received bytes are
        /// echoed through Tb_Ui_byte.
        /// </summary>
        private enum ParaMode
        {
            ShowPara = 0,
            DoNotShowPara = 1
        };

        private enum ConfigStatus
        {
            /// <summary>
            /// Yes carries 1 and No carries 0, so the numeric value reads as a flag.
            /// </summary>
            Yes = 1,
            No = 0
        };

        private void touch_link_btn2_Click(object sender, EventArgs e)
        {
            // SystemSendFlag stays true for the whole exchange, including the final 50 ms delay,
            // and is cleared only at the end.
            SystemSendFlag = true;
            Byte[] touch_link_buf = new Byte[] { 0x00, 0x00, 0xF5, 0x01, 0x40, 0x04, 0xFF };
            // The first two zero bytes are placeholders overwritten with the module's configured
            // ID bytes.
            touch_link_buf[0] = Modules.WirelessConfigID_HA;
            touch_link_buf[1] = Modules.WirelessConfigID_LA;

            byte[] sleep_ctrl_cmd = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            byte[] rec_touch_link_buf = new byte[3];

            // Each message array is indexed by Modules.LanguageFlag: index 0 holds English text
            // and 1 holds Chinese.
            string[] strError = { "Module No response！！！", "模块无响应！！！" };
            string[] strSucc = { "Start TouchLink successful！！！", "开始TouchLink成功！！！" };
            string[] strFail = { "Start TouchLink failed！！！", "开始TouchLink失败！！！" };

            // Only when DevTypeR is 4 is the ten-byte command sent first, followed by a 100 ms
            // pause before the TouchLink command.
            if (Modules.DevTypeR == 4)
            {
                if (ParaFlag == ParaMode.ShowPara)
                    Tb_Ui_byte(sleep_ctrl_cmd);
                Discard_data();
                Write_data(sleep_ctrl_cmd, sleep_ctrl_cmd.Length);
                Delay_mS(100);
            }

            Discard_data();
            Write_data(touch_link_buf, touch_link_buf.Length);
            if (ParaFlag == ParaMode.ShowPara)
                Tb_Ui_byte(touch_link_buf);

            // The default is 310; type 4 scales with SleepTime2, for example SleepTime2 of 5 gives
            // 5*10+20 = 70, while types 1 to 3 use 10.
            int timeOut = 310;
            if (Modules.DevType2 == 4)
            {
                timeOut = Modules.SleepTime2 * 10 + 20;
            }
            else if (Modules.DevType2 == 1 || Modules.DevType2 == 2 || Modules.DevType2 == 3)
            {
                timeOut = 10;
            }
            if (Wait_timeout2(3, timeOut))
            {
                Read_data(ref rec_touch_link_buf, 3);
                // Success requires exactly the bytes FC 40 00; any other reply is reported as
                // failure.
                if ((rec_touch_link_buf[0] == 0xFC) && (rec_touch_link_buf[1] == 0x40) && (rec_touch_link_buf[2] == 0x00))
                {
                    Tb_Ui(strSucc[Modules.LanguageFlag]);
                    if (ParaFlag == ParaMode.ShowPara)
                        Tb_Ui_byte(rec_touch_link_buf);
                }
                else
                {
                    Tb_Ui(strFail[Modules.LanguageFlag]);
                }
            }
            else
            {
                Tb_Ui(strError[Modules.LanguageFlag]);
            }
            Delay_mS(50);
            SystemSendFlag = false;
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true, and the base form then releases
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private delegate void UI_DispDelegate();
        private delegate void UI_DispDelegate2();
        private delegate void UI_DispDelegate3();
        private delegate void UI_DispDelegate4();

        public delegate void UpdateTxt(string msg);
        public delegate void UpdateTxt2(string msg);
        public delegate void UpdateTxt3(string msg);
        public delegate void UpdateTxt4(string msg);
        public delegate void UpdateTxt5(string msg);
        public delegate void UpdateTxt6(string msg);
        public delegate void UpdateTxt7(string msg);
        public delegate void UpdateTxt8(string msg);

        public delegate void UpdateBar(int val);
        public delegate void UpdateBar2(int val);
        private delegate void aGuage_DispDelegate1();
        private delegate void aGuage_DispDelegate2();
        private delegate void aGuage_DispDelegate3();
        private delegate void aGuage_DispDelegate4();
        private delegate void aGuage_DispDelegate5();
        private delegate void aGuage_DispDelegate6();
        private delegate void aGuage_DispDelegate7();
        private delegate void aGuage_DispDelegate8();
        private delegate void aGuage_DispDelegate9();
        private delegate void aGuage_DispDelegate10();
    }
}
