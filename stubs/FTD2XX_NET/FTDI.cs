// Stand-in for the USB serial chip maker's managed driver wrapper (assembly FTD2XX_NET, class FTDI).
// Instead of a USB device it reaches the oven stand-in (stubs/Oven) over TCP. The address is the
// environment variable FTDI_STANDIN ("host:port", default 127.0.0.1:5331), read at each call that
// connects. The oven stand-in starts every connection with one header line "<model>\t<serial>\n" and
// then serves the oven protocol on the byte stream. Only the members the program calls are here.
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK = 0,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED,
            FT_IO_ERROR
        }

        public class FT_DEVICE_INFO_NODE
        {
            public string Description;
            public string SerialNumber;
        }

        const string DefaultAddress = "127.0.0.1:5331";
        const int ConnectTimeoutMs = 2000;
        const int HeaderTimeoutMs = 2000;

        TcpClient client;
        uint readTimeoutMs = 5000; // until SetTimeouts is called; 0 there means no limit

        public bool IsOpen
        {
            get { return client != null; }
        }

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            string model, serial;
            TcpClient probe = Connect(out model, out serial);
            // At most one device is ever counted, and only when the probe connects and its header
            // line arrives. The real call counts every attached device.
            devcount = probe != null ? 1u : 0u;
            if (probe != null)
                probe.Close();
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            string model, serial;
            TcpClient probe = Connect(out model, out serial);
            if (probe == null)
                return FT_STATUS.FT_DEVICE_NOT_FOUND;
            probe.Close();
            // Only the first entry is filled, and only Description and SerialNumber. The real
            // wrapper fills every entry and its other fields, such as type and location.
            if (devicelist != null && devicelist.Length > 0)
            {
                if (devicelist[0] == null)
                    devicelist[0] = new FT_DEVICE_INFO_NODE();
                devicelist[0].Description = model;
                devicelist[0].SerialNumber = serial;
            }
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenByIndex(uint index)
        {
            Close();
            // Only index 0 exists here, matching the single device that the count can report.
            if (index != 0)
                return FT_STATUS.FT_DEVICE_NOT_FOUND;
            string model, serial;
            client = Connect(out model, out serial);
            return client != null ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        public FT_STATUS Close()
        {
            if (client != null)
            {
                client.Close();
                client = null;
            }
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS SetBaudRate(uint BaudRate)
        {
            if (client == null)
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            // The rate is ignored because a TCP stream has none, whereas the real call sets the
            // chip's baud rate.
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS SetTimeouts(uint ReadTimeout, uint WriteTimeout)
        {
            if (client == null)
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            readTimeoutMs = ReadTimeout;
            client.Client.SendTimeout = (int)Math.Min(WriteTimeout, int.MaxValue);
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Write(byte[] dataBuffer, int numBytesToWrite, ref uint numBytesWritten)
        {
            numBytesWritten = 0;
            if (client == null)
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            int count = Math.Max(0, Math.Min(numBytesToWrite, dataBuffer.Length));
            try
            {
                numBytesWritten = (uint)client.Client.Send(dataBuffer, 0, count, SocketFlags.None);
                return FT_STATUS.FT_OK;
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                return FT_STATUS.FT_IO_ERROR;
            }
        }

        // Blocks until numBytesToRead bytes arrived or the read timeout passed. A timeout gives FT_OK with
        // fewer bytes; a connection that the peer closed or broke gives FT_IO_ERROR with the bytes read.
        public FT_STATUS Read(byte[] dataBuffer, uint numBytesToRead, ref uint numBytesRead)
        {
            numBytesRead = 0;
            if (client == null)
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            int wanted = (int)Math.Min(numBytesToRead, (uint)dataBuffer.Length);
            Socket socket = client.Client;
            Stopwatch clock = Stopwatch.StartNew();
            int got = 0;
            try
            {
                while (got < wanted)
                {
                    int waitMicroseconds = -1;
                    if (readTimeoutMs != 0)
                    {
                        long leftMs = readTimeoutMs - clock.ElapsedMilliseconds;
                        if (leftMs <= 0)
                            break;
                        waitMicroseconds = (int)Math.Min(leftMs * 1000, int.MaxValue);
                    }
                    if (!socket.Poll(waitMicroseconds, SelectMode.SelectRead))
                        break;
                    int n = socket.Receive(dataBuffer, got, wanted - got, SocketFlags.None);
                    if (n == 0)
                    {
                        numBytesRead = (uint)got;
                        return FT_STATUS.FT_IO_ERROR;
                    }
                    got += n;
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                numBytesRead = (uint)got;
                return FT_STATUS.FT_IO_ERROR;
            }
            numBytesRead = (uint)got;
            return FT_STATUS.FT_OK;
        }

        // Connects to the oven stand-in and reads its header line; null when it cannot be reached.
        static TcpClient Connect(out string model, out string serial)
        {
            model = null;
            serial = null;
            string address = Environment.GetEnvironmentVariable("FTDI_STANDIN");
            if (string.IsNullOrEmpty(address))
                address = DefaultAddress;
            int colon = address.LastIndexOf(':');
            int port;
            if (colon <= 0 || !int.TryParse(address.Substring(colon + 1), out port))
                return null;
            string host = address.Substring(0, colon);

            TcpClient tcp = new TcpClient();
            try
            {
                IAsyncResult pending = tcp.BeginConnect(host, port, null, null);
                if (!pending.AsyncWaitHandle.WaitOne(ConnectTimeoutMs))
                {
                    tcp.Close();
                    return null;
                }
                tcp.EndConnect(pending);
                tcp.NoDelay = true;

                Socket socket = tcp.Client;
                socket.ReceiveTimeout = HeaderTimeoutMs;
                StringBuilder line = new StringBuilder();
                byte[] one = new byte[1];
                while (true)
                {
                    if (socket.Receive(one, 0, 1, SocketFlags.None) == 0)
                    {
                        tcp.Close();
                        return null;
                    }
                    if (one[0] == (byte)'\n')
                        break;
                    line.Append((char)one[0]);
                }
                socket.ReceiveTimeout = 0;

                string header = line.ToString();
                int tab = header.IndexOf('\t');
                model = tab >= 0 ? header.Substring(0, tab) : header;
                serial = tab >= 0 ? header.Substring(tab + 1) : "";
                return tcp;
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                tcp.Close();
                return null;
            }
        }
    }
}
