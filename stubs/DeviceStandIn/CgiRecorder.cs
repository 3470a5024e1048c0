// Stand-in for the cameras, recorders and switches: the recorder CGIs (login session, face data,
// clock). Replies are computed from the device's data and the sessions it handed out.
using System;

namespace DeviceStandIn
{
    public static class CgiRecorder
    {
        const string FACE_FILE = "/face/face.bin";

        /// <summary>Login key for ulogin.cgi.</summary>
        [Cgi("/cgi-bin/start.cgi")]
        static HttpReply Start(Device d, HttpRequest r)
        {
            return HttpReply.Text(string.Format("var strKey = \"{0}\";\r\n", Guid.NewGuid().ToString("N").Substring(0, 8)));
        }

        /// <summary>Opens a session for USER/PASS and answers "UID=...".</summary>
        [Cgi("/cgi-bin/ulogin.cgi")]
        static HttpReply Login(Device d, HttpRequest r)
        {
            string user, pass;
            r.Query.TryGetValue("USER", out user);
            r.Query.TryGetValue("PASS", out pass);
            if ((user != d.Get("user") || pass != d.Get("password")) && !CgiLegacy.LoginMatches(d, r))
            {
                return HttpReply.Text("NG\r\n", 403);
            }
            string uid = Guid.NewGuid().ToString("N").Substring(0, 16);
            lock (d.Sessions)
            {
                d.Sessions.Add(uid);
            }
            return HttpReply.Text("UID=" + uid + "\r\n");
        }

        [Cgi("/cgi-bin/logout.cgi")]
        static HttpReply Logout(Device d, HttpRequest r)
        {
            string uid = Uid(r);
            lock (d.Sessions)
            {
                return d.Sessions.Remove(uid) ? HttpReply.Text("OK\r\n") : HttpReply.Text("NG\r\n", 403);
            }
        }

        /// <summary>Sets the clock (only checks the session and the fields).</summary>
        [Cgi("/cgi-bin/daytimesetup.cgi")]
        static HttpReply DayTime(Device d, HttpRequest r)
        {
            if (!HasSession(d, r))
            {
                return HttpReply.Text("NG\r\n", 403);
            }
            foreach (string k in new string[] { "YEAR", "MONTH", "DAY", "HOUR", "MINUTE" })
            {
                if (!r.Query.ContainsKey(k))
                {
                    return HttpReply.Text("NG\r\n", 400);
                }
            }
            return HttpReply.Text("OK\r\n");
        }

        /// <summary>Face data export: the device's face file as octet-stream.</summary>
        [Cgi("/cgi-bin/facebinexport.cgi")]
        static HttpReply FaceExport(Device d, HttpRequest r)
        {
            if (!HasSession(d, r))
            {
                return HttpReply.Text("NG\r\n", 403);
            }
            byte[] data;
            lock (d.Files)
            {
                d.Files.TryGetValue(FACE_FILE, out data);
            }
            return HttpReply.Binary(data ?? new byte[0]);
        }

        /// <summary>Face data import: multipart fields UID and FACE_FILE replace the face file.</summary>
        [Cgi("/cgi-bin/facebinimport.cgi")]
        static HttpReply FaceImport(Device d, HttpRequest r)
        {
            var parts = r.Multipart();
            byte[] uid, face;
            if (!parts.TryGetValue("UID", out uid) || !parts.TryGetValue("FACE_FILE", out face))
            {
                return HttpReply.Text("NG\r\n", 400);
            }
            lock (d.Sessions)
            {
                if (!d.Sessions.Contains(System.Text.Encoding.ASCII.GetString(uid)))
                {
                    return HttpReply.Text("NG\r\n", 403);
                }
            }
            lock (d.Files)
            {
                d.Files[FACE_FILE] = face;
            }
            return HttpReply.Text("OK\r\n");
        }

        /// <summary>
        /// The setup file of an NV200 whose data file gives none: the length and version the recorder's
        /// firmware version asks for (1.0x 27920 / FFFE, 1.2x 30268 / FFFD, else 35144 / FFFC), the check flag,
        /// a zero body and the recorder's own IPv4 block at 4112: address, mask, gateway, camera port address
        /// (the layout of AcFileIO's DataFileNv200).
        /// </summary>
        public static byte[] Nv200Setup(Device d)
        {
            bool v10 = string.CompareOrdinal(d.Version, "1.2") < 0, v12 = !v10 && string.CompareOrdinal(d.Version, "1.3") < 0;
            byte[] image = new byte[v10 ? 27920 : v12 ? 30268 : 35144];
            new byte[] { 0xE7, 0x7E, 0xE7, 0x7E, 0xFF, (byte)(v10 ? 0xFE : v12 ? 0xFD : 0xFC) }.CopyTo(image, 0);
            d.Address.GetAddressBytes().CopyTo(image, 4112);
            System.Net.IPAddress.Parse(d.Get("mask", "255.255.255.0")).GetAddressBytes().CopyTo(image, 4116);
            System.Net.IPAddress.Parse(d.Get("gateway", "0.0.0.0")).GetAddressBytes().CopyTo(image, 4120);
            (d.CamPortAddress ?? System.Net.IPAddress.Any).GetAddressBytes().CopyTo(image, 4124);
            return image;
        }

        static string Uid(HttpRequest r)
        {
            string uid;
            return r.Query.TryGetValue("UID", out uid) ? uid : string.Empty;
        }

        static bool HasSession(Device d, HttpRequest r)
        {
            lock (d.Sessions)
            {
                return d.Sessions.Contains(Uid(r));
            }
        }
    }
}
