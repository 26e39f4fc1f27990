using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EVRORA.Tests
{
    /// <summary>
    /// The program's main window, shown as Program shows it, with a serial device played at
    /// COM1.peer: socat links COM1 and COM1.peer in the test folder to a pseudo-terminal pair.
    /// </summary>
    public sealed class Window : IDisposable
    {
        public static readonly string IniPath = Path.Combine(Application.StartupPath, "EVRORA V1.0.2.ini");
        public readonly SerialPort Form;
        private readonly Process socat;
        private FileStream peer;
        private readonly List<byte> received = new List<byte>();

        public Window(bool keepSettings = false)
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            if (!keepSettings)
            {
                File.Delete(IniPath);
            }
            socat = Process.Start(new ProcessStartInfo("socat", "pty,link=COM1,raw,echo=0 pty,link=COM1.peer,raw,echo=0") { UseShellExecute = false });
            Pump(() => File.Exists("COM1") && File.Exists("COM1.peer"));
            Form = new SerialPort();
            Form.Show();
            Pump(() => false, 200);
        }

        public T Get<T>(string name)
        {
            return (T)typeof(SerialPort).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public void Click(string name)
        {
            object control = Get<object>(name);
            if (control is ToolStripItem)
            {
                ((ToolStripItem)control).PerformClick();
            }
            else
            {
                ((Button)control).PerformClick();
            }
        }

        /// <summary>
        /// Runs the window's messages until the condition holds or the time is up.
        /// </summary>
        public static bool Pump(Func<bool> until, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                if (until())
                {
                    return true;
                }
                Thread.Sleep(10);
            }
            return until();
        }

        /// <summary>
        /// Runs the trigger and hands the dialog that it opens to the action, which closes it
        /// (by default, Close). Returns the dialog's type, caption and control texts, or null.
        /// </summary>
        public string WithDialog(Action trigger, Action<Form> act = null)
        {
            string seen = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open != Form && open.Visible && seen == null)
                    {
                        timer.Stop();
                        seen = open.GetType().Name + ": " + open.Text + " " + Text(open);
                        (act ?? (form => form.Close()))(open);
                        return;
                    }
                }
            };
            timer.Start();
            trigger();
            timer.Dispose();
            return seen;
        }

        /// <summary>
        /// Calls a control's protected On... method, as the control does for user input.
        /// </summary>
        public static void Raise(object control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Clicks the named check box, as a user does.
        /// </summary>
        public void Toggle(string name)
        {
            Raise(Get<CheckBox>(name), "OnClick", EventArgs.Empty);
        }

        private static string Text(Control parent)
        {
            string text = "";
            foreach (Control child in parent.Controls)
            {
                text += child.Text + " " + Text(child);
            }
            return text;
        }

        public void OpenPort()
        {
            Click("btn_Open");
            Assert.True(Form.serialPort1.IsOpen);
            peer = new FileStream("COM1.peer", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Thread reader = new Thread(delegate ()
            {
                byte[] buffer = new byte[4096];
                int n;
                try
                {
                    while ((n = peer.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        lock (received)
                        {
                            received.AddRange(new ArraySegment<byte>(buffer, 0, n));
                        }
                    }
                }
                catch (Exception)
                {
                }
            });
            reader.IsBackground = true;
            reader.Start();
        }

        /// <summary>
        /// Bytes that the device end has read so far, once there are at least count of them.
        /// </summary>
        public byte[] PeerRead(int count)
        {
            Pump(() => { lock (received) { return received.Count >= count; } });
            lock (received)
            {
                return received.ToArray();
            }
        }

        public string PeerText(int count)
        {
            return System.Text.Encoding.ASCII.GetString(PeerRead(count));
        }

        public void PeerWrite(string text)
        {
            byte[] data = System.Text.Encoding.ASCII.GetBytes(text);
            using (FileStream writer = new FileStream("COM1.peer", FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                writer.Write(data, 0, data.Length);
            }
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            socat.Kill();
            socat.WaitForExit();
            if (peer != null)
            {
                peer.Dispose();
            }
        }
    }
}
