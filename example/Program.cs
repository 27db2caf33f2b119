using System;
using System.Windows.Forms;
using Dcapture;

namespace Example
{
    /// <summary>
    /// The host's part: a window holding the control, with the alarm written to the console as a
    /// belt controller would receive it.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            DcaptureControl dcapture = new DcaptureControl();
            dcapture.Init();
            dcapture.Dock = DockStyle.Fill;
            dcapture.NeutronDetectionChangeStatus += delegate (NeutronDetectionMessage message)
            {
                Console.WriteLine("Neutron detection: " + message.neutronAlarm + ", stop belt: " + message.stopBelt);
            };

            Form form = new Form();
            form.Text = "Dcapture";
            form.ClientSize = dcapture.Size;
            form.Controls.Add(dcapture);

            Application.Run(form);
        }
    }
}
