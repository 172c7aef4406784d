// Replaces the Modbus TCP client library that frmMain was written against, which is not to be had here:
// a small Modbus TCP master with only the members the form calls, sending standard frames on a TCP socket.
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace ModbusTCP
{
    public class Master : IDisposable
    {
        public delegate void ResponseData(int id, byte function, byte[] values);
        public delegate void ExceptionData(int id, byte function, byte exception);

        public event ResponseData OnResponseData;
        public event ExceptionData OnException;

        // Events are raised where the Master was made, so the form's handlers run on its UI thread.
        private readonly SynchronizationContext context = SynchronizationContext.Current;
        private readonly NetworkStream stream;
        private readonly object sending = new object();
        private bool lost;

        public Master(string ip, ushort port)
        {
            TcpClient client = new TcpClient();
            client.Connect(ip, port);
            stream = client.GetStream();
            Thread reader = new Thread(Receive);
            reader.IsBackground = true;
            reader.Start();
        }

        public void ReadHoldingRegister(int id, int startAddress, byte numInputs)
        {
            Send(id, 3, startAddress, numInputs, new byte[0]);
        }

        // The form passes no buffer for the write's reply (result), and a write's reply raises no event.
        public void WriteMultipleRegister(int id, int startAddress, byte numRegs, byte[] values, byte[] result)
        {
            byte[] data = new byte[1 + numRegs * 2];
            data[0] = (byte)(numRegs * 2);
            Array.Copy(values, 0, data, 1, numRegs * 2);
            Send(id, 16, startAddress, numRegs, data);
        }

        private void Send(int id, byte function, int startAddress, int count, byte[] data)
        {
            // MBAP header (transaction, protocol 0, length, unit), then function, address, count, data.
            byte[] frame = new byte[12 + data.Length];
            frame[0] = (byte)(id >> 8);
            frame[1] = (byte)id;
            frame[4] = (byte)((6 + data.Length) >> 8);
            frame[5] = (byte)(6 + data.Length);
            frame[7] = function;
            frame[8] = (byte)(startAddress >> 8);
            frame[9] = (byte)startAddress;
            frame[10] = (byte)(count >> 8);
            frame[11] = (byte)count;
            data.CopyTo(frame, 12);
            lock (sending)
            {
                if (lost)
                {
                    return;
                }
                try
                {
                    stream.Write(frame, 0, frame.Length);
                }
                catch (IOException)
                {
                    Lose();
                }
            }
        }

        private void Receive()
        {
            try
            {
                while (true)
                {
                    byte[] header = ReadExactly(7);
                    byte[] pdu = ReadExactly(((header[4] << 8) | header[5]) - 1);
                    int id = (header[0] << 8) | header[1];
                    byte function = (byte)(pdu[0] & 0x7F);
                    if (pdu[0] >= 0x80)
                    {
                        byte exception = pdu[1];
                        Raise(() => OnException?.Invoke(id, function, exception));
                    }
                    else if (function == 3)
                    {
                        byte[] values = new byte[pdu[1]];
                        Array.Copy(pdu, 2, values, 0, values.Length);
                        Raise(() => OnResponseData?.Invoke(id, function, values));
                    }
                }
            }
            catch (IOException)
            {
                Lose();
            }
            catch (ObjectDisposedException)
            {
            }
        }

        // Closes the connection; nothing more is sent or raised.
        public void Dispose()
        {
            lock (sending)
            {
                lost = true;
            }
            stream.Close();
        }

        private byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[count];
            for (int done = 0; done < count; )
            {
                int read = stream.Read(buffer, done, count - done);
                if (read == 0)
                {
                    throw new EndOfStreamException();
                }
                done += read;
            }
            return buffer;
        }

        // Reports a closed or failed connection once; nothing more is sent on it.
        private void Lose()
        {
            lock (sending)
            {
                if (lost)
                {
                    return;
                }
                lost = true;
            }
            Raise(() => OnException?.Invoke(0, 0, 254));
        }

        private void Raise(Action raise)
        {
            if (context == null)
            {
                raise();
            }
            else
            {
                context.Post(state => raise(), null);
            }
        }
    }
}
