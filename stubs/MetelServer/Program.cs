// Stand-in for the MeTeL server, which is not part of this project: a sign-in stand-in that
// signs in any name, and a course store that keeps each course as one JSON file.
// Usage: MetelServer [prefix, default http://localhost:3401/] [data folder, default ./data]
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MetelServer
{
    class Program
    {
        static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://localhost:3401/";
            var data = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Directory.CreateDirectory(data);
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("MeTeL stand-in on {0}, courses in {1}", prefix, data);
            while (true)
            {
                var ctx = listener.GetContext();
                var status = 200;
                string answer;
                try
                {
                    answer = Handle(ctx.Request, data, ref status);
                }
                catch (Exception ex)
                {
                    status = 500;
                    answer = ex.Message;
                }
                ctx.Response.StatusCode = status;
                var bytes = Encoding.UTF8.GetBytes(answer);
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        static string Handle(HttpListenerRequest request, string data, ref int status)
        {
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            var path = request.Url.AbsolutePath.Trim('/');

            if (request.HttpMethod == "POST" && path == "login")
            {
                var name = HttpUtility.ParseQueryString(body)["name"];
                return JsonConvert.SerializeObject(new { userId = name, nickname = name, from = request.Url.Authority });
            }
            if (request.HttpMethod == "GET" && path.StartsWith("course/"))
            {
                var file = Path.Combine(data, path.Substring("course/".Length) + ".json");
                if (File.Exists(file))
                    return File.ReadAllText(file);
                status = 404;
                return "没有这个课程";
            }
            if (request.HttpMethod == "POST" && path == "course")
            {
                var course = JObject.Parse(body);
                var rno = course["fields"]["rno"];
                if ("" == (string)rno["value"])
                {
                    var next = 1;
                    while (File.Exists(Path.Combine(data, next + ".json")))
                        next++;
                    rno["value"] = next.ToString();
                }
                File.WriteAllText(Path.Combine(data, (string)rno["value"] + ".json"), course.ToString());
                return (string)rno["value"];
            }
            status = 404;
            return "not found";
        }
    }
}
