// Meter stand-in: the electricity meter is a device, so this program plays it. It listens on a loopback
// TCP port and answers DLMS/COSEM requests over HDLC from the COSEM object table in a data file
// (see MeterTable.cs). Serial ports reach it through a pseudo-terminal that socat links to the port.
// Usage: mono MeterStandIn.exe <port> <table file>
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MeterStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("Usage: MeterStandIn <port> <table file>");
                return 1;
            }
            MeterTable table = MeterTable.Load(args[1]);
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("Meter stand-in listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() =>
                {
                    using (client)
                    {
                        new Session(table, client.GetStream()).Run();
                    }
                }) { IsBackground = true }.Start();
            }
        }
    }
}
