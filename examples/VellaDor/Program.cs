// Example for 004 VellaDor: reads a meter's clock and its load profile over TCP and prints the rows.
// Usage: mono VellaDorExample.exe <host> <port> <client id> <password> <serial> <from> <to>
//        (dates as yyyy-MM-ddTHH:mm:ss)
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using VellaDor;

namespace VellaDorExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 7)
            {
                Console.Error.WriteLine("Usage: VellaDorExample <host> <port> <client id> <password> <serial> <from> <to>");
                return 1;
            }
            DLMSMeter meter = new DLMSMeter();
            // Progress text from the library is printed as it arrives, one message per line.
            meter.ShowMessage += (sender, message) => Console.WriteLine(message);
            int port = int.Parse(args[1]);
            byte client = byte.Parse(args[2]);
            // Both dates are parsed with the invariant culture, so the yyyy-MM-ddTHH:mm:ss form
            // reads the same on any machine.
            DateTime from = DateTime.Parse(args[5], CultureInfo.InvariantCulture), to = DateTime.Parse(args[6], CultureInfo.InvariantCulture);
            // The clock read gets the same arguments as the load profile read; Result blocks until
            // the task ends, and a false result stops before the profile is read.
            if (!meter.ReadClockViaTcpIP_RS232(args[0], port, client, args[3], args[4], from, to).Result)
            {
                Console.WriteLine("Clock read failed.");
                return 1;
            }
            AMRresult result = meter.ReadLoadProfileViaTcpIP_RS232(args[0], port, client, args[3], args[4], from, to).Result;
            if (!result.ReadResult)
            {
                Console.WriteLine("Load profile read failed. " + result.ErrorMessage);
                return 1;
            }
            DataTable rows = result.LoadProfileData;
            foreach (DataRow row in rows.Rows)
            {
                // Each row prints as name=value pairs, leaving out columns that hold DBNull.
                Console.WriteLine(string.Join(" ", rows.Columns.Cast<DataColumn>().Where(c => row[c] != DBNull.Value).Select(c => c.ColumnName + "=" + row[c])));
            }
            return 0;
        }
    }
}
