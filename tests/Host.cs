using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Dcapture.Tests
{
    /// <summary>
    /// A shown window holding DcaptureControl after Init(), as the example host joins it, with the
    /// ways a test reaches the screen: controls by name, protected events as a user raises them,
    /// a message loop pumped for a bounded time, and modal windows answered.
    /// </summary>
    sealed class Host : IDisposable
    {
        public readonly Form Form = new Form();
        public readonly DcaptureControl Control = new DcaptureControl();

        public Host()
        {
            // As in an application: posts from background workers come back through the message loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Control.Init();
            Control.Dock = DockStyle.Fill;
            Form.ClientSize = Control.Size;
            // At the screen's corner, so the graph's save picture, taken from the screen, lies on it.
            Form.StartPosition = FormStartPosition.Manual;
            Form.Location = System.Drawing.Point.Empty;
            Form.Controls.Add(Control);
            Form.Show();
            Settle();
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string Text(string name)
        {
            return Find<Control>(name).Text;
        }

        /// <summary>The control's own matrices, reached as its file dialogs reach them.</summary>
        public MatrixCSV Matrix(string field)
        {
            return (MatrixCSV)typeof(DcaptureControl).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Control);
        }

        /// <summary>What "Open from CSV and add" does once its dialog names a file holding these lines.</summary>
        public void Open(string field, params string[] lines)
        {
            string file = TempFile(lines);
            try
            {
                Matrix(field).AddFromCSV(file, true);
            }
            finally
            {
                File.Delete(file);
            }
            typeof(DcaptureControl).GetMethod("ActualizeValues", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Control, new object[] { false, false });
            Settle();
        }

        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// A mouse event of the graph's picture box over cell (x, y) of its 512x512 grid, given in the
        /// shown box's own pixels: Mono's font scaling stretches the box past 512.
        /// </summary>
        public void Mouse(string method, MouseButtons button, int x, int y)
        {
            PictureBox box = Find<PictureBox>("pictureBoxGraph");
            Raise(box, method, new MouseEventArgs(button, 1, (x * box.Width + 511) / 512, (y * box.Height + 511) / 512, 0));
            Settle();
        }

        public static bool Pump(Func<bool> done, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return done();
        }

        /// <summary>Pumps until the graph has been idle for a while, so queued redraws are done.</summary>
        public void Settle()
        {
            Label drawing = Find<Label>("labelDrawing");
            Stopwatch idle = Stopwatch.StartNew();
            Pump(() =>
            {
                if (drawing.Visible) idle.Restart();
                return idle.ElapsedMilliseconds > 150;
            });
        }

        static readonly System.Collections.Generic.List<System.Windows.Forms.Timer> answering = new System.Collections.Generic.List<System.Windows.Forms.Timer>();

        /// <summary>Clicks the button with this text on the next modal window and returns that window's text.</summary>
        public static Func<string> Answer(string button)
        {
            string answered = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            answering.Add(timer);
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    Button found = Descendants(form).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
                    if (form.Modal && found != null)
                    {
                        timer.Stop();
                        answered = form.Text + "\n" + string.Join("\n", Descendants(form).Select(c => c.Text));
                        found.PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            return () => answered;
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandchild in Descendants(child)) yield return grandchild;
            }
        }

        public static int FreePort()
        {
            using (UdpClient probe = new UdpClient(0))
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
        }

        /// <summary>A packet in the detector's layout: number, sample count, then energy and parameter pairs.</summary>
        public static byte[] Packet(uint packetNumber, params ushort[] energyDiscrPairs)
        {
            byte[] packet = new byte[18 + energyDiscrPairs.Length * 2];
            BitConverter.GetBytes(packetNumber).CopyTo(packet, 0);
            BitConverter.GetBytes((ushort)(energyDiscrPairs.Length / 2)).CopyTo(packet, 4);
            for (int i = 0; i < energyDiscrPairs.Length; i++)
                BitConverter.GetBytes(energyDiscrPairs[i]).CopyTo(packet, 18 + i * 2);
            return packet;
        }

        /// <summary>Sends bytes to this machine's port.</summary>
        public static void Send(int port, byte[] packet)
        {
            using (UdpClient client = new UdpClient())
                client.Send(packet, packet.Length, new IPEndPoint(IPAddress.Loopback, port));
        }

        public static void Send(int port, uint packetNumber, params ushort[] energyDiscrPairs)
        {
            Send(port, Packet(packetNumber, energyDiscrPairs));
        }

        public static string TempFile(params string[] lines)
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, lines);
            return file;
        }

        public void Dispose()
        {
            // Answers left unused end with the test.
            answering.ForEach(timer => timer.Dispose());
            answering.Clear();
            // Dispose, not Close: closing asks "Are you sure?".
            Form.Dispose();
            Application.DoEvents();
        }
    }
}
