// Stand-in for the cameras, recorders and switches: the CGIs of the legacy camera engine (UpDownLoadExe)
// for the older camera families. Settings POSTed are kept in the device's values; the EEPROM pages are
// kept per page and served back by cam_evr.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DeviceStandIn
{
    public static class CgiLegacyCamera
    {
        /// <summary>Each "name=value" field of the form (or query) becomes a device value.</summary>
        private static HttpReply Store(Device d, HttpRequest r)
        {
            foreach (var kv in r.Form())
            {
                d.Set(kv.Key.ToLowerInvariant(), kv.Value);
            }
            foreach (var kv in r.Query)
            {
                d.Set(kv.Key.ToLowerInvariant(), kv.Value);
            }
            return HttpReply.Text("OK\r\n");
        }

        [Cgi("/cgi-bin/set_bandwidth")]
        [Cgi("/cgi-bin/set_network")]
        [Cgi("/cgi-bin/set_time")]
        [Cgi("/cgi-bin/image_adjust")]
        [Cgi("/cgi-bin/cgi_set_basic")]
        [Cgi("/cgi-bin/camid_display")]
        [Cgi("/cgi-bin/privacymode")]
        [Cgi("/cgi-bin/back_focus")]
        [Cgi("/cgi-bin/set_vmdarea")]
        static HttpReply SetValues(Device d, HttpRequest r)
        {
            if ("POST" != r.Method)
            {
                return HttpReply.Text("bad method", 400);
            }
            return Store(d, r);
        }

        /// <summary>The alarm XML is kept whole.</summary>
        [Cgi("/cgi-bin/cgi_xml_alm")]
        static HttpReply XmlAlarm(Device d, HttpRequest r)
        {
            d.Set("xml_alm", r.BodyText);
            return HttpReply.Text("OK\r\n");
        }

        /// <summary>Settings data page: the same variables as the network page.</summary>
        [Cgi("/cgi-bin/setdata")]
        static HttpReply SetData(Device d, HttpRequest r)
        {
            return HttpReply.Text(string.Format("<script>\nvar iFtpServer = {0};\nvar giSpeed = {1};\n</script>\n",
                d.GetInt("ftpserver", 1), d.GetInt("speed", 0)));
        }

        /// <summary>
        /// One EEPROM page (?PAGE=n) as a table of three cells: page number, size and the page data
        /// (hex bytes split by spaces). A page never written reads as "00". The engine reads the pages before
        /// it writes them, so a read also puts the next write back to page 0.
        /// </summary>
        [Cgi("/cgi-bin/cam_evr")]
        static HttpReply CamEvr(Device d, HttpRequest r)
        {
            string page;
            int n;
            if (!r.Query.TryGetValue("PAGE", out page) || !int.TryParse(page, out n) || n < 0)
            {
                return HttpReply.Text("bad parameter", 400);
            }
            string data = d.Get("evr" + n, "00");
            d.Set("evrlast", "-1");
            StringBuilder sb = new StringBuilder();
            sb.Append("<table>\n");
            sb.AppendFormat("<tr><td class=\"CssTdLJ\">{0}</td>\n", n);
            sb.AppendFormat("<td class=\"CssTdLJ\">{0}</td>\n", data.Split(' ').Length);
            sb.AppendFormat("<td class=\"CssTdLJ\">{0}</td></tr>\n", data);
            sb.Append("</table>\n");
            return HttpReply.Text(sb.ToString());
        }

        /// <summary>
        /// EEPROM write (text/plain): each line "n=data" sets page n; a body without '=' is taken as the
        /// next page after the last one written, and an empty body (a page the engine did not read) passes
        /// over the next page, leaving it as it is.
        /// </summary>
        [Cgi("/cgi-bin/cgi_cam_evr1")]
        static HttpReply CamEvrWrite(Device d, HttpRequest r)
        {
            if ("POST" != r.Method)
            {
                return HttpReply.Text("bad method", 400);
            }
            if (0 == r.BodyText.Trim().Length)
            {
                d.Set("evrlast", (d.GetInt("evrlast", -1) + 1).ToString());
            }
            foreach (string line in r.BodyText.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = line.IndexOf('=');
                int n;
                if (0 < eq && int.TryParse(line.Substring(0, eq), out n))
                {
                    d.Set("evr" + n, line.Substring(eq + 1));
                    d.Set("evrlast", n.ToString());
                }
                else
                {
                    n = d.GetInt("evrlast", -1) + 1;
                    d.Set("evr" + n, line);
                    d.Set("evrlast", n.ToString());
                }
            }
            return HttpReply.Text("OK\r\n");
        }

        /// <summary>
        /// EEPROM write by address (text/plain): each line "aaaa=data" (address in hex, data hex bytes split by
        /// spaces) puts the bytes into page aaaa / 0x1000 from their place in it on; the rest of the page stays.
        /// </summary>
        [Cgi("/cgi-bin/cgi_cam_evr2")]
        static HttpReply CamEvrWriteAt(Device d, HttpRequest r)
        {
            foreach (string line in r.BodyText.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = line.IndexOf('='), at;
                if ("POST" != r.Method || 0 >= eq || !int.TryParse(line.Substring(0, eq), NumberStyles.HexNumber, null, out at))
                {
                    return HttpReply.Text("bad parameter", 400);
                }
                string key = "evr" + (at >> 12);
                List<string> page = new List<string>(d.Get(key).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                at &= 0xFFF;
                foreach (string b in line.Substring(eq + 1).Split(' '))
                {
                    while (page.Count <= at) { page.Add("00"); }
                    page[at++] = b;
                }
                d.Set(key, string.Join(" ", page));
            }
            return HttpReply.Text("OK\r\n");
        }
    }
}
