/*
 * Sends one request over a new TCP connection to a backend server and turns its text reply into a
 * BackendResult. Each request method builds a '?'-separated ASCII message ending in "?END",
 * connects, writes it, then reads 1024-byte chunks until the collected text contains
 * Environment.NewLine. A one-shot Timer calls DisconnectTCPClient after WaitResponseTimeOut
 * milliseconds, so a server that stays silent cannot hold the read open indefinitely. The reply is
 * split on '?'. If the first field is "OK", the second field becomes ReturnMessage; any other
 * status puts the second field in ErrorMessage. Exceptions inside a request, including a reply
 * without '?', are caught and returned as a failed result carrying the exception text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace AMR_Backend_DB
{
    public class MyTCPClient
    {
        CultureInfo enUS = new CultureInfo("en-US");
        private int _WaitConnectTimeOut = 10000; //Default 10 Sec.
        private int _WaitResponseTimeOut = 10000; //Default 10 Sec.

        //------------------------------ Property -------------------------------------
        public int WaitConnectTimeOut //Milliseonds
        {
            get { return _WaitConnectTimeOut; }
            set { _WaitConnectTimeOut = value; }
        }
        /// <summary>
        /// Response timeout in milliseconds. It is read each time a request arms its timer, so a
        /// change applies from the next request on.
        /// </summary>
        public int WaitResponseTimeOut //Milliseonds
        {
            get { return _WaitResponseTimeOut; }
            set { _WaitResponseTimeOut = value; }
        }

        //----------------------------- Method ----------------------------------------
        public async Task<BackendResult> HandleClientAsyncGetLast(string server, int port, string MeterSerial)
        {
            try
            {
                // With MeterSerial "A1" the request is "GETLAST?A1?END". Encoding.ASCII sends any
                // non-ASCII character as '?', the same character the protocol uses as its
                // separator.
                string message = "GETLAST?" + MeterSerial + "?END";

                TcpClient client = new TcpClient();
                // We are now connecting to the server 
                await client.ConnectAsync(server, port);

                NetworkStream stream = client.GetStream();
                byte[] buffer = Encoding.ASCII.GetBytes(message);
                await stream.WriteAsync(buffer, 0, buffer.Length);

                // Set timeout of the response for 10 seconds
                Timer _shutdownTimer = new Timer(
                    e => DisconnectTCPClient(client),
                    null, _WaitResponseTimeOut, Timeout.Infinite);

                // Read the bytes and create a resulting string
                buffer = new byte[1024];
                // The timer above starts only after the write completes, so WaitResponseTimeOut
                // limits the wait for the reply, not the connect or the send.
                StringBuilder messageBuilder = new StringBuilder();
                BackendResult BeResult = new BackendResult();
                do
                {
                    // Each read returns at most 1024 bytes, and a reply may arrive in several
                    // pieces, so chunks are appended until the end marker appears.
                    Int32 bytesRead = await stream.ReadAsync(buffer, 0, buffer.Length);
                    // Zero bytes means the server closed its side before sending a full line; this
                    // is reported as a failure instead of being parsed.
                    if (bytesRead <= 0)
                    {
                        BeResult.OperationResult = false;
                        BeResult.ErrorMessage = "TCP/IP disconnected";
                        return BeResult;
                    }

                    // Each ASCII byte maps to one character, so decoding chunk by chunk gives the
                    // same text as decoding the whole reply at once.
                    string result = Encoding.ASCII.GetString(buffer, 0, bytesRead);
                    messageBuilder.Append(result);
                    // It is till we detect the special markers 
                    // that identify the end of the response 
                } while (!messageBuilder.ToString().Contains(Environment.NewLine));

                // Re-arms the one-shot timer for another full WaitResponseTimeOut after the reply
                // is complete; the stream and client are then closed directly below.
                _shutdownTimer.Change(_WaitResponseTimeOut, Timeout.Infinite);
                stream.Close();
                client.Close();

                //------------------ Now we are creating the return message -------------------------
                string[] responsedata = messageBuilder.ToString().Split(new[] { '?' });
                // The reply "OK?123\r\n" gives status "OK" and message "123\r\n", so the line
                // ending stays in the message when no further '?' follows. A reply with no '?'
                // makes responsedata[1] throw, and the catch returns that as a failure.
                string status = responsedata[0];
                string message2Caller = responsedata[1];
                if (status == "OK")
                {
                    BeResult.OperationResult = true;
                    BeResult.ReturnMessage = message2Caller;
                }
                else
                {
                    BeResult.OperationResult = false;
                    BeResult.ErrorMessage = message2Caller;
                }
                return BeResult;
            }
            catch (Exception ex)
            {
                // Connect, socket and parse exceptions all end here, returned with OperationResult
                // false and the exception text in ErrorMessage.
                BackendResult BeError = new BackendResult();
                BeError.OperationResult = false;
                BeError.ErrorMessage = ex.Message;
                return BeError;
            }
        }

        public async Task<BackendResult> HandleClientAsyncInsert(string server, int port, Int32 Rows_Insert, string SQLInsert)
        {
            try
            {
                //SQLInsert - value string shold be end of ')'
                string message = "INSERT?" + Rows_Insert.ToString() + "?" + SQLInsert + "?END";

                // For Rows_Insert 3 and SQLInsert "(1),(2),(3)" the request sent is
                // "INSERT?3?(1),(2),(3)?END". A '?' inside the SQL adds an extra field to the
                // message.
                TcpClient client = new TcpClient();
                // We are now connecting to the server 
                await client.ConnectAsync(server, port);

                NetworkStream stream = client.GetStream();
                byte[] buffer = Encoding.ASCII.GetBytes(message);

                await stream.WriteAsync(buffer, 0, buffer.Length);

                // Set timeout of the response for 10 seconds
                Timer _shutdownTimer = new Timer(
                    e => DisconnectTCPClient(client),
                    null, _WaitResponseTimeOut, Timeout.Infinite);

                // Read the bytes and create a resulting string
                buffer = new byte[1024];
                StringBuilder messageBuilder = new StringBuilder();
                BackendResult BeResult = new BackendResult();
                do
                {
                    Int32 bytesRead = await stream.ReadAsync(buffer, 0, buffer.Length);
                    if (bytesRead <= 0)
                    {
                        BeResult.OperationResult = false;
                        BeResult.ErrorMessage = "TCP/IP disconnected";
                        return BeResult;
                    }

                    // Reset timeout of the response for 10 seconds
                    _shutdownTimer.Change(_WaitResponseTimeOut, Timeout.Infinite);

                    // The timer is reset after every chunk received, so here the timeout limits
                    // the gap between chunks rather than the whole reply, and a server that keeps
                    // sending is not cut off.
                    string result = Encoding.ASCII.GetString(buffer, 0, bytesRead);
                    messageBuilder.Append(result);

                    // It is till we detect the special markers 
                    // that identify the end of the response 
                } while (!messageBuilder.ToString().Contains(Environment.NewLine));

                stream.Close();
                client.Close();

                // Parsed the same way as the GETLAST reply: the first field is the status and the
                // second is the message.
                string[] responsedata = messageBuilder.ToString().Split(new[] { '?' });
                string status = responsedata[0];
                string message2Caller = responsedata[1];
                if (status == "OK")
                {
                    BeResult.OperationResult = true;
                    BeResult.ReturnMessage = message2Caller;
                }
                else
                {
                    BeResult.OperationResult = false;
                    BeResult.ErrorMessage = message2Caller;
                }

                return BeResult;
            }
            catch (Exception ex)
            {
                BackendResult BeError = new BackendResult();
                BeError.OperationResult = false;
                BeError.ErrorMessage = ex.Message;
                return BeError;
            }
        }

        /// <summary>
        /// Timer callback target: closes the request's stream and then its socket when the response
        /// timer fires.
        /// </summary>
        public async Task DisconnectTCPClient(TcpClient client)
        {
            client.GetStream().Close();
            client.Close();
            // The one-millisecond delay only gives the async method something to await; both
            // closes above have already run synchronously by then.
            await Task.Delay(1);
            return;
        }


    }
}
