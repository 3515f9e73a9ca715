/*
 * Drives DLMSMeter reads over TCP against MeterStandInProcess, which is built from a text table of
 * the meter's objects, and against a bare listener that never answers. Table writes that text, and
 * Meter routes every ShowMessage into a list so tests can check what was reported. The tests cover
 * the clock read, a time-range load profile read, a fixed sample read, a refused password, closing
 * the socket when the meter is silent, reading from two days before a last-read time, and
 * cancellation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace VellaDor.Tests
{
    public class DLMSMeterTests
    {
        /// <summary>
        /// The wrong-password test relies on Password being accepted and on 87654321 being refused.
        /// </summary>
        const string Password = "12345678", Serial = "0123456789";

        // Serial 0123456789 gives the RS485 physical address 3456789 % 10000 + 1000 = 7789.
        static string Table(int maxPdu, DateTime clock, IEnumerable<DateTime> rows)
        {
            // The first line sets the physical address the reads must target and the largest PDU
            // size the meter allows.
            StringBuilder t = new StringBuilder($"physical 7789 maxpdu {maxPdu}\n");
            t.Append("object 15 0.0.40.0.1.255 3 {i8:1 u16:1} 7 os:3132333435363738\n");
            t.Append($"object 8 0.0.1.0.0.255 2 dt:{clock:yyyy-MM-ddTHH:mm:ss}\n");
            t.Append("object 7 1.0.99.1.0.255 3 [ {u16:8 os:0000010000FF i8:2 u16:0} {u16:1 os:0000600500FF i8:2 u16:0} {u16:1 os:0000600A02FF i8:2 u16:0}");
            foreach (string ln in new[] { "0100010400FF", "0100020400FF", "0100100400FF", "0100030400FF", "0100040400FF", "0100840400FF" })
            {
                t.Append($" {{u16:5 os:{ln} i8:3 u16:0}}");
            }
            t.Append(" {u16:3 os:0100011D00FF i8:2 u16:0} ]\n 2 [");
            int i = 0;
            foreach (DateTime time in rows)
            {
                i++;
                // Row i, counted from 1, carries flags i % 8 and i % 4 and values built from i.
                // For i = 8 the first u32 is 1008 and the last is 258.
                t.Append($" {{dt:{time:yyyy-MM-ddTHH:mm:ss} u8:{i % 8} u8:{i % 4} u32:{1000 + i} u32:0 u32:{1000 + i} u32:{300 + i} u32:0 u32:{300 + i} u32:{250 + i}}}\n");
            }
            return t.Append(" ]\n").ToString();
        }

        /// <summary>
        /// Each message raised through ShowMessage is appended to the caller's list; tests that
        /// need more add their own handlers after this one.
        /// </summary>
        static DLMSMeter Meter(List<string> messages)
        {
            DLMSMeter meter = new DLMSMeter();
            meter.ShowMessage += (sender, message) => messages.Add(message);
            return meter;
        }

        [Fact]
        public async Task ReadClockViaTcpIP_RS232_ShowsTheMeterClock()
        {
            DateTime clock = new DateTime(2024, 1, 2, 1, 0, 0);
            using (MeterStandInProcess standIn = new MeterStandInProcess(Table(1024, clock, new DateTime[0])))
            {
                List<string> messages = new List<string>();
                Assert.True(await Meter(messages).ReadClockViaTcpIP_RS232("127.0.0.1", standIn.Port, 1, Password, Serial, clock, clock));
                // Substring(18) drops the 18-character prefix "Meter DateTime => ". The shown time
                // may then lie up to 60 seconds after the table clock.
                string shown = messages.Single(m => m.StartsWith("Meter DateTime => ")).Substring(18);
                double seconds = (DateTime.ParseExact(shown, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture) - clock).TotalSeconds;
                Assert.InRange(seconds, 0, 60);
            }
        }

        [Fact]
        public async Task ReadLoadProfileViaTcpIP_RS232_ReturnsTheRowsOfTheRangeScaled()
        {
            // 48 quarter-hour rows and a 256-byte PDU: the reply comes in GET data blocks and HDLC segments.
            DateTime day = new DateTime(2024, 1, 1);
            string table = Table(256, day, Enumerable.Range(1, 48).Select(i => day.AddMinutes(15 * i)));
            using (MeterStandInProcess standIn = new MeterStandInProcess(table))
            {
                // The span from 02:00 to 06:00 inclusive at 15-minute steps gives 4 × 4 + 1 = 17
                // rows. Row 0 is table row i = 8, since 8 × 15 minutes is 02:00.
                AMRresult result = await Meter(new List<string>()).ReadLoadProfileViaTcpIP_RS232("127.0.0.1", standIn.Port, 1, Password, Serial, day.AddHours(2), day.AddHours(6));
                Assert.True(result.ReadResult);
                DataRowCollection rows = result.LoadProfileData.Rows;
                Assert.Equal(17, rows.Count);
                Assert.Equal("2024-01-01 02:00:00", rows[0]["DateTimeStamp"]);
                Assert.Equal("2024-01-01 06:00:00", rows[16]["DateTimeStamp"]);
                // Row 8 of the table: flags 0 and 0; row 13: FlagStatus 5 (T, R) and PEAFlagStatus 1 (E).
                Assert.Equal("", rows[0]["FlagStatus"]);
                Assert.Equal("T|R", rows[5]["FlagStatus"]);
                Assert.Equal("E", rows[5]["PEAFlagStatus"]);
                // Row 8's first u32 is 1000 + 8 = 1008 and its last is 250 + 8 = 258; the result
                // shows both divided by 1000.
                Assert.Equal(1.008m, decimal.Parse((string)rows[0]["DemandW(imp)"], CultureInfo.CurrentCulture));
                Assert.Equal(0.258m, decimal.Parse((string)rows[0]["EnergyWh(imp)"], CultureInfo.CurrentCulture));
            }
        }

        [Fact]
        public async Task ReadLoadProfileSampleMockUp_ReadsTheFixedEntriesNamedByTheCaptureTable()
        {
            // The sample starts at entry 8541: a buffer of 8545 rows gives its last five.
            DateTime day = new DateTime(2024, 1, 1);
            string table = Table(1024, day, Enumerable.Range(1, 8545).Select(i => day.AddMinutes(15 * i)));
            using (MeterStandInProcess standIn = new MeterStandInProcess(table))
            {
                // Day is passed for both ends, yet five rows come back: the entries this read
                // takes are fixed and not picked by the range.
                AMRresult result = await Meter(new List<string>()).ReadLoadProfileSampleMockUpViaTcpIP_RS232("127.0.0.1", standIn.Port, 1, Password, Serial, day, day);
                Assert.True(result.ReadResult);
                Assert.Equal(5, result.LoadProfileData.Rows.Count);
                Assert.Equal(day.AddMinutes(15 * 8541).ToString("yyyy-MM-dd HH:mm:ss"), result.LoadProfileData.Rows[0]["DateTimeStamp"]);
                // Entry 8541's last value is 250 + 8541 = 8791, shown as 8.791.
                Assert.Equal(8.791m, decimal.Parse((string)result.LoadProfileData.Rows[0]["EnergyWh(imp)"], CultureInfo.CurrentCulture));
            }
        }

        [Fact]
        public async Task ReadLoadProfileViaTcpIP_RS232_WrongPasswordFailsTheAssociation()
        {
            DateTime day = new DateTime(2024, 1, 1);
            using (MeterStandInProcess standIn = new MeterStandInProcess(Table(1024, day, new[] { day.AddMinutes(15) })))
            {
                // With a password other than Password the association fails. The result has
                // ReadResult false and no table at all, rather than an empty one.
                AMRresult result = await Meter(new List<string>()).ReadLoadProfileViaTcpIP_RS232("127.0.0.1", standIn.Port, 1, "87654321", Serial, day, day.AddDays(1));
                Assert.False(result.ReadResult);
                Assert.Null(result.LoadProfileData);
            }
        }

        // A meter that doesn't answer the link request: each read gives up and closes its socket, so the
        // meter's side sees the link end.
        [Theory]
        [InlineData("clock")]
        [InlineData("sample")]
        [InlineData("range")]
        [InlineData("rs485")]
        public async Task ReadsCloseTheLinkWhenTheMeterDoesNotAnswer(string read)
        {
            // Port 0 lets the OS choose a free port. This listener accepts the connection but
            // never writes, so the meter's link request gets no answer.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                DLMSMeter meter = Meter(new List<string>());
                // A short response wait keeps each failing read quick.
                meter.WaitResponseTimeOut = 500;
                DateTime day = new DateTime(2024, 1, 1);
                // Each read starts before the accept so that it can connect. The cast gives the
                // conditional the common type Task, because the clock read returns a bool task and
                // the others return an AMRresult task.
                Task done = read == "clock" ? meter.ReadClockViaTcpIP_RS232("127.0.0.1", port, 1, Password, Serial, day, day)
                    : read == "sample" ? meter.ReadLoadProfileSampleMockUpViaTcpIP_RS232("127.0.0.1", port, 1, Password, Serial, day, day)
                    : read == "range" ? meter.ReadLoadProfileViaTcpIP_RS232("127.0.0.1", port, 1, Password, Serial, day, day)
                    : (Task)meter.ReadLoadProfileViaTcpIP_RS232_RS485("127.0.0.1", port, 1, Password, Serial, day, "RS485 TCP/IP", CancellationToken.None);
                using (TcpClient link = await listener.AcceptTcpClientAsync())
                {
                    // Awaiting the read lets it give up first; any exception it throws fails the
                    // test.
                    await done;
                    // Read returns 0 once the meter side closes its socket, which ends the loop.
                    // If the socket stays open, the 5000 ms receive timeout makes Read throw and
                    // the test fails.
                    link.ReceiveTimeout = 5000;
                    NetworkStream stream = link.GetStream();
                    byte[] buffer = new byte[512];
                    while (stream.Read(buffer, 0, buffer.Length) > 0)
                    {
                    }
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// Gives 120 hourly stamps that end at the start of the hour before now. At 10:25 they run
        /// from 110 hours before today's midnight up to 09:00 today.
        /// </summary>
        static IEnumerable<DateTime> HourlyUntilNow(DateTime now) => Enumerable.Range(1, 120).Select(h => now.Date.AddHours(now.Hour - 121 + h));

        [Fact]
        public async Task ReadLoadProfileViaTcpIP_RS232_RS485_ReadsFromTwoDaysBeforeTheLastReadAndReportsSuccess()
        {
            // LastRead is 24 hours before the start of the current hour plus 30 minutes, so it
            // falls between two hourly rows.
            DateTime now = DateTime.Now, lastRead = now.Date.AddHours(now.Hour - 24).AddMinutes(30);
            using (MeterStandInProcess standIn = new MeterStandInProcess(Table(1024, now, HourlyUntilNow(now))))
            {
                AMRresult result = await Meter(new List<string>()).ReadLoadProfileViaTcpIP_RS232_RS485("127.0.0.1", standIn.Port, 1, Password, Serial, lastRead, "RS485 TCP/IP", CancellationToken.None);
                Assert.True(result.ReadResult);
                List<string> stamps = result.LoadProfileData.Rows.Cast<DataRow>().Select(r => (string)r["DateTimeStamp"]).ToList();
                // Only rows at or after lastRead minus two days are expected. At 10:25 on the
                // 10th, lastRead is 10:30 on the 9th and the bound is 10:30 on the 7th. The first
                // row is then 11:00 on the 7th, 30 minutes later, and there are 71 rows up to
                // 09:00 on the 10th.
                Assert.Equal(HourlyUntilNow(now).Count(t => t >= lastRead.AddDays(-2)), stamps.Count);
                Assert.Equal(lastRead.AddDays(-2).AddMinutes(30).ToString("yyyy-MM-dd HH:mm:ss"), stamps.Min());
            }
        }

        [Fact]
        public async Task ReadLoadProfileViaTcpIP_RS232_RS485_StopsOnCancel()
        {
            DateTime now = DateTime.Now;
            using (MeterStandInProcess standIn = new MeterStandInProcess(Table(1024, now, HourlyUntilNow(now))))
            using (CancellationTokenSource cancel = new CancellationTokenSource())
            {
                List<string> messages = new List<string>();
                DLMSMeter meter = Meter(messages);
                meter.WaitResponseTimeOut = 2000;
                // Multicast handlers run in the order they were added, so the start message is
                // recorded by Meter's handler before this one cancels.
                meter.ShowMessage += (sender, message) =>
                {
                    if (message.StartsWith("Start Read Load Profile Data form"))
                    {
                        cancel.Cancel();
                    }
                };
                AMRresult result = await meter.ReadLoadProfileViaTcpIP_RS232_RS485("127.0.0.1", standIn.Port, 1, Password, Serial, now.AddDays(-1), "RS485 TCP/IP", cancel.Token);
                // A cancelled read still returns a result, but with no table, and it reports the
                // cancel through a message.
                Assert.Null(result.LoadProfileData);
                Assert.Contains(messages, m => m.StartsWith("Cancel Reading=>"));
            }
        }
    }
}
