/*
 * Checks UDPreceiver over loopback. Datagrams that are too short or cut off are dropped, and their
 * numbers count as lost. A port that another socket already holds makes the form show the
 * receiver's error and go back to STOPPED. Each result is awaited with Host.Pump.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Dcapture.Tests
{
    /// <summary>UDPreceiver over loopback, on ports the test picks.</summary>
    public class UDPreceiverTests
    {
        [Fact]
        public void AShortOrTruncatedPacketIsDropped_AndItsNumberCountsAsLost()
        {
            // Gives the test thread a Windows Forms synchronization context before the receiver is
            // created and started.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            MatrixCSV matrix = new MatrixCSV(new PhotonNeutronSeparation(MatrixCSV.EnergySizeMatrix, MatrixCSV.DiscrParamSizeMatrix));
            UDPreceiver receiver = new UDPreceiver(matrix);
            List<UDPreceiver.UDPreceiverMessageEnum> messages = new List<UDPreceiver.UDPreceiverMessageEnum>();
            receiver.UDPreceiverMessage += message => messages.Add(message);
            int port = Host.FreePort();
            receiver.Start(port);
            Assert.True(Host.Pump(() => messages.Contains(UDPreceiver.UDPreceiverMessageEnum.running)));

            // Packet 1 carries one sample. Packet 2 carries two samples but is cut to 22 bytes.
            // Then come 17 zero bytes, and packet 3 with one sample. Only 1 and 3 count, each with
            // energy 10 and parameter 20. The gap at number 2 is the one lost packet.
            Host.Send(port, 1, 10, 20);
            byte[] truncated = new byte[22];
            Array.Copy(Host.Packet(2, 10, 20, 10, 20), truncated, 22);
            Host.Send(port, truncated);
            Host.Send(port, new byte[17]);
            Host.Send(port, 3, 10, 20);
            Assert.True(Host.Pump(() => receiver.CatchedPackets == 2));
            Assert.Equal(2u, receiver.CatchedSamples);
            Assert.Equal(1u, receiver.LostPackets);
            Assert.Equal(2u, matrix[20, 10]);

            receiver.Stop();
            Assert.True(Host.Pump(() => messages.Contains(UDPreceiver.UDPreceiverMessageEnum.stopped)));
        }

        [Fact]
        public void APortAlreadyTaken_ShowsTheReceiversErrorAndStops()
        {
            using (Host host = new Host())
            using (Socket taken = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // Mono shares a port between sockets that all allow reuse; this one does not.
                taken.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                // Port 0 lets the system pick a free port, which the test then enters in the form.
                taken.Bind(new IPEndPoint(IPAddress.Any, 0));
                host.Find<NumericUpDown>("portNumber_numericUpDown").Value = ((IPEndPoint)taken.LocalEndPoint).Port;
                Func<string> box = Host.Answer("OK");
                host.Find<Button>("UDPstart_button").PerformClick();
                Label state = host.Find<Label>("label_UDPstate");
                // Waits for both the answered message box text and the STOPPED state. After that,
                // the start button is enabled again.
                Assert.True(Host.Pump(() => box() != null && state.Text == "STOPPED"));
                Assert.StartsWith("UDP receiver error", box());
                Assert.True(host.Find<Button>("UDPstart_button").Enabled);
            }
        }
    }
}
