// Stand-in for the spectrometer, the device that sends its samples to Dcapture over UDP. It reads
// "energy discrParam" pairs, one a line, and sends them to localhost in the packet layout written
// at the top of src/Dcapture_UserControl.cs, little-endian:
//   uint32 packet number, uint16 sample count n, uint16 colour phasing register,
//   uint16 temperature, uint64 time of arrival, then n pairs of uint16 energy, uint16 discrParam.

using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace DetectorSender
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: DetectorSender PORT SAMPLES_FILE [SAMPLES_PER_PACKET] [FIRST_PACKET_NUMBER]");
                return 1;
            }
            int port = int.Parse(args[0]);
            int samplesPerPacket = args.Length > 2 ? int.Parse(args[2]) : 100;
            uint packetNumber = args.Length > 3 ? uint.Parse(args[3]) : 1;

            List<ushort[]> samples = new List<ushort[]>();
            foreach (string line in File.ReadAllLines(args[1]))
            {
                string[] pair = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (pair.Length == 0) continue;
                samples.Add(new ushort[] { ushort.Parse(pair[0]), ushort.Parse(pair[1]) });
            }

            int packets = 0;
            using (UdpClient client = new UdpClient())
            {
                for (int first = 0; first < samples.Count; first += samplesPerPacket)
                {
                    int n = Math.Min(samplesPerPacket, samples.Count - first);
                    byte[] packet = new byte[18 + n * 4];
                    BitConverter.GetBytes(packetNumber).CopyTo(packet, 0);
                    BitConverter.GetBytes((ushort)n).CopyTo(packet, 4);
                    // Colour phasing register and temperature stay 0; the time is the Unix time in seconds.
                    BitConverter.GetBytes((ulong)DateTimeOffset.UtcNow.ToUnixTimeSeconds()).CopyTo(packet, 10);
                    for (int i = 0; i < n; i++)
                    {
                        BitConverter.GetBytes(samples[first + i][0]).CopyTo(packet, 18 + i * 4);
                        BitConverter.GetBytes(samples[first + i][1]).CopyTo(packet, 18 + i * 4 + 2);
                    }
                    client.Send(packet, packet.Length, "localhost", port);
                    packetNumber++;
                    packets++;
                    // Paced like a device, so the receiver's socket buffer is not overrun.
                    Thread.Sleep(1);
                }
            }
            Console.WriteLine("Sent " + packets + " packets, " + samples.Count + " samples");
            return 0;
        }
    }
}
