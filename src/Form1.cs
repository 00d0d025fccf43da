#define RELEASE
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Drawing2D;
using Microsoft.Win32;

namespace zigbee3._0_setting
{
    public partial class Form1 : Form
    {
        #region ///数据定义
        private Module Modules = new Module();
        private DataInterface DataInterfaces = new DataInterface();

        private DataInterface Port_handler = new DataInterface();

        private System.IO.Ports.SerialPort serial_handler = new System.IO.Ports.SerialPort();
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        private Thread Read_thread;
        private Thread Read_thread2;
        private Thread Read_thread3;
        private Thread Read_thread4;

        private ushort timer_counter = 0;
        public bool Listening = false;
        private readonly object port_lock = new object();
        private static Thread window_thread;//窗口线程，只有它处理窗口消息

        private RingBuf RX_fifo = new RingBuf(256);
        private RingBuf TX_fifo = new RingBuf(256);

        private ParaMode ParaFlag = ParaMode.DoNotShowPara;//当前参数表，1为隐藏的参数表，0为当前参数表
        private ConfigStatus ConfigStatusFlag = ConfigStatus.No;
        private byte TransStatusFlag = 0;

        private bool SystemSendFlag = false;

        ToolTip toolTip = new System.Windows.Forms.ToolTip();

        ToolTip toolTip2 = new System.Windows.Forms.ToolTip();
        public Form1.UpdateTxt updateTxt;//带参数的委托
        public Form1.UpdateTxt updateTxt2;//带参数的委托
        public Form1.UpdateTxt updateTxt3;//带参数的委托
        public Form1.UpdateTxt updateTxt4;//带参数的委托
        public Form1.UpdateTxt updateTxt5;//带参数的委托
        public Form1.UpdateTxt updateTxt6;//带参数的委托
        public Form1.UpdateTxt updateTxt7;//带参数的委托
        public Form1.UpdateTxt updateTxt8;//带参数的委托

        public Form1.UpdateBar updateBar;//带参数的委托
        public Form1.UpdateBar updateBar2;//带参数的委托


        private int rec_sum = 0;//接收字符总数
        private int send_sum = 0;//发送字符总数

        byte[] Buff5 = new byte[43];

        bool ReadFuncParameterDone2 = false;

        byte[] Buff4 = new byte[43];

        bool ReadFuncParameterDone = false;

       

        byte tabcontrol1_flag = 1;//1-重新搜索完成，0-重新搜索未完成

        public IList<char> HexSet = new List<char>()
            {'0','1','2','3','4','5','6','7','8','9',
            'A','B','C','D','E','F', 'a', 'b', 'c', 'd', 'e', 'f'};
        #endregion

        #region ///初始化
        public Form1()
        {
            window_thread = Thread.CurrentThread;
            Application.AddMessageFilter(new WaitInputFilter());
            InitializeComponent();
            UI_Init();
            uart_init();
            updateTxt = new UpdateTxt(UpdateTxtMethod);
            updateTxt2 = new UpdateTxt(UpdateTxtMethod2);
            updateTxt3 = new UpdateTxt(UpdateTxtMethod3);
            updateTxt4 = new UpdateTxt(UpdateTxtMethod4);
            updateTxt5 = new UpdateTxt(UpdateTxtMethod5);
            updateTxt6 = new UpdateTxt(UpdateTxtMethod6);
            updateTxt7 = new UpdateTxt(UpdateTxtMethod7);
            updateTxt8 = new UpdateTxt(UpdateTxtMethod8);
            updateBar = new UpdateBar(UpdateBarMethod);
            updateBar2 = new UpdateBar(UpdateBarMethod2);
            Read_thread = new Thread(this.ReadParameter);
            Read_thread2 = new Thread(this.ReadFuncParameter);
            Read_thread3 = new Thread(this.ReadFuncParameter2);
            Read_thread4 = new Thread(this.ReadParameter2);
            toolTip.InitialDelay = 400;
            toolTip.ShowAlways = true;
            toolTip.IsBalloon = true;
            //设置提示框弹出的时间
            toolTip.UseAnimation = true;
            toolTip.AutoPopDelay = 1600;
            string[] msg = { "Click to visit Fenrenia official website！！！", "点击访问亿佰特官网！！！" };
            toolTip.SetToolTip(pictureBox1, msg[Modules.LanguageFlag]);

            toolTip2.InitialDelay = 10;
            toolTip2.ShowAlways = true;
            toolTip2.IsBalloon = true;
            //设置提示框弹出的时间
            toolTip2.UseAnimation = true;
            toolTip2.AutoPopDelay = 860;
            #if RELEASE
                string appname = System.IO.Path.GetFileName(Application.ExecutablePath);
                appname = appname.Substring(0, appname.Length - 4);
                this.Text = appname;
            #endif

        }



