/*
 * Sends GPIO and PWM settings taken from the form's controls to the module as fixed byte frames,
 * and keeps the on/off pictures in step with the user's choices. write_func_para runs four GPIO
 * channels and then five PWM channels as one nested sequence. For each channel it writes one
 * frame, waits for a two-byte reply, reports the outcome through Tb_Ui and moves the progress bar.
 * The two enter-button handlers each send one PWM channel and allow one resend. The PWM picture
 * boxes hold the on/off state: their click handlers swap the images, and the senders read them
 * back by comparing image sizes with the on3 and off3 resources. SystemSendFlag is raised before a
 * send sequence and lowered when it finishes, and Delay_mS supplies the pauses between frames.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

//导入外部API
using System.Runtime.ConstrainedExecution;
using Microsoft.Win32.SafeHandles;

//导入COM口模块
using System.IO.Ports;
using System.Reflection;
using System.Runtime.Remoting.Messaging;

namespace zigbee3._0_setting
{
      public partial class Form1 : Form
      {
         //初始化配置参数-从模块读取恢复出厂配置-一键恢复
         private void write_func_para()
         {
            //先禁用
            SystemSendFlag = true;

            //每执行一条指令都要有延迟和进度条
            //--------------发送GPIO--------------------
            if (io1_inout_comboBox.Text == "")
               para_empty();
            else
            {
               // The GPIO1 block sits inside the else of this GPIO0 check, and each later block
               // nests the same way, including all five PWM blocks. If one inout box is empty,
               // para_empty is called and nothing after that point runs: the later GPIO channels
               // and every PWM channel are not sent, and the SystemSendFlag = false at the very
               // end is not reached.
               byte gpio1_in_out0, gpio1_mode0;
               // Byte 4 comes from the io1_inout box and byte 5 from the io1 box, each as its raw
               // SelectedIndex. Only the inout box's text is tested for empty. An io1 box with no
               // selection has SelectedIndex -1, and the cast turns that into 0xff.
               gpio1_in_out0 = (byte)io1_inout_comboBox.SelectedIndex;
               gpio1_mode0 = (byte)io1_comboBox.SelectedIndex;
               // Frame layout is 0xfd, a second byte, command 0x20, the channel number (0x00 here,
               // 0x01 to 0x03 in the following blocks), the two setting bytes patched in below,
               // and a closing 0xff. The second byte equals the count of bytes between the command
               // byte and the closing 0xff: 3 here, 6 in the PWM frames.
               byte[] send_cmd0 = { 0xfd, 0x03, 0x20, 0x00, 0x00, 0x00, 0xff }; //发送GPIO0配置
               // Example: inout index 1 and mode index 2 produce the frame 0xfd 0x03 0x20 0x00
               // 0x01 0x02 0xff.
               send_cmd0[4] = gpio1_in_out0;
               send_cmd0[5] = gpio1_mode0;
               // The reply buffer holds exactly the two bytes that the check below compares;
               // Read_data fills it only when Wait_timeout(2) returns true. Otherwise it stays all
               // zero and is never examined.
               byte[] rec_cmd0 = new byte[2];
               // strs11 is declared once here and reused by every later block in this method for
               // the no-response text, while each block declares its own success and failure pair.
               // Modules.LanguageFlag indexes these arrays, with 0 picking English and 1 Chinese,
               // so any other value would fall outside the two-element arrays.
               string[] strs11 = new string[2] { "Module No response！！！", "模块无响应！！！" };
               string[] strs22 = new string[2] { "Configured GPIO0 successfully！！！", "配置GPIO0成功！！！" };
               string[] strs33 = new string[2] { "Failed to configure GPIO0！！！", "配置GPIO0失败！！！" };
               // Every block in this method keeps the same order: Discard_data, Write_data, the
               // optional echo, Wait_timeout(2), and Read_data only if the wait returned true.
               Discard_data();
               Write_data(send_cmd0, send_cmd0.Length);
               // Raw sent and received bytes are echoed only when ParaFlag is ShowPara. The success and
               // failure texts are logged either way.
               if (ParaFlag == ParaMode.ShowPara)
               {
                  Tb_Ui_byte(send_cmd0);
               }
               if (Wait_timeout(2))
               {
                  Read_data(ref rec_cmd0, 2);
                  // A reply counts as success only when it is 0xfa followed by the command byte of
                  // the frame sent (0x20 for GPIO, 0x21 for PWM). If nothing arrives in time, the
                  // no-response message is logged and the sequence still moves on.
                  if (rec_cmd0[0] == 0xfa && rec_cmd0[1] == 0x20)
                  {
                     // On success the received bytes are also echoed when ParaFlag is ShowPara. A
                     // mismatching reply is reported without echoing its bytes.
                     Tb_Ui(strs22[Modules.LanguageFlag]);
                     if (ParaFlag == ParaMode.ShowPara)
                     {
                        Tb_Ui_byte(rec_cmd0);
                     }
                  }
                  else
                  {
                     Tb_Ui(strs33[Modules.LanguageFlag]);
                  }
               }
               else
               {
                  Tb_Ui(strs11[Modules.LanguageFlag]);
               }
               // A 50 ms pause separates this frame from the next. Bar_UiRefresh is then called
               // with 10, and each later GPIO block passes 10 more, up to 40.
               Delay_mS(50);
               Bar_UiRefresh(10);
               ///--------------END-------------

               if (io2_inout_comboBox.Text == "")
                  para_empty();
               else
               {
                  byte gpio2_in_out0, gpio2_mode0;
                  gpio2_in_out0 = (byte)io2_inout_comboBox.SelectedIndex;
                  gpio2_mode0 = (byte)io2_comboBox.SelectedIndex;
                  // Same frame as GPIO0 but with channel byte 0x01 and values from the io2
                  // controls. The reply check below still expects command byte 0x20.
                  byte[] send_cmd1 = { 0xfd, 0x03, 0x20, 0x01, 0x00, 0x00, 0xff }; //发送GPIO1配置
                  send_cmd1[4] = gpio2_in_out0;
                  send_cmd1[5] = gpio2_mode0;
                  byte[] rec_cmd1 = new byte[2];
                  string[] strs22a = new string[2] { "Configured GPIO1 successfully！！！", "配置GPIO1成功！！！" };
                  string[] strs33a = new string[2] { "Failed to configure GPIO1！！！", "配置GPIO1失败！！！" };
                  Discard_data();
                  Write_data(send_cmd1, send_cmd1.Length);
                  if (ParaFlag == ParaMode.ShowPara)
                  {
                     Tb_Ui_byte(send_cmd1);
                  }
                  if (Wait_timeout(2))
                  {
                     Read_data(ref rec_cmd1, 2);
                     if (rec_cmd1[0] == 0xfa && rec_cmd1[1] == 0x20)
                     {
                        Tb_Ui(strs22a[Modules.LanguageFlag]);
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                           Tb_Ui_byte(rec_cmd1);
                        }
                     }
                     else
                     {
                        Tb_Ui(strs33a[Modules.LanguageFlag]);
                     }
                  }
                  else
                  {
                     // The no-response text comes from strs11, declared in the GPIO0 block.
                     Tb_Ui(strs11[Modules.LanguageFlag]);
                  }
                  Delay_mS(50);
                  Bar_UiRefresh(20);
                  ///--------------END-------------
                  if (io3_inout_comboBox.Text == "")
                     para_empty();
                  else
                  {
                     byte gpio3_in_out0, gpio3_mode0;
                     gpio3_in_out0 = (byte)io3_inout_comboBox.SelectedIndex;
                     gpio3_mode0 = (byte)io3_comboBox.SelectedIndex;
                     // Channel byte 0x02, filled from the io3_inout and io3 combo boxes.
                     byte[] send_cmd2 = { 0xfd, 0x03, 0x20, 0x02, 0x00, 0x00, 0xff }; //发送GPIO2配置
                     send_cmd2[4] = gpio3_in_out0;
                     send_cmd2[5] = gpio3_mode0;
                     byte[] rec_cmd2 = new byte[2];
                     string[] strs22b = new string[2] { "Configured GPIO2 successfully！！！", "配置GPIO2成功！！！" };
                     string[] strs33b = new string[2] { "Failed to configure GPIO2！！！", "配置GPIO2失败！！！" };
                     Discard_data();
                     Write_data(send_cmd2, send_cmd2.Length);
                     if (ParaFlag == ParaMode.ShowPara)
                     {
                        Tb_Ui_byte(send_cmd2);
                     }
                     if (Wait_timeout(2))
                     {
                        Read_data(ref rec_cmd2, 2);
                        if (rec_cmd2[0] == 0xfa && rec_cmd2[1] == 0x20)
                        {
                           Tb_Ui(strs22b[Modules.LanguageFlag]);
                           if (ParaFlag == ParaMode.ShowPara)
                           {
                              Tb_Ui_byte(rec_cmd2);
                           }
                        }
                        else
                        {
                           Tb_Ui(strs33b[Modules.LanguageFlag]);
                        }
                     }
                     else
                     {
                        Tb_Ui(strs11[Modules.LanguageFlag]);
                     }

                     Delay_mS(50);
                     Bar_UiRefresh(30);
                     ///--------------END-------------
                     if (io4_inout_comboBox.Text == "")
                        para_empty();
                     else
                     {
                        byte gpio4_in_out0, gpio4_mode0;
                        gpio4_in_out0 = (byte)io4_inout_comboBox.SelectedIndex;
                        gpio4_mode0 = (byte)io4_comboBox.SelectedIndex;
                        // Channel byte 0x03, filled from the io4 controls. This is the last GPIO
                        // frame. The PWM blocks that follow run inside the same branch, so they
                        // are reached only when all four inout boxes have text.
                        byte[] send_cmd3 = { 0xfd, 0x03, 0x20, 0x03, 0x00, 0x00, 0xff }; //发送GPIO3配置
                        send_cmd3[4] = gpio4_in_out0;
                        send_cmd3[5] = gpio4_mode0;
                        byte[] rec_cmd3 = new byte[2];
                        string[] strs22c = new string[2] { "Configured GPIO3 successfully！！！", "配置GPIO3成功！！！" };
                        string[] strs33c = new string[2] { "Failed to configure GPIO3！！！", "配置GPIO3失败！！！" };
                        Discard_data();
                        Write_data(send_cmd3, send_cmd3.Length);
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                           Tb_Ui_byte(send_cmd3);
                        }
                        if (Wait_timeout(2))
                        {
                           Read_data(ref rec_cmd3, 2);
                           if (rec_cmd3[0] == 0xfa && rec_cmd3[1] == 0x20)
                           {
                              Tb_Ui(strs22c[Modules.LanguageFlag]);
                              if (ParaFlag == ParaMode.ShowPara)
                              {
                                 Tb_Ui_byte(rec_cmd3);
                              }
                           }
                           else
                           {
                              Tb_Ui(strs33c[Modules.LanguageFlag]);
                           }
                        }
                        else
                        {
                           Tb_Ui(strs11[Modules.LanguageFlag]);
                        }
                        Delay_mS(50);
                        // Progress stands at 40 here. The five PWM blocks then pass 50, 60, 70, 80
                        // and finally 100.
                        Bar_UiRefresh(40);
                        ///--------------END-------------
                        //--------------发送PWM参数--------------------
                        //PWM0
                        byte pwm0_en0;
                        // The enable byte comes from the image shown in pwm1_pictureBox, which
                        // pwm1_pictureBox_Click swaps. A match with on3's size gives 0xff and
                        // anything else gives 0x00. This works only while on3 and off3 differ in
                        // size; if they were the same size, every picture would read as enabled.
                        if (pwm1_pictureBox.Image.Size == Properties.Resources.on3.Size)
                           pwm0_en0 = 0xff;
                        else if (pwm1_pictureBox.Image.Size == Properties.Resources.off3.Size)
                           pwm0_en0 = 0x00;
                        else
                           pwm0_en0 = 0x00;
                        // The up-down value is cast to UInt16 and split high byte first. For
                        // example, period 1000 is 0x03E8, giving 0x03 then 0xE8. The
                        // decimal-to-UInt16 cast drops any fraction and throws OverflowException
                        // for a value that does not fit.
                        byte pwm0_period1 = (byte)((UInt16)pwm1_period_UpDown.Value >> 8 & 0xff);
                        byte pwm0_period0 = (byte)((UInt16)pwm1_period_UpDown.Value & 0xff);
                        // Duty is split the same way, so 500 = 0x01F4 gives 0x01 then 0xF4. Unlike
                        // the enter-button handlers, this method does not compare duty against
                        // period before sending.
                        byte pwm0_duty1 = (byte)((UInt16)pwm1_dutycycle_UpDown.Value >> 8 & 0xff);
                        byte pwm0_duty0 = (byte)((UInt16)pwm1_dutycycle_UpDown.Value & 0xff);
                        // PWM frame layout is 0xfd, 0x06, command 0x21, channel 0x00, then enable,
                        // period high, period low, duty high, duty low, and 0xff. Example:
                        // enabled, period 1000 and duty 500 send 0xfd 0x06 0x21 0x00 0xff 0x03
                        // 0xe8 0x01 0xf4 0xff.
                        byte[] send_pwm1_cmd = { 0xfd, 0x06, 0x21, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff };
                        // Disabled inputs still hold their values, so a channel switched off sends
                        // enable byte 0x00 together with whatever period and duty its boxes show.
                        send_pwm1_cmd[4] = pwm0_en0;
                        send_pwm1_cmd[5] = pwm0_period1;
                        send_pwm1_cmd[6] = pwm0_period0;
                        send_pwm1_cmd[7] = pwm0_duty1;
                        send_pwm1_cmd[8] = pwm0_duty0;
                        byte[] rec_pwm1_cmd = new byte[2];
                        string[] strs22b1 = new string[2] { "Configured PWM0 successfully！！！", "配置PWM0成功！！！" };
                        string[] strs33b1 = new string[2] { "Failed to configure PWM0！！！", "配置PWM0失败！！！" };

                        // The same Discard_data, Write_data, wait and read order as the GPIO
                        // blocks applies to each PWM frame.
                        Discard_data();
                        Write_data(send_pwm1_cmd, send_pwm1_cmd.Length);
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                           Tb_Ui_byte(send_pwm1_cmd);
                        }
                        if (Wait_timeout(2))
                        {
                           Read_data(ref rec_pwm1_cmd, 2);
                           if (rec_pwm1_cmd[0] == 0xfa && rec_pwm1_cmd[1] == 0x21)
                           {
                              Tb_Ui(strs22b1[Modules.LanguageFlag]);
                              if (ParaFlag == ParaMode.ShowPara)
                              {
                                 Tb_Ui_byte(rec_pwm1_cmd);
                              }
                           }
                           else
                           {
                              Tb_Ui(strs33b1[Modules.LanguageFlag]);
                           }
                        }
                        else
                        {
                           Tb_Ui(strs11[Modules.LanguageFlag]);
                        }
                        Delay_mS(50);
                        // Progress is set to 50 once PWM0 has been sent or reported as failed. A
                        // missing reply does not stop the sequence.
                        Bar_UiRefresh(50);
                        ///--------------END-------------
                        //PWM1
                        byte pwm1_en0;
                        // PWM1 block: the same steps as PWM0, with channel byte 0x01 and the pwm2
                        // controls. In all five PWM blocks the control number is one higher than
                        // the channel byte.
                        if (pwm2_pictureBox.Image.Size == Properties.Resources.on3.Size)
                           pwm1_en0 = 0xff;
                        else if (pwm2_pictureBox.Image.Size == Properties.Resources.off3.Size)
                           pwm1_en0 = 0x00;
                        else
                           pwm1_en0 = 0x00;
                        byte pwm1_period1 = (byte)((UInt16)pwm2_period_UpDown.Value >> 8 & 0xff);
                        byte pwm1_period0 = (byte)((UInt16)pwm2_period_UpDown.Value & 0xff);
                        byte pwm1_duty1 = (byte)((UInt16)pwm2_dutycycle_UpDown.Value >> 8 & 0xff);
                        byte pwm1_duty0 = (byte)((UInt16)pwm2_dutycycle_UpDown.Value & 0xff);
                        byte[] send_pwm2_cmd = { 0xfd, 0x06, 0x21, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff };
                        send_pwm2_cmd[4] = pwm1_en0;
                        send_pwm2_cmd[5] = pwm1_period1;
                        send_pwm2_cmd[6] = pwm1_period0;
                        send_pwm2_cmd[7] = pwm1_duty1;
                        send_pwm2_cmd[8] = pwm1_duty0;
                        byte[] rec_pwm2_cmd = new byte[2];
                        string[] strs22b2 = new string[2] { "Configured PWM1 successfully！！！", "配置PWM1成功！！！" };
                        string[] strs33b2 = new string[2] { "Failed to configure PWM1！！！", "配置PWM1失败！！！" };

                        Discard_data();
                        Write_data(send_pwm2_cmd, send_pwm2_cmd.Length);
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                           Tb_Ui_byte(send_pwm2_cmd);
                        }
                        if (Wait_timeout(2))
                        {
                           Read_data(ref rec_pwm2_cmd, 2);
                           if (rec_pwm2_cmd[0] == 0xfa && rec_pwm2_cmd[1] == 0x21)
                           {
                              Tb_Ui(strs22b2[Modules.LanguageFlag]);
                              if (ParaFlag == ParaMode.ShowPara)
                              {
                                 Tb_Ui_byte(rec_pwm2_cmd);
                              }
                           }
                           else
                           {
                              Tb_Ui(strs33b2[Modules.LanguageFlag]);
                           }
                        }
                        else
                        {
                           Tb_Ui(strs11[Modules.LanguageFlag]);
                        }

                        Delay_mS(50);
                        Bar_UiRefresh(60);
                        ///--------------END-------------
                        //PWM2
                        byte pwm2_en0;
                        // Channel byte 0x02, taken from the pwm3 picture and up-down boxes.
                        if (pwm3_pictureBox.Image.Size == Properties.Resources.on3.Size)
                           pwm2_en0 = 0xff;
                        else if (pwm3_pictureBox.Image.Size == Properties.Resources.off3.Size)
                           pwm2_en0 = 0x00;
                        else
                           pwm2_en0 = 0x00;
                        byte pwm2_period1 = (byte)((UInt16)pwm3_period_UpDown.Value >> 8 & 0xff);
                        byte pwm2_period0 = (byte)((UInt16)pwm3_period_UpDown.Value & 0xff);
                        byte pwm2_duty1 = (byte)((UInt16)pwm3_dutycycle_UpDown.Value >> 8 & 0xff);
                        byte pwm2_duty0 = (byte)((UInt16)pwm3_dutycycle_UpDown.Value & 0xff);
                        byte[] send_pwm3_cmd = { 0xfd, 0x06, 0x21, 0x02, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff };
                        send_pwm3_cmd[4] = pwm2_en0;
                        send_pwm3_cmd[5] = pwm2_period1;
                        send_pwm3_cmd[6] = pwm2_period0;
                        send_pwm3_cmd[7] = pwm2_duty1;
                        send_pwm3_cmd[8] = pwm2_duty0;
                        byte[] rec_pwm3_cmd = new byte[2];
                        string[] strs22b3 = new string[2] { "Configured PWM2 successfully！！！", "配置PWM2成功！！！" };
                        string[] strs33b3 = new string[2] { "Failed to configure PWM2！！！", "配置PWM2失败！！！" };

                        Discard_data();
                        Write_data(send_pwm3_cmd, send_pwm3_cmd.Length);
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                           Tb_Ui_byte(send_pwm3_cmd);
                        }
                        if (Wait_timeout(2))
                        {
                           Read_data(ref rec_pwm3_cmd, 2);
                           if (rec_pwm3_cmd[0] == 0xfa && rec_pwm3_cmd[1] == 0x21)
                           {
                              Tb_Ui(strs22b3[Modules.LanguageFlag]);
                              if (ParaFlag == ParaMode.ShowPara)
                              {
                                 Tb_Ui_byte(rec_pwm3_cmd);
                              }
                           }
                           else
                           {
                              Tb_Ui(strs33b3[Modules.LanguageFlag]);
                           }
                        }
                        else
                        {
                           Tb_Ui(strs11[Modules.LanguageFlag]);
                        }

                        Delay_mS(50);
                        Bar_UiRefresh(70);
                        ///--------------END-------------
                        //PWM3
                        byte pwm3_en0;
                        // Channel byte 0x03, taken from the pwm4 picture and up-down boxes.
                        if (pwm4_pictureBox.Image.Size == Properties.Resources.on3.Size)
                           pwm3_en0 = 0xff;
                        else if (pwm4_pictureBox.Image.Size == Properties.Resources.off3.Size)
                           pwm3_en0 = 0x00;
                        else
                           pwm3_en0 = 0x00;
                        byte pwm3_period1 = (byte)((UInt16)pwm4_period_UpDown.Value >> 8 & 0xff);
                        byte pwm3_period0 = (byte)((UInt16)pwm4_period_UpDown.Value & 0xff);
                        byte pwm3_duty1 = (byte)((UInt16)pwm4_dutycycle_UpDown.Value >> 8 & 0xff);
                        byte pwm3_duty0 = (byte)((UInt16)pwm4_dutycycle_UpDown.Value & 0xff);
                        byte[] send_pwm4_cmd = { 0xfd, 0x06, 0x21, 0x03, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff };
                        send_pwm4_cmd[4] = pwm3_en0;
                        send_pwm4_cmd[5] = pwm3_period1;
                        send_pwm4_cmd[6] = pwm3_period0;
                        send_pwm4_cmd[7] = pwm3_duty1;
                        send_pwm4_cmd[8] = pwm3_duty0;
                        byte[] rec_pwm4_cmd = new byte[2];
                        string[] strs22b4 = new string[2] { "Configured PWM3 successfully！！！", "配置PWM3成功！！！" };
                        string[] strs33b4 = new string[2] { "Failed to configure PWM3！！！", "配置PWM3失败！！！" };

                        Discard_data();
                        Write_data(send_pwm4_cmd, send_pwm4_cmd.Length);
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                           Tb_Ui_byte(send_pwm4_cmd);
                        }
                        if (Wait_timeout(2))
                        {
                           Read_data(ref rec_pwm4_cmd, 2);
                           if (rec_pwm4_cmd[0] == 0xfa && rec_pwm4_cmd[1] == 0x21)
                           {
                              Tb_Ui(strs22b4[Modules.LanguageFlag]);
                              if (ParaFlag == ParaMode.ShowPara)
                              {
                                 Tb_Ui_byte(rec_pwm4_cmd);
                              }
                           }
                           else
                           {
                              Tb_Ui(strs33b4[Modules.LanguageFlag]);
                           }
                        }
                        else
                        {
                           Tb_Ui(strs11[Modules.LanguageFlag]);
                        }

                        Delay_mS(50);
                        Bar_UiRefresh(80);
                        ///--------------END-------------
                        //PWM4
                        byte pwm4_en0;
                        // Channel byte 0x04, taken from the pwm5 controls; this is the last frame
                        // of the run.
                        if (pwm5_pictureBox.Image.Size == Properties.Resources.on3.Size)
                           pwm4_en0 = 0xff;
                        else if (pwm5_pictureBox.Image.Size == Properties.Resources.off3.Size)
                           pwm4_en0 = 0x00;
                        else
                           pwm4_en0 = 0x00;
                        byte pwm4_period1 = (byte)((UInt16)pwm5_period_UpDown.Value >> 8 & 0xff);
                        byte pwm4_period0 = (byte)((UInt16)pwm5_period_UpDown.Value & 0xff);
                        byte pwm4_duty1 = (byte)((UInt16)pwm5_dutycycle_UpDown.Value >> 8 & 0xff);
                        byte pwm4_duty0 = (byte)((UInt16)pwm5_dutycycle_UpDown.Value & 0xff);
                        byte[] send_pwm5_cmd = { 0xfd, 0x06, 0x21, 0x04, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff };
                        send_pwm5_cmd[4] = pwm4_en0;
                        send_pwm5_cmd[5] = pwm4_period1;
                        send_pwm5_cmd[6] = pwm4_period0;
                        send_pwm5_cmd[7] = pwm4_duty1;
                        send_pwm5_cmd[8] = pwm4_duty0;
                        byte[] rec_pwm5_cmd = new byte[2];
                        string[] strs22b5 = new string[2] { "Configured PWM4 successfully！！！", "配置PWM4成功！！！" };
                        string[] strs33b5 = new string[2] { "Failed to configure PWM4！！！", "配置PWM4失败！！！" };

                        Discard_data();
                        Write_data(send_pwm5_cmd, send_pwm5_cmd.Length);
                        if (ParaFlag == ParaMode.ShowPara)
                        {
                           Tb_Ui_byte(send_pwm5_cmd);
                        }
                        if (Wait_timeout(2))
                        {
                           Read_data(ref rec_pwm5_cmd, 2);
                           if (rec_pwm5_cmd[0] == 0xfa && rec_pwm5_cmd[1] == 0x21)
                           {
                              Tb_Ui(strs22b5[Modules.LanguageFlag]);
                              if (ParaFlag == ParaMode.ShowPara)
                              {
                                 Tb_Ui_byte(rec_pwm5_cmd);
                              }
                           }
                           else
                           {
                              Tb_Ui(strs33b5[Modules.LanguageFlag]);
                           }
                        }
                        else
                        {
                           Tb_Ui(strs11[Modules.LanguageFlag]);
                        }

                        // The closing pause is 150 ms instead of 50, and the bar moves from 80
                        // straight to 100.
                        Delay_mS(150);
                        Bar_UiRefresh(100);
                        ///--------------END-------------
                        //-允许接收
                        SystemSendFlag = false;
                     }
                  }
               }
            }
         }

         //清空设置参数信息窗体
         private void clear_btn_Click(object sender, EventArgs e)
         {
            // Empties the five message boxes and zeroes both byte counters. Nothing is written to
            // the module.
            this.config_msgBox.Text = "";
            this.net_msgBox.Text = "";
            this.func_msgBox.Text = "";
            this.func_msgBox2.Text = "";
            this.msgBox3.Text = "";
            // The counters are reset before the labels are rebuilt from them, so the labels read
            // 接收bytes:0 and 发送bytes:0. Doing the label text first would show the old totals.
            this.send_sum = 0;
            this.rec_sum = 0;
            this.rec_bytes_label.Text = "接收bytes:" + this.rec_sum;
            this.send_bytes_label.Text = "发送bytes:" + this.send_sum;
         }

         //IO改变输入输出使能-0-下拉框-选择低-------------------------------------------
         private void io1_comboBox_SelectedIndexChanged(object sender, EventArgs e)
         {
            // Maps the io1 level combo to the io1 picture: index 0 shows off5, index 1 shows on5,
            // and index 2 flips whichever of the two is shown. Any other index, including -1,
            // leaves the picture unchanged. These GPIO pictures are display only; write_func_para
            // reads the combo indices, not the images.
            if (this.io1_comboBox.SelectedIndex == 0)
               this.io1_pictureBox.Image = Properties.Resources.off5;
            else if (this.io1_comboBox.SelectedIndex == 1)
               this.io1_pictureBox.Image = Properties.Resources.on5;
            else if (this.io1_comboBox.SelectedIndex == 2)
            {
               // The flip recognises the current picture by size, so it relies on on5 and off5
               // differing in size; a picture matching neither stays as it is.
               // SelectedIndexChanged fires only when the index changes, so choosing index 2 again
               // while it is already selected does not flip a second time.
               if (this.io1_pictureBox.Image.Size == Properties.Resources.on5.Size)
                  this.io1_pictureBox.Image = Properties.Resources.off5;
               else if (this.io1_pictureBox.Image.Size == Properties.Resources.off5.Size)
                  this.io1_pictureBox.Image = Properties.Resources.on5;
            }
         }
         //IO改变输入输出使能-1-下拉框-选择低-------------------------------------------
         private void io2_comboBox_SelectedIndexChanged(object sender, EventArgs e)
         {
            // Same index-to-picture mapping as the io1 handler, applied to io2_comboBox and
            // io2_pictureBox.
            if (this.io2_comboBox.SelectedIndex == 0)
               this.io2_pictureBox.Image = Properties.Resources.off5;
            else if (this.io2_comboBox.SelectedIndex == 1)
               this.io2_pictureBox.Image = Properties.Resources.on5;
            else if (this.io2_comboBox.SelectedIndex == 2)
            {
               if (this.io2_pictureBox.Image.Size == Properties.Resources.on5.Size)
                  this.io2_pictureBox.Image = Properties.Resources.off5;
               else if (this.io2_pictureBox.Image.Size == Properties.Resources.off5.Size)
                  this.io2_pictureBox.Image = Properties.Resources.on5;
            }
         }
         //IO改变输入输出使能-2-下拉框-选择低-------------------------------------------
         private void io3_comboBox_SelectedIndexChanged(object sender, EventArgs e)
         {
            // Same mapping for io3_comboBox and io3_pictureBox.
            if (this.io3_comboBox.SelectedIndex == 0)
               this.io3_pictureBox.Image = Properties.Resources.off5;
            else if (this.io3_comboBox.SelectedIndex == 1)
               this.io3_pictureBox.Image = Properties.Resources.on5;
            else if (this.io3_comboBox.SelectedIndex == 2)
            {
               if (this.io3_pictureBox.Image.Size == Properties.Resources.on5.Size)
                  this.io3_pictureBox.Image = Properties.Resources.off5;
               else if (this.io3_pictureBox.Image.Size == Properties.Resources.off5.Size)
                  this.io3_pictureBox.Image = Properties.Resources.on5;
            }
         }
         ////IO改变输入输出使能-3-下拉框-选择低-------------------------------------------
         private void io4_comboBox_SelectedIndexChanged(object sender, EventArgs e)
         {
            // Same mapping for io4_comboBox and io4_pictureBox.
            if (this.io4_comboBox.SelectedIndex == 0)
               this.io4_pictureBox.Image = Properties.Resources.off5;
            else if (this.io4_comboBox.SelectedIndex == 1)
               this.io4_pictureBox.Image = Properties.Resources.on5;
            else if (this.io4_comboBox.SelectedIndex == 2)
            {
               if (this.io4_pictureBox.Image.Size == Properties.Resources.on5.Size)
                  this.io4_pictureBox.Image = Properties.Resources.off5;
               else if (this.io4_pictureBox.Image.Size == Properties.Resources.off5.Size)
                  this.io4_pictureBox.Image = Properties.Resources.on5;
            }
         }
         ///ON/OFF按钮区------------功能/区域--------------------------------------------------

         //PWM0-on/off-----------------
         private void pwm1_pictureBox_Click(object sender, EventArgs e)
         {
            // Toggles PWM0 between on3 and off3, and enables the period and duty inputs only while
            // on3 is shown. This image is the enable state that write_func_para and
            // pwm1_enter_pictureBox_Click read back. A picture matching neither size is left
            // alone, and so are the inputs.
            if (this.pwm1_pictureBox.Image.Size == Properties.Resources.on3.Size)
            {
               this.pwm1_pictureBox.Image = Properties.Resources.off3;
               this.pwm1_dutycycle_UpDown.Enabled = false;
               this.pwm1_period_UpDown.Enabled = false;
            }
            else if (this.pwm1_pictureBox.Image.Size == Properties.Resources.off3.Size)
            {
               this.pwm1_pictureBox.Image = Properties.Resources.on3;
               this.pwm1_dutycycle_UpDown.Enabled = true;
               this.pwm1_period_UpDown.Enabled = true;
            }
         }
         //PWM1-on/off--------------
         private void pwm2_pictureBox_Click(object sender, EventArgs e)
         {
            // Same toggle for PWM1, using the pwm2 picture and up-down boxes.
            if (this.pwm2_pictureBox.Image.Size == Properties.Resources.on3.Size)
            {
               this.pwm2_pictureBox.Image = Properties.Resources.off3;
               this.pwm2_dutycycle_UpDown.Enabled = false;
               this.pwm2_period_UpDown.Enabled = false;
            }
            else if (this.pwm2_pictureBox.Image.Size == Properties.Resources.off3.Size)
            {
               this.pwm2_pictureBox.Image = Properties.Resources.on3;
               this.pwm2_dutycycle_UpDown.Enabled = true;
               this.pwm2_period_UpDown.Enabled = true;
            }
         }
         //PWM2-on/off-----------
         private void pwm3_pictureBox_Click(object sender, EventArgs e)
         {
            // Same toggle for PWM2, using the pwm3 controls.
            if (this.pwm3_pictureBox.Image.Size == Properties.Resources.on3.Size)
            {
               this.pwm3_pictureBox.Image = Properties.Resources.off3;
               this.pwm3_dutycycle_UpDown.Enabled = false;
               this.pwm3_period_UpDown.Enabled = false;
            }
            else if (this.pwm3_pictureBox.Image.Size == Properties.Resources.off3.Size)
            {
               this.pwm3_pictureBox.Image = Properties.Resources.on3;
               this.pwm3_dutycycle_UpDown.Enabled = true;
               this.pwm3_period_UpDown.Enabled = true;
            }
         }

         //PWM3-on/off-----------
         private void pwm4_pictureBox_Click(object sender, EventArgs e)
         {
            // Same toggle for PWM3, using the pwm4 controls.
            if (this.pwm4_pictureBox.Image.Size == Properties.Resources.on3.Size)
            {
               this.pwm4_pictureBox.Image = Properties.Resources.off3;
               this.pwm4_dutycycle_UpDown.Enabled = false;
               this.pwm4_period_UpDown.Enabled = false;
            }
            else if (this.pwm4_pictureBox.Image.Size == Properties.Resources.off3.Size)
            {
               this.pwm4_pictureBox.Image = Properties.Resources.on3;
               this.pwm4_dutycycle_UpDown.Enabled = true;
               this.pwm4_period_UpDown.Enabled = true;
            }
         }

         //PWM4-on/off-----------
         private void pwm5_pictureBox_Click(object sender, EventArgs e)
         {
            // Same toggle for PWM4, using the pwm5 controls.
            if (this.pwm5_pictureBox.Image.Size == Properties.Resources.on3.Size)
            {
               this.pwm5_pictureBox.Image = Properties.Resources.off3;
               this.pwm5_dutycycle_UpDown.Enabled = false;
               this.pwm5_period_UpDown.Enabled = false;
            }
            else if (this.pwm5_pictureBox.Image.Size == Properties.Resources.off3.Size)
            {
               this.pwm5_pictureBox.Image = Properties.Resources.on3;
               this.pwm5_dutycycle_UpDown.Enabled = true;
               this.pwm5_period_UpDown.Enabled = true;
            }
         }


         /// <summary>
         /// Waits the given number of milliseconds on the calling thread by polling
         /// Environment.TickCount. The window's thread stays busy for the whole interval instead
         /// of sleeping.
         /// </summary>
         public static void Delay_mS(int milliSecond)
         {
            // TickCount counts milliseconds, so the loop ends once the elapsed count reaches the
            // argument. For example, start 5000 and milliSecond 50 keep looping until TickCount
            // reaches 5050. Zero or a negative argument returns at once.
            int start = System.Environment.TickCount;

            while (Math.Abs(System.Environment.TickCount - start) < milliSecond)
            {
               // On the window's thread DoEvents keeps the form painting during the wait. Other
               // queued events, such as timer ticks, run here too, but the user's clicks and keys
               // are dropped (see WaitInputFilter). Another thread sleeps (see Wait_tick).
               if (System.Threading.Thread.CurrentThread == window_thread)
                  WaitInputFilter.Pump(); //不消耗内存
               else
                  System.Threading.Thread.Sleep(1);
            }
         }

         /// <summary>
         /// Sinks the picture border for 100 ms as press feedback, then sends only PWM0's current
         /// settings. Nothing is sent while ConfigStatusFlag is No.
         /// </summary>
         private void pwm1_enter_pictureBox_Click(object sender, EventArgs e)
         {
            // The border is sunk, held for 100 ms through Delay_mS and restored before any check,
            // so the press feedback shows even when nothing is sent.
            pwm1_enter_pictureBox.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            pwm1_enter_pictureBox.BorderStyle = BorderStyle.None;
            // This return happens before SystemSendFlag is touched, so an unconfigured state
            // leaves the flag as it was.
            if (ConfigStatusFlag == ConfigStatus.No)//没有配置成功直接退出
            {
               return;
            }
            SystemSendFlag = true;
            //--------------发送PWM参数--------------------
            byte pwm0_en_down;
            // The enable byte is read from pwm1_pictureBox exactly as in write_func_para, by
            // comparing its image size with on3 and off3.
            if (pwm1_pictureBox.Image.Size == Properties.Resources.on3.Size)
               pwm0_en_down = 0xff;
            else if (pwm1_pictureBox.Image.Size == Properties.Resources.off3.Size)
               pwm0_en_down = 0x00;
            else
               pwm0_en_down = 0x00;
            // The bytes are split before the duty check, and are simply dropped if the check
            // fails.
            byte pwm0_period1_down = (byte)((UInt16)pwm1_period_UpDown.Value >> 8 & 0xff);
            byte pwm0_period0_down = (byte)((UInt16)pwm1_period_UpDown.Value & 0xff);
            byte pwm0_duty1_down = (byte)((UInt16)pwm1_dutycycle_UpDown.Value >> 8 & 0xff);
            byte pwm0_duty0_down = (byte)((UInt16)pwm1_dutycycle_UpDown.Value & 0xff);

            //占空比不能大于周期
            if ((UInt16)pwm1_dutycycle_UpDown.Value > (UInt16)pwm1_period_UpDown.Value)
            {
               SystemSendFlag = false;
               para_error();
               return;
            }

            // The same ten-byte PWM frame as in write_func_para, for channel 0x00.
            byte[] send_pwm0_cmd_down = { 0xfd, 0x06, 0x21, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff };
            send_pwm0_cmd_down[4] = pwm0_en_down;
            send_pwm0_cmd_down[5] = pwm0_period1_down;
            send_pwm0_cmd_down[6] = pwm0_period0_down;
            send_pwm0_cmd_down[7] = pwm0_duty1_down;
            send_pwm0_cmd_down[8] = pwm0_duty0_down;
            byte[] rec_pwm0_cmd_down = new byte[2];
            string[] strs1_down = new string[2] { "Module No response！！！", "模块无响应！！！" };
            string[] strs2_down = new string[2] { "Configured PWM0 successfully！！！", "配置PWM0成功！！！" };
            string[] strs3_down = new string[2] { "Failed to configure PWM0！！！", "配置PWM0失败！！！" };
            // Twenty-two 0xff bytes, written only after an attempt that got no reply, before the
            // frame is tried again.
            byte[] send_cmd2_down = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                                      0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            // i2_down counts the resends still allowed. Trace: the first attempt times out, 1
            // becomes 0, the 0xff run is written and the loop repeats. The second attempt times
            // out with 0 left, so the message box shows and the handler returns. The frame is
            // therefore written at most twice.
            int i2_down = 1; //发2次不成功，则也认为模块掉线，发送成功则就退出
            while (true)
            {
               // The 180 ms pause runs before every attempt, including the first, so it also
               // separates the 0xff run from the resend.
               Delay_mS(180);
               Discard_data();
               Write_data(send_pwm0_cmd_down, send_pwm0_cmd_down.Length);
               if (ParaFlag == ParaMode.ShowPara)
               {
                  Tb_Ui_byte(send_pwm0_cmd_down);
               }
               // Only a timeout leads to a resend. Any reply, matching or not, is read once,
               // reported, and ends the loop through break.
               if (!Wait_timeout(2))
               {
                  if (i2_down == 0)//已经发送2次
                  {
                     // Unlike write_func_para, a lost module is reported in a modal MessageBox
                     // rather than through Tb_Ui. The flag is cleared before returning.
                     MessageBox.Show(strs1_down[Modules.LanguageFlag]);
                     SystemSendFlag = false;
                     return;
                  }
                  else
                  { i2_down--; }
                  Discard_data();
                  Write_data(send_cmd2_down, send_cmd2_down.Length);
                  if (ParaFlag == ParaMode.ShowPara)
                  {
                     Tb_Ui_byte(send_cmd2_down);
                  }
               }
               else
               {
                  Read_data(ref rec_pwm0_cmd_down, 2);
                  if (rec_pwm0_cmd_down[0] == 0xfa && rec_pwm0_cmd_down[1] == 0x21)
                  {
                     Tb_Ui(strs2_down[Modules.LanguageFlag]);
                     if (ParaFlag == ParaMode.ShowPara)
                     {
                        Tb_Ui_byte(rec_pwm0_cmd_down);
                     }
                  }
                  else
                  {
                     Tb_Ui(strs3_down[Modules.LanguageFlag]);
                  }
                  break;
               }

            }
            // Every exit after SystemSendFlag was raised clears it: the duty error, the
            // no-response return, and this end after the 100 ms pause.
            Delay_mS(100);
            ///--------------END-------------
            //-允许接收
            SystemSendFlag = false;
         }
         //PWM1 使能
         private void pwm2_enter_pictureBox_Click(object sender, EventArgs e)
         {
            // Same as pwm1_enter_pictureBox_Click but for channel byte 0x01, reading the pwm2
            // controls. It has the same press feedback, configuration check, duty check and
            // two-attempt send.
            pwm2_enter_pictureBox.BorderStyle = BorderStyle.Fixed3D;
            Delay_mS(100);
            pwm2_enter_pictureBox.BorderStyle = BorderStyle.None;
            if (ConfigStatusFlag == ConfigStatus.No)//没有配置成功直接退出
            {
               return;
            }
            SystemSendFlag = true;
            //--------------发送PWM参数--------------------
            byte pwm1_en_down;
            // The enable state comes from pwm2_pictureBox's image size, which
            // pwm2_pictureBox_Click keeps swapped between on3 and off3.
            if (pwm2_pictureBox.Image.Size == Properties.Resources.on3.Size)
               pwm1_en_down = 0xff;
            else if (pwm2_pictureBox.Image.Size == Properties.Resources.off3.Size)
               pwm1_en_down = 0x00;
            else
               pwm1_en_down = 0x00;
            byte pwm1_period1_down = (byte)((UInt16)pwm2_period_UpDown.Value >> 8 & 0xff);
            byte pwm1_period0_down = (byte)((UInt16)pwm2_period_UpDown.Value & 0xff);
            byte pwm1_duty1_down = (byte)((UInt16)pwm2_dutycycle_UpDown.Value >> 8 & 0xff);
            byte pwm1_duty0_down = (byte)((UInt16)pwm2_dutycycle_UpDown.Value & 0xff);

            //占空比不能大于周期
            if ((UInt16)pwm2_dutycycle_UpDown.Value > (UInt16)pwm2_period_UpDown.Value)
            {
               // Duty above period stops here with para_error; the flag is cleared first because
               // it was raised before the check.
               SystemSendFlag = false;
               para_error();
               return;
            }

            // Channel byte 0x01, followed by enable, period high and low, then duty high and low.
            byte[] send_pwm1_cmd_down = { 0xfd, 0x06, 0x21, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0xff };
            send_pwm1_cmd_down[4] = pwm1_en_down;
            send_pwm1_cmd_down[5] = pwm1_period1_down;
            send_pwm1_cmd_down[6] = pwm1_period0_down;
            send_pwm1_cmd_down[7] = pwm1_duty1_down;
            send_pwm1_cmd_down[8] = pwm1_duty0_down;
            byte[] rec_pwm1_cmd_down = new byte[2];
            string[] strs1_down = new string[2] { "Module No response！！！", "模块无响应！！！" };
            string[] strs2_down = new string[2] { "Configured PWM1 successfully！！！", "配置PWM1成功！！！" };
            string[] strs3_down = new string[2] { "Failed to configure PWM1！！！", "配置PWM1失败！！！" };
            byte[] send_cmd2_down = { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff,
                                      0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            // Same retry budget as PWM0: at most two frame writes, with one run of 0xff bytes
            // between them.
            int i2_down = 1; //发2次不成功，则也认为模块掉线，发送成功则就退出
            while (true)
            {
               Delay_mS(180);
               Discard_data();
               Write_data(send_pwm1_cmd_down, send_pwm1_cmd_down.Length);
               if (ParaFlag == ParaMode.ShowPara)
               {
                  Tb_Ui_byte(send_pwm1_cmd_down);
               }
               if (!Wait_timeout(2))
               {
                  if (i2_down == 0)//已经发送2次
                  {
                     // Shown on the second timeout in a row, after which the handler returns
                     // without a further write.
                     MessageBox.Show(strs1_down[Modules.LanguageFlag]);
                     SystemSendFlag = false;
                     return;
                  }
                  else
                  { i2_down--; }
                  Discard_data();
                  Write_data(send_cmd2_down, send_cmd2_down.Length);
                  if (ParaFlag == ParaMode.ShowPara)
                  {
                     Tb_Ui_byte(send_cmd2_down);
                  }
               }
               else
               {
                  // Only the first two bytes of the reply are read and compared with 0xfa and
                  // 0x21.
                  Read_data(ref rec_pwm1_cmd_down, 2);
                  if (rec_pwm1_cmd_down[0] == 0xfa && rec_pwm1_cmd_down[1] == 0x21)
                  {
                     Tb_Ui(strs2_down[Modules.LanguageFlag]);
                     if (ParaFlag == ParaMode.ShowPara)
                     {
                        Tb_Ui_byte(rec_pwm1_cmd_down);
                     }
                  }
                  else
                  {
                     Tb_Ui(strs3_down[Modules.LanguageFlag]);
                  }
                  break;
               }

            }
            // SystemSendFlag is cleared after the closing 100 ms pause, once a reply of any kind
            // has been reported.
            Delay_mS(100);
            ///--------------END-------------
            //-允许接收
            SystemSendFlag = false;
         }
      }
}
