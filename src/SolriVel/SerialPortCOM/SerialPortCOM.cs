using System;
using System.IO.Ports;

namespace SolriVel.SerialPortCOM
{
    /// <summary>
    /// The serial link of a scale: the port is opened 8-N-1 at the given baud rate and read with a short timeout so
    /// the listener thread can notice a closed port.
    /// </summary>
    public class ComPort
    {
        private readonly SerialPort port;

        public ComPort(string portName, int baudRate)
        {
            port = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One) { ReadTimeout = 500, WriteTimeout = 2000 };
        }

        public bool IsOpen => port.IsOpen;

        public void Open() => port.Open();

        public void Close() => port.Close();

        public void Write(byte[] bytes) => port.Write(bytes, 0, bytes.Length);

        /// <summary>
        /// Returns the bytes read, 0 when nothing arrived within the timeout.
        /// </summary>
        public int Read(byte[] buffer)
        {
            try
            {
                return port.Read(buffer, 0, buffer.Length);
            }
            catch (TimeoutException)
            {
                return 0;
            }
        }
    }
}
