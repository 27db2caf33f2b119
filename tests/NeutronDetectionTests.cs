/*
 * Drives neutron detection through the form. The test sets the points and the orange and red
 * thresholds, then starts the UDP receiver on a free port. It sends each second's packet only
 * after the status event for the previous second, so the five seconds arrive strictly in order.
 * The events and the history box should show OK, then orange, then red that stays red, and finally
 * a belt stop.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dcapture.Tests
{
    /// <summary>The once-a-second neutron detection, fed over UDP as the detector feeds it.</summary>
    public class NeutronDetectionTests
    {
        /// <summary>A packet of c counts in region C (energy 400, parameter 3000) and d in D (energy 400, parameter 100).</summary>
        static byte[] Second(uint number, int c, int d)
        {
            // Each sample is two ushorts, energy then parameter, flattened into one array that is
            // packed with the packet number.
            return Host.Packet(number, Enumerable.Repeat(new ushort[] { 400, 3000 }, c).Concat(Enumerable.Repeat(new ushort[] { 400, 100 }, d)).SelectMany(pair => pair).ToArray());
        }

        [Fact]
        public void OrangeThenRedThatStaysRed_ThenTheBeltStopsWhenDDrops()
        {
            using (Host host = new Host())
            {
                JobTests.SetPoints(host);
                host.Find<NumericUpDown>("numericMinRation_Orange").Value = 50;
                host.Find<NumericUpDown>("numericMinRation_Red").Value = 100;
                int port = Host.FreePort();
                host.Find<NumericUpDown>("portNumber_numericUpDown").Value = port;
                host.Find<Button>("UDPstart_button").PerformClick();
                Label state = host.Find<Label>("label_UDPstate");
                Assert.True(Host.Pump(() => state.Text == "RUNNING"));

                // Per second: C and D counts. Orange needs D > 10 and D/(C+D) > 50 per mille, red D > 20 and > 100.
                int[][] seconds = { new[] { 100, 0 }, new[] { 100, 15 }, new[] { 100, 30 }, new[] { 1000, 30 }, new[] { 100, 5 } };
                List<string> told = new List<string>();
                host.Control.NeutronDetectionChangeStatus += message =>
                {
                    told.Add(message.neutronAlarm + " " + message.stopBelt);
                    if (told.Count < seconds.Length)
                        Host.Send(port, Second((uint)told.Count + 1, seconds[told.Count][0], seconds[told.Count][1]));
                };
                host.Control.NeutronDetectionInit();
                Host.Send(port, Second(1, seconds[0][0], seconds[0][1]));
                Assert.True(Host.Pump(() => told.Count == seconds.Length, 8000));

                // Second 2 has D of 15, which is over 10, and 15/115 is about 130 per mille, so
                // orange. Second 3 gives 30/130, about 230, so red. Second 4 gives 30/1030, about
                // 29, yet the alarm stays red. Second 5 drops D to 5 and stops the belt.
                Assert.Equal(new[] { "OK False", "orangeAlarm False", "redAlarm False", "redAlarm False", "redAlarm True" }, told);
                Assert.False(host.Find<CheckBox>("checkBoxNeutronDetection").Checked);
                Assert.True(host.Find<Label>("labelStopBelt").Visible);
                string[] history = host.Text("textBoxNeutronDetectionValues").Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries);
                Assert.StartsWith("t= 0     100       5", history[1]);
                Assert.StartsWith("t=-1    1000      30", history[2]);
                Assert.StartsWith("t=-4     100       0", history[5]);

                // Waits past another second to see that no status event follows the belt stop.
                Host.Pump(() => false, 1500);
                Assert.Equal(seconds.Length, told.Count);
            }
        }
    }
}