        //Form
        private void Form1_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region ///串口初始化及相关功能函数
        public void uart_init()
        {
            serial_handler.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serial_handler_DataReceived);
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Mono never raises DataReceived, so the waiting bytes are polled for instead.
                System.Windows.Forms.Timer poll_timer = new System.Windows.Forms.Timer();
                poll_timer.Interval = 5;
                poll_timer.Tick += (s, e) => { if (serial_handler.IsOpen && serial_handler.BytesToRead > 0) serial_handler_DataReceived(serial_handler, null); };
                poll_timer.Enabled = true;
            }
            //预设串口属性

            serial_handler.BaudRate = 9600;
            serial_handler.PortName = "COM1";

            //预设定时器属性
            timer.Interval = 100; //100ms
            timer.Tick += new System.EventHandler(timer_Tick);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            timer_counter++;
        }

        private System.IO.Ports.Parity ParityGet(string paritystr)
        {
            System.IO.Ports.Parity parity = System.IO.Ports.Parity.None;
            if (paritystr == "None")
            {
                parity = System.IO.Ports.Parity.None;
            }
            else if (paritystr == "Even")
            {
                parity = System.IO.Ports.Parity.Even;
            }
            else if (paritystr == "Odd")
            {
                parity = System.IO.Ports.Parity.Odd;
            }
            return parity;
        }

        public bool Open(string PortName, string baudratestr, string paritystr)
        {
            int Baudrate;
            //配置连接属性
            if (baudratestr != "")
            {
                Baudrate = Convert.ToInt32(baudratestr);
            }
            else
            {
                Baudrate = 115200;  //默认连接速度115200
            }
            if (PortName == "")
            {
                PortName = "COM1";
            }
            serial_handler.PortName = PortName;

            serial_handler.BaudRate = Baudrate;
            serial_handler.Parity = ParityGet(paritystr);

            try
            {
                serial_handler.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); //errow
                return false;
            }
            return true;
        }

        //关闭
        public void uart_close()
        {
            if (serial_handler.IsOpen)
            {
                while (Listening)
                {
                    Application.DoEvents();
                }
                // The lock keeps a receive handler that starts after this check from reading while
                // the port closes.
                lock (port_lock)
                {
                    serial_handler.Close();
                }
            }
        }

        public bool IsOpen()
        {
            return serial_handler.IsOpen;
        }

        /////发送数据
        public bool Write_data(byte[] data, int length)
        {
            if (!serial_handler.IsOpen)
            {
                return false;
            }
            serial_handler.Write(data, 0, length);
            send_sum += length;
            string[] st = { "Send bytes:" + send_sum, "发送bytes:" + send_sum };
            Tb_labelRefresh2(st[Modules.LanguageFlag]);
            return true;
        }

        public bool Write_str_data(string str)
        {
            if (!serial_handler.IsOpen)
            {
                return false;
            }
            serial_handler.WriteLine(str);
            send_sum += str.Length;
            string[] st = { "Send bytes:" + send_sum, "发送bytes:" + send_sum };
            send_bytes_label.Text = st[Modules.LanguageFlag];
            return true;
        }
        public bool Read_data(ref byte[] data, byte length)
        {
            if (RX_fifo.FIFO_GetSize() < length)
                return false;
            RX_fifo.FIFO_Read(ref data, length);
            return true;
        }

        public byte Data_to_read()
        {
            return (byte)RX_fifo.FIFO_GetSize();
        }

        public void Discard_data()
        {
            RX_fifo.FIFO_Discard_All();
        }

        public bool Wait_timeout(byte Bytes_to_read)
        {

            timer.Enabled = true;
            timer_counter = 0;
            int start = Environment.TickCount;
            while (timer_counter < 5)
            {
                Wait_tick(start);
                if (Data_to_read() >= Bytes_to_read)
                {

                    timer.Enabled = false;
                    return true;
                }
            }
            timer.Enabled = false;
            return false;
        }

        public bool Wait_timeout2(byte Bytes_to_read, int wait_time)
        {

            timer.Enabled = true;
            timer_counter = 0;
            int start = Environment.TickCount;
            while (timer_counter < wait_time)
            {
                Wait_tick(start);
                if (Data_to_read() >= Bytes_to_read)
                {

                    timer.Enabled = false;
                    return true;
                }
            }
            timer.Enabled = false;
            return false;
        }

        // On the window's thread a wait pumps its events, holding back the user's input (see
        // WaitInputFilter). Under Mono one X connection serves every thread, so another thread
        // that pumped could take the window's own events and both would wait for good: it sleeps,
        // and counts the 100 ms ticks itself, as the timer ticks only on a thread that pumps.
        private void Wait_tick(int start)
        {
            if (Thread.CurrentThread == window_thread)
            {
                WaitInputFilter.Pump();
                return;
            }
            Thread.Sleep(1);
            timer_counter = (ushort)((Environment.TickCount - start) / timer.Interval);
        }

        /// <summary>
        /// Drops mouse-button and key messages for the window while its thread waits inside a
        /// handler, so that no other handler starts in the middle of that handler's exchange.
        /// </summary>
        private class WaitInputFilter : IMessageFilter
        {
            private static int waits = 0;

            public static void Pump()
            {
                waits++;
                try
                {
                    Application.DoEvents();
                }
                finally
                {
                    waits--;
                }
            }

            public bool PreFilterMessage(ref Message m)
            {
                if (waits == 0 || !((m.Msg >= 0x100 && m.Msg <= 0x109) || (m.Msg >= 0x201 && m.Msg <= 0x209)))
                {
                    return false;
                }
                Control target = Control.FromChildHandle(m.HWnd);
                return target != null && target.TopLevelControl is Form1;
            }
        }

        private void serial_handler_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            lock (port_lock)
            {
                // A chunk that arrives as the port closes is left unread.
                if (!serial_handler.IsOpen)
                {
                    return;
                }

                Listening = true;//置标志位，表示正在使用接口
                int num = serial_handler.BytesToRead;//先记录下来，避免某种原因，人为的原因，操作几次之间时缓存不一致

                byte[] buf = new byte[num];

                for (int i = 0; i < num; i++)
                {
                    buf[i] = (byte)serial_handler.ReadByte();
                }
                RX_fifo.FIFO_Write(buf, (UInt16)buf.Length);

                if (!SystemSendFlag)
                {
                    if (!hex_show_checkBox.Checked)
                    {
                        string str = System.Text.Encoding.Default.GetString(buf);
                        Tb_Ui(str);
                    }
                    else
                    {
                        Tb_Ui_byte(buf);
                    }
                }
                rec_sum += buf.Length;
                string[] st = { "Rec bytes:" + rec_sum, "接收bytes:" + rec_sum };
                Tb_labelRefresh1(st[Modules.LanguageFlag]);
                Listening = false;//接收完毕
            }
        }
        #endregion

        #region ///UI界面



        #region ///uft-8编码转中文
        public void ThreadMethodTxt(string str)
        {
            this.BeginInvoke(updateTxt, str);
        }

        /*****开启线程更新串口接收界面*****/
        // Each refresher waits for its thread to queue the update, so the texts reach the window in
        // the order they came.
        private void Tb_UiRefresh(string str)
        {

            Thread newThread = new Thread(() =>
            {                
                this.BeginInvoke(new Action(()=> {
                    config_msgBox.AppendText("\r\n" + str+"\r\n");
                    config_msgBox.ScrollToCaret();
                }));
            });
            newThread.Start();
            newThread.Join();
            
        }

        private void Tb_UiRefresh_byte(byte[] by)
        {

            string st = "";
            for (int i = 0; i < by.Length; i++)
            {
                st += Convert.ToString(by[i], 16).PadLeft(2, '0').ToUpper() + " ";
            }
            Thread newThread = new Thread(() =>
            {
                this.BeginInvoke(new Action(() => {
                    config_msgBox.AppendText("\r\n" + st + "\r\n");
                    config_msgBox.ScrollToCaret();
                }));
            });
            newThread.Start();
            newThread.Join();
        }

        /*****更新textbox*****/
        public void UpdateTxtMethod(string msg)
        {
            config_msgBox.AppendText("\r\n" + msg + "\r\n");
            config_msgBox.ScrollToCaret();
        }

        public void ThreadMethodTxt2(string str)
        {
            this.BeginInvoke(updateTxt2, str);
        }

        /*****开启线程更新串口接收界面*****/
        private void Tb_UiRefresh2(string str)
        {

            Thread newThread = new Thread(() =>
            {
                this.BeginInvoke(new Action(() => {
                    if (ConfigStatusFlag == ConfigStatus.Yes)
                    {
                        net_msgBox.AppendText("\r\n" + str + "\r\n");
                    }                        
                    if (TransStatusFlag == 1)
                    {
                        net_msgBox.AppendText(str);
                        
                    }
                    net_msgBox.ScrollToCaret();
                }));
            });
            newThread.Start();
            newThread.Join();

        }

        private void Tb_UiRefresh_byte2(byte[] by)
        {

            string st = "";
            for (int i = 0; i < by.Length; i++)
            {
                st += Convert.ToString(by[i], 16).PadLeft(2, '0').ToUpper() + " ";
            }
            Thread newThread = new Thread(() =>
            {
                this.BeginInvoke(new Action(() => {
                    if (ConfigStatusFlag == ConfigStatus.Yes)
                    {
                        net_msgBox.AppendText("\r\n" + st + "\r\n");

                    }
                    if (TransStatusFlag == 1)
                    {
                        net_msgBox.AppendText(st);
                    }
                    net_msgBox.ScrollToCaret();
                }));
            });
            newThread.Start();
            newThread.Join();
        }

        /*****更新textbox*****/
        public void UpdateTxtMethod2(string msg)
        {
            if (ConfigStatusFlag == ConfigStatus.Yes)
            {
                net_msgBox.AppendText("\r\n" + msg + "\r\n");

            }
            if (TransStatusFlag == 1)
            {
                net_msgBox.AppendText(msg);
            }
            net_msgBox.ScrollToCaret();
        }

        public void ThreadMethodTxt3(string str)
        {
            this.BeginInvoke(updateTxt3, str);
        }

        /*****开启线程更新串口接收界面*****/
        private void Tb_UiRefresh3(string str)
        {

            Thread newThread = new Thread(() =>
            {
                this.BeginInvoke(new Action(() => {
                    func_msgBox.AppendText(str);
                    func_msgBox.ScrollToCaret();
                }));
            });
            newThread.Start();
            newThread.Join();

        }

        private void Tb_UiRefresh_byte3(byte[] by)
        {

            string st = "";
            for (int i = 0; i < by.Length; i++)
            {
                st += Convert.ToString(by[i], 16).PadLeft(2, '0').ToUpper() + " ";
            }
            Thread newThread = new Thread(() =>
            {
                this.BeginInvoke(new Action(() => {
                    func_msgBox.AppendText(st);
                    func_msgBox.ScrollToCaret();
                }));
            });
            newThread.Start();
            newThread.Join();
        }
        #endregion
        #endregion
    }
}
