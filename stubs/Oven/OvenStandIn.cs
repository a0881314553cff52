// Stand-in for the reflow oven: serves the oven protocol of design.md ("The oven link") over TCP on
// 127.0.0.1, for the driver wrapper stand-in (stubs/FTD2XX_NET). Every connection first gets one header
// line "<model>\t<serial>\n", then the protocol on the byte stream. It keeps 30 profiles, the current
// one, the phase clock of a run and, in boot mode, a flash of 16384 words. Tests may host it in-process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Oven
{
    public class OvenStandIn
    {
        public const int ProfileCount = 30;
        public const int RecordLength = 44;
        const int FlashWords = 16384;
        const int Room = 25000; // temperatures are kept in thousandths of a degree

        readonly string model;
        readonly string serial;
        readonly TextWriter log;
        readonly object sync = new object();
        readonly List<TcpClient> connections = new List<TcpClient>();
        TcpListener listener;

        // oven state, all under sync
        readonly byte[][] profiles = new byte[ProfileCount][];
        int current;
        bool bootMode;
        readonly ushort[] flash = new ushort[FlashWords];
        int address;
        int phase;          // 0 idle, 1..6 the run's phases, 7 the run has ended ('e' not yet reported)
        int phaseSeconds;   // seconds spent in the current phase
        byte[] run;         // the profile being run
        int centre = Room;

        public OvenStandIn(string model, string serial, TextWriter log)
        {
            this.model = model;
            this.serial = serial;
            this.log = log ?? TextWriter.Null;
            for (int i = 0; i < ProfileCount; i++)
                profiles[i] = DefaultProfile(i);
            for (int i = 0; i < FlashWords; i++)
                flash[i] = 0xFFFF;
        }

        // Listens on 127.0.0.1; port 0 takes a free port. Returns the port.
        public int Start(int port)
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, port);
            l.Start();
            lock (sync)
                listener = l;
            Thread accept = new Thread(() => AcceptLoop(l)) { IsBackground = true, Name = "oven accept" };
            accept.Start();
            return ((IPEndPoint)l.LocalEndpoint).Port;
        }

        // Closes the listener and all connections.
        public void Stop()
        {
            lock (sync)
            {
                if (listener != null)
                {
                    listener.Stop();
                    listener = null;
                }
                DropConnections();
            }
        }

        // The oven's start key: runs the current profile (ignored while a run goes on or in boot mode).
        public void StartKey()
        {
            lock (sync)
            {
                if (bootMode || (phase != 0 && phase != 7))
                    return;
                run = (byte[])profiles[current].Clone();
                phase = 1;
                phaseSeconds = 0;
                centre = Room;
                log.WriteLine("start: profile " + current);
            }
        }

        // Switched on into boot mode: drops the current connections (a power cycle), then serves boot mode.
        public void Boot()
        {
            lock (sync)
            {
                DropConnections();
                bootMode = true;
                address = 0;
                phase = 0;
                centre = Room;
                log.WriteLine("boot mode");
            }
        }

        static byte[] DefaultProfile(int number)
        {
            byte[] r = new byte[RecordLength];
            Encoding.ASCII.GetBytes(("PROFILE" + number).PadRight(10)).CopyTo(r, 0);
            Encoding.ASCII.GetBytes("DEFAULT".PadRight(10)).CopyTo(r, 10);
            Put2(r, 20, 150); Put2(r, 22, 90);                    // preheat
            Put2(r, 24, 245); Put2(r, 26, 60); r[28] = 100;       // reflow
            Put2(r, 29, 200); Put2(r, 31, 30); r[33] = 100;       // step 1
            Put2(r, 34, 220); Put2(r, 36, 30); r[38] = 100;       // step 2
            r[39] = 80; Put2(r, 40, 80);                          // cool speed, cool time
            r[42] = (byte)'s';
            r[43] = 0;
            return r;
        }

        static void Put2(byte[] r, int at, int value)
        {
            r[at] = (byte)(value >> 8);
            r[at + 1] = (byte)value;
        }

        static int Get2(byte[] r, int at)
        {
            return (r[at] << 8) | r[at + 1];
        }

        void AcceptLoop(TcpListener l)
        {
            while (true)
            {
                TcpClient c;
                try
                {
                    c = l.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                c.NoDelay = true;
                lock (sync)
                {
                    if (listener != l)
                    {
                        c.Close();
                        return;
                    }
                    connections.Add(c);
                }
                Thread t = new Thread(() => Serve(c)) { IsBackground = true, Name = "oven connection" };
                t.Start();
            }
        }

        void DropConnections()
        {
            foreach (TcpClient c in connections)
                c.Close();
            connections.Clear();
        }

        void Serve(TcpClient c)
        {
            try
            {
                NetworkStream s = c.GetStream();
                byte[] header = Encoding.ASCII.GetBytes(model + "\t" + serial + "\n");
                s.Write(header, 0, header.Length);
                while (true)
                {
                    int command = s.ReadByte();
                    if (command < 0)
                        break;
                    bool boot;
                    lock (sync)
                        boot = bootMode;
                    byte[] reply = boot ? BootCommand(s, command) : NormalCommand(s, command);
                    if (reply != null)
                        s.Write(reply, 0, reply.Length);
                }
            }
            catch (Exception)
            {
                // connection closed or dropped
            }
            finally
            {
                lock (sync)
                    connections.Remove(c);
                c.Close();
            }
        }

        static byte[] ReadBytes(Stream s, int count)
        {
            byte[] b = new byte[count];
            int got = 0;
            while (got < count)
            {
                int n = s.Read(b, got, count - got);
                if (n <= 0)
                    throw new EndOfStreamException();
                got += n;
            }
            return b;
        }

        byte[] NormalCommand(Stream s, int command)
        {
            switch (command)
            {
                case 's':
                    lock (sync)
                        return Status();
                case '(':
                    lock (sync)
                    {
                        byte[] reply = new byte[1 + RecordLength];
                        reply[0] = (byte)current;
                        profiles[current].CopyTo(reply, 1);
                        return reply;
                    }
                case 'r':
                    {
                        int n = ReadBytes(s, 1)[0];
                        if (n >= ProfileCount)
                            return null;
                        lock (sync)
                            return (byte[])profiles[n].Clone();
                    }
                case 'w':
                    {
                        byte[] head = ReadBytes(s, 2);
                        byte[] record = ReadBytes(s, RecordLength);
                        int n = head[0];
                        if (n >= ProfileCount)
                            return null;
                        lock (sync)
                        {
                            profiles[n] = record;
                            if (head[1] == 1)
                                current = n;
                        }
                        return new[] { (byte)'y' };
                    }
                default:
                    return null; // unknown bytes are ignored
            }
        }

        byte[] BootCommand(Stream s, int command)
        {
            byte y = (byte)'y';
            switch (command)
            {
                case '1':
                case '2':
                    return new[] { (byte)command };
                case 'e':
                    lock (sync)
                        for (int i = 0; i < FlashWords; i++)
                            flash[i] = 0xFFFF;
                    return new[] { y };
                case 'A':
                    {
                        byte[] a = ReadBytes(s, 2);
                        lock (sync)
                            address = ((a[0] << 8) | a[1]) % FlashWords;
                        return new[] { y };
                    }
                case 'c':
                    {
                        int b = ReadBytes(s, 1)[0];
                        lock (sync)
                            flash[address] &= (ushort)(0xFF00 | b);
                        return new[] { y };
                    }
                case 'C':
                    {
                        int b = ReadBytes(s, 1)[0];
                        lock (sync)
                        {
                            flash[address] &= (ushort)((b << 8) | 0xFF);
                            address = (address + 1) % FlashWords;
                        }
                        return new[] { y };
                    }
                case 'm':
                    return new[] { y }; // the stores above program the flash already
                case 'E':
                    lock (sync)
                    {
                        bootMode = false;
                        phase = 0;
                        centre = Room;
                        log.WriteLine(FlashSummary());
                    }
                    return new[] { y };
                default:
                    return new[] { (byte)'?' };
            }
        }

        string FlashSummary()
        {
            int count = 0, first = -1, last = -1;
            for (int i = 0; i < FlashWords; i++)
            {
                if (flash[i] == 0xFFFF)
                    continue;
                count++;
                if (first < 0)
                    first = i;
                last = i;
            }
            if (count == 0)
                return "flashed 0 words";
            return string.Format("flashed {0} words: first 0x{1:X4}=0x{2:X4}, last 0x{3:X4}=0x{4:X4}",
                count, first, flash[first], last, flash[last]);
        }

        // One status request: the oven clock moves one second on, then the 19-byte reply.
        byte[] Status()
        {
            byte phaseByte = (byte)'0';
            int timeLeft = 0;
            if (phase != 0)
            {
                // Time moves only as status requests arrive, so a run stands still while nobody
                // polls, and polling faster than once a second speeds it up. A real oven follows
                // the wall clock.
                phaseSeconds++;
                bool over = phase == 1 ? centre == Target(1) : phaseSeconds > Seconds(phase);
                if (over)
                    NextPhase();
                if (phase == 7)
                {
                    phaseByte = (byte)'e';
                }
                else
                {
                    Heat();
                    phaseByte = (byte)('0' + phase);
                    timeLeft = TimeLeft();
                }
            }

            byte[] reply = new byte[19];
            reply[0] = phaseByte;
            // Every reading is made up from the one modelled centre temperature plus these fixed
            // offsets, not measured, in half degrees rounded by adding 250. For example, centre
            // 25000 gives (25000 + 0 + 250) / 500 = 50 for the first pair, and pairs 6 and 7 stay
            // 0.
            int[] offsets = { 0, 3000, -2000, 0, -4000, -6000 };
            for (int pair = 0; pair < 8; pair++)
            {
                int value = 0;
                if (pair < offsets.Length)
                    value = Math.Max(0, Math.Min(8191, (centre + offsets[pair] + 250) / 500));
                reply[1 + 2 * pair] = (byte)value;
                reply[2 + 2 * pair] = (byte)((pair << 5) | ((value >> 8) & 31));
            }
            timeLeft = Math.Max(0, Math.Min(1023, timeLeft));
            reply[17] = (byte)timeLeft;
            reply[18] = (byte)(timeLeft >> 8);

            if (phase == 7)
            {
                phase = 0; // 'e' is reported once, then the oven is idle
                centre = Room;
            }
            return reply;
        }

        void NextPhase()
        {
            int multizone = run[43];
            int p = phase;
            while (true)
            {
                p++;
                if (p == 3 && multizone < 1)
                    continue;
                if (p == 4 && multizone != 2)
                    continue;
                if (p <= 6 && Seconds(p) == 0)
                    continue;
                break;
            }
            phase = Math.Min(p, 7);
            phaseSeconds = 1;
        }

        bool Minutes
        {
            get { return run[42] == 'm'; }
        }

        // Length of phase p (2..6) in seconds.
        int Seconds(int p)
        {
            int units;
            switch (p)
            {
                case 2: units = Get2(run, 22); break;
                case 3: units = Get2(run, 31); break;
                case 4: units = Get2(run, 36); break;
                case 5: units = Get2(run, 26); break;
                case 6: units = Get2(run, 40); break;
                default: return 0;
            }
            return Minutes ? 60 * units : units;
        }

        // Target temperature (thousandths) of heating phase p.
        int Target(int p)
        {
            switch (p)
            {
                case 3: return Get2(run, 29) * 1000;
                case 4: return Get2(run, 34) * 1000;
                case 5: return Get2(run, 24) * 1000;
                default: return Get2(run, 20) * 1000; // warm-up and preheat
            }
        }

        // Temperature step per second (thousandths) of heating phase p: 1.2 °C/s times power / 100.
        int Rate(int p)
        {
            switch (p)
            {
                case 3: return 12 * run[33];
                case 4: return 12 * run[38];
                case 5: return 12 * run[28];
                default: return 1200;
            }
        }

        void Heat()
        {
            if (phase == 6)
            {
                centre = Math.Max(Room, centre - 20 * run[39]); // 2 °C/s times cool speed / 100
                return;
            }
            int target = Target(phase), rate = Rate(phase);
            if (centre < target)
                centre = Math.Min(target, centre + rate);
            else
                centre = Math.Max(target, centre - rate);
        }

        int TimeLeft()
        {
            if (phase == 1)
            {
                int rest = Math.Abs(Target(1) - centre);
                return (rest + 1199) / 1200; // estimated seconds
            }
            int left = Seconds(phase) - phaseSeconds;
            return Minutes ? left / 60 : left;
        }
    }
}
