// Stand-in for the AMR back end (AMRService\AMR_Backend_Process.exe), which is not in the project.
// Listens on 127.0.0.1:<port> for 003's MyTCPClient and answers with 001's DBCommunication:
//   GETLAST?<serial>?END      -> OK?<newest DateTimeStamp>?   (creates the meter's table first when missing)
//   INSERT?<rows>?<sql>?END   -> OK?<rows>?   or ERROR?<message>?
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DBConnect;

namespace AmrBackend
{
    public class Backend
    {
        public string KeepDataDays = "60";
        public string ScheduleInterval = "EVERY 1 DAY";
        public string StartTime = "15:00:00";
        readonly TcpListener listener;

        public Backend(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public void Start()
        {
            listener.Start();
            Task.Run(async () =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = await listener.AcceptTcpClientAsync(); }
                    catch (Exception) { return; }
                    using (client)
                    {
                        try { await Serve(client.GetStream()); }
                        catch (Exception ex) { Console.Error.WriteLine(ex.Message); }
                    }
                }
            });
        }

        public void Stop()
        {
            listener.Stop();
        }

        async Task Serve(NetworkStream stream)
        {
            var buffer = new byte[8192];
            var request = new StringBuilder();
            while (!request.ToString().EndsWith("?END"))
            {
                int n = await stream.ReadAsync(buffer, 0, buffer.Length);
                if (n <= 0) return;
                request.Append(Encoding.ASCII.GetString(buffer, 0, n));
            }
            byte[] reply = Encoding.ASCII.GetBytes(Answer(request.ToString()) + Environment.NewLine);
            await stream.WriteAsync(reply, 0, reply.Length);
        }

        public string Answer(string request)
        {
            string[] fields = request.Split('?');
            var db = new DBCommunication();
            DBResult result;
            if (fields[0] == "GETLAST" && fields.Length == 3)
            {
                result = db.CheckExistTableRev01(fields[1]);
                if (result.OperationResult)
                {
                    result = result.TableExist ? db.GetLastestDataRev02(fields[1])
                        : db.CreateTableRev05(fields[1], KeepDataDays, ScheduleInterval, StartTime);
                }
                if (result.OperationResult)
                {
                    return "OK?" + result.LastestData.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "?";
                }
            }
            else if (fields[0] == "INSERT" && fields.Length == 4)
            {
                int rows;
                result = int.TryParse(fields[1], out rows) ? db.InsertDataToTableRev01(rows, fields[2])
                    : new DBResult { ErrorMessage = "Bad row count" };
                if (result.OperationResult)
                {
                    return "OK?" + rows + "?";
                }
            }
            else
            {
                result = new DBResult { ErrorMessage = "Unknown request" };
            }
            return "ERROR?" + (result.ErrorMessage ?? "").Replace("?", " ").Replace("\r", " ").Replace("\n", " ") + "?";
        }

        static void Main(string[] args)
        {
            var backend = new Backend(args.Length > 0 ? int.Parse(args[0]) : 5000);
            backend.Start();
            Console.WriteLine("AMR back end stand-in on 127.0.0.1:" + backend.Port);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
