// Stand-in for the cameras and recorders: the CGIs of the device-control jobs (AcDeviceControl) that the
// other handler files do not serve: camera logs and snapshot, recorder FTP port, recorder logs and
// the recorder's list of registered cameras. Replies are computed from the device's data and files.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace DeviceStandIn
{
    public static class CgiDeviceControl
    {
        const int LINES_PER_PAGE = 10;

        /// <summary>
        /// Camera logs: kind=error|access|event|network gives the device file /log/&lt;kind&gt;.log; with
        /// page=N only lines N*10 to N*10+9 (an empty reply after the last page).
        /// </summary>
        [Cgi("/cgi-bin/get_log")]
        static HttpReply GetLog(Device d, HttpRequest r)
        {
            string kind, page;
            if (!r.Query.TryGetValue("kind", out kind))
            {
                return HttpReply.Text("bad parameter", 400);
            }
            byte[] data;
            lock (d.Files)
            {
                d.Files.TryGetValue("/log/" + kind + ".log", out data);
            }
            string text = null == data ? string.Empty : Encoding.UTF8.GetString(data);
            if (!r.Query.TryGetValue("page", out page))
            {
                return HttpReply.Text(text);
            }
            string[] lines = text.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            int from = Convert.ToInt32(page) * LINES_PER_PAGE;
            StringBuilder sb = new StringBuilder();
            for (int i = from; i < lines.Length && i < from + LINES_PER_PAGE; i++)
            {
                sb.Append(lines[i]).Append('\n');
            }
            return HttpReply.Text(sb.ToString());
        }

        /// <summary>Snapshot: a JPEG resolution pixels wide (4:3), shaded by the device's MAC and the channel.</summary>
        [Cgi("/cgi-bin/camera")]
        static HttpReply Snapshot(Device d, HttpRequest r)
        {
            string res, ch;
            int width = r.Query.TryGetValue("resolution", out res) ? Convert.ToInt32(res) : 320;
            int channel = r.Query.TryGetValue("ch", out ch) ? Convert.ToInt32(ch) : 0;
            byte[] mac = Device.ParseMac(d.Mac);
            using (Bitmap bmp = new Bitmap(width, width * 3 / 4))
            using (Graphics g = Graphics.FromImage(bmp))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(Color.FromArgb(mac[3], mac[4], (mac[5] + channel * 40) & 0xff));
                bmp.Save(ms, ImageFormat.Jpeg);
                return new HttpReply { ContentType = "image/jpeg", Body = ms.ToArray() };
            }
        }

        /// <summary>Recorder FTP server: FTP=1|0 with a login session sets the ftpserver flag.</summary>
        [Cgi("/cgi-bin/ftpserver.cgi")]
        static HttpReply FtpServerPort(Device d, HttpRequest r)
        {
            string ftp;
            if (!HasSession(d, r))
            {
                return HttpReply.Text("NG\r\n", 403);
            }
            if (!r.Query.TryGetValue("FTP", out ftp) || ("0" != ftp && "1" != ftp))
            {
                return HttpReply.Text("NG\r\n", 400);
            }
            d.Set("ftpserver", ftp);
            return HttpReply.Text("OK\r\n");
        }

        /// <summary>Recorder logs: the device files under /log/ (statistics only with a login session).</summary>
        [Cgi("/cgi-bin/facealarmlogdl.cgi")]
        static HttpReply FaceAlarmLog(Device d, HttpRequest r) { return FileText(d, "/log/facealarmlog.csv"); }

        [Cgi("/cgi-bin/statistics_csvdl.cgi")]
        static HttpReply Statistics(Device d, HttpRequest r)
        {
            return HasSession(d, r) ? FileText(d, "/log/statistics.csv") : HttpReply.Text("NG\r\n", 403);
        }

        [Cgi("/cgi-bin/recordedtime.cgi")]
        static HttpReply RecordedTime(Device d, HttpRequest r) { return FileText(d, "/log/recordedtime.txt"); }

        /// <summary>Recorder status page (FILE=2): model, version and serial number.</summary>
        [Cgi("/cgi-bin/as_getinfo.cgi")]
        static HttpReply AsGetInfo(Device d, HttpRequest r)
        {
            return HttpReply.Text(string.Format("NAME={0}\r\nVERSION={1}\r\nSerialNumber={2}\r\n", d.Model, d.Version, d.Get("serial")));
        }

        /// <summary>IP easy setting valid time: validtime=... is kept as the device's "easyipvalidtime".</summary>
        [Cgi("/cgi-bin/set_easyip")]
        static HttpReply SetEasyIp(Device d, HttpRequest r)
        {
            string t;
            if (!r.Form().TryGetValue("validtime", out t))
            {
                return HttpReply.Text("NG\r\n", 400);
            }
            d.Set("easyipvalidtime", t);
            return HttpReply.Text("OK\r\n");
        }

        /// <summary>Registered cameras: data keys cam1, cam2, ... = "ip,port,model,user,password,title".</summary>
        [Cgi("/cgi-bin/cameralist.cgi")]
        static HttpReply CameraList(Device d, HttpRequest r)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 1; ; i++)
            {
                string cam = d.Get("cam" + i);
                if (string.IsNullOrEmpty(cam))
                {
                    break;
                }
                sb.AppendFormat("CAM{0}={1}\r\n", i, cam);
            }
            return HttpReply.Text(sb.ToString());
        }

        static HttpReply FileText(Device d, string path)
        {
            byte[] data;
            lock (d.Files)
            {
                d.Files.TryGetValue(path, out data);
            }
            return HttpReply.Text(null == data ? string.Empty : Encoding.UTF8.GetString(data));
        }

        static bool HasSession(Device d, HttpRequest r)
        {
            string uid;
            r.Query.TryGetValue("UID", out uid);
            lock (d.Sessions)
            {
                return null != uid && d.Sessions.Contains(uid);
            }
        }
    }
}
