using System;

namespace zigbee3._0_setting
{
    /// <summary>
    /// Byte FIFO of a fixed size between the serial receive handler and the exchanges that read
    /// the module's replies. Writing more than the free room keeps the oldest bytes and drops the
    /// rest.
    /// </summary>
    public class RingBuf
    {
        private readonly byte[] buf;
        private int head = 0;   //下一个读取位置
        private int count = 0;  //缓存中的字节数
        private readonly object sync = new object();

        public RingBuf(int size)
        {
            buf = new byte[size];
        }

        public void FIFO_Write(byte[] data, ushort length)
        {
            lock (sync)
            {
                for (int i = 0; i < length && count < buf.Length; i++)
                {
                    buf[(head + count++) % buf.Length] = data[i];
                }
            }
        }

        public void FIFO_Read(ref byte[] data, int length)
        {
            lock (sync)
            {
                for (int i = 0; i < length && count > 0; i++, count--)
                {
                    data[i] = buf[head];
                    head = (head + 1) % buf.Length;
                }
            }
        }

        public int FIFO_GetSize()
        {
            return count;
        }

        public void FIFO_Discard_All()
        {
            lock (sync)
            {
                head = 0;
                count = 0;
            }
        }
    }
}
