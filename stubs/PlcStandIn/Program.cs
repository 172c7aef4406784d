// A stand-in for the reaming machine's PLC, which is a device and is not rebuilt: a Modbus TCP server on
// 127.0.0.1 that holds 65536 holding registers and has no PLC logic.
// Usage: PlcStandIn [PORT] [ADDRESS=VALUE ...]; lines ADDRESS=VALUE on standard input set registers while it runs.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PlcStandIn
{
    static class Program
    {
        static readonly ushort[] Registers = new ushort[65536];

        static void Main(string[] args)
        {
            int port = 502;
            foreach (string arg in args)
            {
                if (arg.Contains("="))
                {
                    Set(arg);
                }
                else
                {
                    port = int.Parse(arg);
                }
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("PLC stand-in listening on 127.0.0.1:" + port);
            Thread acceptor = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            });
            acceptor.IsBackground = true;
            acceptor.Start();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                try
                {
                    Set(line);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("Not ADDRESS=VALUE: " + line + " (" + e.Message + ")");
                }
            }
            // Without standard input it serves until it is stopped.
            Thread.Sleep(Timeout.Infinite);
        }

        static void Set(string line)
        {
            string[] parts = line.Split('=');
            lock (Registers)
            {
                Registers[Parse(parts[0])] = (ushort)Parse(parts[1]);
            }
        }

        static int Parse(string text)
        {
            text = text.Trim();
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToInt32(text.Substring(2), 16) : int.Parse(text);
        }

        static void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                while (true)
                {
                    byte[] header = Read(stream, 7);
                    byte[] reply = Answer(Read(stream, ((header[4] << 8) | header[5]) - 1));
                    // The reply keeps the request's transaction, protocol and unit, with its own length.
                    byte[] frame = new byte[7 + reply.Length];
                    Array.Copy(header, frame, 7);
                    frame[4] = (byte)((reply.Length + 1) >> 8);
                    frame[5] = (byte)(reply.Length + 1);
                    reply.CopyTo(frame, 7);
                    stream.Write(frame, 0, frame.Length);
                }
            }
            catch (Exception)
            {
                client.Close();
            }
        }

        static byte[] Read(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int done = 0; done < count; )
            {
                int read = stream.Read(buffer, done, count - done);
                if (read == 0)
                {
                    throw new System.IO.EndOfStreamException();
                }
                done += read;
            }
            return buffer;
        }

        static byte[] Answer(byte[] pdu)
        {
            byte function = pdu[0];
            if (function != 3 && function != 16)
            {
                return new byte[] { (byte)(function | 0x80), 1 };
            }
            int start = (pdu[1] << 8) | pdu[2];
            // The quantity is held neither to the Modbus limits of 125 registers read and 123
            // written nor to the byte count in pdu[5]; a Modbus server answers those with
            // exception 3, this stub does not.
            int count = (pdu[3] << 8) | pdu[4];
            if (start + count > Registers.Length)
            {
                return new byte[] { (byte)(function | 0x80), 2 };
            }
            lock (Registers)
            {
                if (function == 3)
                {
                    byte[] reply = new byte[2 + count * 2];
                    reply[0] = 3;
                    reply[1] = (byte)(count * 2);
                    for (int i = 0; i < count; i++)
                    {
                        reply[2 + i * 2] = (byte)(Registers[start + i] >> 8);
                        reply[3 + i * 2] = (byte)Registers[start + i];
                    }
                    return reply;
                }
                for (int i = 0; i < count; i++)
                {
                    Registers[start + i] = (ushort)((pdu[6 + i * 2] << 8) | pdu[7 + i * 2]);
                }
                Console.WriteLine("write " + start + ": " + string.Join(" ", Registers.Skip(start).Take(count).Select(v => v.ToString("X4"))));
                return new byte[] { 16, pdu[1], pdu[2], pdu[3], pdu[4] };
            }
        }
    }
}
