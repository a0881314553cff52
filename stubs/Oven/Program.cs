// Console front of the reflow oven stand-in (see OvenStandIn.cs). Options: --model, --serial, --port
// (default: the port of FTDI_STANDIN, else 5331). Standard input takes one command a line:
// start (the oven's start key), boot (switched on into boot mode), quit; end of input quits too.
using System;

namespace Oven
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string model = "ProtoFlow S";
            string serial = "S1230N456";
            int port = DefaultPort();
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--model": model = value; i++; break;
                    case "--serial": serial = value; i++; break;
                    case "--port":
                        if (!int.TryParse(value, out port))
                            return Usage();
                        i++;
                        break;
                    default: return Usage();
                }
                if (value == null)
                    return Usage();
            }

            OvenStandIn oven = new OvenStandIn(model, serial, Console.Out);
            port = oven.Start(port);
            Console.WriteLine("oven listening on 127.0.0.1:" + port);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line == "start")
                    oven.StartKey();
                else if (line == "boot")
                    oven.Boot();
                else if (line == "quit")
                    break;
                else if (line.Length > 0)
                    Console.Error.WriteLine("commands: start, boot, quit");
            }
            oven.Stop();
            return 0;
        }

        static int DefaultPort()
        {
            string address = Environment.GetEnvironmentVariable("FTDI_STANDIN");
            int port;
            if (!string.IsNullOrEmpty(address) && int.TryParse(address.Substring(address.LastIndexOf(':') + 1), out port))
                return port;
            return 5331;
        }

        static int Usage()
        {
            Console.Error.WriteLine("usage: Oven [--model NAME] [--serial SERIAL] [--port PORT]");
            return 2;
        }
    }
}
