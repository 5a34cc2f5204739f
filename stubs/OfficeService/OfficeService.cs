// Stand-in for the office web service that HomeDashboard's HomeServer talks to, and for the
// cloud photo store behind the qiniu stand-in. It listens on 127.0.0.1 and keeps its data, read
// from data.json and photos/ at start, in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace OfficeService
{
    public class OfficeService
    {
        private const int PageSize = 10;
        private readonly HttpListener listener = new HttpListener();
        private readonly JavaScriptSerializer serializer = new JavaScriptSerializer();
        private readonly string checkCode;
        private readonly List<Dictionary<string, object>> services;
        private readonly List<Dictionary<string, object>> houses;
        private readonly List<Dictionary<string, object>> expressCompanies;
        private readonly Dictionary<string, byte[]> photos = new Dictionary<string, byte[]>();

        public static void Main(string[] args)
        {
            OfficeService service = new OfficeService(AppDomain.CurrentDomain.BaseDirectory, args.Length > 1 ? args[1] : "home-dashboard");
            service.Start(int.Parse(args[0]));
            Console.WriteLine("office service on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public OfficeService(string dataFolder, string checkCode)
        {
            this.checkCode = checkCode;
            Dictionary<string, object> data = serializer.Deserialize<Dictionary<string, object>>(File.ReadAllText(Path.Combine(dataFolder, "data.json"), Encoding.UTF8));
            services = Records(data["services"]);
            houses = Records(data["houses"]);
            expressCompanies = Records(data["expressCompanies"]);
            foreach (string file in Directory.GetFiles(Path.Combine(dataFolder, "photos")))
            {
                photos[Path.GetFileName(file)] = File.ReadAllBytes(file);
            }
        }

        private static List<Dictionary<string, object>> Records(object list)
        {
            return ((System.Collections.IEnumerable)list).Cast<Dictionary<string, object>>().ToList();
        }

        public void Start(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    Reply(context, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message));
                }
            }
        }

        private static void Reply(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath.TrimStart('/');
            byte[] body;
            using (MemoryStream stream = new MemoryStream())
            {
                request.InputStream.CopyTo(stream);
                body = stream.ToArray();
            }
            if (path.StartsWith("photos/"))
            {
                string key = Uri.UnescapeDataString(path.Substring("photos/".Length));
                lock (photos)
                {
                    if (request.HttpMethod == "PUT" && key.Length > 0 && body.Length > 0)
                    {
                        photos[key] = body;
                        Reply(context, 200, "text/plain", new byte[0]);
                    }
                    else if (request.HttpMethod == "GET" && photos.ContainsKey(key))
                    {
                        Reply(context, 200, "image/png", photos[key]);
                    }
                    else
                    {
                        Reply(context, 404, "text/plain", new byte[0]);
                    }
                }
                return;
            }
            if (request.Headers["check-code"] != checkCode)
            {
                Reply(context, 403, "text/plain", Encoding.UTF8.GetBytes("check-code refused"));
                return;
            }
            Dictionary<string, object> param = body.Length == 0 ? new Dictionary<string, object>() : serializer.Deserialize<Dictionary<string, object>>(Encoding.UTF8.GetString(body));
            object result;
            lock (services)
            {
                result = Answer(path, param);
            }
            if (result == null)
            {
                Reply(context, 404, "text/plain", new byte[0]);
                return;
            }
            Reply(context, 200, "application/json; charset=UTF-8", Encoding.UTF8.GetBytes(serializer.Serialize(result)));
        }

        private static string Value(Dictionary<string, object> record, string key)
        {
            return record.ContainsKey(key) ? Convert.ToString(record[key]) : string.Empty;
        }

        private static Dictionary<string, object> Envelope(int success, string message, IList<Dictionary<string, object>> data)
        {
            return new Dictionary<string, object> {
                { "success", success }, { "message", message }, { "total", data == null ? 0 : data.Count }, { "data", data }, { "tag", null } };
        }

        private static Dictionary<string, object> Page(List<Dictionary<string, object>> records, Dictionary<string, object> param)
        {
            string apartmentSid = Value(param, "apartmentSid");
            int pageIndex = Math.Max(1, param.ContainsKey("pageIndex") ? Convert.ToInt32(param["pageIndex"]) : 1);
            List<Dictionary<string, object>> all = records.Where(r => Value(r, "apartmentSid") == apartmentSid).ToList();
            Dictionary<string, object> page = Envelope(0, string.Empty, all.Skip((pageIndex - 1) * PageSize).Take(PageSize).ToList());
            page["total"] = all.Count;
            return page;
        }

        private object Answer(string path, Dictionary<string, object> param)
        {
            switch (path)
            {
                case "home/service/list":
                    // Open calls only: "1" waits to be accepted, "2" to be processed.
                    return Page(services.Where(s => Value(s, "serviceStatus") == "1" || Value(s, "serviceStatus") == "2").ToList(), param);
                case "home/house/list":
                    return Page(houses, param);
                case "home/express/company":
                    return Page(expressCompanies, param);
                case "home/service/response":
                {
                    Dictionary<string, object> call = services.FirstOrDefault(s => Value(s, "serviceSid") == Value(param, "serviceSid"));
                    if (call == null) return Envelope(1, "服务呼叫不存在", null);
                    if (Value(call, "serviceStatus") != "1") return Envelope(1, "该服务呼叫已被响应", null);
                    call["serviceStatus"] = "2";
                    call["serviceUser"] = Value(param, "groupUserSid");
                    return Envelope(0, string.Empty, null);
                }
                case "home/service/handle":
                {
                    Dictionary<string, object> call = services.FirstOrDefault(s => Value(s, "serviceSid") == Value(param, "serviceSid"));
                    if (call == null) return Envelope(1, "服务呼叫不存在", null);
                    if (Value(param, "processDesc").Trim().Length == 0) return Envelope(1, "处理详情不能为空", null);
                    call["serviceStatus"] = "3";
                    call["processUser"] = Value(param, "groupUserSid");
                    call["processDesc"] = Value(param, "processDesc");
                    call["processImage"] = Value(param, "processImage");
                    return Envelope(0, string.Empty, null);
                }
                default:
                    return null;
            }
        }
    }
}
