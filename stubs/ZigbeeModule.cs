// Stand-in for the Zigbee 3.0 serial module, a device these machines lack. It opens a
// pseudo-terminal, links it to a device path and answers the module's serial protocol from its
// own state: the local module on the port and one remote module reached over the air by its
// wireless config ID. Outside configuration mode, bytes that form no command come back as a
// peer node's answer would. It prints each frame it gets and what it answers.
// Usage: mono ZigbeeModule.exe [device=/dev/ttyUSB0] [remote config ID=0x1234] [adc0 .. adc4]
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace ZigbeeStandIn
{
    /// <summary>One module's state: the 47 parameter bytes, 4 GPIO, 5 PWM and 5 ADC values.</summary>
    public class Node
    {
        public const int DevType = 0, NetState = 1, ConfigIdH = 45, ConfigIdL = 46;
        public byte[] Params = new byte[47];
        public byte[] GpioInOut = new byte[4], GpioLevel = new byte[4];
        public byte[] PwmState = new byte[5];
        public ushort[] PwmPeriod = new ushort[5], PwmDuty = new ushort[5];
        public ushort[] Adc = new ushort[5];
        public bool ConfigMode;
        private readonly byte[] defaults;
        private readonly ushort period;

        public Node(byte devType, byte netState, ushort shortAddr, byte macLast, ushort configId, ushort period, ushort[] adc)
        {
            defaults = new byte[] {
                devType, netState, 0x2F, 0x5A, (byte)(shortAddr >> 8), (byte)shortAddr,
                0x00, 0x12, 0x4B, 0x00, 0x00, 0x00, 0x00, macLast,
                0xFF, 0xFF, 0, 0, 0, 0, 0, 0, 0, 0,
                1, 11, 20, 8, 5, 0x00, 0x00, 0, 0, 0, 0, 0, 0, 0, 0,
                2, 0, 1, 60, 10, 3, (byte)(configId >> 8), (byte)configId };
            this.period = period;
            Array.Copy(adc, Adc, 5);
            Reset();
        }

        /// <summary>Factory parameters: the defaults, every GPIO an input at low, every PWM off.</summary>
        public void Reset()
        {
            Array.Copy(defaults, Params, 47);
            for (int i = 0; i < 5; i++)
            {
                if (i < 4) { GpioInOut[i] = 0; GpioLevel[i] = 0; }
                PwmState[i] = 0; PwmPeriod[i] = period; PwmDuty[i] = (ushort)(period / 2);
            }
        }

        /// <summary>The reply to one command frame, or null where the module gives none.</summary>
        public byte[] Answer(byte[] f)
        {
            byte[] refused = { 0xfa, 0x00 };
            if (f[0] == 0xfe && f.Length == 4)
            {
                byte[] all = new byte[49];
                all[0] = 0xfb; all[1] = 0xfe;
                Array.Copy(Params, 0, all, 2, 47);
                return all;
            }
            if (f[0] == 0xfe)
            {
                int n = f[3];
                if (f[2] == 0x20 && n < 4) return new byte[] { 0xfb, 0x20, (byte)n, GpioInOut[n], GpioLevel[n] };
                if (f[2] == 0x21 && n < 5) return new byte[] { 0xfb, 0x21, (byte)n, PwmState[n], (byte)(PwmPeriod[n] >> 8), (byte)PwmPeriod[n], (byte)(PwmDuty[n] >> 8), (byte)PwmDuty[n] };
                if (f[2] == 0x22 && n < 5) return new byte[] { 0xfb, 0x22, (byte)n, (byte)(Adc[n] >> 8), (byte)Adc[n] };
                return null;
            }
            if (f[0] == 0xf5)
            {
                byte[] states = { 0, 2, 0, 1, 1 };//1 打开网络, 2 离开网络, 3 新建网络, 4 TouchLink
                if (f[3] < 1 || f[3] > 4) return new byte[] { 0xfc, 0x40, 0x01 };
                Params[NetState] = states[f[3]];
                return new byte[] { 0xfc, 0x40, 0x00 };
            }
            switch (f[2])
            {
                case 0x01:
                    if (f[3] < 1 || f[3] > 4) return refused;
                    Params[DevType] = f[3];
                    break;
                case 0x12:
                    ConfigMode = false;
                    break;
                case 0x13:
                    Reset();
                    break;
                case 0x20:
                    if (f[3] > 3 || f[4] > 1 || f[5] > 2) return refused;
                    GpioInOut[f[3]] = f[4];
                    GpioLevel[f[3]] = (byte)(f[5] == 2 ? 1 - GpioLevel[f[3]] : f[5]);
                    break;
                case 0x21:
                    ushort p = (ushort)(f[5] << 8 | f[6]), d = (ushort)(f[7] << 8 | f[8]);
                    if (f[3] > 4 || (f[4] != 0x00 && f[4] != 0xff) || d > p) return refused;
                    PwmState[f[3]] = f[4]; PwmPeriod[f[3]] = p; PwmDuty[f[3]] = d;
                    break;
                default:
                    return refused;
            }
            return new byte[] { 0xfa, f[2] };
        }
    }

    /// <summary>The local module on a pseudo-terminal, with one remote module behind it.</summary>
    public class StandInModule
    {
        public readonly Node Local, Remote;
        private readonly string device;
        private readonly ushort remoteId;
        /// <summary>How long the module takes to answer, in milliseconds.</summary>
        public int ReplyDelay;
        private int master = -1, slave = -1;
        private volatile bool running;
        private Thread reader;

        public StandInModule(string device, ushort remoteId, ushort[] adc)
        {
            this.device = device;
            this.remoteId = remoteId;
            Local = new Node(1, 0, 0x0000, 0x01, 0x0001, 1000, adc);
            Remote = new Node(2, 1, 0x5A3C, 0x02, remoteId, 2000, new ushort[] { 100, 200, 300, 400, 500 });
        }

        public void Start()
        {
            master = posix_openpt(0x102);//O_RDWR | O_NOCTTY
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new InvalidOperationException("no pseudo-terminal");
            string pts = Marshal.PtrToStringAnsi(ptsname(master));
            slave = open(pts, 0x102);// kept open, raw, so the master never sees a hang-up
            byte[] termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);
            unlink(device);
            if (symlink(pts, device) != 0)
                throw new InvalidOperationException("cannot link " + device);
            Console.WriteLine("Zigbee stand-in module on " + device + " (" + pts + ")");
            running = true;
            reader = new Thread(Run) { IsBackground = true };
            reader.Start();
        }

        public void Stop()
        {
            running = false;
            reader.Join();
            close(slave);
            close(master);
            unlink(device);
        }

        private void Run()
        {
            byte[] buf = new byte[4096];
            int[] pollfd = { master, 1 };//POLLIN
            while (running)
            {
                if (poll(pollfd, 1, 50) <= 0) continue;
                int n = read(master, buf, (IntPtr)buf.Length);
                if (n <= 0) { Thread.Sleep(10); continue; }
                byte[] data = new byte[n];
                Array.Copy(buf, data, n);
                Console.WriteLine("<- " + BitConverter.ToString(data));
                byte[] reply = Handle(data);
                if (reply.Length > 0)
                {
                    Thread.Sleep(ReplyDelay);
                    Console.WriteLine("-> " + BitConverter.ToString(reply));
                    write(master, reply, (IntPtr)reply.Length);
                }
            }
        }

        /// <summary>The answer to what arrived in one read.</summary>
        public byte[] Handle(byte[] data)
        {
            List<byte> reply = new List<byte>();
            int p = 0;
            while (p < data.Length)
            {
                if (data[p] == 0xff) { p++; continue; }//唤醒序列
                int n = FrameLength(data, p);
                if (n == 3)
                {
                    Local.ConfigMode = true;
                    reply.AddRange(new byte[] { 0x7a, 0x7d, 0x7e });
                }
                else if (n > 0)
                {
                    byte[] frame = Slice(data, p, n);
                    byte[] answer = Local.ConfigMode ? Local.Answer(frame) : frame;
                    if (answer != null) reply.AddRange(answer);
                }
                else if ((n = FrameLength(data, p + 2)) > 3)
                {
                    // A remote frame: the target's config ID, high byte first, then a local frame.
                    // Frames for another ID get no answer.
                    byte[] answer = (data[p] << 8 | data[p + 1]) == remoteId ? Remote.Answer(Slice(data, p + 2, n)) : null;
                    if (answer != null) reply.AddRange(answer);
                    n += 2;
                }
                else
                {
                    if (!Local.ConfigMode) reply.AddRange(Slice(data, p, data.Length - p));
                    break;
                }
                p += n;
            }
            return reply.ToArray();
        }

        private static int FrameLength(byte[] b, int p)
        {
            int left = b.Length - p;
            if (left >= 3 && b[p] == 0x2a && b[p + 1] == 0x2d && b[p + 2] == 0x2e) return 3;
            if (left >= 4 && b[p] == 0xfe && b[p + 1] == 0x2f && b[p + 2] == 0xfe && b[p + 3] == 0xff) return 4;
            if (left >= 5 && b[p] == 0xfe && b[p + 2] >= 0x20 && b[p + 2] <= 0x22 && b[p + 4] == 0xff) return 5;
            if (left >= 4 && b[p] == 0xfd && left >= 4 + b[p + 1] && b[p + 3 + b[p + 1]] == 0xff) return 4 + b[p + 1];
            if (left >= 5 && b[p] == 0xf5 && b[p + 1] == 0x01 && b[p + 2] == 0x40 && b[p + 4] == 0xff) return 5;
            return 0;
        }

        private static byte[] Slice(byte[] b, int p, int n)
        {
            byte[] s = new byte[n];
            Array.Copy(b, p, s, 0, n);
            return s;
        }

        public static void Main(string[] args)
        {
            string device = args.Length > 0 ? args[0] : "/dev/ttyUSB0";
            ushort id = args.Length > 1 ? Convert.ToUInt16(args[1], args[1].StartsWith("0x") ? 16 : 10) : (ushort)0x1234;
            ushort[] adc = { 1200, 2500, 3300, 800, 0 };
            for (int i = 2; i < args.Length && i < 7; i++) adc[i - 2] = ushort.Parse(args[i]);
            StandInModule module = new StandInModule(device, id, adc);
            module.Start();
            Console.CancelKeyPress += (s, e) => module.Stop();
            Thread.Sleep(Timeout.Infinite);
        }

        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern int open(string path, int flags);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern int read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] private static extern int write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] private static extern int poll(int[] fds, uint nfds, int timeout);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] private static extern int symlink(string target, string link);
        [DllImport("libc")] private static extern int unlink(string path);
    }
}
