// Stand-in for the maker's web service, which cannot be had. It listens on 127.0.0.1 only, at the
// address of the ApiUrl setting in AutoMagicTest.exe.config next to it (else the App.config
// default), and answers the actions the program sends, in the wire format of AutoMagicTest's JSON classes:
//   action=check    CheckActionResponse: never a licence, whether the sent version is the newest,
//                   the profile stored for the sent computer code
//   action=active   ActiveActionResponse: every activation code is refused
//   action=register, action=update, action=delete
//                   StandardResponse: a plain sign-in stand-in that stores the profile it is sent
//                   (in memory and in Service.users.json next to it) and returns it with check
//   action=download the installer file it was started with (404 without one)
//   action=banner   no banner (status ERROR; the image request gets 404)
// Start: mono bin/Service.exe [newest-version] [installer-file]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Service
{
    public static class Program
    {
        private const string DefaultApiUrl = "http://127.0.0.1:8765/index.php";

        private static string _newestVersion;
        private static string _installerFile;
        private static string _usersFile;
        private static Dictionary<string, JObject> _users = new Dictionary<string, JObject>();

        public static int Main(string[] args)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;

            _newestVersion = (args.Length > 0) ? args[0] : null;
            _installerFile = (args.Length > 1) ? Path.GetFullPath(args[1]) : null;

            if (_installerFile != null && !File.Exists(_installerFile))
            {
                Console.Error.WriteLine("Installer file not found: " + _installerFile);
                return 1;
            }

            _usersFile = Path.Combine(folder, "Service.users.json");
            if (File.Exists(_usersFile))
            {
                _users = JsonConvert.DeserializeObject<Dictionary<string, JObject>>(File.ReadAllText(_usersFile));
            }

            Uri apiUrl = new Uri(ReadApiUrl(Path.Combine(folder, "AutoMagicTest.exe.config")));
            if (apiUrl.Host != "127.0.0.1")
            {
                Console.Error.WriteLine("ApiUrl must point at 127.0.0.1: " + apiUrl);
                return 1;
            }

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + apiUrl.Port + "/");
            try
            {
                listener.Start();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Cannot listen on " + apiUrl + " (" + ex.Message + "); is another stand-in running?");
                return 1;
            }

            Console.WriteLine("Service stand-in on " + apiUrl + " (newest version: " + (_newestVersion ?? "-") + ", installer: " + (_installerFile ?? "-") + ")");

            while (true)
            {
                HttpListenerContext context = listener.GetContext();

                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        private static string ReadApiUrl(string configFile)
        {
            if (File.Exists(configFile))
            {
                XElement setting = XDocument.Load(configFile).Descendants("add").FirstOrDefault(x => (string)x.Attribute("key") == "ApiUrl");

                if (setting != null)
                {
                    return (string)setting.Attribute("value");
                }
            }

            return DefaultApiUrl;
        }

        private static void Answer(HttpListenerContext context)
        {
            var query = context.Request.QueryString;
            string action = query["action"] ?? string.Empty;

            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + context.Request.RawUrl);

            switch (action)
            {
                case "check":
                    JObject user;
                    _users.TryGetValue(query["computer"] ?? string.Empty, out user);

                    // No licence: the licence string stays empty, whatever is sent.
                    WriteJson(context, new JObject
                    {
                        ["status"] = "OK",
                        ["license"] = string.Empty,
                        ["currentVersion"] = IsCurrentVersion(query["version"]),
                        ["user"] = user
                    });
                    break;

                case "active":
                    // A licence server stand-in refuses every code.
                    WriteJson(context, new JObject { ["status"] = string.IsNullOrEmpty(query["code"]) ? "EMPTY" : "INCORRECT", ["license"] = string.Empty });
                    break;

                case "register":
                case "update":
                    if (!Regex.IsMatch(query["email"] ?? string.Empty, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
                    {
                        WriteJson(context, new JObject { ["status"] = "ERROR" });
                        break;
                    }

                    _users[query["computer"] ?? string.Empty] = new JObject
                    {
                        ["email"] = query["email"],
                        ["firstName"] = query["firstName"] ?? string.Empty,
                        ["lastName"] = query["lastName"] ?? string.Empty,
                        ["companyName"] = query["companyName"] ?? string.Empty,
                        ["companyPosition"] = query["companyPosition"] ?? string.Empty,
                        ["acceptForMarketing"] = query["acceptForMarketing"] == "1"
                    };
                    SaveUsers();
                    WriteJson(context, new JObject { ["status"] = "OK" });
                    break;

                case "delete":
                    _users.Remove(query["computer"] ?? string.Empty);
                    SaveUsers();
                    WriteJson(context, new JObject { ["status"] = "OK" });
                    break;

                case "download":
                    if (_installerFile == null)
                    {
                        context.Response.StatusCode = 404;
                        break;
                    }

                    byte[] data = File.ReadAllBytes(_installerFile);
                    context.Response.ContentType = "application/octet-stream";
                    context.Response.ContentLength64 = data.Length;
                    context.Response.OutputStream.Write(data, 0, data.Length);
                    break;

                case "banner":
                    // An ad: the stand-in has none.
                    if (query["image"] != null)
                    {
                        context.Response.StatusCode = 404;
                    }
                    else
                    {
                        WriteJson(context, new JObject { ["status"] = "ERROR" });
                    }
                    break;

                default:
                    context.Response.StatusCode = 400;
                    WriteJson(context, new JObject { ["status"] = "ERROR" });
                    break;
            }
        }

        /// <summary>
        /// The sent version is current unless the stand-in was started with a newer one; versions
        /// compare by their leading numbers, e.g. "1.2 beta" as 1.2.
        /// </summary>
        private static bool IsCurrentVersion(string version)
        {
            if (string.IsNullOrEmpty(_newestVersion))
            {
                return true;
            }

            return ParseVersion(version) >= ParseVersion(_newestVersion);
        }

        private static Version ParseVersion(string text)
        {
            // Missing parts count as 0, so "2.0" equals "2.0.0.0".
            int[] parts = new int[4];
            string[] numbers = Regex.Match(text ?? string.Empty, @"\d+(\.\d+){0,3}").Value.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);

            for (int i = 0; i < numbers.Length; i++)
            {
                parts[i] = int.Parse(numbers[i]);
            }

            return new Version(parts[0], parts[1], parts[2], parts[3]);
        }

        private static void SaveUsers()
        {
            File.WriteAllText(_usersFile, JsonConvert.SerializeObject(_users, Formatting.Indented));
        }

        private static void WriteJson(HttpListenerContext context, JObject value)
        {
            byte[] data = Encoding.UTF8.GetBytes(value.ToString(Formatting.None));

            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
