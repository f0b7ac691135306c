// Stands in for the app's web API (http://api.example/CydaTecWebApi/api/NAME/?...): a small HTTP server on
// 127.0.0.1 that answers every call of Data.cs from data.json, in the exact form Data.cs slices and parses.
// State kept in memory: session keys issued at sign-in, consecutive wrong passwords, serials registered to
// accounts, support requests stored.
// It takes the absolute-URI requests that http_proxy sends. Mono's HttpListener refuses those ("Invalid host")
// unless its prefix is a wildcard, which binds every interface, so a TcpListener on 127.0.0.1 reads them.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebApi
{
    public class SupportRequest
    {
        public string Account, TypeGuid, Subject, Content;
    }

    public class WebApiServer : IDisposable
    {
        readonly JObject data;
        readonly TcpListener listener;
        readonly object sync = new object();

        /// <summary>Session key issued at sign-in → account id.</summary>
        public Dictionary<string, string> Sessions { get; } = new Dictionary<string, string>();
        /// <summary>Account id → consecutive wrong passwords (3 or more: locked).</summary>
        public Dictionary<string, int> FailedLogins { get; } = new Dictionary<string, int>();
        /// <summary>Serial number → account id it is registered to.</summary>
        public Dictionary<string, string> SerialOwners { get; } = new Dictionary<string, string>();
        public List<SupportRequest> SupportRequests { get; } = new List<SupportRequest>();

        public WebApiServer(string dataFile, int port)
        {
            data = JObject.Parse(File.ReadAllText(dataFile));
            foreach (var s in data["serials"].Where(s => s["owner"] != null))
                SerialOwners[(string)s["serialNo"]] = (string)s["owner"];
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        /// <summary>The port listened on (the one given, or the one chosen for port 0).</summary>
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try { while (true) { var c = listener.AcceptTcpClient(); ThreadPool.QueueUserWorkItem(_ => Serve(c)); } }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop() => listener.Stop();

        public void Dispose() => Stop();

        // One request per connection; the answer has no length and ends when the connection closes: Data.cs never
        // closes its responses, and Mono frees a proxy connection only when it reads the end of the connection.
        void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.UTF8);
                var line = reader.ReadLine()?.Split(' ');
                while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                if (line == null || line.Length < 2) return;
                int status = 200;
                string type = "application/json", body;
                try { lock (sync) body = Answer(line[1], ref status, ref type); }
                catch (Exception e) { status = 500; body = Json("-99", e.Message); }
                var bytes = Encoding.UTF8.GetBytes(string.Format("HTTP/1.1 {0} {1}\r\nContent-Type: {2}; charset=utf-8\r\nConnection: close\r\n\r\n{3}",
                    status, status == 200 ? "OK" : status == 404 ? "Not Found" : "Error", type, body));
                stream.Write(bytes, 0, bytes.Length);
            }
        }

        static string Json(params string[] items) => JsonConvert.SerializeObject(items);

        // A JSON string holding JSON: Data.cs strips its escapes and cuts from the first bracket to the last.
        static string Quoted(JToken token) => JsonConvert.SerializeObject(token.ToString(Formatting.None));

        static bool Same(JToken a, string b) => string.Equals((string)a, b, StringComparison.OrdinalIgnoreCase);

        JObject Account(string key) => key != null && Sessions.TryGetValue(key, out var id) ? data["accounts"].Children<JObject>().First(a => (string)a["id"] == id) : null;

        JToken Country(string code) => data["countries"][(code ?? "").ToUpperInvariant()];

        JObject Product(string hashedId) => ((JObject)data["countries"]).Properties().SelectMany(c => c.Value["products"]).Cast<JObject>().FirstOrDefault(p => (string)p["ProductHashedId"] == hashedId);

        static JObject Pick(JToken o, params string[] names) => new JObject(names.Select(n => new JProperty(n, o[n])));

        /// <summary>Answers one request target (absolute URI or path with query); sets status and content type.</summary>
        public string Answer(string target, ref int status, ref string type)
        {
            int q = target.IndexOf('?');
            // Data.cs sends its values raw (Uri escapes them), a '+' then is a plus; only the password, subject and content are UrlEncoded.
            var args = new NameValueCollection();
            foreach (var pair in (q < 0 ? "" : target.Substring(q + 1)).Split('&'))
            {
                int e = pair.IndexOf('=');
                string key = Uri.UnescapeDataString(e < 0 ? pair : pair.Substring(0, e)), value = e < 0 ? "" : pair.Substring(e + 1);
                args[key] = key == "password" || key == "subject" || key == "content" ? HttpUtility.UrlDecode(value, Encoding.UTF8) : Uri.UnescapeDataString(value);
            }
            var m = Regex.Match(q < 0 ? target : target.Substring(0, q), "/CydaTecWebApi/api/([^/]+)", RegexOptions.IgnoreCase);
            string name = m.Success ? m.Groups[1].Value.ToLowerInvariant() : "";
            string refused = Json("-2", "尚未登入或登入已逾時，請重新登入");
            // The catalogue calls CourseListAcc and CourseContentAcc carry the session key as guid.
            JObject account = Account(args["sessionKey"] ?? args["guid"]);
            switch (name)
            {
                case "accountcheck":
                    return AccountCheck(args["country"], args["id"], args["password"] ?? "");

                case "pwretrive":
                {
                    var acc = data["accounts"].FirstOrDefault(a => Same(a["country"], args["company"]) && (string)a["id"] == args["loginID"]);
                    return acc != null && Same(acc["email"], args["email"]) ? Json("0", "新密碼已寄至您的電子郵件信箱") : Json("-1", "帳號與電子郵件不符");
                }

                case "productline":
                    return (Country(args["country"])?["lines"] ?? new JArray()).ToString(Formatting.None);

                case "productlist":
                {
                    string line = args["ProductLevel2Id"] ?? "";
                    var products = (Country(args["country"])?["products"] ?? new JArray())
                        .Where(p => line == "" ? (bool)p["hot"] : (string)p["line"] == line)
                        .Select(p => Pick(p, "ProductName", "ProductHashedId", "Image", "BlockId", "webpath", "ProductId", "ProductCompareCookieId"));
                    return new JArray(products).ToString(Formatting.None);
                }

                case "productcontentintro":
                case "productcontentpic":
                case "productcontentspec":
                {
                    var product = Product(args["ProductHashedId"]);
                    if (product == null) { status = 404; return Json("-1", "查無此產品"); }
                    if (name == "productcontentintro") { type = "text/html"; return (string)product["intro"]; }
                    return Quoted(product[name == "productcontentpic" ? "pictures" : "spec"] ?? new JArray());
                }

                case "sncheck":
                {
                    if (account == null) return refused;
                    var serial = data["serials"].FirstOrDefault(s => (string)s["serialNo"] == args["serialNo"]);
                    if (serial == null) return Json("-4", "查無此序號");
                    if ((string)serial["checkNo"] != args["checkNo"]) return Json("-5", "檢查碼錯誤");
                    string id = (string)account["id"], sn = (string)serial["serialNo"];
                    if (SerialOwners.TryGetValue(sn, out var owner) && owner != id) return Json("-6", "此序號已由其他帳號登錄");
                    SerialOwners[sn] = id;
                    return Json("0");
                }

                case "countrycontact":
                {
                    var contact = Country(args["country"])?["contact"];
                    return contact == null ? Json("-1", "查無此國家的聯絡窗口") : Json(new[] { "0", "" }.Concat(contact.Values<string>()).ToArray());
                }

                case "support":
                {
                    if (account == null) return refused;
                    if (args["typeGuid"] == null)
                        return Json("0", "", data["supportTypes"].ToString(Formatting.None));
                    if (!data["supportTypes"].Any(t => (string)t["guid"] == args["typeGuid"])) return Json("-3", "問題類別不存在");
                    if (string.IsNullOrWhiteSpace(args["subject"])) return Json("-4", "請輸入主旨");
                    SupportRequests.Add(new SupportRequest { Account = (string)account["id"], TypeGuid = args["typeGuid"], Subject = args["subject"], Content = args["content"] ?? "" });
                    return Json("0", "");
                }

                case "coursetypelist":
                case "coursetypelistacc":
                {
                    if (account == null) return refused;
                    var types = data[name == "coursetypelist" ? "courses" : "coursesAcc"]["types"]
                        .Select(t => new JObject(new JProperty("@id", t["id"]), new JProperty("@name", t["name"])));
                    return new JObject(new JProperty("types", new JObject(new JProperty("type", new JArray(types))))).ToString(Formatting.None);
                }

                case "courselist":
                case "courselistacc":
                case "coursecontent":
                case "coursecontentacc":
                {
                    if (account == null) return refused;
                    var courses = data[name.EndsWith("acc") ? "coursesAcc" : "courses"]["list"].Select(c => { var o = (JObject)c.DeepClone(); o.Remove("category"); return new { c, o }; });
                    if (name.StartsWith("courselist"))
                        return Quoted(new JArray(courses.Where(x => args["category"] == null || (string)x.c["category"] == args["category"]).Select(x => x.o)));
                    var course = courses.FirstOrDefault(x => (string)x.o["id"] == args["id"]);
                    if (course == null) { status = 404; return Json("-1", "查無此課程"); }
                    return JsonConvert.SerializeObject(course.o.ToString(Formatting.None).Replace("\"url\":", "\"@url\":"));
                }

                case "newsshow":
                {
                    if (account == null) return refused;
                    if (args["guid"] == null)
                        return Json("0", "", new JArray(data["news"].Select(n => Pick(n, "guid", "title", "date"))).ToString(Formatting.None));
                    var news = data["news"].FirstOrDefault(n => (string)n["guid"] == args["guid"]);
                    return news == null ? Json("-1", "查無此消息") : Json("0", "", (string)news["content"]);
                }

                case "agp":
                {
                    if (account == null) return refused;
                    var periods = (account["agp"] ?? new JArray()).Select(p =>
                    {
                        decimal target = decimal.Parse((string)p["target"], CultureInfo.InvariantCulture), result = decimal.Parse((string)p["result"], CultureInfo.InvariantCulture);
                        var o = Pick(p, "period", "target", "result");
                        o["hitRate"] = (target == 0 ? 0 : result * 100 / target).ToString("0.0", CultureInfo.InvariantCulture) + "%";
                        return o;
                    });
                    return Json("0", "", new JArray(periods).ToString(Formatting.None));
                }
            }
            status = 404;
            return Json("-1", "unknown call");
        }

        string AccountCheck(string country, string id, string password)
        {
            var acc = data["accounts"].FirstOrDefault(a => Same(a["country"], country) && (string)a["id"] == id);
            if (acc == null) return Json("-1", "帳號或密碼錯誤");
            FailedLogins.TryGetValue(id, out int failed);
            if (failed >= 3) return Json("-3", "密碼連續錯誤三次，帳號已鎖定");
            if ((string)acc["password"] != password)
            {
                FailedLogins[id] = ++failed;
                return failed >= 3 ? Json("-3", "密碼連續錯誤三次，帳號已鎖定") : Json("-1", "帳號或密碼錯誤");
            }
            FailedLogins[id] = 0;
            if ((bool?)acc["mustReset"] == true) return Json("-2", "請先重設密碼");
            if ((bool?)acc["unconfirmed"] == true) return Json("-4", "帳號尚未完成確認");
            string key = Guid.NewGuid().ToString("N");
            Sessions[key] = id;
            return Json("0", "", (string)acc["name"], (string)acc["email"], (string)acc["countryCode"], (string)acc["company"], key);
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            int port = 8123;
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--data") dataFile = args[i + 1];
            }
            var server = new WebApiServer(dataFile, port);
            server.Start();
            Console.WriteLine("WebApi listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
