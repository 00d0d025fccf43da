/*
 * Wraps one SerialPort for a WinForms tool. The port's DataReceived handler copies each incoming
 * chunk into a 256-byte receive ring buffer, and callers poll with Wait_timeout or Wait_timeout2
 * before taking bytes out with Read_data. The waits and Delay_mS are busy loops that call
 * Application.DoEvents, so the 100 ms Forms timer can tick and raise timer_counter on the UI
 * thread while the loop spins. port_lock and Listening are the state shared between the receive
 * thread and Close, and Open must succeed before the write methods return true.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace zigbee3._0_setting
{
    public class DataInterface
    {
        /// <summary>
        /// Counts DataReceived chunks that were actually read; it rises by one per chunk under
        /// port_lock and is never reset in this class.
        /// </summary>
        public int rec_flag = 0;

        SerialPort serial_handler = new SerialPort(); //实例串口
        public bool Listening = false;
        private readonly object port_lock = new object();
        /// <summary>
        /// A Forms timer raises Tick on the UI thread only while messages are pumped, which is why
        /// every wait loop calls DoEvents.
        /// </summary>
        private Timer timer = new Timer();
        private ushort timer_counter = 0;
        private RingBuf RX_fifo = new RingBuf(256);
        private RingBuf TX_fifo = new RingBuf(256);

        /// <summary>
        /// rec_len and send_len keep the last chunk and send sizes until Num_check clears them.
        /// </summary>
        private int rec_len = 0, un_rec_len = 0, send_len = 0;

        public DataInterface()
        {
            //注冊回调函数
            serial_handler.DataReceived += new SerialDataReceivedEventHandler(serial_handler_DataReceived);

            //初始化SerialPort对象
            serial_handler.BaudRate = 9600;
            // These defaults are replaced by Open before the port is ever opened.
            serial_handler.PortName = "COM1";

            //timer_event
            timer.Interval = 100; //100mS
            timer.Tick += new EventHandler(timer_Tick);
        }

        //timer事件
        void timer_Tick(object sender, EventArgs e)
        {
            timer_counter++;

        }

        /// <summary>
        /// Matching is exact and case-sensitive; any other text, such as "Mark" or "even", falls
        /// back to Parity.None.
        /// </summary>
        private Parity ParityGet(string paritystr)
        {
            Parity result = Parity.None;

            if (paritystr == "None")
            {
                result = Parity.None;
            }
            else if (paritystr == "Even")
            {
                result = Parity.Even;
            }
            else if (paritystr == "Odd")
            {
                result = Parity.Odd;
            }
            return result;
        }

        public bool Open(string PortName, string baudratestr, string paritystr)
        {

            // Empty baud text gives 115200, not the constructor's 9600. Non-numeric text makes
            // Convert.ToInt32 throw before the try block, so no message box is shown for it.
            int baudrate = 115200;
            if (baudratestr != "")
            {
                baudrate = Convert.ToInt32(baudratestr);
            }
            if (PortName == "")
            {
                PortName = "COM1";
            }

            serial_handler.PortName = PortName;
            serial_handler.BaudRate = baudrate;
            serial_handler.Parity = ParityGet(paritystr);

            try
            {
                // If opening fails, for example because the port is missing or in use, the message
                // is shown and false is returned, while the name, baud rate and parity stay as
                // assigned.
                serial_handler.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;

        }

        public void Close()
        {
            if (serial_handler.IsOpen)
            {
                // The receive handler runs on another thread and sets Listening while it reads, so
                // wait here, still pumping messages, until it has finished before closing the
                // port. The lock keeps a handler that starts after this check from reading while
                // the port closes.
                while (Listening)
                {
                    Application.DoEvents();
                }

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

        public bool Write_data(byte[] data, byte length)
        {
            if (serial_handler.IsOpen == false)
            {
                return false;
            }
            // length is a byte, so one call sends at most 255 bytes.
            serial_handler.Write(data, 0, length);
            send_len = length;
            return true;
        }
        public bool Write_str_data(String str)
        {
            if (serial_handler.IsOpen == false)
            {
                return false;
            }
            // WriteLine appends the port's NewLine, so send_len counts the characters of str
            // without that terminator.
            serial_handler.WriteLine(str);
            send_len = str.Length;
            return true;
        }

        public bool Read_data(ref byte[] data, int length)
        {
            // Nothing is consumed unless length bytes are buffered, so a caller can wait and try
            // again with no data lost.
            if (RX_fifo.FIFO_GetSize() < length)
            {
                return false;
            }
            RX_fifo.FIFO_Read(ref data, length);
            return true;

        }

        public byte Data_to_read()
        {
            return (byte)RX_fifo.FIFO_GetSize();
        }

        //丢弃全部接收到的
        public void Discard_data()
        {
            RX_fifo.FIFO_Discard_All();
        }

        //wait，超时返回false
        public bool Wait_timeout(byte Bytes_to_read)
        {
            timer.Enabled = true;
            timer_counter = 0;
            // Returns true as soon as enough bytes are buffered; for example, with Bytes_to_read 4
            // it returns once the handler has stored 4.
            while (timer_counter < 5) //5*100ms = 0.5s
            {
                Application.DoEvents();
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
            // wait_time counts 100 ms ticks, so 20 waits about 2 s; Bytes_to_read 0 returns true
            // on the first pass.
            while (timer_counter < wait_time)
            {
                Application.DoEvents();
                if (Data_to_read() >= Bytes_to_read)
                {
                    timer.Enabled = false;
                    return true;
                }
            }
            timer.Enabled = false;
            return false;
        }

        public static void Delay_mS(int milliSecond)
        {
            int start = Environment.TickCount;
            // Spins on TickCount instead of sleeping so the UI keeps processing messages during
            // the delay.
            while (Math.Abs(Environment.TickCount - start) < milliSecond)
            {
                Application.DoEvents();
            }
        }

        void serial_handler_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            lock (port_lock)
            {
                // A chunk that arrives as the port closes is left unread.
                if (!serial_handler.IsOpen)
                {
                    return;
                }

                Listening = true;
                rec_flag++;

                // BytesToRead is sampled once, and exactly that many bytes are read one at a time,
                // so ReadByte finds data each time; bytes arriving later are taken on a later
                // event.
                int length = serial_handler.BytesToRead;
                byte[] data = new byte[length];
                un_rec_len = length;

                for (int i = 0; i < length; i++)
                {
                    data[i] = (byte)serial_handler.ReadByte();
                }

                RX_fifo.FIFO_Write(data, (ushort)data.Length);
                rec_len = data.Length;

                Listening = false;
            }
        }
        /// <summary>
        /// Hands out the last received chunk size, the BytesToRead seen on that event, and the last
        /// sent count. The received and sent counts are then reset so each is reported once; un_rec
        /// keeps its value.
        /// </summary>
        public void Num_check(ref int rec, ref int un_rec, ref int send)
        {
            rec = rec_len;
            un_rec = un_rec_len;
            send = send_len;
            if (rec_len != 0)
                rec_len = 0;
            if (send_len != 0)
                send_len = 0;

        }



    }
}
