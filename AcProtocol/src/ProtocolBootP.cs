/*
 * Discovers devices and changes their IP addresses over BOOTP. ProtocolCommon owns one
 * process-wide UDP receiver on the server port and a background loop that appends every parsed
 * BOOTREQUEST to each open receive buffer. A task opens a buffer, broadcasts through the chosen
 * NIC, and takes out matching replies with TakePackets, which waits on the shared lock until the
 * loop pulses it. ProtocolBootP adds one-shot detection, continuous real-time detection and
 * batched IP changes on top of this. BootpCamera and BootpRecorder only shape requests.
 * OpenReceiver must succeed before a buffer receives anything, and each buffer must be closed with
 * CloseBuffer.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcCommon;
using eSaDeviceKinds = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.eSaDeviceKinds;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>
    /// BOOTP 通信の共通部分です。UDP 67 番で受けた機器のパケットを、受信中の各処理の受信バッファに
    /// 1 部ずつ入れ、各処理はそこから自分宛ての応答を取り出します。
    /// </summary>
    public class ProtocolCommon : StdProtocolCommon
    {
        /// <summary>
        /// One lock guards the buffer list, the contents of every buffer and s_random. It is also
        /// the monitor that TakePackets waits on and ReceiveLoop pulses.
        /// </summary>
        private static readonly object s_lock = new object();
        /// <summary>
        /// All registered buffers receive the same BootpPacket instance, so each task sees every
        /// packet independently of the others.
        /// </summary>
        private static readonly List<List<BootpPacket>> s_recvBuffers = new List<List<BootpPacket>>();
        /// <summary>
        /// Null until the first successful OpenReceiver. After that, OpenReceiver returns OK at
        /// once without binding again.
        /// </summary>
        private static UdpClient s_recvClient;
        /// <summary>
        /// Random is only touched under s_lock, in NewXid.
        /// </summary>
        private static Random s_random = new Random();

        /// <summary>IP アドレス変更を同時に行う機器の台数</summary>
        public static int ExecutiveParallelCount { get; set; } = 16;

        /// <summary>受信バッファを空にします。</summary>
        public void pubClearRecvPacket()
        {
            // Empties every buffer but leaves it registered, so packets that arrive later still go
            // into it.
            lock (s_lock)
            {
                foreach (List<BootpPacket> buffer in s_recvBuffers)
                {
                    buffer.Clear();
                }
            }
        }

        public override bool IsSuccess(int result)
        {
            // Tests only against BootpResultCode.OK.
            return BootpResultCode.OK == result;
        }

        /// <summary>結果コードの詳細部(下位 16 ビット)</summary>
        public static int GetDllErrDetail(int result)
        {
            // Keeps the low 16 bits, for example 0x00012345 gives 0x2345.
            return result & 0xFFFF;
        }

        /// <summary>67 番の受信を始めます(プロセスで 1 回)。</summary>
        internal static int OpenReceiver()
        {
            // The lock makes concurrent first calls bind the port only once.
            lock (s_lock)
            {
                if (null != s_recvClient)
                {
                    return BootpResultCode.OK;
                }
                try
                {
                    UdpClient udp = new UdpClient(AddressFamily.InterNetwork);
                    // ReuseAddress is set before Bind, so this socket can share port 67 with
                    // another socket.
                    udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    udp.Client.Bind(new IPEndPoint(IPAddress.Any, BootpPacket.SERVER_PORT));
                    s_recvClient = udp;
                }
                catch (SocketException)
                {
                    return BootpResultCode.ErrSocket;
                }
            }
            // Reached only by the call that bound the socket, because later calls return inside
            // the lock. Exactly one receive thread is therefore started.
            Thread thread = new Thread(ReceiveLoop);
            thread.IsBackground = true;
            thread.Start();
            return BootpResultCode.OK;
        }

        private static void ReceiveLoop()
        {
            while (true)
            {
                try
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    // Data that Parse rejects gives null and is dropped.
                    BootpPacket p = BootpPacket.Parse(s_recvClient.Receive(ref from));
                    // Keeps only device-to-PC packets. Nothing is stored while no buffer is
                    // registered.
                    if (null != p && BootpPacket.BOOTREQUEST == p.Op)
                    {
                        lock (s_lock)
                        {
                            foreach (List<BootpPacket> buffer in s_recvBuffers)
                            {
                                buffer.Add(p);
                            }
                            // Wakes every TakePackets caller that is waiting, whichever buffer it
                            // owns.
                            Monitor.PulseAll(s_lock);
                        }
                    }
                }
                catch (SocketException)
                {
                    // Short pause after a socket error, so the loop does not spin.
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>受信を始め、以後に届くパケットを溜める受信バッファを返します。</summary>
        internal static List<BootpPacket> OpenBuffer()
        {
            // Starts empty, so only packets arriving after registration show up in it.
            List<BootpPacket> buffer = new List<BootpPacket>();
            lock (s_lock)
            {
                s_recvBuffers.Add(buffer);
            }
            return buffer;
        }

        internal static void CloseBuffer(List<BootpPacket> buffer)
        {
            lock (s_lock)
            {
                s_recvBuffers.Remove(buffer);
            }
        }

        /// <summary>受信バッファから条件に合うパケットを取り出します(無ければ最大 waitMs 待つ)。</summary>
        internal static List<BootpPacket> TakePackets(List<BootpPacket> buffer, Predicate<BootpPacket> match, int waitMs)
        {
            List<BootpPacket> taken = new List<BootpPacket>();
            lock (s_lock)
            {
                // Waits at most once, and only when nothing already matches and waitMs > 0. The
                // wait ends on any packet for any buffer, or on timeout, so the result may be
                // empty.
                if (!buffer.Exists(match) && 0 < waitMs)
                {
                    Monitor.Wait(s_lock, waitMs);
                }
                taken.AddRange(buffer.FindAll(match));
                // Removes exactly the packets taken. Non-matching packets stay for later calls
                // with another predicate.
                buffer.RemoveAll(match);
            }
            return taken;
        }

        internal static uint NewXid()
        {
            lock (s_lock)
            {
                // Next() gives 31 bits. Shifting a second draw left by 16 and XOR-ing it in lets
                // the top bit be set too.
                return (uint)s_random.Next() ^ ((uint)s_random.Next() << 16);
            }
        }

        /// <summary>NIC 番号の NIC から 68 番へブロードキャストします。</summary>
        internal static int Broadcast(int nicNo, BootpPacket packet)
        {
            // Looks the NIC up again on every send. If the number no longer exists, the result is
            // ErrNic.
            NetworkInterfaceInfo nic = Network.GetNetworkCardInfo(nicNo);
            if (null == nic)
            {
                return BootpResultCode.ErrNic;
            }
            try
            {
                // Binds to the NIC's IPv4 address on an ephemeral port, so the broadcast leaves
                // through that adapter.
                using (UdpClient udp = new UdpClient(new IPEndPoint(new IPAddress(ConvertIp.ToByteArray(nic.IPv4Address)), 0)))
                {
                    udp.EnableBroadcast = true;
                    byte[] data = packet.ToBytes();
                    // Limited broadcast to CLIENT_PORT.
                    udp.Send(data, data.Length, new IPEndPoint(IPAddress.Broadcast, BootpPacket.CLIENT_PORT));
                }
                return BootpResultCode.OK;
            }
            catch (SocketException)
            {
                return BootpResultCode.ErrSocket;
            }
        }

        internal static bool SameMac(byte[] a, byte[] b)
        {
            // Compares only the first six bytes. Null or shorter arrays never match.
            if (null == a || null == b || a.Length < 6 || b.Length < 6)
            {
                return false;
            }
            for (int i = 0; i < 6; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// BOOTP による機器の検出と IP アドレス変更です。
    /// </summary>
    public class ProtocolBootP : ProtocolCommon
    {
        /// <summary>リアルタイム検出で機器を 1 台見つけるたびに呼ばれます。</summary>
        /// <param name="deviceKind">DevRecorder ならレコーダ(DetectedDeviceInfoRecorder)、他はカメラ・スイッチ(DetectedDeviceInfoCamera)</param>
        public delegate void DelegateCallbackRealtimeDetectDevice(eSaDeviceKinds deviceKind, object detectedDevice);

        /// <summary>IP アドレス変更で機器 1 台の結果が出るたびに呼ばれます。MAC が null なら全体の終わり。</summary>
        public delegate void DelegateCallbackChangeIP(int result, byte[] macAddr);

        /// <summary>
        /// Resend interval for Detect and ChangeIPAddress. Real-time detection resends every
        /// REALTIME_DISCOVER_INTERVAL. DEFAULT_CHANGE_TIMEOUT replaces a timeoutMs of 0 or less.
        /// </summary>
        private const int DISCOVER_INTERVAL = 1000;
        private const int REALTIME_DISCOVER_INTERVAL = 3000;
        private const int DEFAULT_CHANGE_TIMEOUT = 30000;

        /// <summary>
        /// Static, so it is shared by every instance, while the stop flag and the thread belong to
        /// each instance.
        /// </summary>
        private static volatile bool s_isRealtimeDetecting;
        private volatile bool m_stopRealtime;
        private Thread m_realtimeThread;
        /// <summary>
        /// Polled by the Detect and ChangeIPAddress loops, which each reset it to false when they
        /// start.
        /// </summary>
        protected volatile bool m_isCancel;
        /// <summary>
        /// Set to 1 while a detection or change runs, and back to 0 when it finishes.
        /// </summary>
        protected volatile int m_taskState;
        protected int m_nicNo;
        /// <summary>IP アドレス変更の要求(1 要求 = 1 台のポート群、[0] が PC 側)</summary>
        protected readonly List<BootpInfoDevice[]> m_changeRequests = new List<BootpInfoDevice[]>();

        public ProtocolBootP()
        {
            // Defaults to the NIC number held in SharedInstance.
            m_nicNo = SharedInstance.UseNicNo;
        }

        public ProtocolBootP(int nicNo)
        {
            m_nicNo = nicNo;
        }

        /// <summary>リアルタイム検出中か</summary>
        public static bool IsRealtimeDeviceDetecting
        {
            get { return s_isRealtimeDetecting; }
        }

        /// <summary>実行状態(0 は終了)</summary>
        public int TaskState
        {
            get { return m_taskState; }
        }

        /// <summary>実行中の検出・変更を中断します。</summary>
        public void Cancel()
        {
            // Only sets the flag. Running loops see it on their next pass, within about 100 ms.
            // Real-time detection is stopped separately.
            m_isCancel = true;
        }

        /// <summary>
        /// リアルタイム検出を始めます。StopRealtimeDetectDevice まで、新しい機器や IP アドレス・状態の
        /// 変わった機器を callback で知らせます。
        /// </summary>
        /// <param name="deviceType">ビット 1 はレコーダ、それ以外のビットはカメラ・スイッチ</param>
        public int StartRealtimeDetectDevice(int nicNo, int deviceType, DelegateCallbackRealtimeDetectDevice callback)
        {
            // Opens the shared receiver, checks the NIC once, then starts the loop on a background
            // thread.
            int ret = OpenReceiver();
            if (!IsSuccess(ret))
            {
                return ret;
            }
            if (null == Network.GetNetworkCardInfo(nicNo))
            {
                return BootpResultCode.ErrNic;
            }
            m_nicNo = nicNo;
            m_stopRealtime = false;
            s_isRealtimeDetecting = true;
            m_realtimeThread = new Thread(() => RealtimeDetectLoop(deviceType, callback));
            m_realtimeThread.IsBackground = true;
            m_realtimeThread.Start();
            return BootpResultCode.OK;
        }

        /// <summary>リアルタイム検出を止めます。</summary>
        public void StopRealtimeDetectDevice()
        {
            // Join blocks until the loop sees the flag. That takes up to one 200 ms TakePackets
            // wait plus any callback still running.
            m_stopRealtime = true;
            if (null != m_realtimeThread)
            {
                m_realtimeThread.Join();
                m_realtimeThread = null;
            }
            s_isRealtimeDetecting = false;
        }

        private void RealtimeDetectLoop(int deviceType, DelegateCallbackRealtimeDetectDevice callback)
        {
            // Maps a MAC string to the last reported fingerprint, so the callback fires only for
            // new devices or changed values.
            Dictionary<string, string> known = new Dictionary<string, string>();
            DateTime nextDiscover = DateTime.MinValue;
            List<BootpPacket> buffer = OpenBuffer();
            while (!m_stopRealtime)
            {
                if (DateTime.Now >= nextDiscover)
                {
                    // The send result is not checked here. The next attempt follows after the
                    // interval.
                    SendDiscover();
                    nextDiscover = DateTime.Now.AddMilliseconds(REALTIME_DISCOVER_INTERVAL);
                }
                foreach (BootpPacket p in TakePackets(buffer, x => BootpPacket.CMD_ANNOUNCE == x.Command, 200))
                {
                    bool isRecorder = (int)eSaDeviceKinds.DevRecorder == p.Kind;
                    // Recorders are tested against bit 1 and all other kinds against the remaining
                    // bits. For example, with deviceType 1, a camera gives 1 & ~1 = 0 and is
                    // skipped. With deviceType 2, a recorder gives 2 & 1 = 0 and is skipped.
                    if (0 == (deviceType & (isRecorder ? 1 : ~1)))
                    {
                        continue;
                    }
                    string key = ConvertMAC.ToString(p.ChAddr, ":");
                    // Only the IP, second IP, state and error info make up the fingerprint. A
                    // change to model or version alone is not reported.
                    string value = string.Format("{0}/{1}/{2}/{3}", p.CiAddr, p.SecondIp, p.State, p.ErrorInfo);
                    string old;
                    if (known.TryGetValue(key, out old) && old == value)
                    {
                        continue;
                    }
                    known[key] = value;
                    if (isRecorder)
                    {
                        // Callbacks run on this background thread.
                        callback(eSaDeviceKinds.DevRecorder, ToRecorder(p));
                    }
                    else
                    {
                        callback(eSaDeviceKinds.DevCamera, ToCamera(p));
                    }
                }
            }
            // The buffer is closed when the loop ends.
            CloseBuffer(buffer);
        }

        /// <summary>ms の間、機器の名乗りを集めます(同じ MAC は 1 台)。</summary>
        internal int Detect(int nicNo, int detectTimeMs, Predicate<BootpPacket> match, List<BootpPacket> found)
        {
            // Opens the receiver and checks the NIC before any state changes.
            int ret = OpenReceiver();
            if (!IsSuccess(ret))
            {
                return ret;
            }
            if (null == Network.GetNetworkCardInfo(nicNo))
            {
                return BootpResultCode.ErrNic;
            }
            m_nicNo = nicNo;
            m_isCancel = false;
            m_taskState = 1;
            List<BootpPacket> buffer = OpenBuffer();
            try
            {
                DateTime limit = DateTime.Now.AddMilliseconds(detectTimeMs);
                DateTime nextDiscover = DateTime.MinValue;
                while (DateTime.Now < limit)
                {
                    if (m_isCancel)
                    {
                        // Returns with everything gathered so far already in found.
                        return BootpResultCode.Cancel;
                    }
                    if (DateTime.Now >= nextDiscover)
                    {
                        ret = SendDiscover();
                        if (!IsSuccess(ret))
                        {
                            return ret;
                        }
                        nextDiscover = DateTime.Now.AddMilliseconds(DISCOVER_INTERVAL);
                    }
                    // Adds the caller's filter to the announce check. The 100 ms wait lets the
                    // loop check cancel and resend times often.
                    foreach (BootpPacket p in TakePackets(buffer, x => BootpPacket.CMD_ANNOUNCE == x.Command && match(x), 100))
                    {
                        // Keeps the first announce per MAC. Later announces from the same device
                        // are ignored even if their values changed.
                        if (!found.Exists(f => SameMac(f.ChAddr, p.ChAddr)))
                        {
                            found.Add(p);
                        }
                    }
                }
                return BootpResultCode.OK;
            }
            finally
            {
                // Runs on every return path, including cancel and send failure.
                CloseBuffer(buffer);
                m_taskState = 0;
            }
        }

        public int SendDiscover()
        {
            BootpPacket p = new BootpPacket();
            // Sent as BOOTREPLY, the PC-to-device direction, on m_nicNo.
            p.Op = BootpPacket.BOOTREPLY;
            p.Xid = NewXid();
            p.Command = BootpPacket.CMD_DISCOVER;
            return Broadcast(m_nicNo, p);
        }

        /// <summary>
        /// 要求の機器に新しい IP アドレスを送り、ExecutiveParallelCount 台ずつ結果を待ちます。
        /// 1 要求ごとに callback(結果, PC 側 MAC) を呼び、各ポートの ResultChangeIPAddress に結果を入れます。
        /// </summary>
        internal int ChangeIPAddress(List<BootpInfoDevice[]> requests, int timeoutMs, DelegateCallbackChangeIP callback)
        {
            int ret = OpenReceiver();
            if (!IsSuccess(ret))
            {
                return ret;
            }
            if (null == Network.GetNetworkCardInfo(m_nicNo))
            {
                return BootpResultCode.ErrNic;
            }
            // A timeout of 0 or less means 30000 ms.
            if (0 >= timeoutMs)
            {
                timeoutMs = DEFAULT_CHANGE_TIMEOUT;
            }
            // At least 1, so batches always make progress.
            int parallel = Math.Max(1, ExecutiveParallelCount);
            m_isCancel = false;
            m_taskState = 1;
            List<BootpPacket> buffer = OpenBuffer();
            try
            {
                // Works in batches, each with its own timeout. For example, 40 requests at 16 in
                // parallel give requests 0-15, then 16-31, then 32-39.
                for (int start = 0; start < requests.Count; start += parallel)
                {
                    List<BootpInfoDevice> waiting = new List<BootpInfoDevice>();
                    for (int i = start; i < requests.Count && i < start + parallel; i++)
                    {
                        foreach (BootpInfoDevice port in requests[i])
                        {
                            // Preset, so a port that never answers keeps ErrTimeout.
                            port.ResultChangeIPAddress = BootpResultCode.ErrTimeout;
                            waiting.Add(port);
                        }
                    }
                    DateTime limit = DateTime.Now.AddMilliseconds(timeoutMs);
                    DateTime nextSend = DateTime.MinValue;
                    while (0 < waiting.Count && DateTime.Now < limit && !m_isCancel)
                    {
                        // Resends SETIP to every port still waiting, once per second, until it
                        // answers. A single send failure ends the whole run.
                        if (DateTime.Now >= nextSend)
                        {
                            foreach (BootpInfoDevice port in waiting)
                            {
                                ret = Broadcast(m_nicNo, ToSetIpPacket(port));
                                if (!IsSuccess(ret))
                                {
                                    return ret;
                                }
                            }
                            nextSend = DateTime.Now.AddMilliseconds(DISCOVER_INTERVAL);
                        }
                        foreach (BootpPacket p in TakePackets(buffer, x => BootpPacket.CMD_SETIP_RESULT == x.Command, 100))
                        {
                            // Matches a result to a waiting port by MAC. Replies from unknown or
                            // already answered ports are discarded.
                            BootpInfoDevice port = waiting.Find(w => SameMac(w.MacAddr, p.ChAddr));
                            if (null != port)
                            {
                                port.ResultChangeIPAddress = p.Result;
                                waiting.Remove(port);
                            }
                        }
                    }
                    // A request's result is OK unless a port failed. If ports failed, it is the
                    // code of the last failing port in array order.
                    for (int i = start; i < requests.Count && i < start + parallel; i++)
                    {
                        int result = BootpResultCode.OK;
                        foreach (BootpInfoDevice port in requests[i])
                        {
                            // On cancel, unanswered ports get Cancel instead of ErrTimeout.
                            if (m_isCancel && waiting.Contains(port))
                            {
                                port.ResultChangeIPAddress = BootpResultCode.Cancel;
                            }
                            if (!IsSuccess(port.ResultChangeIPAddress))
                            {
                                result = port.ResultChangeIPAddress;
                            }
                        }
                        if (null != callback)
                        {
                            // Reports the MAC of port [0], the PC-side port.
                            callback(result, requests[i][0].MacAddr);
                        }
                    }
                    // A cancel stops the run after this batch's callbacks. Later batches get no
                    // callback, and their ports keep whatever ResultChangeIPAddress they held
                    // before.
                    if (m_isCancel)
                    {
                        return BootpResultCode.Cancel;
                    }
                }
                return BootpResultCode.OK;
            }
            finally
            {
                CloseBuffer(buffer);
                m_taskState = 0;
            }
        }

        public void ClearAllChangeIpRequest()
        {
            lock (m_changeRequests)
            {
                m_changeRequests.Clear();
            }
        }

        /// <summary>溜めた要求が無く、変更も実行中でなければ true。</summary>
        public bool ChackChangeIpRequest()
        {
            // True only when no requests are queued and m_taskState is 0.
            return 0 == GetChangeIpRequestCount() && 0 == m_taskState;
        }

        public int GetChangeIpRequestCount()
        {
            lock (m_changeRequests)
            {
                return m_changeRequests.Count;
            }
        }

        /// <summary>
        /// Takes a copy of the queue and clears it under the lock. Requests queued afterwards wait
        /// for the next start.
        /// </summary>
        protected int StartChangeRequests(int timeoutMs, DelegateCallbackChangeIP callback)
        {
            List<BootpInfoDevice[]> requests;
            lock (m_changeRequests)
            {
                requests = new List<BootpInfoDevice[]>(m_changeRequests);
                m_changeRequests.Clear();
            }
            int ret = OpenReceiver();
            if (!IsSuccess(ret))
            {
                return ret;
            }
            // Set before the thread starts, so ChackChangeIpRequest reports busy at once.
            // ChangeIPAddress sets it back to 0 when it finishes.
            m_taskState = 1;
            Thread thread = new Thread(() =>
            {
                int result = ChangeIPAddress(requests, timeoutMs, callback);
                if (null != callback)
                {
                    // The final callback with a null MAC marks the end of the whole run.
                    callback(result, null);
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return BootpResultCode.OK;
        }

        private static BootpPacket ToSetIpPacket(BootpInfoDevice port)
        {
            BootpPacket p = new BootpPacket();
            p.Op = BootpPacket.BOOTREPLY;
            p.Xid = NewXid();
            p.Command = BootpPacket.CMD_SETIP;
            // The device picks out the packet by this MAC and takes yiaddr, mask, router and HTTP
            // port from it.
            p.ChAddr = port.MacAddr;
            p.YiAddr = port.IpAddr;
            p.SubnetMask = port.SubnetIpAddr;
            p.Router = port.GatewayIpAddr;
            p.HttpPort = port.HttpPortNo;
            return p;
        }

        internal static DetectedDeviceInfoCamera ToCamera(BootpPacket p)
        {
            DetectedDeviceInfoCamera d = new DetectedDeviceInfoCamera();
            // The camera's own port is taken from the main header fields.
            FillPort(d, p.ChAddr, p.CiAddr, p.SubnetMask, p);
            d.ErrorInformation = p.ErrorInfo;
            return d;
        }

        internal static DetectedDeviceInfoRecorder ToRecorder(BootpPacket p)
        {
            DetectedDeviceInfoRecorder r = new DetectedDeviceInfoRecorder();
            // The PC-side port comes from the main header. The camera-side port is filled only
            // when the second-port option was present.
            FillPort(r.RecPortPC, p.ChAddr, p.CiAddr, p.SubnetMask, p);
            if (null != p.SecondMac)
            {
                FillPort(r.RecPortCamera, p.SecondMac, p.SecondIp, p.SecondMask, p);
            }
            return r;
        }

        /// <summary>
        /// Gateway, HTTP port, model, version and state always come from the main packet, even when
        /// filling the second port.
        /// </summary>
        private static void FillPort(BootpInfoDevice d, byte[] mac, int ip, int mask, BootpPacket p)
        {
            d.MacAddr = mac;
            d.IpAddr = ip;
            d.SubnetIpAddr = mask;
            d.GatewayIpAddr = p.Router;
            d.HttpPortNo = p.HttpPort;
            d.ModelName = p.Model;
            d.CamVersion = p.Version;
            d.DeviceState = p.State;
        }
    }

    /// <summary>BOOTP によるカメラ(スイッチを含む)の検出と IP アドレス変更です。</summary>
    public class BootpCamera : ProtocolBootP
    {
        public BootpCamera()
        {
        }

        public BootpCamera(int nicNo)
            : base(nicNo)
        {
        }

        /// <summary>detectTimeMs の間、カメラを検出します。中断は BootpResultCode.Cancel(見つけた分は返す)。</summary>
        public int DetectDevices(int nicNo, int detectTimeMs, ref DetectedDeviceInfoCamera[] detectedDevices)
        {
            List<BootpPacket> found = new List<BootpPacket>();
            // Keeps every announce whose kind is not DevRecorder.
            int ret = Detect(nicNo, detectTimeMs, p => (int)eSaDeviceKinds.DevRecorder != p.Kind, found);
            // Converts even after a cancel or error, so partial results still reach the caller.
            detectedDevices = found.ConvertAll(ToCamera).ToArray();
            return ret;
        }

        /// <summary>各カメラ(MacAddr で特定)に IpAddr 等を与え、結果を ResultChangeIPAddress に入れます。</summary>
        public int UploadIPAddress(int nicNo, int timeoutMs, DetectedDeviceInfoCamera[] newIPAddressInfos)
        {
            // Runs synchronously on the caller's thread. Each camera is a one-port request, and
            // there is no callback.
            m_nicNo = nicNo;
            List<BootpInfoDevice[]> requests = new List<BootpInfoDevice[]>();
            foreach (DetectedDeviceInfoCamera info in newIPAddressInfos)
            {
                requests.Add(new BootpInfoDevice[] { info });
            }
            return ChangeIPAddress(requests, timeoutMs, null);
        }

        /// <summary>IP アドレス変更の要求を溜めます。</summary>
        public void StockChangeIPAddressRequest(BootpInfoDevice newIPAddressInfo)
        {
            lock (m_changeRequests)
            {
                // Each camera is queued as a one-port request.
                m_changeRequests.Add(new BootpInfoDevice[] { newIPAddressInfo });
            }
        }

        /// <summary>溜めた要求の変更を別スレッドで始めます。</summary>
        public int StartChangeIPAddress(int timeoutMs, DelegateCallbackChangeIP callback)
        {
            return StartChangeRequests(timeoutMs, callback);
        }
    }

    /// <summary>BOOTP によるレコーダの IP アドレス変更です。</summary>
    public class BootpRecorder : ProtocolBootP
    {
        public BootpRecorder(int nicNo)
            : base(nicNo)
        {
        }

        /// <summary>レコーダ 1 台分(ポートごと、[0] が PC 側)の変更要求を溜めます。</summary>
        public void ChangeIP(BootpInfoDevice[] ports)
        {
            // Stores the caller's array itself, and port [0] is the one reported to the callback.
            lock (m_changeRequests)
            {
                m_changeRequests.Add(ports);
            }
        }

        /// <summary>溜めた要求の変更を別スレッドで始めます。</summary>
        public int StartChangeIP(int timeoutMs, DelegateCallbackChangeIP callback)
        {
            // Same batching and callbacks as the camera path.
            return StartChangeRequests(timeoutMs, callback);
        }
    }
}
