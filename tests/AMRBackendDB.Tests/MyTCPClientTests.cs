/*
 * Checks MyTCPClient's wire format against a one-shot loopback listener that records the request
 * and sends a canned reply. A request is the command and its arguments joined by '?' and ended
 * with "?END", and a reply of "OK?text?" or "ERROR?text?" becomes a BackendResult with the text in
 * ReturnMessage or ErrorMessage. The second test shows that a refused connection comes back as a
 * failed result with a message, not as an exception.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using AMR_Backend_DB;
using Xunit;

public class MyTCPClientTests
{
    // Answers one request with the given reply and hands back what the client sent.
    static async Task<string> ServeOnce(TcpListener listener, string reply)
    {
        using (TcpClient peer = await listener.AcceptTcpClientAsync())
        {
            NetworkStream stream = peer.GetStream();
            var buffer = new byte[4096];
            var request = new StringBuilder();
            // TCP may hand over the request in several pieces, so reading goes on until the "?END"
            // terminator has arrived.
            while (!request.ToString().EndsWith("?END"))
            {
                int n = await stream.ReadAsync(buffer, 0, buffer.Length);
                // A read of 0 means the client closed its side, and without this break the loop
                // would never end on a request that lacks "?END".
                if (n <= 0) break;
                request.Append(Encoding.ASCII.GetString(buffer, 0, n));
            }
            byte[] answer = Encoding.ASCII.GetBytes(reply);
            await stream.WriteAsync(answer, 0, answer.Length);
            return request.ToString();
        }
    }

    [Fact]
    public async Task GetLastAndInsertTalkTheBackendProtocol()
    {
        // Port 0 lets the OS pick a free port, which is read back from LocalEndpoint.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var client = new MyTCPClient();

        // ServeOnce is started before the client call and awaited after it, so the accept is
        // pending while the client connects and sends.
        Task<string> served = ServeOnce(listener, "OK?2026-01-02 00:45:00?\r\n");
        BackendResult last = await client.HandleClientAsyncGetLast("127.0.0.1", port, "12345678");
        Assert.Equal("GETLAST?12345678?END", await served);
        Assert.True(last.OperationResult);
        Assert.Equal("2026-01-02 00:45:00", last.ReturnMessage);

        // The same listener takes the second connection, which shows that each client call opens
        // its own connection.
        served = ServeOnce(listener, "ERROR?INSERT Incomplete?\r\n");
        BackendResult insert = await client.HandleClientAsyncInsert("127.0.0.1", port, 2, "INSERT INTO t VALUES (1)");
        Assert.Equal("INSERT?2?INSERT INTO t VALUES (1)?END", await served);
        Assert.False(insert.OperationResult);
        Assert.Equal("INSERT Incomplete", insert.ErrorMessage);
        listener.Stop();
    }

    [Fact]
    public async Task NothingListeningIsReportedAsFailure()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        // The port was just handed out by the OS and is now closed, so the connect should be
        // refused.
        listener.Stop();
        BackendResult result = await new MyTCPClient().HandleClientAsyncGetLast("127.0.0.1", port, "1");
        Assert.False(result.OperationResult);
        Assert.False(string.IsNullOrEmpty(result.ErrorMessage));
    }
}
