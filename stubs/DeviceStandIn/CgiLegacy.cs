// Stand-in for the cameras, recorders and switches: the requests of the legacy engines (recorder setup XML
// exchange of RecComm, the encrypted login of RecUpDown). Replies are computed from the device's data.
using System;
using System.Text;

namespace DeviceStandIn
{
    public static class CgiLegacy
    {
        /// <summary>The recorder's setup XML (made from the device data until one is uploaded).</summary>
        public const string SETUP_XML = "/setup/setup.xml";

        [Cgi("/cgi-bin/adn_xml_download.cgi")]
        static HttpReply AdnDownload(Device d, HttpRequest r)
        {
            byte[] xml;
            lock (d.Files)
            {
                if (!d.Files.TryGetValue(SETUP_XML, out xml))
                {
                    xml = Encoding.UTF8.GetBytes(DefaultXml(d));
                    d.Files[SETUP_XML] = xml;
                }
            }
            return new HttpReply { ContentType = "text/xml", Body = xml };
        }

        /// <summary>Takes the POSTed setup XML as the recorder's setup.</summary>
        [Cgi("/cgi-bin/adn_xml_upload.cgi")]
        static HttpReply AdnUpload(Device d, HttpRequest r)
        {
            string text = Encoding.UTF8.GetString(r.Body);
            if ("POST" != r.Method || text.IndexOf("<xml_data", StringComparison.Ordinal) < 0)
            {
                return HttpReply.Text("NG\r\n", 400);
            }
            lock (d.Files)
            {
                d.Files[SETUP_XML] = r.Body;
            }
            return HttpReply.Text("OK\r\n");
        }

        /// <summary>
        /// The login of the legacy engine: USER and PASS are the hex of the UTF-8 bytes XOR the KEY bytes.
        /// </summary>
        public static bool LoginMatches(Device d, HttpRequest r)
        {
            string user, pass, key;
            if (!r.Query.TryGetValue("USER", out user) || !r.Query.TryGetValue("PASS", out pass) || !r.Query.TryGetValue("KEY", out key))
            {
                return false;
            }
            return Decrypt(key, user) == d.Get("user") && Decrypt(key, pass) == d.Get("password");
        }

        private static string Decrypt(string key, string hex)
        {
            if (0 != hex.Length % 2)
            {
                return null;
            }
            byte[] k = Encoding.UTF8.GetBytes(key);
            byte[] b = new byte[hex.Length / 2];
            for (int i = 0; i < b.Length; i++)
            {
                int v;
                if (!int.TryParse(hex.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber, null, out v))
                {
                    return null;
                }
                b[i] = (byte)(v ^ ((0 < k.Length) ? k[i % k.Length] : 0));
            }
            return Encoding.UTF8.GetString(b);
        }

        private static string DefaultXml(Device d)
        {
            string[] ver = (d.Version + "..").Split('.');
            string minor = ver[1].PadRight(2, '0');
            string[] mac = (d.Mac + ":::::").Split(':');
            StringBuilder macs = new StringBuilder();
            for (int i = 0; i < 6; i++)
            {
                macs.AppendFormat("<maccamport{0}>{1}</maccamport{0}><macnwport{0}>{1}</macnwport{0}>", i + 1, mac[i]);
            }
            string info = string.Format("<softversion1>{0}</softversion1><softversion2>{1}</softversion2><softversion3>{2}</softversion3>{3}",
                ver[0], minor.Substring(0, 1), minor.Substring(1, 1), macs);
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<xml_data><xmlfileversion>1</xmlfileversion><setupdata>"
                + "<model>" + d.Model + "</model>"
                + "<maintenance><nd300info>" + info + "</nd300info><nd200info>" + info + "</nd200info></maintenance>"
                + "<usermng><adminedit><user>" + d.Get("user") + "</user><pass>" + d.Get("password") + "</pass></adminedit></usermng>"
                + "<communicate><nwbase><pcport><linespeed>0</linespeed></pcport></nwbase><nwntp><mode>0</mode><svradr></svradr><reqint>1</reqint></nwntp></communicate>"
                + "<event><evsite><mode>0</mode></evsite><evbase><buz>0</buz></evbase></event>"
                + "</setupdata><checksum></checksum></xml_data>\n";
        }
    }
}
