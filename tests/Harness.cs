/*
 * Builds the window the way Program does, shows it, and can start a StandInModule on Device first.
 * Tests then reach Form1's controls, threads and timers through reflection by field name. Every
 * step pumps the message loop on the test thread, which owns the form. A WinForms timer closes
 * each MessageBoxForm and keeps its text in Boxes. Dispose stops the window's timers and waits for
 * its read threads before closing the port, form and module. The assembly attribute turns off
 * parallel runs, so tests never share these fixed device paths or the window at the same time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZigbeeStandIn;
using zigbee3._0_setting;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zigbee.Tests
{
    /// <summary>
    /// The window as Program creates it, shown, with the stand-in module on a device path of its
    /// own. Message boxes the window opens are closed and their texts kept in Boxes.
    /// </summary>
    public class Harness : IDisposable
    {
        /// <summary>
        /// Open uses this path by default, and PickAndOpenThenClosePort expects it in PortList's
        /// items.
        /// </summary>
        public const string Device = "/dev/ttyUSB7";
        /// <summary>
        /// The ID tests save as the remote target: 0x1234 splits into a high byte 0x12 and a low
        /// byte 0x34, as SavedTargetIdAddressesRemoteFrames checks.
        /// </summary>
        public const ushort RemoteId = 0x1234;
        public readonly StandInModule Module;
        public readonly Form1 Form;
        public readonly List<string> Boxes = new List<string>();
        /// <summary>
        /// Boxes already recorded, so a box that is still open on the next tick is not added twice.
        /// </summary>
        private readonly HashSet<Form> closed = new HashSet<Form>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, so it only fires while Pump, Until or a test's
        /// DoEvents runs the message loop.
        /// </summary>
        private readonly System.Windows.Forms.Timer boxCloser = new System.Windows.Forms.Timer();

        public Harness(bool withModule = true)
        {
            // Without a module, Module stays null and Dispose skips stopping it.
            if (withModule)
            {
                // The third value, 3300, is what adc3_value_label shows after a local function
                // read.
                Module = new StandInModule(Device, RemoteId, new ushort[] { 1200, 2500, 3300, 800, 0 });
                Module.Start();
            }
            Form = new Form1();
            Form.Show();
            boxCloser.Interval = 50;
            boxCloser.Tick += (s, e) => CloseBoxes();
            boxCloser.Start();
            // Lets the shown form load and paint before the first test step.
            Pump(200);
        }

        public T Get<T>(string name)
        {
            // Finds public and private instance fields. An unknown name makes GetField return
            // null, and the call then throws; a field of another type fails the cast.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
        }

        public T Mod<T>(string name)
        {
            object modules = Get<object>("Modules");
            // Reads a public field of the object held in Form1's Modules field, such as
            // WirelessConfigID_HA.
            return (T)modules.GetType().GetField(name).GetValue(modules);
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Set(string name, object value)
        {
            Control c = Get<Control>(name);
            // The value's boxed type must match the control: an int for a ComboBox index, a bool
            // for a CheckBox, a string for any other control. NumericUpDown goes through Convert,
            // so ushort and int both work.
            if (c is ComboBox) ((ComboBox)c).SelectedIndex = (int)value;
            else if (c is NumericUpDown) ((NumericUpDown)c).Value = Convert.ToDecimal(value);
            else if (c is CheckBox) ((CheckBox)c).Checked = (bool)value;
            else c.Text = (string)value;
        }

        /// <summary>A click as the user gives it: buttons by PerformClick, other controls by their own Click event.</summary>
        public void Click(string name)
        {
            Control c = Get<Control>(name);
            if (c is Button) ((Button)c).PerformClick();
            else Raise(c, "OnClick", EventArgs.Empty);
            // Gives handlers and anything they posted time to run before the test asserts.
            Pump(50);
        }

        public static void Raise(Control c, string method, EventArgs e)
        {
            // The overload is matched on the exact runtime type of e, so a KeyPressEventArgs
            // selects OnKeyPress(KeyPressEventArgs).
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        public void Tab(int page)
        {
            // Pages are counted from 1 here: Tab(3) selects index 2, func_tabPage.
            Get<TabControl>("tabControl1").SelectedIndex = page - 1;
            Pump(50);
        }

        public void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                // Sleeping 5 ms between passes keeps the loop from spinning the CPU.
                Thread.Sleep(5);
            }
        }

        public void Until(Func<bool> done, string what, int ms = 10000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // A condition that is already true returns at once. Otherwise the assert fails after
            // ms, 10 s by default.
            while (!done())
            {
                Assert.True(sw.ElapsedMilliseconds < ms, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Waits for a read thread (Read_thread .. Read_thread4) to finish.</summary>
        public void WaitRead(string thread)
        {
            Until(() => !Get<Thread>(thread).IsAlive, thread);
            // Messages posted before the thread ended still need the loop to run before their
            // results show in controls.
            Pump(300);
        }

        public void Open(string device = Device)
        {
            // Setting Text rather than SelectedIndex means the device need not be in the list's
            // items.
            Get<ComboBox>("PortList").Text = device;
            Click("open_serial_btn");
        }

        public void Configure()
        {
            Open();
            Click("configuration_btn");
            WaitRead("Read_thread");
            Assert.Contains("读取参数成功", Text("config_msgBox"));
        }

        /// <summary>Communication mode with the stand-in's remote module saved as the target.</summary>
        public void CommunicateWithRemote()
        {
            Open();
            Click("communication_btn");
            // Set converts the ushort through Convert.ToDecimal.
            Set("wireless_config_id_UpDown5", RemoteId);
            Click("save_wl_id_pictureBox3");
        }

        private void CloseBoxes()
        {
            // Copies OpenForms first, because closing a form changes the collection.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name == "MessageBoxForm" && closed.Add(f))
                {
                    Boxes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    // BeginInvoke closes the box after this tick returns. Until then, closed stops
                    // it from being recorded again.
                    f.BeginInvoke(new Action(f.Close));
                }
            }
        }

        public void Dispose()
        {
            // Timers are turned off first, so they cannot start new reads while the threads are
            // waited for.
            foreach (string t in new[] { "timer6", "timer7", "timer_y5" }) Get<System.Windows.Forms.Timer>(t).Enabled = false;
            foreach (string t in new[] { "Read_thread", "Read_thread2", "Read_thread3", "Read_thread4" }) Until(() => !Get<Thread>(t).IsAlive, t, 40000);
            Pump(300);
            // The button toggles the port, so clicking it closes the port through the window's own
            // handler.
            if (Get<System.IO.Ports.SerialPort>("serial_handler").IsOpen) Click("open_serial_btn");
            boxCloser.Stop();
            Form.Dispose();
            if (Module != null) Module.Stop();
        }
    }

    /// <summary>A pseudo-terminal linked to a device path that nothing answers.</summary>
    public class SilentPort : IDisposable
    {
        public const string Device = "/dev/ttyUSB8";
        private readonly int master;

        public SilentPort()
        {
            // Opens a pseudo-terminal master. grantpt and unlockpt make its slave side openable.
            master = posix_openpt(0x102);
            grantpt(master);
            unlockpt(master);
            // Removes any link left at the path before creating a new one that points to the slave
            // device name. Return values are not checked.
            unlink(Device);
            symlink(Marshal.PtrToStringAnsi(ptsname(master)), Device);
        }

        public void Dispose()
        {
            // Closes the master and then removes the link. The class never reads the master, so
            // writes to the linked device get no reply.
            close(master);
            unlink(Device);
        }

        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern int symlink(string target, string link);
        [DllImport("libc")] private static extern int unlink(string path);
    }
}
