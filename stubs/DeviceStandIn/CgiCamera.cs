// Stand-in for the cameras, recorders and switches: the camera CGIs the suite calls, with replies
// computed from the device's data. To add a CGI, add a static method with [Cgi("/path")] taking
// (Device, HttpRequest) and returning HttpReply, in this or another file of the project.
using System;
using System.Text;

namespace DeviceStandIn
{
    public static class CgiCamera
    {
        /// <summary>Model, firmware version, MAC and serial number, one "KEY=value" a line.</summary>
        [Cgi("/cgi-bin/getinfo")]
        [Cgi("/cgi-bin/getinfo.cgi")]
        static HttpReply GetInfo(Device d, HttpRequest r)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("MAC={0}\r\n", d.Mac);
            sb.AppendFormat("VERSION={0}\r\n", d.Version);
            sb.AppendFormat("NAME={0}\r\n", d.Model);
            sb.AppendFormat("SerialNumber={0}\r\n", d.Get("serial"));
            return HttpReply.Text(sb.ToString());
        }

        /// <summary>Basic settings page: the camera title.</summary>
        [Cgi("/cgi-bin/set_basic")]
        static HttpReply SetBasic(Device d, HttpRequest r)
        {
            if ("POST" == r.Method && r.Form().ContainsKey("sTitle"))
            {
                d.Set("title", r.Form()["sTitle"]);
            }
            return HttpReply.Text(string.Format("<script>\nvar sTitle = \"{0}\";\n</script>\n", d.Get("title")));
        }

        /// <summary>Network settings page: FTP permission and line speed.</summary>
        [Cgi("/admin/setup_network.html")]
        static HttpReply SetupNetwork(Device d, HttpRequest r)
        {
            return HttpReply.Text(string.Format("<script>\nvar iFtpServer = {0};\nvar giSpeed = {1};\n</script>\n",
                d.GetInt("ftpserver", 1), d.GetInt("speed", 0)));
        }

        /// <summary>Opens or closes the device's servers: each "&lt;name&gt;server=0|1" field sets that flag.</summary>
        [Cgi("/cgi-bin/set_server")]
        static HttpReply SetServer(Device d, HttpRequest r)
        {
            foreach (var kv in r.Form())
            {
                if (kv.Key.EndsWith("server", StringComparison.OrdinalIgnoreCase) && ("0" == kv.Value || "1" == kv.Value))
                {
                    d.Set(kv.Key.ToLowerInvariant(), kv.Value);
                }
            }
            foreach (var kv in r.Query)
            {
                if (kv.Key.EndsWith("server", StringComparison.OrdinalIgnoreCase) && ("0" == kv.Value || "1" == kv.Value))
                {
                    d.Set(kv.Key.ToLowerInvariant(), kv.Value);
                }
            }
            return HttpReply.Text("OK\r\n");
        }

        /// <summary>
        /// A BB camera's administrator: GET mode=check answers need=1 while the device has no "user" (as shipped), POST
        /// user/password registers them, once.
        /// </summary>
        [Cgi("/cgi-bin/regist_user")]
        static HttpReply RegistUser(Device d, HttpRequest r)
        {
            bool registered = "" != d.Get("user");
            if ("POST" != r.Method)
            {
                return HttpReply.Text(string.Format("need={0}\r\n", registered ? 0 : 1));
            }
            string user, password;
            if (registered || !r.Form().TryGetValue("user", out user) || "" == user || !r.Form().TryGetValue("password", out password))
            {
                return HttpReply.Text("not registered", 403);
            }
            d.Set("user", user);
            d.Set("password", password);
            return HttpReply.Text("OK\r\n");
        }

        /// <summary>Initialises the device settings: the title goes back to the model name. POST cmd=restart counts a restart.</summary>
        [Cgi("/cgi-bin/initial")]
        static HttpReply Initial(Device d, HttpRequest r)
        {
            string cmd;
            if ("POST" == r.Method && r.Form().TryGetValue("cmd", out cmd) && "restart" == cmd)
            {
                d.Set("restarts", (d.GetInt("restarts", 0) + 1).ToString());
                return HttpReply.Text("OK\r\n");
            }
            if (!r.Query.TryGetValue("cmd", out cmd) || "data" != cmd)
            {
                return HttpReply.Text("bad parameter", 400);
            }
            d.Set("title", d.Model);
            return HttpReply.Text("OK\r\n");
        }
    }
}
