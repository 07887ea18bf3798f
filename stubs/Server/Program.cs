// Plain stand-in for the cloud sign-in service, the product catalogue server and the software-update server,
// written for this project from the program's calls (CloudConnection.cs, OctoConnection.cs, fdFunction.Helpers.cs
// GET_SW_Update_Version/GET_SW_Update_File). It listens on 127.0.0.1 (port from the command line, default 8765),
// answers those calls and nothing more from the files in its data folder, and keeps the tokens it issues
// (random Guids) in memory.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    public static class Program
    {
        static readonly string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        static readonly ConcurrentDictionary<string, string[]> cloudTokens = new ConcurrentDictionary<string, string[]>();
        static readonly ConcurrentDictionary<string, string[]> catalogueTokens = new ConcurrentDictionary<string, string[]>();

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"Stand-in server on http://127.0.0.1:{port}/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    context.Response.StatusCode = 500;
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        static void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath;
            string token = request.Headers["Authorization"] ?? "";
            bool get = request.HttpMethod == "GET";
            Match media = Regex.Match(path, @"^/api/commercialcodes/(\d+)/media$");
            Console.WriteLine(request.HttpMethod + " " + path);

            // Cloud sign-in: GET /?req=<url-encoded JSON>, dispatched on its Method.
            if (get && path == "/" && request.RawUrl.StartsWith("/?req="))
            {
                object answer = Cloud(JObject.Parse(HttpUtility.UrlDecode(request.RawUrl.Substring("/?req=".Length))));
                if (answer == null) Send(context, 404, new { message = "Unknown method" });
                else Send(context, 200, answer);
            }
            // Catalogue: sign-in, then every /api/ call carries the token it gave.
            else if (request.HttpMethod == "POST" && path == "/api/auth/signin")
            {
                JObject body = JObject.Parse(new StreamReader(request.InputStream).ReadToEnd());
                string[] account = FindAccount((string)body["email"], (string)body["password"]);
                if (account == null)
                {
                    Send(context, 401, new { message = "Wrong e-mail or password" });
                    return;
                }
                string issued = Guid.NewGuid().ToString("N");
                catalogueTokens[issued] = account;
                Send(context, 200, new { message = "Signed in", token = issued });
            }
            else if (get && path.StartsWith("/api/") && !catalogueTokens.ContainsKey(token))
                Send(context, 401, new { message = "Invalid token" });
            else if (get && path == "/api/services/verifytoken")
                Send(context, 200, new { message = "Valid token" });
            else if (get && path == "/api/commercialcodes")
                Send(context, 200, Listing((JArray)Catalogue()["codes"]));
            else if (get && media.Success)
            {
                JArray list = (JArray)Catalogue()["media"][media.Groups[1].Value] ?? new JArray();
                foreach (JObject item in list)
                    item["presignedUrl"] = $"http://{request.Url.Authority}/{item["url"]}";
                Send(context, 200, Listing(list));
            }
            // Presigned document files and the update ini and package.
            else if (get && Regex.IsMatch(path, @"^/(files|update)/[A-Za-z0-9_.-]+$") && !path.Contains(".."))
                SendFile(context, Path.Combine(DataFolder, path.Substring(1).Replace('/', Path.DirectorySeparatorChar)));
            else
                Send(context, 404, new { message = "Not found" });
        }

        /// <summary>RegisterClient checks the password and issues a token, Authenticate accepts only a token
        /// issued here, UnregisterClient forgets it. Null for any other method.</summary>
        static object Cloud(JObject request)
        {
            string[] account;
            string token = (string)request["Token"] ?? "";
            switch ((string)request["Method"])
            {
                case "RegisterClient":
                    account = FindAccount((string)request["Params"]?["Username"], (string)request["Params"]?["Password"]);
                    if (account == null) return CloudAnswer(1, "Wrong user name or password", null, null);
                    token = Guid.NewGuid().ToString("N");
                    cloudTokens[token] = account;
                    return CloudAnswer(0, "", account, token);
                case "Authenticate":
                    if (!cloudTokens.TryGetValue(token, out account)) return CloudAnswer(2, "Unknown token", null, null);
                    return CloudAnswer(0, "", account, token);
                case "UnregisterClient":
                    cloudTokens.TryRemove(token, out account);
                    return CloudAnswer(0, "", null, null);
            }
            return null;
        }

        static object CloudAnswer(int status, string error, string[] account, string token)
        {
            return new
            {
                Status = status,
                ErrMsg = error,
                Ts = DateTime.UtcNow.ToString("o"),
                Data = new
                {
                    Id = account == null ? 0 : 1,
                    Role = account == null ? 0 : int.Parse(account[2]),
                    Brand = 0,
                    Identified = account != null,
                    Token = token,
                    Username = account?[0]
                }
            };
        }

        /// <summary>The account (user, password, role) of data/accounts.txt whose user and password match, or null.</summary>
        static string[] FindAccount(string user, string password)
        {
            return File.ReadAllLines(Path.Combine(DataFolder, "accounts.txt"))
                .Where(line => line.Trim().Length > 0 && !line.StartsWith("#"))
                .Select(line => line.Split(';').Select(x => x.Trim()).ToArray())
                .FirstOrDefault(x => x.Length == 3 && string.Equals(x[0], user, StringComparison.OrdinalIgnoreCase) && x[1] == password);
        }

        static JObject Catalogue()
        {
            return JObject.Parse(File.ReadAllText(Path.Combine(DataFolder, "catalogue.json")));
        }

        static object Listing(JArray data)
        {
            return new { status = "success", message = "", date = DateTime.UtcNow.ToString("o"), data, total = data.Count };
        }

        static void Send(HttpListenerContext context, int status, object answer)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            Write(context, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer)));
        }

        /// <summary>A file of the data folder; a missing .zip is made from the folder of the same name.</summary>
        static void SendFile(HttpListenerContext context, string file)
        {
            string folder = Path.ChangeExtension(file, null);
            if (File.Exists(file))
                Write(context, File.ReadAllBytes(file));
            else if (Path.GetExtension(file) == ".zip" && Directory.Exists(folder))
            {
                using (MemoryStream zip = new MemoryStream())
                {
                    using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                        foreach (string f in Directory.GetFiles(folder))
                            archive.CreateEntryFromFile(f, Path.GetFileName(f));
                    Write(context, zip.ToArray());
                }
            }
            else
                Send(context, 404, new { message = "Not found" });
        }

        static void Write(HttpListenerContext context, byte[] body)
        {
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
        }
    }
}
