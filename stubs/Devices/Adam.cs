// Stand-in for Advantech.Adam (ADAM-6000 I/O modules): AdamSocket connects over TCP to the address it is given
// and reads coils with the Modbus-TCP "read coil status" frame (function 1), so any Modbus-TCP peer can answer.
using System;
using System.Net.Sockets;

namespace Advantech.Adam
{
    public enum Adam6000Type { Adam6050 = 6050 }

    public class AdamSocket
    {
        private Socket socket;
        private int connectTimeout = 1000, sendTimeout = 1000, receiveTimeout = 1000;
        private readonly Modbus modbus;

        public AdamSocket() { modbus = new Modbus(this); }

        public bool Connected => socket != null && socket.Connected;

        public void SetTimeout(int connect, int send, int receive)
        {
            connectTimeout = connect; sendTimeout = send; receiveTimeout = receive;
        }

        public bool Connect(string ip, ProtocolType protocol, int port)
        {
            try
            {
                socket?.Close();
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, protocol)
                    { SendTimeout = sendTimeout, ReceiveTimeout = receiveTimeout };
                IAsyncResult pending = socket.BeginConnect(ip, port, null, null);
                if (!pending.AsyncWaitHandle.WaitOne(connectTimeout) || !socket.Connected)
                {
                    socket.Close();
                    return false;
                }
                socket.EndConnect(pending);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Disconnect() => socket?.Close();

        public Modbus Modbus() => modbus;

        internal byte[] Exchange(byte[] request)
        {
            socket.Send(request);
            var head = Receive(6);
            int length = (head[4] << 8) | head[5];
            var rest = Receive(length);
            var reply = new byte[6 + length];
            Array.Copy(head, reply, 6);
            Array.Copy(rest, 0, reply, 6, length);
            return reply;
        }

        private byte[] Receive(int count)
        {
            var buffer = new byte[count];
            for (int got = 0; got < count;)
            {
                int n = socket.Receive(buffer, got, count - got, SocketFlags.None);
                if (n == 0) throw new SocketException((int)SocketError.ConnectionReset);
                got += n;
            }
            return buffer;
        }
    }

    public class Modbus
    {
        private readonly AdamSocket owner;
        private ushort transaction;

        internal Modbus(AdamSocket owner) { this.owner = owner; }

        // Coils are numbered from 1 (e.g. DI 1..12 and DO 17..22 on an ADAM-6050); the wire address is one less.
        public bool ReadCoilStatus(int startIndex, int totalPoint, out bool[] data)
        {
            data = null;
            try
            {
                int address = startIndex - 1;
                transaction++;
                byte[] request =
                {
                    (byte)(transaction >> 8), (byte)transaction, 0, 0, 0, 6, 1, 1,
                    (byte)(address >> 8), (byte)address, (byte)(totalPoint >> 8), (byte)totalPoint
                };
                byte[] reply = owner.Exchange(request);
                if (reply[0] != request[0] || reply[1] != request[1] || reply[7] != 1 || reply[8] < (totalPoint + 7) / 8)
                    return false;
                data = new bool[totalPoint];
                for (int i = 0; i < totalPoint; i++)
                    data[i] = (reply[9 + i / 8] & (1 << (i % 8))) != 0;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
