/*
 * Checks the Data download methods against a canned HTTP answer. Answered opens a one-shot
 * loopback listener and makes it the process-wide web proxy, so the calls under test reach it,
 * then restores the saved proxy. Each theory row picks a Data call by name and expects the
 * returned text to equal the JSON array or object inside the answer body. For the product calls
 * the body is a JSON string that must also come back unescaped.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace CydaTec.Tests
{
    /// <summary>
    /// Shares the app collection with the other test classes, so xUnit runs them one at a time;
    /// this matters because Answered swaps WebRequest.DefaultWebProxy for the whole process.
    /// </summary>
    [Collection("app")]
    public class DataTests
    {
        /// <summary>Runs call with the app's web calls answered once by body, then points them back at the server.</summary>
        static string Answered(string body, Func<string> call)
        {
            // Port 0 lets the OS pick a free port, which is read back from LocalEndpoint when the
            // proxy address is built.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            var answer = Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    var reader = new StreamReader(stream);
                    // Reads past the request line and headers up to the blank line that ends them;
                    // the request itself is never checked.
                    while (reader.ReadLine() != "") { }
                    // With Connection: close and no Content-Length, the body ends when the client
                    // is disposed and the socket closes.
                    var bytes = Encoding.UTF8.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nConnection: close\r\n\r\n" + body);
                    stream.Write(bytes, 0, bytes.Length);
                }
            });
            // The finally block restores the saved proxy before anything else, then waits up to
            // five seconds for the answering task and stops the listener.
            try { return call(); }
            finally { WebRequest.DefaultWebProxy = proxy; answer.Wait(5000); listener.Stop(); }
        }

        // Each answer's first bracket sits where the replacement server never puts it: a JSON string (index 2
        // once unescaped) for the product calls, raw JSON (index 0) for the others.
        [Theory]
        [InlineData("ProductLine", "\"[{\\\"ProductLevel2Id\\\":\\\"7\\\"}]\"", "[{\"ProductLevel2Id\":\"7\"}]")]
        [InlineData("ProductList", "\"[{\\\"ProductName\\\":\\\"X13\\\"}]\"", "[{\"ProductName\":\"X13\"}]")]
        [InlineData("ProductContentPic", "[{\"image\":\"a.jpg\"}]", "[{\"image\":\"a.jpg\"}]")]
        [InlineData("ProductContentSpec", "[{\"name\":\"CPU\"}]", "[{\"name\":\"CPU\"}]")]
        [InlineData("CourseList", "[{\"id\":\"C101\"}]", "[{\"id\":\"C101\"}]")]
        [InlineData("CourseListAcc", "[{\"id\":\"A101\"}]", "[{\"id\":\"A101\"}]")]
        [InlineData("CourseListCategory", "[{\"id\":\"C102\"}]", "[{\"id\":\"C102\"}]")]
        [InlineData("CourseListAccCategory", "[{\"id\":\"A102\"}]", "[{\"id\":\"A102\"}]")]
        [InlineData("CourseContent", "{\"id\":\"C101\"}", "{\"id\":\"C101\"}")]
        [InlineData("CourseContentAcc", "{\"id\":\"A101\"}", "{\"id\":\"A101\"}")]
        public void Answer_CutFromFirstToLastBracket(string call, string body, string expected)
        {
            // Example: for ProductLine the wire body is the quoted string
            // "[{\"ProductLevel2Id\":\"7\"}]" and the expected result is the bare array
            // [{"ProductLevel2Id":"7"}]; the default branch serves CourseContentAcc.
            Func<string> calls;
            switch (call)
            {
                case "ProductLine": calls = () => Data.getProductLine("TW"); break;
                case "ProductList": calls = () => Data.getProductList("TW", "7"); break;
                case "ProductContentPic": calls = () => Data.getProductContentPic("TW", "h", "1"); break;
                case "ProductContentSpec": calls = () => Data.getProductContentSpec("TW", "h"); break;
                case "CourseList": calls = () => Data.getCourse("k"); break;
                case "CourseListAcc": calls = () => Data.getCourseAcc("k"); break;
                case "CourseListCategory": calls = () => Data.getCourse("k", "1"); break;
                case "CourseListAccCategory": calls = () => Data.getCourseAcc("k", "1"); break;
                case "CourseContent": calls = () => Data.getCourseContent("k", "C101"); break;
                default: calls = () => Data.getCourseContentAcc("k", "A101"); break;
            }
            Assert.Equal(expected, Answered(body, calls));
        }
    }
}
