// The field accessors the legacy engines (SetupCsv, UpDownLoadExe) call: one accessor a field, over the per-slot field store.
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>Field accessors of the NF284 camera family (slots of <see cref="LegacyCamStore"/>).</summary>
    public static class CamNF284Ext
    {
        /// <summary>
        /// This is the one store behind every accessor in the class, created once when the type is
        /// initialised and given the tag NF284. Only the reference is readonly: puts, loads and
        /// copies all change its contents. Because the field is internal, other code in the
        /// assembly can use it directly without going through these wrappers.
        /// </summary>
        internal static readonly LegacyCamStore Store = new LegacyCamStore("NF284");
        /// <summary>
        /// Reads the shared SaCamStdafx2.camVersion array, not Store, so every family's version
        /// accessor returns the same text for a given cam index. NS244's put_camVersion_244 writes
        /// into this same array.
        /// </summary>
        public static string Get_camVersion_284(int cam) { return SaCamStdafx2.camVersion[cam]; }
        /// <summary>
        /// Loads one camera's fields from path into slot cam and returns Store.Load's result
        /// unchanged. model defaults to 0 and is never passed on, so every value of it gives the
        /// same result.
        /// </summary>
        public static int Load_tp_sysData_284(string path, int cam, int model = 0) { return Store.Load(path, cam); }
        /// <summary>
        /// Works like the load call in reverse: slot cam goes to Store.Save, the int result comes
        /// back as it is, and model again has no effect.
        /// </summary>
        public static int Save_tp_sysData_284(string path, int cam, int model = 0) { return Store.Save(path, cam); }
        /// <summary>
        /// Takes no camera index, so it acts on the whole NF284 store rather than on one slot.
        /// </summary>
        public static void clear_item_error_284() { Store.ClearItemError(); }
        /// <summary>
        /// The destination comes first, and the arguments go to Store.Copy in the same order:
        /// copy_sys284(3, 1) calls Store.Copy(3, 1). Swapping them at a call site overwrites the
        /// slot that was meant to be the source.
        /// </summary>
        public static void copy_sys284(int to, int from) { Store.Copy(to, from); }
        /// <summary>
        /// An indexed field takes its element index i after cam and passes it to Store.GetStr as a
        /// third argument. This class has no indexed setter, so elements such as the host addresses
        /// can only be read through it.
        /// </summary>
        public static string get_AuthHost_sHostAddress_284(int cam, int i) { return Store.GetStr(cam, "AuthHost_sHostAddress", i); }
        /// <summary>
        /// The access level of host entry i is an int read with the same i as the host address
        /// above, so the address and its level pair up only if both calls use the same index.
        /// </summary>
        public static int get_AuthHost_ucAccessLevel_284(int cam, int i) { return Store.GetInt(cam, "AuthHost_ucAccessLevel", i); }
        /// <summary>
        /// The key string is the only link between a getter and its setter. This getter and
        /// put_AuthHost_ucAuthHost_284 both use AuthHost_ucAuthHost, and keys are not checked at
        /// compile time, so a spelling change on one side breaks the pair without any error.
        /// </summary>
        public static int get_AuthHost_ucAuthHost_284(int cam) { return Store.GetInt(cam, "AuthHost_ucAuthHost"); }
        /// <summary>
        /// Returns whatever string Store holds for the key. The wrapper does no trimming,
        /// formatting or null handling of its own.
        /// </summary>
        public static string get_FtpRsltion_sFilename_284(int cam) { return Store.GetStr(cam, "FtpRsltion_sFilename"); }
        public static string get_FtpServer_sPassword_284(int cam) { return Store.GetStr(cam, "FtpServer_sPassword"); }
        public static string get_FtpServer_sUserName_284(int cam) { return Store.GetStr(cam, "FtpServer_sUserName"); }
        /// <summary>
        /// Integer fields go through GetInt, and only the key decides which entry is read. Prefixes
        /// such as uc, uh, ul and us are just part of the key text, so the returned int is not
        /// narrowed to a byte or short range here.
        /// </summary>
        public static int get_FtpServer_ucMode_284(int cam) { return Store.GetInt(cam, "FtpServer_ucMode"); }
        /// <summary>
        /// The FTP port has its own key, FtpServer_uhPortNum, separate from usPortNo and ulPortNo,
        /// which this class also reads.
        /// </summary>
        public static int get_FtpServer_uhPortNum_284(int cam) { return Store.GetInt(cam, "FtpServer_uhPortNum"); }
        /// <summary>
        /// Each FTP time entry i is split across three reads: start and end come back as strings,
        /// and the day comes from get_Ftp_Time_ucDay_284 as an int. All three must use the same i
        /// to describe one entry.
        /// </summary>
        public static string get_Ftp_Time_end_284(int cam, int i) { return Store.GetStr(cam, "Ftp_Time_end", i); }
        public static string get_Ftp_Time_start_284(int cam, int i) { return Store.GetStr(cam, "Ftp_Time_start", i); }
        public static int get_Ftp_Time_ucDay_284(int cam, int i) { return Store.GetInt(cam, "Ftp_Time_ucDay", i); }
        public static string get_SrvMail_sPassword_284(int cam) { return Store.GetStr(cam, "SrvMail_sPassword"); }
        public static string get_SrvMail_sUserName_284(int cam) { return Store.GetStr(cam, "SrvMail_sUserName"); }
        /// <summary>
        /// The mail authentication mode is an int kept apart from the mail user name and password
        /// strings, so switching it does not touch the credential keys.
        /// </summary>
        public static int get_SrvMail_ucAuth_284(int cam) { return Store.GetInt(cam, "SrvMail_ucAuth"); }
        /// <summary>
        /// User entry i is read as separate name, password and access-level values under three
        /// keys. No record type ties them together, so the caller keeps i consistent across the
        /// three calls.
        /// </summary>
        public static string get_UserData_sPassword_284(int cam, int i) { return Store.GetStr(cam, "UserData_sPassword", i); }
        public static string get_UserData_sUserName_284(int cam, int i) { return Store.GetStr(cam, "UserData_sUserName", i); }
        public static int get_UserData_ucAccessLevel_284(int cam, int i) { return Store.GetInt(cam, "UserData_ucAccessLevel", i); }
        /// <summary>
        /// This switch is a scalar with no index, unlike the per-user fields next to it.
        /// put_UserData_ucAuthUser_284 is the only setter in the UserData group.
        /// </summary>
        public static int get_UserData_ucAuthUser_284(int cam) { return Store.GetInt(cam, "UserData_ucAuthUser"); }
        /// <summary>
        /// VMD rectangle i is returned as one string, not as an AlarmVmdArea. Turning it into
        /// corner points is left to the caller.
        /// </summary>
        public static string get_VmdArea_rect_284(int cam, int i) { return Store.GetStr(cam, "VmdArea_rect", i); }
        /// <summary>
        /// Like the version accessor, this reads SaCamStdafx2.camType directly rather than through
        /// Store. It shares that array with every other family and with NS244's put_camType_244.
        /// </summary>
        public static string get_camType_284(int cam) { return SaCamStdafx2.camType[cam]; }
        public static int get_giSpeed_284(int cam) { return Store.GetInt(cam, "giSpeed"); }
        public static int get_hBright_284(int cam) { return Store.GetInt(cam, "hBright"); }
        public static int get_hSharpness_284(int cam) { return Store.GetInt(cam, "hSharpness"); }
        /// <summary>
        /// lMode2 is indexed and lMode is a scalar. They are separate keys, and neither has a
        /// setter in this class.
        /// </summary>
        public static int get_lMode2_284(int cam, int i) { return Store.GetInt(cam, "lMode2", i); }
        /// <summary>
        /// A scalar read with no index. NS202 is the only family here with a setter for the lMode
        /// key.
        /// </summary>
        public static int get_lMode_284(int cam) { return Store.GetInt(cam, "lMode"); }
        public static int get_lTcIntl_284(int cam) { return Store.GetInt(cam, "lTcIntl"); }
        public static string get_sAtDirectory_284(int cam) { return Store.GetStr(cam, "sAtDirectory"); }
        public static string get_sAtFilename_284(int cam) { return Store.GetStr(cam, "sAtFilename"); }
        public static string get_sCameraName_284(int cam) { return Store.GetStr(cam, "sCameraName"); }
        public static string get_sCommunity_284(int cam) { return Store.GetStr(cam, "sCommunity"); }
        /// <summary>
        /// Address fields such as the default gateway are handled as strings. These wrappers do no
        /// parsing or validation of the address.
        /// </summary>
        public static string get_sDefaultGateway_s_addr_284(int cam) { return Store.GetStr(cam, "sDefaultGateway_s_addr"); }
        public static string get_sDirectoryName_284(int cam) { return Store.GetStr(cam, "sDirectoryName"); }
        public static int get_sDistQuantCtrl_284(int cam) { return Store.GetInt(cam, "sDistQuantCtrl"); }
        public static string get_sFtpServerAddress_284(int cam) { return Store.GetStr(cam, "sFtpServerAddress"); }
        public static string get_sHostName_284(int cam) { return Store.GetStr(cam, "sHostName"); }
        public static string get_sIpAddress_s_addr_284(int cam) { return Store.GetStr(cam, "sIpAddress_s_addr"); }
        /// <summary>
        /// Mail notice slot i. Together with ucMailDiagnosis and ucMlSet, which take the same kind
        /// of index, it makes up the settings for one recipient, read one element at a time.
        /// </summary>
        public static string get_sMailNotice_284(int cam, int i) { return Store.GetStr(cam, "sMailNotice", i); }
        public static string get_sMailSubject_284(int cam) { return Store.GetStr(cam, "sMailSubject"); }
        public static string get_sMailText_284(int cam) { return Store.GetStr(cam, "sMailText"); }
        /// <summary>
        /// Multicast address and name each take a single i in this family, but NF302 and NS202 use
        /// two indexes for the same key names. A call site cannot move between those families
        /// without changing its argument list.
        /// </summary>
        public static string get_sMultiAddr_284(int cam, int i) { return Store.GetStr(cam, "sMultiAddr", i); }
        public static string get_sMultiName_284(int cam, int i) { return Store.GetStr(cam, "sMultiName", i); }
        public static string get_sMulticastAddr_s_addr_284(int cam) { return Store.GetStr(cam, "sMulticastAddr_s_addr"); }
        /// <summary>
        /// Notice address i is a string, and ucIpDiagnosis with the same i gives the matching int.
        /// As with the other indexed keys, nothing here can write it back.
        /// </summary>
        public static string get_sNoticeAddress_284(int cam, int i) { return Store.GetStr(cam, "sNoticeAddress", i); }
        public static string get_sNtpServerAddress_284(int cam) { return Store.GetStr(cam, "sNtpServerAddress"); }
        public static string get_sPassword_284(int cam) { return Store.GetStr(cam, "sPassword"); }
        public static string get_sPopAddress_284(int cam) { return Store.GetStr(cam, "sPopAddress"); }
        /// <summary>
        /// Despite the leading s, the key sPostAlarmGetInt is read as an int. The accessor decides
        /// the type, not the key prefix.
        /// </summary>
        public static int get_sPostAlarmGetInt_284(int cam) { return Store.GetInt(cam, "sPostAlarmGetInt"); }
        public static string get_sPrimaryServer_s_addr_284(int cam) { return Store.GetStr(cam, "sPrimaryServer_s_addr"); }
        public static string get_sSecondServer_s_addr_284(int cam) { return Store.GetStr(cam, "sSecondServer_s_addr"); }
        public static string get_sSendPersonAddress_284(int cam) { return Store.GetStr(cam, "sSendPersonAddress"); }
        public static int get_sServerAccess_284(int cam) { return Store.GetInt(cam, "sServerAccess"); }
        public static string get_sSmtpAddress_284(int cam) { return Store.GetStr(cam, "sSmtpAddress"); }
        public static string get_sSubnetMask_s_addr_284(int cam) { return Store.GetStr(cam, "sSubnetMask_s_addr"); }
        public static string get_sSyscontact_284(int cam) { return Store.GetStr(cam, "sSyscontact"); }
        public static string get_sSyslocation_284(int cam) { return Store.GetStr(cam, "sSyslocation"); }
        public static string get_sSysname_284(int cam) { return Store.GetStr(cam, "sSysname"); }
        public static string get_sUserName_284(int cam) { return Store.GetStr(cam, "sUserName"); }
        /// <summary>
        /// Reads the key sysD284_uhFtpserver, which is a different key from the uhFtpserver used by
        /// get_uhFtpserver_284 and put_uhFtpserver_284. No setter here writes this key.
        /// </summary>
        public static int get_sysD284_uhFtpserver(int cam) { return Store.GetInt(cam, "sysD284_uhFtpserver"); }
        /// <summary>
        /// The second HTTP alarm table is indexed by i, while the first (tblHttpAlm_sUrl,
        /// sUserName, sPassword) holds single values. The keys differ only by the trailing 2.
        /// </summary>
        public static string get_tblHttpAlm_sPassword2_284(int cam, int i) { return Store.GetStr(cam, "tblHttpAlm_sPassword2", i); }
        public static string get_tblHttpAlm_sPassword_284(int cam) { return Store.GetStr(cam, "tblHttpAlm_sPassword"); }
        public static string get_tblHttpAlm_sUrl2_284(int cam, int i) { return Store.GetStr(cam, "tblHttpAlm_sUrl2", i); }
        public static string get_tblHttpAlm_sUrl_284(int cam) { return Store.GetStr(cam, "tblHttpAlm_sUrl"); }
        public static string get_tblHttpAlm_sUserName2_284(int cam, int i) { return Store.GetStr(cam, "tblHttpAlm_sUserName2", i); }
        public static string get_tblHttpAlm_sUserName_284(int cam) { return Store.GetStr(cam, "tblHttpAlm_sUserName"); }
        /// <summary>
        /// The indexed int keys of this family are ucAddSet, ucIpDiagnosis, ucMailDiagnosis,
        /// ucMlSet, ucState and ucTimeMode. Each takes i after cam and is read-only here.
        /// </summary>
        public static int get_ucAddSet_284(int cam, int i) { return Store.GetInt(cam, "ucAddSet", i); }
        /// <summary>
        /// The alarm fields ucAlarm, ucAlarmKind, ucAlarmOut and ucAlarmSend are separate keys.
        /// Reading or writing one never touches the others.
        /// </summary>
        public static int get_ucAlarmKind_284(int cam) { return Store.GetInt(cam, "ucAlarmKind"); }
        public static int get_ucAlarmOut_284(int cam) { return Store.GetInt(cam, "ucAlarmOut"); }
        public static int get_ucAlarmSend_284(int cam) { return Store.GetInt(cam, "ucAlarmSend"); }
        public static int get_ucAlarm_284(int cam) { return Store.GetInt(cam, "ucAlarm"); }
        public static int get_ucAudioBitrate_284(int cam) { return Store.GetInt(cam, "ucAudioBitrate"); }
        public static int get_ucAudioLevel_284(int cam) { return Store.GetInt(cam, "ucAudioLevel"); }
        /// <summary>
        /// The blue and red gain keys (ucBgain, ucRgain) exist only in this family and NS244. NF302
        /// and NS202 use uhBVol and uhRVol instead.
        /// </summary>
        public static int get_ucBgain_284(int cam) { return Store.GetInt(cam, "ucBgain"); }
        public static int get_ucBlc_284(int cam) { return Store.GetInt(cam, "ucBlc"); }
        public static int get_ucCommandAlarm_284(int cam) { return Store.GetInt(cam, "ucCommandAlarm"); }
        public static int get_ucCrspSpeed_284(int cam) { return Store.GetInt(cam, "ucCrspSpeed"); }
        /// <summary>
        /// The DHCP switch is stored apart from the address strings. Reading it does not tell
        /// whether sIpAddress_s_addr was filled by hand or left from a load.
        /// </summary>
        public static int get_ucDhcp_284(int cam) { return Store.GetInt(cam, "ucDhcp"); }
        public static int get_ucDisplayFormat_284(int cam) { return Store.GetInt(cam, "ucDisplayFormat"); }
        public static int get_ucDns_284(int cam) { return Store.GetInt(cam, "ucDns"); }
        public static int get_ucEasyIpLimit_284(int cam) { return Store.GetInt(cam, "ucEasyIpLimit"); }
        public static int get_ucFilenameForm_284(int cam) { return Store.GetInt(cam, "ucFilenameForm"); }
        public static int get_ucFrameratePriority_284(int cam) { return Store.GetInt(cam, "ucFrameratePriority"); }
        public static int get_ucFramerate_284(int cam) { return Store.GetInt(cam, "ucFramerate"); }
        public static int get_ucFtpResolution_284(int cam) { return Store.GetInt(cam, "ucFtpResolution"); }
        public static int get_ucIpDiagnosis_284(int cam, int i) { return Store.GetInt(cam, "ucIpDiagnosis", i); }
        /// <summary>
        /// A scalar int key. It has a matching put_ucLed_284 with the same key text.
        /// </summary>
        public static int get_ucLed_284(int cam) { return Store.GetInt(cam, "ucLed"); }
        public static int get_ucMailDiagnosis_284(int cam, int i) { return Store.GetInt(cam, "ucMailDiagnosis", i); }
        public static int get_ucMailNoticeSet_284(int cam) { return Store.GetInt(cam, "ucMailNoticeSet"); }
        public static int get_ucMikeSensitivity_284(int cam) { return Store.GetInt(cam, "ucMikeSensitivity"); }
        public static int get_ucMlSet_284(int cam, int i) { return Store.GetInt(cam, "ucMlSet", i); }
        public static int get_ucOrigAlarm_284(int cam) { return Store.GetInt(cam, "ucOrigAlarm"); }
        public static int get_ucPictAttach_284(int cam) { return Store.GetInt(cam, "ucPictAttach"); }
        public static int get_ucRegularSend_284(int cam) { return Store.GetInt(cam, "ucRegularSend"); }
        public static int get_ucResolutionAlarm_284(int cam) { return Store.GetInt(cam, "ucResolutionAlarm"); }
        public static int get_ucRgain_284(int cam) { return Store.GetInt(cam, "ucRgain"); }
        public static int get_ucRtsp_284(int cam) { return Store.GetInt(cam, "ucRtsp"); }
        public static int get_ucSendInterval_284(int cam) { return Store.GetInt(cam, "ucSendInterval"); }
        public static int get_ucSightCheck_284(int cam) { return Store.GetInt(cam, "ucSightCheck"); }
        public static int get_ucSlowShutter_284(int cam) { return Store.GetInt(cam, "ucSlowShutter"); }
        /// <summary>
        /// ucState takes one index here. NS202 reads the same key with two indexes from its own
        /// store.
        /// </summary>
        public static int get_ucState_284(int cam, int i) { return Store.GetInt(cam, "ucState", i); }
        public static int get_ucSummerTime_284(int cam) { return Store.GetInt(cam, "ucSummerTime"); }
        public static int get_ucTerminalAlarm_284(int cam) { return Store.GetInt(cam, "ucTerminalAlarm"); }
        public static int get_ucTimeDisp_284(int cam) { return Store.GetInt(cam, "ucTimeDisp"); }
        /// <summary>
        /// The time mode is indexed by i, but the time zone and summer time next to it are scalars.
        /// </summary>
        public static int get_ucTimeMode_284(int cam, int i) { return Store.GetInt(cam, "ucTimeMode", i); }
        public static int get_ucTimeRegulation_284(int cam) { return Store.GetInt(cam, "ucTimeRegulation"); }
        public static int get_ucTimeZone_284(int cam) { return Store.GetInt(cam, "ucTimeZone"); }
        public static int get_ucTrmInInt_284(int cam) { return Store.GetInt(cam, "ucTrmInInt"); }
        public static int get_ucUseDdns_284(int cam) { return Store.GetInt(cam, "ucUseDdns"); }
        public static int get_ucUseVoice_284(int cam) { return Store.GetInt(cam, "ucUseVoice"); }
        public static int get_ucVmdAlarm_284(int cam) { return Store.GetInt(cam, "ucVmdAlarm"); }
        public static int get_ucVmdInfo_284(int cam) { return Store.GetInt(cam, "ucVmdInfo"); }
        /// <summary>
        /// ucVmdSensitivity is a scalar in this family and is read without an index. NS202 indexes
        /// the same key, and neither family has a setter for it.
        /// </summary>
        public static int get_ucVmdSensitivity_284(int cam) { return Store.GetInt(cam, "ucVmdSensitivity"); }
        /// <summary>
        /// NF284 and NS244 use the key ucWhiteBalance, while NF302 and NS202 use ucWhiteBal. Code
        /// that maps fields between families has to translate the key name.
        /// </summary>
        public static int get_ucWhiteBalance_284(int cam) { return Store.GetInt(cam, "ucWhiteBalance"); }
        public static int get_uhAudioUnicastPort_284(int cam) { return Store.GetInt(cam, "uhAudioUnicastPort"); }
        public static int get_uhFtppostNum_284(int cam) { return Store.GetInt(cam, "uhFtppostNum"); }
        /// <summary>
        /// This getter uses the key uhFtpserver. The sysD284_uhFtpserver accessor above reads a
        /// different key, so setting one does not change what the other returns.
        /// </summary>
        public static int get_uhFtpserver_284(int cam) { return Store.GetInt(cam, "uhFtpserver"); }
        public static int get_uhJpegInterval_284(int cam) { return Store.GetInt(cam, "uhJpegInterval"); }
        public static int get_uhJpegQuality_284(int cam) { return Store.GetInt(cam, "uhJpegQuality"); }
        public static int get_uhJpegResolution_284(int cam) { return Store.GetInt(cam, "uhJpegResolution"); }
        /// <summary>
        /// The MPEG settings (bandwidth, I-VOP, quality, resolution, transmit, unicast or
        /// multicast) each have their own key and setter, so changing one does not reset the
        /// others.
        /// </summary>
        public static int get_uhMpegBandwidth_284(int cam) { return Store.GetInt(cam, "uhMpegBandwidth"); }
        public static int get_uhMpegIvop_284(int cam) { return Store.GetInt(cam, "uhMpegIvop"); }
        public static int get_uhMpegQuality_284(int cam) { return Store.GetInt(cam, "uhMpegQuality"); }
        public static int get_uhMpegResolution_284(int cam) { return Store.GetInt(cam, "uhMpegResolution"); }
        public static int get_uhMpegTransmit_284(int cam) { return Store.GetInt(cam, "uhMpegTransmit"); }
        public static int get_uhMpegUnimulti_284(int cam) { return Store.GetInt(cam, "uhMpegUnimulti"); }
        public static int get_uhMulticastPort_284(int cam) { return Store.GetInt(cam, "uhMulticastPort"); }
        public static int get_uhMulticastTtl_284(int cam) { return Store.GetInt(cam, "uhMulticastTtl"); }
        public static int get_uhNoticeRatio_284(int cam) { return Store.GetInt(cam, "uhNoticeRatio"); }
        public static int get_uhRtspPort_284(int cam) { return Store.GetInt(cam, "uhRtspPort"); }
        public static int get_uhSdcard_284(int cam) { return Store.GetInt(cam, "uhSdcard"); }
        public static int get_uhVideoUnicastPort_284(int cam) { return Store.GetInt(cam, "uhVideoUnicastPort"); }
        /// <summary>
        /// The HTTP port is kept under ulPortNo-style naming but with its own key, separate from
        /// ulPortNo itself, which is read just below.
        /// </summary>
        public static int get_ulHttpPortNo_284(int cam) { return Store.GetInt(cam, "ulHttpPortNo"); }
        public static int get_ulPortNo_284(int cam) { return Store.GetInt(cam, "ulPortNo"); }
        /// <summary>
        /// Interval, notice port, pulse range and retry count are plain int keys, each with a
        /// setter further down using the same key text.
        /// </summary>
        public static int get_usGetInterval_284(int cam) { return Store.GetInt(cam, "usGetInterval"); }
        public static int get_usNoticePort_284(int cam) { return Store.GetInt(cam, "usNoticePort"); }
        public static int get_usPortNo_284(int cam) { return Store.GetInt(cam, "usPortNo"); }
        public static int get_usPulseRange_284(int cam) { return Store.GetInt(cam, "usPulseRange"); }
        public static int get_usRetryNum_284(int cam) { return Store.GetInt(cam, "usRetryNum"); }
        /// <summary>
        /// The setters start here. Each writes one scalar key for slot cam. Only some of the keys
        /// with getters have setters, and there is no setter for any indexed key.
        /// </summary>
        public static void put_AuthHost_ucAuthHost_284(int cam, int value) { Store.Put(cam, "AuthHost_ucAuthHost", value); }
        public static void put_FtpRsltion_sFilename_284(int cam, string value) { Store.Put(cam, "FtpRsltion_sFilename", value); }
        public static void put_FtpServer_sPassword_284(int cam, string value) { Store.Put(cam, "FtpServer_sPassword", value); }
        public static void put_FtpServer_sUserName_284(int cam, string value) { Store.Put(cam, "FtpServer_sUserName", value); }
        public static void put_FtpServer_ucMode_284(int cam, int value) { Store.Put(cam, "FtpServer_ucMode", value); }
        public static void put_FtpServer_uhPortNum_284(int cam, int value) { Store.Put(cam, "FtpServer_uhPortNum", value); }
        /// <summary>
        /// MAC can only be written in this class, and this is the only setter that takes a byte
        /// array. The wrapper hands the caller's array to Store.Put's byte[] overload without
        /// copying it first.
        /// </summary>
        public static void put_MAC_284(int cam, byte[] value) { Store.Put(cam, "MAC", value); }
        public static void put_SrvMail_sPassword_284(int cam, string value) { Store.Put(cam, "SrvMail_sPassword", value); }
        public static void put_SrvMail_sUserName_284(int cam, string value) { Store.Put(cam, "SrvMail_sUserName", value); }
        public static void put_SrvMail_ucAuth_284(int cam, int value) { Store.Put(cam, "SrvMail_ucAuth", value); }
        public static void put_UserData_ucAuthUser_284(int cam, int value) { Store.Put(cam, "UserData_ucAuthUser", value); }
        /// <summary>
        /// No range check is made before Store.Put. Any limit on what the field can hold is applied
        /// inside Store, if anywhere.
        /// </summary>
        public static void put_giSpeed_284(int cam, int value) { Store.Put(cam, "giSpeed", value); }
        public static void put_hBright_284(int cam, int value) { Store.Put(cam, "hBright", value); }
        public static void put_hSharpness_284(int cam, int value) { Store.Put(cam, "hSharpness", value); }
        public static void put_lTcIntl_284(int cam, int value) { Store.Put(cam, "lTcIntl", value); }
        public static void put_sAtDirectory_284(int cam, string value) { Store.Put(cam, "sAtDirectory", value); }
        public static void put_sAtFilename_284(int cam, string value) { Store.Put(cam, "sAtFilename", value); }
        /// <summary>
        /// Writes the key sCameraName, the same key get_sCameraName_284 reads.
        /// </summary>
        public static void put_sCameraName_284(int cam, string value) { Store.Put(cam, "sCameraName", value); }
        public static void put_sCommunity_284(int cam, string value) { Store.Put(cam, "sCommunity", value); }
        public static void put_sDefaultGateway_s_addr_284(int cam, string value) { Store.Put(cam, "sDefaultGateway_s_addr", value); }
        public static void put_sDirectoryName_284(int cam, string value) { Store.Put(cam, "sDirectoryName", value); }
        public static void put_sDistQuantCtrl_284(int cam, int value) { Store.Put(cam, "sDistQuantCtrl", value); }
        public static void put_sFtpServerAddress_284(int cam, string value) { Store.Put(cam, "sFtpServerAddress", value); }
        public static void put_sHostName_284(int cam, string value) { Store.Put(cam, "sHostName", value); }
        /// <summary>
        /// The address goes in as a string with no format check. A malformed address reaches Store
        /// unchanged.
        /// </summary>
        public static void put_sIpAddress_s_addr_284(int cam, string value) { Store.Put(cam, "sIpAddress_s_addr", value); }
        public static void put_sMailSubject_284(int cam, string value) { Store.Put(cam, "sMailSubject", value); }
        public static void put_sMailText_284(int cam, string value) { Store.Put(cam, "sMailText", value); }
        public static void put_sMulticastAddr_s_addr_284(int cam, string value) { Store.Put(cam, "sMulticastAddr_s_addr", value); }
        public static void put_sNtpServerAddress_284(int cam, string value) { Store.Put(cam, "sNtpServerAddress", value); }
        /// <summary>
        /// The password is handed over as given. An empty string or null goes to Store.Put exactly
        /// as passed.
        /// </summary>
        public static void put_sPassword_284(int cam, string value) { Store.Put(cam, "sPassword", value); }
        public static void put_sPopAddress_284(int cam, string value) { Store.Put(cam, "sPopAddress", value); }
        public static void put_sPostAlarmGetInt_284(int cam, int value) { Store.Put(cam, "sPostAlarmGetInt", value); }
        public static void put_sPrimaryServer_s_addr_284(int cam, string value) { Store.Put(cam, "sPrimaryServer_s_addr", value); }
        public static void put_sSecondServer_s_addr_284(int cam, string value) { Store.Put(cam, "sSecondServer_s_addr", value); }
        public static void put_sSendPersonAddress_284(int cam, string value) { Store.Put(cam, "sSendPersonAddress", value); }
        public static void put_sServerAccess_284(int cam, int value) { Store.Put(cam, "sServerAccess", value); }
        public static void put_sSmtpAddress_284(int cam, string value) { Store.Put(cam, "sSmtpAddress", value); }
        public static void put_sSubnetMask_s_addr_284(int cam, string value) { Store.Put(cam, "sSubnetMask_s_addr", value); }
        public static void put_sSyscontact_284(int cam, string value) { Store.Put(cam, "sSyscontact", value); }
        public static void put_sSyslocation_284(int cam, string value) { Store.Put(cam, "sSyslocation", value); }
        public static void put_sSysname_284(int cam, string value) { Store.Put(cam, "sSysname", value); }
        public static void put_sUserName_284(int cam, string value) { Store.Put(cam, "sUserName", value); }
        /// <summary>
        /// Alarm kind, output, send and master switch each have their own setter. Updating one
        /// alarm setting does not update the others.
        /// </summary>
        public static void put_ucAlarmKind_284(int cam, int value) { Store.Put(cam, "ucAlarmKind", value); }
        public static void put_ucAlarmOut_284(int cam, int value) { Store.Put(cam, "ucAlarmOut", value); }
        public static void put_ucAlarmSend_284(int cam, int value) { Store.Put(cam, "ucAlarmSend", value); }
        public static void put_ucAlarm_284(int cam, int value) { Store.Put(cam, "ucAlarm", value); }
        public static void put_ucAudioBitrate_284(int cam, int value) { Store.Put(cam, "ucAudioBitrate", value); }
        public static void put_ucAudioLevel_284(int cam, int value) { Store.Put(cam, "ucAudioLevel", value); }
        public static void put_ucBgain_284(int cam, int value) { Store.Put(cam, "ucBgain", value); }
        public static void put_ucBlc_284(int cam, int value) { Store.Put(cam, "ucBlc", value); }
        public static void put_ucCommandAlarm_284(int cam, int value) { Store.Put(cam, "ucCommandAlarm", value); }
        public static void put_ucCrspSpeed_284(int cam, int value) { Store.Put(cam, "ucCrspSpeed", value); }
        /// <summary>
        /// Like every int setter here, it takes an int and passes it on unchanged. Values that
        /// would not fit the uc-prefixed field are not caught in this wrapper.
        /// </summary>
        public static void put_ucDhcp_284(int cam, int value) { Store.Put(cam, "ucDhcp", value); }
        public static void put_ucDisplayFormat_284(int cam, int value) { Store.Put(cam, "ucDisplayFormat", value); }
        public static void put_ucDns_284(int cam, int value) { Store.Put(cam, "ucDns", value); }
        public static void put_ucEasyIpLimit_284(int cam, int value) { Store.Put(cam, "ucEasyIpLimit", value); }
        public static void put_ucFilenameForm_284(int cam, int value) { Store.Put(cam, "ucFilenameForm", value); }
        public static void put_ucFrameratePriority_284(int cam, int value) { Store.Put(cam, "ucFrameratePriority", value); }
        public static void put_ucFramerate_284(int cam, int value) { Store.Put(cam, "ucFramerate", value); }
        public static void put_ucFtpResolution_284(int cam, int value) { Store.Put(cam, "ucFtpResolution", value); }
        public static void put_ucLed_284(int cam, int value) { Store.Put(cam, "ucLed", value); }
        public static void put_ucMailNoticeSet_284(int cam, int value) { Store.Put(cam, "ucMailNoticeSet", value); }
        public static void put_ucMikeSensitivity_284(int cam, int value) { Store.Put(cam, "ucMikeSensitivity", value); }
        public static void put_ucOrigAlarm_284(int cam, int value) { Store.Put(cam, "ucOrigAlarm", value); }
        public static void put_ucPictAttach_284(int cam, int value) { Store.Put(cam, "ucPictAttach", value); }
        public static void put_ucRegularSend_284(int cam, int value) { Store.Put(cam, "ucRegularSend", value); }
        public static void put_ucResolutionAlarm_284(int cam, int value) { Store.Put(cam, "ucResolutionAlarm", value); }
        public static void put_ucRgain_284(int cam, int value) { Store.Put(cam, "ucRgain", value); }
        public static void put_ucRtsp_284(int cam, int value) { Store.Put(cam, "ucRtsp", value); }
        public static void put_ucSendInterval_284(int cam, int value) { Store.Put(cam, "ucSendInterval", value); }
        public static void put_ucSightCheck_284(int cam, int value) { Store.Put(cam, "ucSightCheck", value); }
        public static void put_ucSlowShutter_284(int cam, int value) { Store.Put(cam, "ucSlowShutter", value); }
        /// <summary>
        /// The summer time switch is written on its own. The indexed time mode that goes with it
        /// cannot be written through this class.
        /// </summary>
        public static void put_ucSummerTime_284(int cam, int value) { Store.Put(cam, "ucSummerTime", value); }
        public static void put_ucTerminalAlarm_284(int cam, int value) { Store.Put(cam, "ucTerminalAlarm", value); }
        public static void put_ucTimeDisp_284(int cam, int value) { Store.Put(cam, "ucTimeDisp", value); }
        public static void put_ucTimeRegulation_284(int cam, int value) { Store.Put(cam, "ucTimeRegulation", value); }
        public static void put_ucTimeZone_284(int cam, int value) { Store.Put(cam, "ucTimeZone", value); }
        public static void put_ucTrmInInt_284(int cam, int value) { Store.Put(cam, "ucTrmInInt", value); }
        public static void put_ucUseDdns_284(int cam, int value) { Store.Put(cam, "ucUseDdns", value); }
        public static void put_ucUseVoice_284(int cam, int value) { Store.Put(cam, "ucUseVoice", value); }
        public static void put_ucVmdAlarm_284(int cam, int value) { Store.Put(cam, "ucVmdAlarm", value); }
        public static void put_ucVmdInfo_284(int cam, int value) { Store.Put(cam, "ucVmdInfo", value); }
        public static void put_ucWhiteBalance_284(int cam, int value) { Store.Put(cam, "ucWhiteBalance", value); }
        public static void put_uhAudioUnicastPort_284(int cam, int value) { Store.Put(cam, "uhAudioUnicastPort", value); }
        public static void put_uhFtppostNum_284(int cam, int value) { Store.Put(cam, "uhFtppostNum", value); }
        /// <summary>
        /// Writes uhFtpserver only. The sysD284_uhFtpserver key that has its own getter is left as
        /// it was.
        /// </summary>
        public static void put_uhFtpserver_284(int cam, int value) { Store.Put(cam, "uhFtpserver", value); }
        public static void put_uhJpegInterval_284(int cam, int value) { Store.Put(cam, "uhJpegInterval", value); }
        public static void put_uhJpegQuality_284(int cam, int value) { Store.Put(cam, "uhJpegQuality", value); }
        public static void put_uhJpegResolution_284(int cam, int value) { Store.Put(cam, "uhJpegResolution", value); }
        public static void put_uhMpegBandwidth_284(int cam, int value) { Store.Put(cam, "uhMpegBandwidth", value); }
        public static void put_uhMpegIvop_284(int cam, int value) { Store.Put(cam, "uhMpegIvop", value); }
        public static void put_uhMpegQuality_284(int cam, int value) { Store.Put(cam, "uhMpegQuality", value); }
        public static void put_uhMpegResolution_284(int cam, int value) { Store.Put(cam, "uhMpegResolution", value); }
        public static void put_uhMpegTransmit_284(int cam, int value) { Store.Put(cam, "uhMpegTransmit", value); }
        public static void put_uhMpegUnimulti_284(int cam, int value) { Store.Put(cam, "uhMpegUnimulti", value); }
        public static void put_uhMulticastPort_284(int cam, int value) { Store.Put(cam, "uhMulticastPort", value); }
        public static void put_uhMulticastTtl_284(int cam, int value) { Store.Put(cam, "uhMulticastTtl", value); }
        public static void put_uhNoticeRatio_284(int cam, int value) { Store.Put(cam, "uhNoticeRatio", value); }
        public static void put_uhRtspPort_284(int cam, int value) { Store.Put(cam, "uhRtspPort", value); }
        public static void put_uhSdcard_284(int cam, int value) { Store.Put(cam, "uhSdcard", value); }
        public static void put_uhVideoUnicastPort_284(int cam, int value) { Store.Put(cam, "uhVideoUnicastPort", value); }
        /// <summary>
        /// Writes the HTTP port key. ulPortNo and usPortNo are separate keys with their own setters
        /// below.
        /// </summary>
        public static void put_ulHttpPortNo_284(int cam, int value) { Store.Put(cam, "ulHttpPortNo", value); }
        public static void put_ulPortNo_284(int cam, int value) { Store.Put(cam, "ulPortNo", value); }
        public static void put_usGetInterval_284(int cam, int value) { Store.Put(cam, "usGetInterval", value); }
        public static void put_usNoticePort_284(int cam, int value) { Store.Put(cam, "usNoticePort", value); }
        public static void put_usPortNo_284(int cam, int value) { Store.Put(cam, "usPortNo", value); }
        public static void put_usPulseRange_284(int cam, int value) { Store.Put(cam, "usPulseRange", value); }
        public static void put_usRetryNum_284(int cam, int value) { Store.Put(cam, "usRetryNum", value); }
        /// <summary>
        /// A single static checksum for the whole family, not one per cam slot. No accessor in this
        /// class reads or writes it, so all callers share this one value whichever camera they
        /// handle.
        /// </summary>
        public static int ulCheckSum_284;
    }

    /// <summary>Field accessors of the NF302 camera family (slots of <see cref="LegacyCamStore"/>).</summary>
    public static class CamNF302Ext
    {
        /// <summary>
        /// A separate store instance tagged NF302. Its slots are independent of the NF284 store
        /// even when the cam numbers and key names are the same.
        /// </summary>
        internal static readonly LegacyCamStore Store = new LegacyCamStore("NF302");
        /// <summary>
        /// Same pattern as the other families: model defaults to 0 and is ignored, and Store.Load's
        /// return value is passed back untouched.
        /// </summary>
        public static int Load_tp_sysData_302(string path, int cam, int model = 0) { return Store.Load(path, cam); }
        public static int Save_tp_sysData_302(string path, int cam, int model = 0) { return Store.Save(path, cam); }
        /// <summary>
        /// The destination comes first, as in the other copy wrappers. Unlike NF284, this family
        /// has no clear_item_error wrapper.
        /// </summary>
        public static void copy_sys302(int to, int from) { Store.Copy(to, from); }
        public static string get_AuthHost_sHostAddress_302(int cam, int i) { return Store.GetStr(cam, "AuthHost_sHostAddress", i); }
        public static int get_AuthHost_ucAccessLevel_302(int cam, int i) { return Store.GetInt(cam, "AuthHost_ucAccessLevel", i); }
        public static int get_AuthHost_ucAuthHost_302(int cam) { return Store.GetInt(cam, "AuthHost_ucAuthHost"); }
        /// <summary>
        /// Whole-block access: returns block number block of slot cam as text through
        /// Store.GetBlock, unlike the per-key getters. set_EEP_data_302 writes a block back.
        /// </summary>
        public static string get_EEP_data_302(int cam, int block) { return Store.GetBlock(cam, block); }
        public static string get_FtpRsltion_sFilename_302(int cam) { return Store.GetStr(cam, "FtpRsltion_sFilename"); }
        public static string get_FtpServer_sPassword_302(int cam) { return Store.GetStr(cam, "FtpServer_sPassword"); }
        public static string get_FtpServer_sUserName_302(int cam) { return Store.GetStr(cam, "FtpServer_sUserName"); }
        public static int get_FtpServer_ucMode_302(int cam) { return Store.GetInt(cam, "FtpServer_ucMode"); }
        public static int get_FtpServer_uhPortNum_302(int cam) { return Store.GetInt(cam, "FtpServer_uhPortNum"); }
        public static string get_Ftp_Time_end_302(int cam, int i) { return Store.GetStr(cam, "Ftp_Time_end", i); }
        public static string get_Ftp_Time_start_302(int cam, int i) { return Store.GetStr(cam, "Ftp_Time_start", i); }
        public static int get_Ftp_Time_ucDay_302(int cam, int i) { return Store.GetInt(cam, "Ftp_Time_ucDay", i); }
        /// <summary>
        /// Accessors with the 302A suffix use the same NF302 store as the plain 302 ones. The
        /// suffix marks no separate storage.
        /// </summary>
        public static int get_SD_TimeMode_302A(int cam, int i) { return Store.GetInt(cam, "SD_TimeMode", i); }
        /// <summary>
        /// Each SD schedule entry i is split like the FTP one: mode and day are ints, start and end
        /// are strings, and all are read with the same i.
        /// </summary>
        public static string get_SD_Time_end_302A(int cam, int i) { return Store.GetStr(cam, "SD_Time_end", i); }
        public static string get_SD_Time_start_302A(int cam, int i) { return Store.GetStr(cam, "SD_Time_start", i); }
        public static int get_SD_Time_ucDay_302A(int cam, int i) { return Store.GetInt(cam, "SD_Time_ucDay", i); }
        /// <summary>
        /// The SMTP port has its own key, separate from the general usPortNo. Both exist in this
        /// family, each with a setter.
        /// </summary>
        public static int get_Smtp_usPortNo_302(int cam) { return Store.GetInt(cam, "Smtp_usPortNo"); }
        public static string get_SrvMail_sPassword_302(int cam) { return Store.GetStr(cam, "SrvMail_sPassword"); }
        public static string get_SrvMail_sUserName_302(int cam) { return Store.GetStr(cam, "SrvMail_sUserName"); }
        public static int get_SrvMail_ucAuth_302(int cam) { return Store.GetInt(cam, "SrvMail_ucAuth"); }
        /// <summary>
        /// NF302 is the only family in this file with IPv6 keys (SystemPriIpAddr_IPv6,
        /// sIp6Address_IPv6, sMulticastAddr_IPv6). Each is a string stored next to, not instead of,
        /// its IPv4 counterpart where one exists.
        /// </summary>
        public static string get_SystemPriIpAddr_IPv6_302(int cam) { return Store.GetStr(cam, "SystemPriIpAddr_IPv6"); }
        /// <summary>
        /// The System IPv4 address is a separate key from sIpAddress_s_addr. Writing one does not
        /// change the other.
        /// </summary>
        public static string get_System_sIpv4Addr_s_addr_302(int cam) { return Store.GetStr(cam, "System_sIpv4Addr_s_addr"); }
        /// <summary>
        /// The System kind and priority are int keys with matching setters, read without an index.
        /// </summary>
        public static int get_System_ucKind_302(int cam) { return Store.GetInt(cam, "System_ucKind"); }
        public static int get_System_ucPriority_302(int cam) { return Store.GetInt(cam, "System_ucPriority"); }
        /// <summary>
        /// The System JPEG interval and resolution keys are separate from the plain uhJpegInterval
        /// and uhJpegResolution, which this family also has.
        /// </summary>
        public static int get_System_uhJpegInterval_302(int cam) { return Store.GetInt(cam, "System_uhJpegInterval"); }
        public static int get_System_uhJpegResolution_302(int cam) { return Store.GetInt(cam, "System_uhJpegResolution"); }
        public static string get_UserData_sPassword_302(int cam, int i) { return Store.GetStr(cam, "UserData_sPassword", i); }
        public static string get_UserData_sUserName_302(int cam, int i) { return Store.GetStr(cam, "UserData_sUserName", i); }
        public static int get_UserData_ucAccessLevel_302(int cam, int i) { return Store.GetInt(cam, "UserData_ucAccessLevel", i); }
        public static int get_UserData_ucAuthUser_302(int cam) { return Store.GetInt(cam, "UserData_ucAuthUser"); }
        public static string get_VmdArea_rect_302(int cam, int i) { return Store.GetStr(cam, "VmdArea_rect", i); }
        /// <summary>
        /// Read-only here: there is no put for WH_BL_Chg in this class.
        /// </summary>
        public static int get_WH_BL_Chg_302A(int cam) { return Store.GetInt(cam, "WH_BL_Chg"); }
        public static string get_cAuxCloseName_302(int cam) { return Store.GetStr(cam, "cAuxCloseName"); }
        public static string get_cAuxName_302(int cam) { return Store.GetStr(cam, "cAuxName"); }
        public static string get_cAuxOpenName_302(int cam) { return Store.GetStr(cam, "cAuxOpenName"); }
        /// <summary>
        /// cCameraName and sCameraName are separate keys in this family, each with its own getter
        /// and setter.
        /// </summary>
        public static string get_cCameraName_302(int cam) { return Store.GetStr(cam, "cCameraName"); }
        /// <summary>
        /// The SD recording file name has its own key and setter. It shares nothing with the FTP
        /// file name key.
        /// </summary>
        public static string get_cSdRecFileName_302(int cam) { return Store.GetStr(cam, "cSdRecFileName"); }
        public static string get_camType_302(int cam) { return SaCamStdafx2.camType[cam]; }
        public static string get_camVersion_302(int cam) { return SaCamStdafx2.camVersion[cam]; }
        /// <summary>
        /// This is not a single-field read: Store.Compose builds the camid_display text for the
        /// slot under that name. The method has no 302 suffix but still uses the NF302 store.
        /// </summary>
        public static string get_camid_display(int cam) { return Store.Compose(cam, "camid_display"); }
        public static int get_giSpeed_302(int cam) { return Store.GetInt(cam, "giSpeed"); }
        /// <summary>
        /// The SD recording interval is an int key, separate from the SD recording count read by
        /// get_uhSdRecNum_302.
        /// </summary>
        public static int get_hSdRecInterval_302(int cam) { return Store.GetInt(cam, "hSdRecInterval"); }
        public static int get_lMode2_302(int cam, int i) { return Store.GetInt(cam, "lMode2", i); }
        public static int get_lMode_302(int cam) { return Store.GetInt(cam, "lMode"); }
        public static int get_lTcIntl_302(int cam) { return Store.GetInt(cam, "lTcIntl"); }
        /// <summary>
        /// pmode1_23 and pzxy are indexed here, while NS202's _484 accessor reads pmode1_23 as a
        /// scalar from the NS202 store.
        /// </summary>
        public static int get_pmode1_23_302(int cam, int i) { return Store.GetInt(cam, "pmode1_23", i); }
        public static int get_pzxy_302(int cam, int i) { return Store.GetInt(cam, "pzxy", i); }
        /// <summary>
        /// The alarm, FTP and local directory names (302A) are string keys, each with a 302A
        /// setter.
        /// </summary>
        public static string get_sAlmDirName_302A(int cam) { return Store.GetStr(cam, "sAlmDirName"); }
        public static string get_sAtDirectory_302(int cam) { return Store.GetStr(cam, "sAtDirectory"); }
        public static string get_sAtFilename_302(int cam) { return Store.GetStr(cam, "sAtFilename"); }
        public static string get_sCameraName_302(int cam) { return Store.GetStr(cam, "sCameraName"); }
        public static string get_sCommunity_302(int cam) { return Store.GetStr(cam, "sCommunity"); }
        public static string get_sDefaultGateway_s_addr_302(int cam) { return Store.GetStr(cam, "sDefaultGateway_s_addr"); }
        public static string get_sDirectoryName_302(int cam) { return Store.GetStr(cam, "sDirectoryName"); }
        public static int get_sDistQuantCtrl_302(int cam) { return Store.GetInt(cam, "sDistQuantCtrl"); }
        public static string get_sFtpDirName_302A(int cam) { return Store.GetStr(cam, "sFtpDirName"); }
        public static string get_sFtpServerAddress_302(int cam) { return Store.GetStr(cam, "sFtpServerAddress"); }
        /// <summary>
        /// sFuncKind is an indexed int read by i, with no setter in this class.
        /// </summary>
        public static int get_sFuncKind_302A(int cam, int i) { return Store.GetInt(cam, "sFuncKind", i); }
        public static string get_sHostName_302(int cam) { return Store.GetStr(cam, "sHostName"); }
        public static string get_sIp6Address_IPv6_302(int cam) { return Store.GetStr(cam, "sIp6Address_IPv6"); }
        public static string get_sIpAddress_s_addr_302(int cam) { return Store.GetStr(cam, "sIpAddress_s_addr"); }
        public static string get_sLocalDirName_302A(int cam) { return Store.GetStr(cam, "sLocalDirName"); }
        public static string get_sMailNotice_302(int cam, int i) { return Store.GetStr(cam, "sMailNotice", i); }
        public static string get_sMailSubject_302(int cam) { return Store.GetStr(cam, "sMailSubject"); }
        public static string get_sMailText_302(int cam) { return Store.GetStr(cam, "sMailText"); }
        /// <summary>
        /// Two indexes, i then j, are passed to Store.GetStr in that order. The same key takes only
        /// one index in NF284 and NS244.
        /// </summary>
        public static string get_sMultiAddr_302(int cam, int i, int j) { return Store.GetStr(cam, "sMultiAddr", i, j); }
        public static string get_sMultiName_302(int cam, int i, int j) { return Store.GetStr(cam, "sMultiName", i, j); }
        /// <summary>
        /// This family has only the IPv6 multicast key. There is no sMulticastAddr_s_addr accessor
        /// here, unlike NF284, NS202 and NS244.
        /// </summary>
        public static string get_sMulticastAddr_IPv6_302(int cam) { return Store.GetStr(cam, "sMulticastAddr_IPv6"); }
        public static string get_sNoticeAddress_302(int cam, int i) { return Store.GetStr(cam, "sNoticeAddress", i); }
        public static string get_sNtpServerAddress_302(int cam) { return Store.GetStr(cam, "sNtpServerAddress"); }
        public static string get_sPassword_302(int cam) { return Store.GetStr(cam, "sPassword"); }
        public static string get_sPopAddress_302(int cam) { return Store.GetStr(cam, "sPopAddress"); }
        public static int get_sPostAlarmGetInt_302(int cam) { return Store.GetInt(cam, "sPostAlarmGetInt"); }
        public static string get_sPrimaryServer_s_addr_302(int cam) { return Store.GetStr(cam, "sPrimaryServer_s_addr"); }
        public static string get_sSecondServer_s_addr_302(int cam) { return Store.GetStr(cam, "sSecondServer_s_addr"); }
        public static string get_sSendPersonAddress_302(int cam) { return Store.GetStr(cam, "sSendPersonAddress"); }
        public static int get_sServerAccess_302(int cam) { return Store.GetInt(cam, "sServerAccess"); }
        public static string get_sSmtpAddress_302(int cam) { return Store.GetStr(cam, "sSmtpAddress"); }
        public static string get_sSubnetMask_s_addr_302(int cam) { return Store.GetStr(cam, "sSubnetMask_s_addr"); }
        public static string get_sSyscontact_302(int cam) { return Store.GetStr(cam, "sSyscontact"); }
        public static string get_sSyslocation_302(int cam) { return Store.GetStr(cam, "sSyslocation"); }
        public static string get_sSysname_302(int cam) { return Store.GetStr(cam, "sSysname"); }
        public static string get_sUserName_302(int cam) { return Store.GetStr(cam, "sUserName"); }
        /// <summary>
        /// Reads the key sysD302_uhFtpserver, which is different from the uhFtpserver key used by
        /// the plain getter and setter.
        /// </summary>
        public static int get_sysD302_uhFtpserver(int cam) { return Store.GetInt(cam, "sysD302_uhFtpserver"); }
        public static string get_tblHttpAlm_sPassword2_302(int cam, int i) { return Store.GetStr(cam, "tblHttpAlm_sPassword2", i); }
        public static string get_tblHttpAlm_sPassword_302(int cam) { return Store.GetStr(cam, "tblHttpAlm_sPassword"); }
        public static string get_tblHttpAlm_sUrl2_302(int cam, int i) { return Store.GetStr(cam, "tblHttpAlm_sUrl2", i); }
        public static string get_tblHttpAlm_sUrl_302(int cam) { return Store.GetStr(cam, "tblHttpAlm_sUrl"); }
        public static string get_tblHttpAlm_sUserName2_302(int cam, int i) { return Store.GetStr(cam, "tblHttpAlm_sUserName2", i); }
        public static string get_tblHttpAlm_sUserName_302(int cam) { return Store.GetStr(cam, "tblHttpAlm_sUserName"); }
        public static int get_ucAddSet_302(int cam, int i) { return Store.GetInt(cam, "ucAddSet", i); }
        /// <summary>
        /// ucAgc can only be read here. NS202 reads the same key through get_ucAgc_484 from its own
        /// store.
        /// </summary>
        public static int get_ucAgc_302(int cam) { return Store.GetInt(cam, "ucAgc"); }
        /// <summary>
        /// The alarm image control and alarm image quality are separate keys, and both have
        /// setters.
        /// </summary>
        public static int get_ucAlarmImageControl_302(int cam) { return Store.GetInt(cam, "ucAlarmImageControl"); }
        public static int get_ucAlarmKind_302(int cam) { return Store.GetInt(cam, "ucAlarmKind"); }
        public static int get_ucAlarmOut_302(int cam) { return Store.GetInt(cam, "ucAlarmOut"); }
        public static int get_ucAlarmSend_302(int cam) { return Store.GetInt(cam, "ucAlarmSend"); }
        public static int get_ucAlarm_302(int cam) { return Store.GetInt(cam, "ucAlarm"); }
        /// <summary>
        /// ucAlcElc can only be read in this family. NS244 has both a getter and a setter for it.
        /// </summary>
        public static int get_ucAlcElc_302(int cam) { return Store.GetInt(cam, "ucAlcElc"); }
        /// <summary>
        /// The 302A log switches (ucAlmLog, ucFtpLog, ucLocalLog) are int keys with 302A setters.
        /// </summary>
        public static int get_ucAlmLog_302A(int cam) { return Store.GetInt(cam, "ucAlmLog"); }
        public static int get_ucAudioBitrate_302(int cam) { return Store.GetInt(cam, "ucAudioBitrate"); }
        public static int get_ucAudioLevel_302(int cam) { return Store.GetInt(cam, "ucAudioLevel"); }
        public static int get_ucBlc_302(int cam) { return Store.GetInt(cam, "ucBlc"); }
        /// <summary>
        /// The text overlay fields (ucBrightDisp, ucCharPosition, ucCharSize) each have their own
        /// key and setter.
        /// </summary>
        public static int get_ucBrightDisp_302(int cam) { return Store.GetInt(cam, "ucBrightDisp"); }
        public static int get_ucCharPosition_302(int cam) { return Store.GetInt(cam, "ucCharPosition"); }
        public static int get_ucCharSize_302(int cam) { return Store.GetInt(cam, "ucCharSize"); }
        public static int get_ucCommandAlarm_302(int cam) { return Store.GetInt(cam, "ucCommandAlarm"); }
        public static int get_ucCrspSpeed_302(int cam) { return Store.GetInt(cam, "ucCrspSpeed"); }
        /// <summary>
        /// ucDarkRevise has a getter but no setter in this class.
        /// </summary>
        public static int get_ucDarkRevise_302(int cam) { return Store.GetInt(cam, "ucDarkRevise"); }
        public static int get_ucDhcp_302(int cam) { return Store.GetInt(cam, "ucDhcp"); }
        public static int get_ucDisplayFormat_302(int cam) { return Store.GetInt(cam, "ucDisplayFormat"); }
        public static int get_ucDns_302(int cam) { return Store.GetInt(cam, "ucDns"); }
        public static int get_ucEasyIpLimit_302(int cam) { return Store.GetInt(cam, "ucEasyIpLimit"); }
        public static int get_ucEventAlarm_302(int cam) { return Store.GetInt(cam, "ucEventAlarm"); }
        public static int get_ucFilenameForm_302(int cam) { return Store.GetInt(cam, "ucFilenameForm"); }
        public static int get_ucFrameratePriority_302(int cam) { return Store.GetInt(cam, "ucFrameratePriority"); }
        public static int get_ucFramerate_302(int cam) { return Store.GetInt(cam, "ucFramerate"); }
        public static int get_ucFtpLog_302A(int cam) { return Store.GetInt(cam, "ucFtpLog"); }
        public static int get_ucFtpResolution_302(int cam) { return Store.GetInt(cam, "ucFtpResolution"); }
        /// <summary>
        /// The IPv6 auto switch is an int key stored apart from the IPv6 address strings.
        /// </summary>
        public static int get_ucIPv6Auto_302(int cam) { return Store.GetInt(cam, "ucIPv6Auto"); }
        public static int get_ucIndication_302(int cam) { return Store.GetInt(cam, "ucIndication"); }
        public static int get_ucIpDiagnosis_302(int cam, int i) { return Store.GetInt(cam, "ucIpDiagnosis", i); }
        public static int get_ucLed_302(int cam) { return Store.GetInt(cam, "ucLed"); }
        public static int get_ucLocalLog_302A(int cam) { return Store.GetInt(cam, "ucLocalLog"); }
        public static int get_ucMailDiagnosis_302(int cam, int i) { return Store.GetInt(cam, "ucMailDiagnosis", i); }
        public static int get_ucMailNoticeSet_302(int cam) { return Store.GetInt(cam, "ucMailNoticeSet"); }
        /// <summary>
        /// ucMask has a getter but no setter in this class.
        /// </summary>
        public static int get_ucMask_302(int cam) { return Store.GetInt(cam, "ucMask"); }
        public static int get_ucMikeSensitivity_302(int cam) { return Store.GetInt(cam, "ucMikeSensitivity"); }
        public static int get_ucMlSet_302(int cam, int i) { return Store.GetInt(cam, "ucMlSet", i); }
        public static int get_ucOrigAlarm_302(int cam) { return Store.GetInt(cam, "ucOrigAlarm"); }
        public static int get_ucPictAttach_302(int cam) { return Store.GetInt(cam, "ucPictAttach"); }
        public static int get_ucPluginDl_302(int cam) { return Store.GetInt(cam, "ucPluginDl"); }
        public static int get_ucRegularSend_302(int cam) { return Store.GetInt(cam, "ucRegularSend"); }
        public static int get_ucResolutionAlarm_302(int cam) { return Store.GetInt(cam, "ucResolutionAlarm"); }
        public static int get_ucRtsp_302(int cam) { return Store.GetInt(cam, "ucRtsp"); }
        /// <summary>
        /// The SD recording mode, pattern and resolution are three separate keys, each with a
        /// setter.
        /// </summary>
        public static int get_ucSdRecMode_302(int cam) { return Store.GetInt(cam, "ucSdRecMode"); }
        public static int get_ucSdRecPtn_302(int cam) { return Store.GetInt(cam, "ucSdRecPtn"); }
        public static int get_ucSdRecResolution_302(int cam) { return Store.GetInt(cam, "ucSdRecResolution"); }
        public static int get_ucSendInterval_302(int cam) { return Store.GetInt(cam, "ucSendInterval"); }
        public static int get_ucSlowShutter_302(int cam) { return Store.GetInt(cam, "ucSlowShutter"); }
        /// <summary>
        /// The speaker sensitivity has its own key, separate from ucMikeSensitivity.
        /// </summary>
        public static int get_ucSpeakerSensitivity_302(int cam) { return Store.GetInt(cam, "ucSpeakerSensitivity"); }
        public static int get_ucState_302(int cam, int i) { return Store.GetInt(cam, "ucState", i); }
        public static int get_ucSummerTime_302(int cam) { return Store.GetInt(cam, "ucSummerTime"); }
        public static int get_ucTerminalAlarm_302(int cam) { return Store.GetInt(cam, "ucTerminalAlarm"); }
        /// <summary>
        /// ucThreshold is indexed by i and cannot be written through this class.
        /// </summary>
        public static int get_ucThreshold_302(int cam, int i) { return Store.GetInt(cam, "ucThreshold", i); }
        public static int get_ucTimeDisp_302(int cam) { return Store.GetInt(cam, "ucTimeDisp"); }
        public static int get_ucTimeMode_302(int cam, int i) { return Store.GetInt(cam, "ucTimeMode", i); }
        public static int get_ucTimeRegulation_302(int cam) { return Store.GetInt(cam, "ucTimeRegulation"); }
        public static int get_ucTimeZone_302(int cam) { return Store.GetInt(cam, "ucTimeZone"); }
        public static int get_ucTrmInInt_302(int cam) { return Store.GetInt(cam, "ucTrmInInt"); }
        public static int get_ucUseDdns_302(int cam) { return Store.GetInt(cam, "ucUseDdns"); }
        public static int get_ucUseVoice_302(int cam) { return Store.GetInt(cam, "ucUseVoice"); }
        public static int get_ucVmdAlarm_302(int cam) { return Store.GetInt(cam, "ucVmdAlarm"); }
        public static int get_ucVmdInfo_302(int cam) { return Store.GetInt(cam, "ucVmdInfo"); }
        public static int get_ucVmdSensitivity_302(int cam) { return Store.GetInt(cam, "ucVmdSensitivity"); }
        /// <summary>
        /// ucVmdinfoSw and ucVmdInfo are separate keys. Each has its own setter, so updating one
        /// leaves the other unchanged.
        /// </summary>
        public static int get_ucVmdinfoSw_302(int cam) { return Store.GetInt(cam, "ucVmdinfoSw"); }
        public static int get_ucVoiceOutInterval_302(int cam) { return Store.GetInt(cam, "ucVoiceOutInterval"); }
        /// <summary>
        /// Uses the key ucWhiteBal, not the ucWhiteBalance key of NF284 and NS244.
        /// </summary>
        public static int get_ucWhiteBal_302(int cam) { return Store.GetInt(cam, "ucWhiteBal"); }
        public static int get_uhAlarmImageQuality_302(int cam) { return Store.GetInt(cam, "uhAlarmImageQuality"); }
        /// <summary>
        /// The uhAp, uhBVol, uhRVol, uhChroma, uhPedesta, uhWbBVol and uhWbRVol keys each have a
        /// getter and a setter in this family.
        /// </summary>
        public static int get_uhAp_302(int cam) { return Store.GetInt(cam, "uhAp"); }
        public static int get_uhAudioUnicastPort_302(int cam) { return Store.GetInt(cam, "uhAudioUnicastPort"); }
        public static int get_uhBVol_302(int cam) { return Store.GetInt(cam, "uhBVol"); }
        public static int get_uhChroma_302(int cam) { return Store.GetInt(cam, "uhChroma"); }
        /// <summary>
        /// The event port has its own key, apart from the notice, RTSP and multicast ports.
        /// </summary>
        public static int get_uhEventPort_302(int cam) { return Store.GetInt(cam, "uhEventPort"); }
        public static int get_uhFtppostNum_302(int cam) { return Store.GetInt(cam, "uhFtppostNum"); }
        public static int get_uhFtpserver_302(int cam) { return Store.GetInt(cam, "uhFtpserver"); }
        public static int get_uhJpegInterval_302(int cam) { return Store.GetInt(cam, "uhJpegInterval"); }
        public static int get_uhJpegQuality_302(int cam) { return Store.GetInt(cam, "uhJpegQuality"); }
        public static int get_uhJpegResolution_302(int cam) { return Store.GetInt(cam, "uhJpegResolution"); }
        public static int get_uhMpegBandwidth_302(int cam) { return Store.GetInt(cam, "uhMpegBandwidth"); }
        public static int get_uhMpegIvop_302(int cam) { return Store.GetInt(cam, "uhMpegIvop"); }
        public static int get_uhMpegQuality_302(int cam) { return Store.GetInt(cam, "uhMpegQuality"); }
        public static int get_uhMpegResolution_302(int cam) { return Store.GetInt(cam, "uhMpegResolution"); }
        public static int get_uhMpegTransmit_302(int cam) { return Store.GetInt(cam, "uhMpegTransmit"); }
        public static int get_uhMpegUnimulti_302(int cam) { return Store.GetInt(cam, "uhMpegUnimulti"); }
        public static int get_uhMulticastPort_302(int cam) { return Store.GetInt(cam, "uhMulticastPort"); }
        public static int get_uhMulticastTtl_302(int cam) { return Store.GetInt(cam, "uhMulticastTtl"); }
        public static int get_uhNoticeRatio_302(int cam) { return Store.GetInt(cam, "uhNoticeRatio"); }
        public static int get_uhPedesta_302(int cam) { return Store.GetInt(cam, "uhPedesta"); }
        public static int get_uhRVol_302(int cam) { return Store.GetInt(cam, "uhRVol"); }
        public static int get_uhRtspPort_302(int cam) { return Store.GetInt(cam, "uhRtspPort"); }
        /// <summary>
        /// The SD recording count key has a matching setter below.
        /// </summary>
        public static int get_uhSdRecNum_302(int cam) { return Store.GetInt(cam, "uhSdRecNum"); }
        public static int get_uhSdcard_302(int cam) { return Store.GetInt(cam, "uhSdcard"); }
        public static int get_uhVideoUnicastPort_302(int cam) { return Store.GetInt(cam, "uhVideoUnicastPort"); }
        /// <summary>
        /// The voice output port and the voice output interval are separate keys, both writable
        /// here.
        /// </summary>
        public static int get_uhVoiceOutPort_302(int cam) { return Store.GetInt(cam, "uhVoiceOutPort"); }
        public static int get_uhWbBVol_302(int cam) { return Store.GetInt(cam, "uhWbBVol"); }
        public static int get_uhWbRVol_302(int cam) { return Store.GetInt(cam, "uhWbRVol"); }
        public static int get_ulHttpPortNo_302(int cam) { return Store.GetInt(cam, "ulHttpPortNo"); }
        public static int get_ulPortNo_302(int cam) { return Store.GetInt(cam, "ulPortNo"); }
        public static int get_usGetInterval_302(int cam) { return Store.GetInt(cam, "usGetInterval"); }
        public static int get_usNoticePort_302(int cam) { return Store.GetInt(cam, "usNoticePort"); }
        public static int get_usPortNo_302(int cam) { return Store.GetInt(cam, "usPortNo"); }
        public static int get_usPulseRange_302(int cam) { return Store.GetInt(cam, "usPulseRange"); }
        public static int get_usRetryNum_302(int cam) { return Store.GetInt(cam, "usRetryNum"); }
        /// <summary>
        /// The setters start here. As in the other families, each writes one scalar key and none
        /// takes an index.
        /// </summary>
        public static void put_AuthHost_ucAuthHost_302(int cam, int value) { Store.Put(cam, "AuthHost_ucAuthHost", value); }
        public static void put_FtpRsltion_sFilename_302(int cam, string value) { Store.Put(cam, "FtpRsltion_sFilename", value); }
        public static void put_FtpServer_sPassword_302(int cam, string value) { Store.Put(cam, "FtpServer_sPassword", value); }
        public static void put_FtpServer_sUserName_302(int cam, string value) { Store.Put(cam, "FtpServer_sUserName", value); }
        public static void put_FtpServer_ucMode_302(int cam, int value) { Store.Put(cam, "FtpServer_ucMode", value); }
        public static void put_FtpServer_uhPortNum_302(int cam, int value) { Store.Put(cam, "FtpServer_uhPortNum", value); }
        /// <summary>
        /// Sends the caller's byte array straight to Store.Put without copying it.
        /// </summary>
        public static void put_MAC_302(int cam, byte[] value) { Store.Put(cam, "MAC", value); }
        public static void put_Smtp_usPortNo_302(int cam, int value) { Store.Put(cam, "Smtp_usPortNo", value); }
        public static void put_SrvMail_sPassword_302(int cam, string value) { Store.Put(cam, "SrvMail_sPassword", value); }
        public static void put_SrvMail_sUserName_302(int cam, string value) { Store.Put(cam, "SrvMail_sUserName", value); }
        public static void put_SrvMail_ucAuth_302(int cam, int value) { Store.Put(cam, "SrvMail_ucAuth", value); }
        /// <summary>
        /// The IPv6 address goes in as a string with no format check.
        /// </summary>
        public static void put_SystemPriIpAddr_IPv6_302(int cam, string value) { Store.Put(cam, "SystemPriIpAddr_IPv6", value); }
        public static void put_System_sIpv4Addr_s_addr_302(int cam, string value) { Store.Put(cam, "System_sIpv4Addr_s_addr", value); }
        public static void put_System_ucKind_302(int cam, int value) { Store.Put(cam, "System_ucKind", value); }
        public static void put_System_ucPriority_302(int cam, int value) { Store.Put(cam, "System_ucPriority", value); }
        public static void put_System_uhJpegInterval_302(int cam, int value) { Store.Put(cam, "System_uhJpegInterval", value); }
        public static void put_System_uhJpegResolution_302(int cam, int value) { Store.Put(cam, "System_uhJpegResolution", value); }
        public static void put_UserData_ucAuthUser_302(int cam, int value) { Store.Put(cam, "UserData_ucAuthUser", value); }
        public static void put_cAuxCloseName_302(int cam, string value) { Store.Put(cam, "cAuxCloseName", value); }
        public static void put_cAuxName_302(int cam, string value) { Store.Put(cam, "cAuxName", value); }
        public static void put_cAuxOpenName_302(int cam, string value) { Store.Put(cam, "cAuxOpenName", value); }
        public static void put_cCameraName_302(int cam, string value) { Store.Put(cam, "cCameraName", value); }
        public static void put_cSdRecFileName_302(int cam, string value) { Store.Put(cam, "cSdRecFileName", value); }
        public static void put_giSpeed_302(int cam, int value) { Store.Put(cam, "giSpeed", value); }
        public static void put_hSdRecInterval_302(int cam, int value) { Store.Put(cam, "hSdRecInterval", value); }
        public static void put_lTcIntl_302(int cam, int value) { Store.Put(cam, "lTcIntl", value); }
        /// <summary>
        /// 302A setters write keys in the same NF302 slot as the 302 setters. There is no separate
        /// 302A slot.
        /// </summary>
        public static void put_sAlmDirName_302A(int cam, string value) { Store.Put(cam, "sAlmDirName", value); }
        public static void put_sAtDirectory_302(int cam, string value) { Store.Put(cam, "sAtDirectory", value); }
        public static void put_sAtFilename_302(int cam, string value) { Store.Put(cam, "sAtFilename", value); }
        public static void put_sCameraName_302(int cam, string value) { Store.Put(cam, "sCameraName", value); }
        public static void put_sCommunity_302(int cam, string value) { Store.Put(cam, "sCommunity", value); }
        public static void put_sDefaultGateway_s_addr_302(int cam, string value) { Store.Put(cam, "sDefaultGateway_s_addr", value); }
        public static void put_sDirectoryName_302(int cam, string value) { Store.Put(cam, "sDirectoryName", value); }
        public static void put_sDistQuantCtrl_302(int cam, int value) { Store.Put(cam, "sDistQuantCtrl", value); }
        public static void put_sFtpDirName_302A(int cam, string value) { Store.Put(cam, "sFtpDirName", value); }
        public static void put_sFtpServerAddress_302(int cam, string value) { Store.Put(cam, "sFtpServerAddress", value); }
        public static void put_sHostName_302(int cam, string value) { Store.Put(cam, "sHostName", value); }
        public static void put_sIp6Address_IPv6_302(int cam, string value) { Store.Put(cam, "sIp6Address_IPv6", value); }
        public static void put_sIpAddress_s_addr_302(int cam, string value) { Store.Put(cam, "sIpAddress_s_addr", value); }
        public static void put_sLocalDirName_302A(int cam, string value) { Store.Put(cam, "sLocalDirName", value); }
        public static void put_sMailSubject_302(int cam, string value) { Store.Put(cam, "sMailSubject", value); }
        public static void put_sMailText_302(int cam, string value) { Store.Put(cam, "sMailText", value); }
        public static void put_sMulticastAddr_IPv6_302(int cam, string value) { Store.Put(cam, "sMulticastAddr_IPv6", value); }
        public static void put_sNtpServerAddress_302(int cam, string value) { Store.Put(cam, "sNtpServerAddress", value); }
        public static void put_sPassword_302(int cam, string value) { Store.Put(cam, "sPassword", value); }
        public static void put_sPopAddress_302(int cam, string value) { Store.Put(cam, "sPopAddress", value); }
        public static void put_sPostAlarmGetInt_302(int cam, int value) { Store.Put(cam, "sPostAlarmGetInt", value); }
        public static void put_sPrimaryServer_s_addr_302(int cam, string value) { Store.Put(cam, "sPrimaryServer_s_addr", value); }
        public static void put_sSecondServer_s_addr_302(int cam, string value) { Store.Put(cam, "sSecondServer_s_addr", value); }
        public static void put_sSendPersonAddress_302(int cam, string value) { Store.Put(cam, "sSendPersonAddress", value); }
        public static void put_sServerAccess_302(int cam, int value) { Store.Put(cam, "sServerAccess", value); }
        public static void put_sSmtpAddress_302(int cam, string value) { Store.Put(cam, "sSmtpAddress", value); }
        public static void put_sSubnetMask_s_addr_302(int cam, string value) { Store.Put(cam, "sSubnetMask_s_addr", value); }
        public static void put_sSyscontact_302(int cam, string value) { Store.Put(cam, "sSyscontact", value); }
        public static void put_sSyslocation_302(int cam, string value) { Store.Put(cam, "sSyslocation", value); }
        public static void put_sSysname_302(int cam, string value) { Store.Put(cam, "sSysname", value); }
        public static void put_sUserName_302(int cam, string value) { Store.Put(cam, "sUserName", value); }
        public static void put_ucAlarmImageControl_302(int cam, int value) { Store.Put(cam, "ucAlarmImageControl", value); }
        public static void put_ucAlarmKind_302(int cam, int value) { Store.Put(cam, "ucAlarmKind", value); }
        public static void put_ucAlarmOut_302(int cam, int value) { Store.Put(cam, "ucAlarmOut", value); }
        public static void put_ucAlarmSend_302(int cam, int value) { Store.Put(cam, "ucAlarmSend", value); }
        public static void put_ucAlarm_302(int cam, int value) { Store.Put(cam, "ucAlarm", value); }
        public static void put_ucAlmLog_302A(int cam, int value) { Store.Put(cam, "ucAlmLog", value); }
        public static void put_ucAudioBitrate_302(int cam, int value) { Store.Put(cam, "ucAudioBitrate", value); }
        public static void put_ucAudioLevel_302(int cam, int value) { Store.Put(cam, "ucAudioLevel", value); }
        public static void put_ucBrightDisp_302(int cam, int value) { Store.Put(cam, "ucBrightDisp", value); }
        public static void put_ucCharPosition_302(int cam, int value) { Store.Put(cam, "ucCharPosition", value); }
        public static void put_ucCharSize_302(int cam, int value) { Store.Put(cam, "ucCharSize", value); }
        public static void put_ucCommandAlarm_302(int cam, int value) { Store.Put(cam, "ucCommandAlarm", value); }
        public static void put_ucCrspSpeed_302(int cam, int value) { Store.Put(cam, "ucCrspSpeed", value); }
        public static void put_ucDhcp_302(int cam, int value) { Store.Put(cam, "ucDhcp", value); }
        public static void put_ucDisplayFormat_302(int cam, int value) { Store.Put(cam, "ucDisplayFormat", value); }
        public static void put_ucDns_302(int cam, int value) { Store.Put(cam, "ucDns", value); }
        public static void put_ucEasyIpLimit_302(int cam, int value) { Store.Put(cam, "ucEasyIpLimit", value); }
        public static void put_ucEventAlarm_302(int cam, int value) { Store.Put(cam, "ucEventAlarm", value); }
        public static void put_ucFilenameForm_302(int cam, int value) { Store.Put(cam, "ucFilenameForm", value); }
        public static void put_ucFrameratePriority_302(int cam, int value) { Store.Put(cam, "ucFrameratePriority", value); }
        public static void put_ucFramerate_302(int cam, int value) { Store.Put(cam, "ucFramerate", value); }
        public static void put_ucFtpLog_302A(int cam, int value) { Store.Put(cam, "ucFtpLog", value); }
        public static void put_ucFtpResolution_302(int cam, int value) { Store.Put(cam, "ucFtpResolution", value); }
        public static void put_ucIPv6Auto_302(int cam, int value) { Store.Put(cam, "ucIPv6Auto", value); }
        public static void put_ucIndication_302(int cam, int value) { Store.Put(cam, "ucIndication", value); }
        public static void put_ucLed_302(int cam, int value) { Store.Put(cam, "ucLed", value); }
        public static void put_ucLocalLog_302A(int cam, int value) { Store.Put(cam, "ucLocalLog", value); }
        public static void put_ucMailNoticeSet_302(int cam, int value) { Store.Put(cam, "ucMailNoticeSet", value); }
        public static void put_ucMikeSensitivity_302(int cam, int value) { Store.Put(cam, "ucMikeSensitivity", value); }
        public static void put_ucOrigAlarm_302(int cam, int value) { Store.Put(cam, "ucOrigAlarm", value); }
        public static void put_ucPictAttach_302(int cam, int value) { Store.Put(cam, "ucPictAttach", value); }
        public static void put_ucPluginDl_302(int cam, int value) { Store.Put(cam, "ucPluginDl", value); }
        public static void put_ucRegularSend_302(int cam, int value) { Store.Put(cam, "ucRegularSend", value); }
        public static void put_ucResolutionAlarm_302(int cam, int value) { Store.Put(cam, "ucResolutionAlarm", value); }
        public static void put_ucRtsp_302(int cam, int value) { Store.Put(cam, "ucRtsp", value); }
        public static void put_ucSdRecMode_302(int cam, int value) { Store.Put(cam, "ucSdRecMode", value); }
        public static void put_ucSdRecPtn_302(int cam, int value) { Store.Put(cam, "ucSdRecPtn", value); }
        public static void put_ucSdRecResolution_302(int cam, int value) { Store.Put(cam, "ucSdRecResolution", value); }
        public static void put_ucSendInterval_302(int cam, int value) { Store.Put(cam, "ucSendInterval", value); }
        public static void put_ucSpeakerSensitivity_302(int cam, int value) { Store.Put(cam, "ucSpeakerSensitivity", value); }
        public static void put_ucSummerTime_302(int cam, int value) { Store.Put(cam, "ucSummerTime", value); }
        public static void put_ucTerminalAlarm_302(int cam, int value) { Store.Put(cam, "ucTerminalAlarm", value); }
        public static void put_ucTimeDisp_302(int cam, int value) { Store.Put(cam, "ucTimeDisp", value); }
        public static void put_ucTimeRegulation_302(int cam, int value) { Store.Put(cam, "ucTimeRegulation", value); }
        public static void put_ucTimeZone_302(int cam, int value) { Store.Put(cam, "ucTimeZone", value); }
        public static void put_ucTrmInInt_302(int cam, int value) { Store.Put(cam, "ucTrmInInt", value); }
        public static void put_ucUseDdns_302(int cam, int value) { Store.Put(cam, "ucUseDdns", value); }
        public static void put_ucUseVoice_302(int cam, int value) { Store.Put(cam, "ucUseVoice", value); }
        public static void put_ucVmdAlarm_302(int cam, int value) { Store.Put(cam, "ucVmdAlarm", value); }
        public static void put_ucVmdInfo_302(int cam, int value) { Store.Put(cam, "ucVmdInfo", value); }
        /// <summary>
        /// Writes ucVmdinfoSw only. ucVmdInfo keeps its own value and setter.
        /// </summary>
        public static void put_ucVmdinfoSw_302(int cam, int value) { Store.Put(cam, "ucVmdinfoSw", value); }
        public static void put_ucVoiceOutInterval_302(int cam, int value) { Store.Put(cam, "ucVoiceOutInterval", value); }
        public static void put_uhAlarmImageQuality_302(int cam, int value) { Store.Put(cam, "uhAlarmImageQuality", value); }
        public static void put_uhAp_302(int cam, int value) { Store.Put(cam, "uhAp", value); }
        public static void put_uhAudioUnicastPort_302(int cam, int value) { Store.Put(cam, "uhAudioUnicastPort", value); }
        public static void put_uhBVol_302(int cam, int value) { Store.Put(cam, "uhBVol", value); }
        public static void put_uhChroma_302(int cam, int value) { Store.Put(cam, "uhChroma", value); }
        public static void put_uhEventPort_302(int cam, int value) { Store.Put(cam, "uhEventPort", value); }
        public static void put_uhFtppostNum_302(int cam, int value) { Store.Put(cam, "uhFtppostNum", value); }
        public static void put_uhFtpserver_302(int cam, int value) { Store.Put(cam, "uhFtpserver", value); }
        public static void put_uhJpegInterval_302(int cam, int value) { Store.Put(cam, "uhJpegInterval", value); }
        public static void put_uhJpegQuality_302(int cam, int value) { Store.Put(cam, "uhJpegQuality", value); }
        public static void put_uhJpegResolution_302(int cam, int value) { Store.Put(cam, "uhJpegResolution", value); }
        public static void put_uhMpegBandwidth_302(int cam, int value) { Store.Put(cam, "uhMpegBandwidth", value); }
        public static void put_uhMpegIvop_302(int cam, int value) { Store.Put(cam, "uhMpegIvop", value); }
        public static void put_uhMpegQuality_302(int cam, int value) { Store.Put(cam, "uhMpegQuality", value); }
        public static void put_uhMpegResolution_302(int cam, int value) { Store.Put(cam, "uhMpegResolution", value); }
        public static void put_uhMpegTransmit_302(int cam, int value) { Store.Put(cam, "uhMpegTransmit", value); }
        public static void put_uhMpegUnimulti_302(int cam, int value) { Store.Put(cam, "uhMpegUnimulti", value); }
        public static void put_uhMulticastPort_302(int cam, int value) { Store.Put(cam, "uhMulticastPort", value); }
        public static void put_uhMulticastTtl_302(int cam, int value) { Store.Put(cam, "uhMulticastTtl", value); }
        public static void put_uhNoticeRatio_302(int cam, int value) { Store.Put(cam, "uhNoticeRatio", value); }
        public static void put_uhPedesta_302(int cam, int value) { Store.Put(cam, "uhPedesta", value); }
        public static void put_uhRVol_302(int cam, int value) { Store.Put(cam, "uhRVol", value); }
        public static void put_uhRtspPort_302(int cam, int value) { Store.Put(cam, "uhRtspPort", value); }
        public static void put_uhSdRecNum_302(int cam, int value) { Store.Put(cam, "uhSdRecNum", value); }
        public static void put_uhSdcard_302(int cam, int value) { Store.Put(cam, "uhSdcard", value); }
        public static void put_uhVideoUnicastPort_302(int cam, int value) { Store.Put(cam, "uhVideoUnicastPort", value); }
        public static void put_uhVoiceOutPort_302(int cam, int value) { Store.Put(cam, "uhVoiceOutPort", value); }
        public static void put_uhWbBVol_302(int cam, int value) { Store.Put(cam, "uhWbBVol", value); }
        public static void put_uhWbRVol_302(int cam, int value) { Store.Put(cam, "uhWbRVol", value); }
        public static void put_ulHttpPortNo_302(int cam, int value) { Store.Put(cam, "ulHttpPortNo", value); }
        public static void put_ulPortNo_302(int cam, int value) { Store.Put(cam, "ulPortNo", value); }
        public static void put_usGetInterval_302(int cam, int value) { Store.Put(cam, "usGetInterval", value); }
        public static void put_usNoticePort_302(int cam, int value) { Store.Put(cam, "usNoticePort", value); }
        public static void put_usPortNo_302(int cam, int value) { Store.Put(cam, "usPortNo", value); }
        public static void put_usPulseRange_302(int cam, int value) { Store.Put(cam, "usPulseRange", value); }
        public static void put_usRetryNum_302(int cam, int value) { Store.Put(cam, "usRetryNum", value); }
        /// <summary>
        /// Writes the block text into slot cam and returns Store.SetBlock's bool. The wrapper does
        /// not act on that result, so a false return is for the caller to handle.
        /// </summary>
        public static bool set_EEP_data_302(int cam, int block, string text) { return Store.SetBlock(cam, block, text); }
        /// <summary>
        /// One static checksum for the whole NF302 family, shared by all cam slots. No accessor in
        /// this class touches it.
        /// </summary>
        public static int ulCheckSum_302;
    }

    /// <summary>Field accessors of the NP1000 camera family (slots of <see cref="LegacyCamStore"/>).</summary>
    public static class CamNP1000Ext
    {
        /// <summary>
        /// A small family: besides load, save and copy it exposes only the speed, FTP server, time
        /// adjust and MAC fields. Several keys carry a Z_ prefix (Z_giSpeed, Z_MAC) that no other
        /// family uses, so code reused from another family must change the key names as well as the
        /// suffix.
        /// </summary>
        internal static readonly LegacyCamStore Store = new LegacyCamStore("NP1000");
        /// <summary>
        /// model defaults to 0 and is not passed on. The result is Store.Load's return value as it
        /// is.
        /// </summary>
        public static int Load_tp_sysData_100(string path, int cam, int model = 0) { return Store.Load(path, cam); }
        public static int Save_tp_sysData_100(string path, int cam, int model = 0) { return Store.Save(path, cam); }
        /// <summary>
        /// Acts on the whole NP1000 store, since it takes no cam index.
        /// </summary>
        public static void clear_item_error_100() { Store.ClearItemError(); }
        public static void copy_sys100(int to, int from) { Store.Copy(to, from); }
        /// <summary>
        /// Reads Z_giSpeed, which put_Z_giSpeed_100 also writes. The unprefixed giSpeed key of the
        /// other families is not involved.
        /// </summary>
        public static int get_Z_giSpeed_100(int cam) { return Store.GetInt(cam, "Z_giSpeed"); }
        /// <summary>
        /// Reads the key sysD100_uhFtpserver. This family has no plain uhFtpserver accessor.
        /// </summary>
        public static int get_sysD100_uhFtpserver(int cam) { return Store.GetInt(cam, "sysD100_uhFtpserver"); }
        public static int get_ucCrspSpeed_100(int cam) { return Store.GetInt(cam, "ucCrspSpeed"); }
        /// <summary>
        /// Writes the MAC under the key Z_MAC, not MAC. The caller's array is passed without
        /// copying.
        /// </summary>
        public static void put_Z_MAC_100(int cam, byte[] value) { Store.Put(cam, "Z_MAC", value); }
        public static void put_Z_giSpeed_100(int cam, int value) { Store.Put(cam, "Z_giSpeed", value); }
        /// <summary>
        /// Can only be written here, since this class has no getter for ubTimeAdjust. The key also
        /// differs from the ucTimeRegulation key that the NP502, NS950 and NT304 setters write.
        /// </summary>
        public static void put_ubTimeAdjust_100(int cam, int value) { Store.Put(cam, "ubTimeAdjust", value); }
        public static void put_ucCrspSpeed_100(int cam, int value) { Store.Put(cam, "ucCrspSpeed", value); }
        /// <summary>
        /// One static checksum shared by the whole family, not stored per cam slot.
        /// </summary>
        public static int ulCheckSum_100;
    }

    /// <summary>Field accessors of the NP502 camera family (slots of <see cref="LegacyCamStore"/>).</summary>
    public static class CamNP502Ext
    {
        /// <summary>
        /// A separate store tagged NP502. Most of its settings are reached through whole blocks and
        /// composed strings rather than single-key getters.
        /// </summary>
        internal static readonly LegacyCamStore Store = new LegacyCamStore("NP502");
        /// <summary>
        /// model is ignored, as in every family here, and the return value comes straight from
        /// Store.Save.
        /// </summary>
        public static int Load_tp_sysData_502(string path, int cam, int model = 0) { return Store.Load(path, cam); }
        public static int Save_tp_sysData_502(string path, int cam, int model = 0) { return Store.Save(path, cam); }
        /// <summary>
        /// The destination slot comes first. This family has no clear_item_error wrapper.
        /// </summary>
        public static void copy_sys502(int to, int from) { Store.Copy(to, from); }
        /// <summary>
        /// Fetches block block of slot cam as text. set_EEP_data_502 writes blocks back through the
        /// same store.
        /// </summary>
        public static string get_EEP_data_502(int cam, int block) { return Store.GetBlock(cam, block); }
        public static int get_giSpeed_502(int cam) { return Store.GetInt(cam, "giSpeed"); }
        /// <summary>
        /// Built by Store.Compose under the name image_adjust1 rather than read from a single key.
        /// image_adjust2, privacymode, set_basic and xml_alm below work the same way.
        /// </summary>
        public static string get_image_adjust1(int cam) { return Store.Compose(cam, "image_adjust1"); }
        public static string get_image_adjust2(int cam) { return Store.Compose(cam, "image_adjust2"); }
        public static string get_privacymode(int cam) { return Store.Compose(cam, "privacymode"); }
        public static string get_set_basic(int cam) { return Store.Compose(cam, "set_basic"); }
        /// <summary>
        /// Reads the key sysD502_uhFtpserver. There is no setter for it in this class.
        /// </summary>
        public static int get_sysD502_uhFtpserver(int cam) { return Store.GetInt(cam, "sysD502_uhFtpserver"); }
        public static int get_ucCrspSpeed_502(int cam) { return Store.GetInt(cam, "ucCrspSpeed"); }
        public static string get_xml_alm(int cam) { return Store.Compose(cam, "xml_alm"); }
        /// <summary>
        /// Sends the caller's MAC array to Store.Put without copying.
        /// </summary>
        public static void put_MAC_502(int cam, byte[] value) { Store.Put(cam, "MAC", value); }
        public static void put_giSpeed_502(int cam, int value) { Store.Put(cam, "giSpeed", value); }
        public static void put_ucCrspSpeed_502(int cam, int value) { Store.Put(cam, "ucCrspSpeed", value); }
        /// <summary>
        /// ucTimeRegulation can only be written in this family, as there is no matching getter
        /// here.
        /// </summary>
        public static void put_ucTimeRegulation_502(int cam, int value) { Store.Put(cam, "ucTimeRegulation", value); }
        /// <summary>
        /// Returns Store.SetBlock's bool unchanged. A failed block write is reported only through
        /// that value.
        /// </summary>
        public static bool set_EEP_data_502(int cam, int block, string text) { return Store.SetBlock(cam, block, text); }
        /// <summary>
        /// One static checksum for the whole NP502 family.
        /// </summary>
        public static int ulCheckSum_502;
    }

    /// <summary>Field accessors of the NS202 camera family (slots of <see cref="LegacyCamStore"/>).</summary>
    public static class CamNS202Ext
    {
        /// <summary>
        /// This store also holds the NW48x accessors (suffix _484). There is no separate 484 store,
        /// so every key read by a _484 accessor lives in the same slot as the _202 keys for that
        /// cam.
        /// </summary>
        internal static readonly LegacyCamStore Store = new LegacyCamStore("NS202");
        /// <summary>
        /// Reads the shared camVersion array, the same source as the other families' version
        /// accessors.
        /// </summary>
        public static string Get_camVersion_202(int cam) { return SaCamStdafx2.camVersion[cam]; }
        /// <summary>
        /// model is not passed on, and Store.Load's return comes back unchanged.
        /// </summary>
        public static int Load_tp_sysData_202(string path, int cam, int model = 0) { return Store.Load(path, cam); }
        public static int Save_tp_sysData_202(string path, int cam, int model = 0) { return Store.Save(path, cam); }
        /// <summary>
        /// Acts on the whole NS202 store, which also covers the _484 keys.
        /// </summary>
        public static void clear_item_error_202() { Store.ClearItemError(); }
        /// <summary>
        /// The destination comes first. The copy covers whatever Store.Copy moves between slots,
        /// including the keys used by _484 accessors.
        /// </summary>
        public static void copy_sys202(int to, int from) { Store.Copy(to, from); }
        /// <summary>
        /// The first of the _484 accessors. Despite the suffix it reads the NS202 store through the
        /// same GetInt call as the _202 getters.
        /// </summary>
        public static int get_AFMode_484(int cam) { return Store.GetInt(cam, "AFMode"); }
        public static string get_AuthHost_sHostAddress_202(int cam, int i) { return Store.GetStr(cam, "AuthHost_sHostAddress", i); }
        public static int get_AuthHost_ucAccessLevel_202(int cam, int i) { return Store.GetInt(cam, "AuthHost_ucAccessLevel", i); }
        public static int get_AuthHost_ucAuthHost_202(int cam) { return Store.GetInt(cam, "AuthHost_ucAuthHost"); }
        /// <summary>EEPROM 書き込み文: 設定データの番地 addr (0x1000、-1 は続き)から 128 バイト(終わりは空)</summary>
        public static string get_CamE_128Byte_202(int cam, int addr) { return Store.GetBytes(cam, addr, 128); }
        /// <summary>EEPROM 書き込み文: 設定データの番地 addr (0x1000、-1 は続き)から 1 バイト(終わりは空)</summary>
        public static string get_CamE_1Byte_202(int cam, int addr) { return Store.GetBytes(cam, addr, 1); }
        /// <summary>カメラの版数の 10 分の 1 (2.10 → 21)。21 からは 128 バイトずつ書く</summary>
        public static int get_CamE_8BF2(int cam) { return SaCamStdafx2.Get_camVersion(cam) / 10; }
        /// <summary>
        /// Fetches by Store.GetBlock, while get_EEP_data_484 below uses Store.GetPage with the same
        /// number. The two are not interchangeable even though both take a block argument.
        /// </summary>
        public static string get_EEP_data_202(int cam, int block) { return Store.GetBlock(cam, block); }
        /// <summary>
        /// The page-based read used for NW48x. Writes go through set_EEP_data_484, which uses
        /// SetBlock.
        /// </summary>
        public static string get_EEP_data_484(int cam, int block) { return Store.GetPage(cam, block); }
        public static string get_FtpRsltion_sFilename_202(int cam) { return Store.GetStr(cam, "FtpRsltion_sFilename"); }
        public static string get_FtpServer_sPassword_202(int cam) { return Store.GetStr(cam, "FtpServer_sPassword"); }
        public static string get_FtpServer_sUserName_202(int cam) { return Store.GetStr(cam, "FtpServer_sUserName"); }
        public static int get_FtpServer_ucMode_202(int cam) { return Store.GetInt(cam, "FtpServer_ucMode"); }
        public static int get_FtpServer_uhPortNum_202(int cam) { return Store.GetInt(cam, "FtpServer_uhPortNum"); }
        public static string get_Ftp_Time_end_202(int cam, int i) { return Store.GetStr(cam, "Ftp_Time_end", i); }
        public static string get_Ftp_Time_start_202(int cam, int i) { return Store.GetStr(cam, "Ftp_Time_start", i); }
        public static int get_Ftp_Time_ucDay_202(int cam, int i) { return Store.GetInt(cam, "Ftp_Time_ucDay", i); }
        /// <summary>
        /// SceneAlarm has both a getter and a setter, and both are named _484.
        /// </summary>
        public static int get_SceneAlarm_484(int cam) { return Store.GetInt(cam, "SceneAlarm"); }
        public static string get_SrvMail_sPassword_202(int cam) { return Store.GetStr(cam, "SrvMail_sPassword"); }
        public static string get_SrvMail_sUserName_202(int cam) { return Store.GetStr(cam, "SrvMail_sUserName"); }
        public static int get_SrvMail_ucAuth_202(int cam) { return Store.GetInt(cam, "SrvMail_ucAuth"); }
        /// <summary>
        /// TempSw is read and written only through _484 accessors.
        /// </summary>
        public static int get_TempSw_484(int cam) { return Store.GetInt(cam, "TempSw"); }
        public static string get_UserData_sPassword_202(int cam, int i) { return Store.GetStr(cam, "UserData_sPassword", i); }
        public static string get_UserData_sUserName_202(int cam, int i) { return Store.GetStr(cam, "UserData_sUserName", i); }
        public static int get_UserData_ucAccessLevel_202(int cam, int i) { return Store.GetInt(cam, "UserData_ucAccessLevel", i); }
        public static int get_UserData_ucAuthUser_202(int cam) { return Store.GetInt(cam, "UserData_ucAuthUser"); }
        /// <summary>
        /// The VMD rectangle takes two indexes here, i then j, where NF284, NF302 and NS244 use
        /// one.
        /// </summary>
        public static string get_VmdArea_rect_202(int cam, int i, int j) { return Store.GetStr(cam, "VmdArea_rect", i, j); }
        public static int get_WH_BL_Chg_484(int cam) { return Store.GetInt(cam, "WH_BL_Chg"); }
        /// <summary>
        /// bZoneAst is a string key with a matching _484 setter.
        /// </summary>
        public static string get_bZoneAst_484(int cam) { return Store.GetStr(cam, "bZoneAst"); }
        /// <summary>
        /// Composed by Store.Compose under the name black_white. NS950 composes the same name from
        /// its own store, so the results come from different slots.
        /// </summary>
        public static string get_black_white(int cam) { return Store.Compose(cam, "black_white"); }
        public static string get_cAuxCloseName_202(int cam) { return Store.GetStr(cam, "cAuxCloseName"); }
        public static string get_cAuxName_202(int cam) { return Store.GetStr(cam, "cAuxName"); }
        public static string get_cAuxOpenName_202(int cam) { return Store.GetStr(cam, "cAuxOpenName"); }
        /// <summary>
        /// Reads cCameraName, while get_sCameraName_202 reads sCameraName. They are two keys in the
        /// same slot.
        /// </summary>
        public static string get_cCameraName_484(int cam) { return Store.GetStr(cam, "cCameraName"); }
        public static string get_cSdRecFileName_202(int cam) { return Store.GetStr(cam, "cSdRecFileName"); }
        public static string get_camType_202(int cam) { return SaCamStdafx2.camType[cam]; }
        /// <summary>
        /// The automatic change time and level keys (chgtim_auto1/2, level_auto1/2) have getters
        /// but no setters here.
        /// </summary>
        public static int get_chgtim_auto1_484(int cam) { return Store.GetInt(cam, "chgtim_auto1"); }
        public static int get_chgtim_auto2_484(int cam) { return Store.GetInt(cam, "chgtim_auto2"); }
        /// <summary>
        /// elez_cen is read as a string and elez_m as an int. Only elez_cen has a setter.
        /// </summary>
        public static string get_elez_cen_484(int cam) { return Store.GetStr(cam, "elez_cen"); }
        public static int get_elez_m_484(int cam) { return Store.GetInt(cam, "elez_m"); }
        public static int get_giSpeed_202(int cam) { return Store.GetInt(cam, "giSpeed"); }
        public static int get_hSdRecInterval_202(int cam) { return Store.GetInt(cam, "hSdRecInterval"); }
        /// <summary>
        /// lMode2 has a _484 getter, while lMode uses _202 accessors. They remain separate keys in
        /// the same store.
        /// </summary>
        public static int get_lMode2_484(int cam, int i) { return Store.GetInt(cam, "lMode2", i); }
        public static int get_lMode_202(int cam) { return Store.GetInt(cam, "lMode"); }
        public static int get_lTcIntl_202(int cam) { return Store.GetInt(cam, "lTcIntl"); }
        public static int get_level_auto1_484(int cam) { return Store.GetInt(cam, "level_auto1"); }
        public static int get_level_auto2_484(int cam) { return Store.GetInt(cam, "level_auto2"); }
        /// <summary>
        /// pmode1_23 is a scalar here, although NF302 indexes the same key name in its own store.
        /// </summary>
        public static int get_pmode1_23_484(int cam) { return Store.GetInt(cam, "pmode1_23"); }
        /// <summary>
        /// pzxy is indexed by i, and there is no setter for it.
        /// </summary>
        public static int get_pzxy_484(int cam, int i) { return Store.GetInt(cam, "pzxy", i); }
        public static string get_sAtDirectory_202(int cam) { return Store.GetStr(cam, "sAtDirectory"); }
        public static string get_sAtFilename_202(int cam) { return Store.GetStr(cam, "sAtFilename"); }
        public static string get_sCameraName_202(int cam) { return Store.GetStr(cam, "sCameraName"); }
        public static string get_sCommunity_202(int cam) { return Store.GetStr(cam, "sCommunity"); }
        public static string get_sDefaultGateway_s_addr_202(int cam) { return Store.GetStr(cam, "sDefaultGateway_s_addr"); }
        public static string get_sDirectoryName_202(int cam) { return Store.GetStr(cam, "sDirectoryName"); }
        public static int get_sDistQuantCtrl_202(int cam) { return Store.GetInt(cam, "sDistQuantCtrl"); }
        public static string get_sFtpServerAddress_202(int cam) { return Store.GetStr(cam, "sFtpServerAddress"); }
        public static string get_sHostName_202(int cam) { return Store.GetStr(cam, "sHostName"); }
        public static string get_sIpAddress_s_addr_202(int cam) { return Store.GetStr(cam, "sIpAddress_s_addr"); }
        public static string get_sMailNotice_202(int cam, int i) { return Store.GetStr(cam, "sMailNotice", i); }
        public static string get_sMailSubject_202(int cam) { return Store.GetStr(cam, "sMailSubject"); }
        public static string get_sMailText_202(int cam) { return Store.GetStr(cam, "sMailText"); }
        public static string get_sMultiAddr_202(int cam, int i, int j) { return Store.GetStr(cam, "sMultiAddr", i, j); }
        public static string get_sMultiName_202(int cam, int i, int j) { return Store.GetStr(cam, "sMultiName", i, j); }
        public static string get_sMulticastAddr_s_addr_202(int cam) { return Store.GetStr(cam, "sMulticastAddr_s_addr"); }
        public static string get_sNoticeAddress_202(int cam, int i) { return Store.GetStr(cam, "sNoticeAddress", i); }
        public static string get_sNtpServerAddress_202(int cam) { return Store.GetStr(cam, "sNtpServerAddress"); }
        public static string get_sPassword_202(int cam) { return Store.GetStr(cam, "sPassword"); }
        public static string get_sPopAddress_202(int cam) { return Store.GetStr(cam, "sPopAddress"); }
        public static int get_sPostAlarmGetInt_202(int cam) { return Store.GetInt(cam, "sPostAlarmGetInt"); }
        public static string get_sPrimaryServer_s_addr_202(int cam) { return Store.GetStr(cam, "sPrimaryServer_s_addr"); }
        public static string get_sSecondServer_s_addr_202(int cam) { return Store.GetStr(cam, "sSecondServer_s_addr"); }
        public static string get_sSendPersonAddress_202(int cam) { return Store.GetStr(cam, "sSendPersonAddress"); }
        public static int get_sServerAccess_202(int cam) { return Store.GetInt(cam, "sServerAccess"); }
        public static string get_sSmtpAddress_202(int cam) { return Store.GetStr(cam, "sSmtpAddress"); }
        public static string get_sSubnetMask_s_addr_202(int cam) { return Store.GetStr(cam, "sSubnetMask_s_addr"); }
        public static string get_sSyscontact_202(int cam) { return Store.GetStr(cam, "sSyscontact"); }
        public static string get_sSyslocation_202(int cam) { return Store.GetStr(cam, "sSyslocation"); }
        public static string get_sSysname_202(int cam) { return Store.GetStr(cam, "sSysname"); }
        public static string get_sUserName_202(int cam) { return Store.GetStr(cam, "sUserName"); }
        /// <summary>
        /// The size key is indexed by i and has no setter.
        /// </summary>
        public static int get_size_484(int cam, int i) { return Store.GetInt(cam, "size", i); }
        /// <summary>
        /// Reads sysD202_uhFtpserver, which is separate from the uhFtpserver key used by
        /// get_uhFtpserver_202 and put_uhFtpserver_202.
        /// </summary>
        public static int get_sysD202_uhFtpserver(int cam) { return Store.GetInt(cam, "sysD202_uhFtpserver"); }
        /// <summary>
        /// The indexed second HTTP alarm table is read through _484 accessors, while the scalar
        /// first table uses _202 ones. This is the only family with setters for the first table.
        /// </summary>
        public static string get_tblHttpAlm_sPassword2_484(int cam, int i) { return Store.GetStr(cam, "tblHttpAlm_sPassword2", i); }
        public static string get_tblHttpAlm_sPassword_202(int cam) { return Store.GetStr(cam, "tblHttpAlm_sPassword"); }
        public static string get_tblHttpAlm_sUrl2_484(int cam, int i) { return Store.GetStr(cam, "tblHttpAlm_sUrl2", i); }
        public static string get_tblHttpAlm_sUrl_202(int cam) { return Store.GetStr(cam, "tblHttpAlm_sUrl"); }
        public static string get_tblHttpAlm_sUserName2_484(int cam, int i) { return Store.GetStr(cam, "tblHttpAlm_sUserName2", i); }
        public static string get_tblHttpAlm_sUserName_202(int cam) { return Store.GetStr(cam, "tblHttpAlm_sUserName"); }
        public static int get_ucAddSet_202(int cam, int i) { return Store.GetInt(cam, "ucAddSet", i); }
        /// <summary>
        /// ucAgc can only be read, through the _484 accessor.
        /// </summary>
        public static int get_ucAgc_484(int cam) { return Store.GetInt(cam, "ucAgc"); }
        public static int get_ucAlarmKind_202(int cam) { return Store.GetInt(cam, "ucAlarmKind"); }
        public static int get_ucAlarmOut_202(int cam) { return Store.GetInt(cam, "ucAlarmOut"); }
        public static int get_ucAlarmSend_202(int cam) { return Store.GetInt(cam, "ucAlarmSend"); }
        public static int get_ucAlarm_202(int cam) { return Store.GetInt(cam, "ucAlarm"); }
        public static int get_ucCharPosition_202(int cam) { return Store.GetInt(cam, "ucCharPosition"); }
        public static int get_ucCommandAlarm_202(int cam) { return Store.GetInt(cam, "ucCommandAlarm"); }
        public static int get_ucCrspSpeed_202(int cam) { return Store.GetInt(cam, "ucCrspSpeed"); }
        public static int get_ucDhcp_202(int cam) { return Store.GetInt(cam, "ucDhcp"); }
        public static int get_ucDisplayFormat_202(int cam) { return Store.GetInt(cam, "ucDisplayFormat"); }
        /// <summary>
        /// ucDnr can only be read, with no setter in this class.
        /// </summary>
        public static int get_ucDnr_484(int cam) { return Store.GetInt(cam, "ucDnr"); }
        public static int get_ucDns_202(int cam) { return Store.GetInt(cam, "ucDns"); }
        public static int get_ucEasyIpLimit_202(int cam) { return Store.GetInt(cam, "ucEasyIpLimit"); }
        public static int get_ucEventAlarm_202(int cam) { return Store.GetInt(cam, "ucEventAlarm"); }
        public static int get_ucFilenameForm_202(int cam) { return Store.GetInt(cam, "ucFilenameForm"); }
        public static int get_ucFrameratePriority_202(int cam) { return Store.GetInt(cam, "ucFrameratePriority"); }
        public static int get_ucFramerate_202(int cam) { return Store.GetInt(cam, "ucFramerate"); }
        public static int get_ucFtpResolution_202(int cam) { return Store.GetInt(cam, "ucFtpResolution"); }
        /// <summary>
        /// ucIndication is read and written through _484 accessors.
        /// </summary>
        public static int get_ucIndication_484(int cam) { return Store.GetInt(cam, "ucIndication"); }
        public static int get_ucIpDiagnosis_202(int cam, int i) { return Store.GetInt(cam, "ucIpDiagnosis", i); }
        public static int get_ucLed_202(int cam) { return Store.GetInt(cam, "ucLed"); }
        public static int get_ucMailDiagnosis_202(int cam, int i) { return Store.GetInt(cam, "ucMailDiagnosis", i); }
        public static int get_ucMailNoticeSet_202(int cam) { return Store.GetInt(cam, "ucMailNoticeSet"); }
        public static int get_ucMask_484(int cam) { return Store.GetInt(cam, "ucMask"); }
        public static int get_ucMlSet_202(int cam, int i) { return Store.GetInt(cam, "ucMlSet", i); }
        public static int get_ucOrigAlarm_202(int cam) { return Store.GetInt(cam, "ucOrigAlarm"); }
        public static int get_ucPictAttach_202(int cam) { return Store.GetInt(cam, "ucPictAttach"); }
        public static int get_ucPluginDl_202(int cam) { return Store.GetInt(cam, "ucPluginDl"); }
        public static int get_ucRegularSend_202(int cam) { return Store.GetInt(cam, "ucRegularSend"); }
        public static int get_ucResolutionAlarm_202(int cam) { return Store.GetInt(cam, "ucResolutionAlarm"); }
        public static int get_ucRtsp_202(int cam) { return Store.GetInt(cam, "ucRtsp"); }
        /// <summary>
        /// ucSd3, ucSensUp and ucShutter are read-only _484 keys.
        /// </summary>
        public static int get_ucSd3_484(int cam) { return Store.GetInt(cam, "ucSd3"); }
        public static int get_ucSdRecMode_202(int cam) { return Store.GetInt(cam, "ucSdRecMode"); }
        public static int get_ucSensUp_484(int cam) { return Store.GetInt(cam, "ucSensUp"); }
        public static int get_ucShutter_484(int cam) { return Store.GetInt(cam, "ucShutter"); }
        /// <summary>
        /// ucState takes two indexes here, i then j, where the other families use one.
        /// </summary>
        public static int get_ucState_202(int cam, int i, int j) { return Store.GetInt(cam, "ucState", i, j); }
        /// <summary>
        /// ucStblzr has a getter and a setter, both named _484.
        /// </summary>
        public static int get_ucStblzr_484(int cam) { return Store.GetInt(cam, "ucStblzr"); }
        public static int get_ucSummerTime_202(int cam) { return Store.GetInt(cam, "ucSummerTime"); }
        public static int get_ucTerminalAlarm_202(int cam) { return Store.GetInt(cam, "ucTerminalAlarm"); }
        public static int get_ucTimeDisp_202(int cam) { return Store.GetInt(cam, "ucTimeDisp"); }
        public static int get_ucTimeMode_202(int cam, int i) { return Store.GetInt(cam, "ucTimeMode", i); }
        public static int get_ucTimeRegulation_202(int cam) { return Store.GetInt(cam, "ucTimeRegulation"); }
        public static int get_ucTimeZone_202(int cam) { return Store.GetInt(cam, "ucTimeZone"); }
        public static int get_ucTrmInInt_202(int cam) { return Store.GetInt(cam, "ucTrmInInt"); }
        /// <summary>
        /// ucTurnOver has a getter and a setter, both named _484.
        /// </summary>
        public static int get_ucTurnOver_484(int cam) { return Store.GetInt(cam, "ucTurnOver"); }
        public static int get_ucUseDdns_202(int cam) { return Store.GetInt(cam, "ucUseDdns"); }
        public static int get_ucVmdAlarm_202(int cam) { return Store.GetInt(cam, "ucVmdAlarm"); }
        public static int get_ucVmdInfo_202(int cam) { return Store.GetInt(cam, "ucVmdInfo"); }
        /// <summary>
        /// ucVmdSensitivity is indexed by i here, while NF284, NF302 and NS244 read it as a scalar.
        /// </summary>
        public static int get_ucVmdSensitivity_202(int cam, int i) { return Store.GetInt(cam, "ucVmdSensitivity", i); }
        /// <summary>
        /// Uses the key ucWhiteBal, matching NF302 rather than NF284 and NS244. It has no setter.
        /// </summary>
        public static int get_ucWhiteBal_484(int cam) { return Store.GetInt(cam, "ucWhiteBal"); }
        /// <summary>
        /// The picture keys uhAp, uhBVol, uhRVol, uhChroma, uhPedesta, uhWbBVol and uhWbRVol are
        /// reached through _484 getters and setters.
        /// </summary>
        public static int get_uhAp_484(int cam) { return Store.GetInt(cam, "uhAp"); }
        public static int get_uhBVol_484(int cam) { return Store.GetInt(cam, "uhBVol"); }
        public static int get_uhChroma_484(int cam) { return Store.GetInt(cam, "uhChroma"); }
        public static int get_uhEventPort_202(int cam) { return Store.GetInt(cam, "uhEventPort"); }
        public static int get_uhFtppostNum_202(int cam) { return Store.GetInt(cam, "uhFtppostNum"); }
        public static int get_uhFtpserver_202(int cam) { return Store.GetInt(cam, "uhFtpserver"); }
        public static int get_uhJpegInterval_202(int cam) { return Store.GetInt(cam, "uhJpegInterval"); }
        public static int get_uhJpegQuality_202(int cam) { return Store.GetInt(cam, "uhJpegQuality"); }
        public static int get_uhJpegResolution_202(int cam) { return Store.GetInt(cam, "uhJpegResolution"); }
        public static int get_uhMpegBandwidth_202(int cam) { return Store.GetInt(cam, "uhMpegBandwidth"); }
        public static int get_uhMpegIvop_202(int cam) { return Store.GetInt(cam, "uhMpegIvop"); }
        public static int get_uhMpegQuality_202(int cam) { return Store.GetInt(cam, "uhMpegQuality"); }
        public static int get_uhMpegResolution_202(int cam) { return Store.GetInt(cam, "uhMpegResolution"); }
        public static int get_uhMpegTransmit_202(int cam) { return Store.GetInt(cam, "uhMpegTransmit"); }
        public static int get_uhMpegUnimulti_202(int cam) { return Store.GetInt(cam, "uhMpegUnimulti"); }
        public static int get_uhMulticastPort_202(int cam) { return Store.GetInt(cam, "uhMulticastPort"); }
        public static int get_uhMulticastTtl_202(int cam) { return Store.GetInt(cam, "uhMulticastTtl"); }
        public static int get_uhNoticeRatio_202(int cam) { return Store.GetInt(cam, "uhNoticeRatio"); }
        public static int get_uhPedesta_484(int cam) { return Store.GetInt(cam, "uhPedesta"); }
        public static int get_uhRVol_484(int cam) { return Store.GetInt(cam, "uhRVol"); }
        public static int get_uhRtspPort_202(int cam) { return Store.GetInt(cam, "uhRtspPort"); }
        public static int get_uhSdRecNum_202(int cam) { return Store.GetInt(cam, "uhSdRecNum"); }
        public static int get_uhSdcard_202(int cam) { return Store.GetInt(cam, "uhSdcard"); }
        public static int get_uhVideoUnicastPort_202(int cam) { return Store.GetInt(cam, "uhVideoUnicastPort"); }
        public static int get_uhWbBVol_484(int cam) { return Store.GetInt(cam, "uhWbBVol"); }
        public static int get_uhWbRVol_484(int cam) { return Store.GetInt(cam, "uhWbRVol"); }
        public static int get_ulHttpPortNo_202(int cam) { return Store.GetInt(cam, "ulHttpPortNo"); }
        public static int get_ulPortNo_202(int cam) { return Store.GetInt(cam, "ulPortNo"); }
        public static int get_usGetInterval_202(int cam) { return Store.GetInt(cam, "usGetInterval"); }
        public static int get_usNoticePort_202(int cam) { return Store.GetInt(cam, "usNoticePort"); }
        public static int get_usPortNo_202(int cam) { return Store.GetInt(cam, "usPortNo"); }
        public static int get_usPulseRange_202(int cam) { return Store.GetInt(cam, "usPulseRange"); }
        public static int get_usRetryNum_202(int cam) { return Store.GetInt(cam, "usRetryNum"); }
        /// <summary>
        /// The setters start here. _202 and _484 setters are mixed, and all of them write to the
        /// same NS202 slot.
        /// </summary>
        public static void put_AFMode_484(int cam, int value) { Store.Put(cam, "AFMode", value); }
        public static void put_AuthHost_ucAuthHost_202(int cam, int value) { Store.Put(cam, "AuthHost_ucAuthHost", value); }
        public static void put_FtpRsltion_sFilename_202(int cam, string value) { Store.Put(cam, "FtpRsltion_sFilename", value); }
        public static void put_FtpServer_sPassword_202(int cam, string value) { Store.Put(cam, "FtpServer_sPassword", value); }
        public static void put_FtpServer_sUserName_202(int cam, string value) { Store.Put(cam, "FtpServer_sUserName", value); }
        public static void put_FtpServer_ucMode_202(int cam, int value) { Store.Put(cam, "FtpServer_ucMode", value); }
        public static void put_FtpServer_uhPortNum_202(int cam, int value) { Store.Put(cam, "FtpServer_uhPortNum", value); }
        /// <summary>
        /// Passes the caller's byte array to Store.Put without copying.
        /// </summary>
        public static void put_MAC_202(int cam, byte[] value) { Store.Put(cam, "MAC", value); }
        public static void put_SceneAlarm_484(int cam, int value) { Store.Put(cam, "SceneAlarm", value); }
        public static void put_SrvMail_sPassword_202(int cam, string value) { Store.Put(cam, "SrvMail_sPassword", value); }
        public static void put_SrvMail_sUserName_202(int cam, string value) { Store.Put(cam, "SrvMail_sUserName", value); }
        public static void put_SrvMail_ucAuth_202(int cam, int value) { Store.Put(cam, "SrvMail_ucAuth", value); }
        public static void put_TempSw_484(int cam, int value) { Store.Put(cam, "TempSw", value); }
        public static void put_UserData_ucAuthUser_202(int cam, int value) { Store.Put(cam, "UserData_ucAuthUser", value); }
        /// <summary>
        /// Writes bZoneAst as a string with no check of its content.
        /// </summary>
        public static void put_bZoneAst_484(int cam, string value) { Store.Put(cam, "bZoneAst", value); }
        public static void put_cAuxCloseName_202(int cam, string value) { Store.Put(cam, "cAuxCloseName", value); }
        public static void put_cAuxName_202(int cam, string value) { Store.Put(cam, "cAuxName", value); }
        public static void put_cAuxOpenName_202(int cam, string value) { Store.Put(cam, "cAuxOpenName", value); }
        /// <summary>
        /// Writes cCameraName. sCameraName has its own setter, put_sCameraName_202.
        /// </summary>
        public static void put_cCameraName_484(int cam, string value) { Store.Put(cam, "cCameraName", value); }
        public static void put_cSdRecFileName_202(int cam, string value) { Store.Put(cam, "cSdRecFileName", value); }
        /// <summary>
        /// Only elez_cen can be written. elez_m stays read-only.
        /// </summary>
        public static void put_elez_cen_484(int cam, string value) { Store.Put(cam, "elez_cen", value); }
        public static void put_giSpeed_202(int cam, int value) { Store.Put(cam, "giSpeed", value); }
        public static void put_hSdRecInterval_202(int cam, int value) { Store.Put(cam, "hSdRecInterval", value); }
        /// <summary>
        /// NS202 is the only family in this file with a setter for lMode.
        /// </summary>
        public static void put_lMode_202(int cam, int value) { Store.Put(cam, "lMode", value); }
        public static void put_lTcIntl_202(int cam, int value) { Store.Put(cam, "lTcIntl", value); }
        public static void put_sAtDirectory_202(int cam, string value) { Store.Put(cam, "sAtDirectory", value); }
        public static void put_sAtFilename_202(int cam, string value) { Store.Put(cam, "sAtFilename", value); }
        public static void put_sCameraName_202(int cam, string value) { Store.Put(cam, "sCameraName", value); }
        public static void put_sCommunity_202(int cam, string value) { Store.Put(cam, "sCommunity", value); }
        public static void put_sDefaultGateway_s_addr_202(int cam, string value) { Store.Put(cam, "sDefaultGateway_s_addr", value); }
        public static void put_sDirectoryName_202(int cam, string value) { Store.Put(cam, "sDirectoryName", value); }
        public static void put_sDistQuantCtrl_202(int cam, int value) { Store.Put(cam, "sDistQuantCtrl", value); }
        public static void put_sFtpServerAddress_202(int cam, string value) { Store.Put(cam, "sFtpServerAddress", value); }
        public static void put_sHostName_202(int cam, string value) { Store.Put(cam, "sHostName", value); }
        public static void put_sIpAddress_s_addr_202(int cam, string value) { Store.Put(cam, "sIpAddress_s_addr", value); }
        public static void put_sMailSubject_202(int cam, string value) { Store.Put(cam, "sMailSubject", value); }
        public static void put_sMailText_202(int cam, string value) { Store.Put(cam, "sMailText", value); }
        public static void put_sMulticastAddr_s_addr_202(int cam, string value) { Store.Put(cam, "sMulticastAddr_s_addr", value); }
        public static void put_sNtpServerAddress_202(int cam, string value) { Store.Put(cam, "sNtpServerAddress", value); }
        public static void put_sPassword_202(int cam, string value) { Store.Put(cam, "sPassword", value); }
        public static void put_sPopAddress_202(int cam, string value) { Store.Put(cam, "sPopAddress", value); }
        public static void put_sPostAlarmGetInt_202(int cam, int value) { Store.Put(cam, "sPostAlarmGetInt", value); }
        public static void put_sPrimaryServer_s_addr_202(int cam, string value) { Store.Put(cam, "sPrimaryServer_s_addr", value); }
        public static void put_sSecondServer_s_addr_202(int cam, string value) { Store.Put(cam, "sSecondServer_s_addr", value); }
        public static void put_sSendPersonAddress_202(int cam, string value) { Store.Put(cam, "sSendPersonAddress", value); }
        public static void put_sServerAccess_202(int cam, int value) { Store.Put(cam, "sServerAccess", value); }
        public static void put_sSmtpAddress_202(int cam, string value) { Store.Put(cam, "sSmtpAddress", value); }
        public static void put_sSubnetMask_s_addr_202(int cam, string value) { Store.Put(cam, "sSubnetMask_s_addr", value); }
        public static void put_sSyscontact_202(int cam, string value) { Store.Put(cam, "sSyscontact", value); }
        public static void put_sSyslocation_202(int cam, string value) { Store.Put(cam, "sSyslocation", value); }
        public static void put_sSysname_202(int cam, string value) { Store.Put(cam, "sSysname", value); }
        public static void put_sUserName_202(int cam, string value) { Store.Put(cam, "sUserName", value); }
        /// <summary>
        /// NS202 is the only family with setters for the first HTTP alarm table (URL, user name,
        /// password). The indexed second table stays read-only.
        /// </summary>
        public static void put_tblHttpAlm_sPassword_202(int cam, string value) { Store.Put(cam, "tblHttpAlm_sPassword", value); }
        public static void put_tblHttpAlm_sUrl_202(int cam, string value) { Store.Put(cam, "tblHttpAlm_sUrl", value); }
        public static void put_tblHttpAlm_sUserName_202(int cam, string value) { Store.Put(cam, "tblHttpAlm_sUserName", value); }
        public static void put_ucAlarmKind_202(int cam, int value) { Store.Put(cam, "ucAlarmKind", value); }
        public static void put_ucAlarmOut_202(int cam, int value) { Store.Put(cam, "ucAlarmOut", value); }
        public static void put_ucAlarmSend_202(int cam, int value) { Store.Put(cam, "ucAlarmSend", value); }
        public static void put_ucAlarm_202(int cam, int value) { Store.Put(cam, "ucAlarm", value); }
        public static void put_ucCharPosition_202(int cam, int value) { Store.Put(cam, "ucCharPosition", value); }
        public static void put_ucCommandAlarm_202(int cam, int value) { Store.Put(cam, "ucCommandAlarm", value); }
        public static void put_ucCrspSpeed_202(int cam, int value) { Store.Put(cam, "ucCrspSpeed", value); }
        public static void put_ucDhcp_202(int cam, int value) { Store.Put(cam, "ucDhcp", value); }
        public static void put_ucDisplayFormat_202(int cam, int value) { Store.Put(cam, "ucDisplayFormat", value); }
        public static void put_ucDns_202(int cam, int value) { Store.Put(cam, "ucDns", value); }
        public static void put_ucEasyIpLimit_202(int cam, int value) { Store.Put(cam, "ucEasyIpLimit", value); }
        public static void put_ucEventAlarm_202(int cam, int value) { Store.Put(cam, "ucEventAlarm", value); }
        public static void put_ucFilenameForm_202(int cam, int value) { Store.Put(cam, "ucFilenameForm", value); }
        public static void put_ucFrameratePriority_202(int cam, int value) { Store.Put(cam, "ucFrameratePriority", value); }
        public static void put_ucFramerate_202(int cam, int value) { Store.Put(cam, "ucFramerate", value); }
        public static void put_ucFtpResolution_202(int cam, int value) { Store.Put(cam, "ucFtpResolution", value); }
        /// <summary>
        /// The setter for ucIndication, paired with get_ucIndication_484 by the same key.
        /// </summary>
        public static void put_ucIndication_484(int cam, int value) { Store.Put(cam, "ucIndication", value); }
        public static void put_ucLed_202(int cam, int value) { Store.Put(cam, "ucLed", value); }
        public static void put_ucMailNoticeSet_202(int cam, int value) { Store.Put(cam, "ucMailNoticeSet", value); }
        public static void put_ucOrigAlarm_202(int cam, int value) { Store.Put(cam, "ucOrigAlarm", value); }
        public static void put_ucPictAttach_202(int cam, int value) { Store.Put(cam, "ucPictAttach", value); }
        public static void put_ucPluginDl_202(int cam, int value) { Store.Put(cam, "ucPluginDl", value); }
        public static void put_ucRegularSend_202(int cam, int value) { Store.Put(cam, "ucRegularSend", value); }
        public static void put_ucResolutionAlarm_202(int cam, int value) { Store.Put(cam, "ucResolutionAlarm", value); }
        public static void put_ucRtsp_202(int cam, int value) { Store.Put(cam, "ucRtsp", value); }
        public static void put_ucSdRecMode_202(int cam, int value) { Store.Put(cam, "ucSdRecMode", value); }
        /// <summary>
        /// The stabilizer switch is written through the _484 setter, and get_ucStblzr_484 reads the
        /// same key.
        /// </summary>
        public static void put_ucStblzr_484(int cam, int value) { Store.Put(cam, "ucStblzr", value); }
        public static void put_ucSummerTime_202(int cam, int value) { Store.Put(cam, "ucSummerTime", value); }
        public static void put_ucTerminalAlarm_202(int cam, int value) { Store.Put(cam, "ucTerminalAlarm", value); }
        public static void put_ucTimeDisp_202(int cam, int value) { Store.Put(cam, "ucTimeDisp", value); }
        public static void put_ucTimeRegulation_202(int cam, int value) { Store.Put(cam, "ucTimeRegulation", value); }
        public static void put_ucTimeZone_202(int cam, int value) { Store.Put(cam, "ucTimeZone", value); }
        public static void put_ucTrmInInt_202(int cam, int value) { Store.Put(cam, "ucTrmInInt", value); }
        public static void put_ucTurnOver_484(int cam, int value) { Store.Put(cam, "ucTurnOver", value); }
        public static void put_ucUseDdns_202(int cam, int value) { Store.Put(cam, "ucUseDdns", value); }
        public static void put_ucVmdAlarm_202(int cam, int value) { Store.Put(cam, "ucVmdAlarm", value); }
        public static void put_ucVmdInfo_202(int cam, int value) { Store.Put(cam, "ucVmdInfo", value); }
        public static void put_uhAp_484(int cam, int value) { Store.Put(cam, "uhAp", value); }
        public static void put_uhBVol_484(int cam, int value) { Store.Put(cam, "uhBVol", value); }
        public static void put_uhChroma_484(int cam, int value) { Store.Put(cam, "uhChroma", value); }
        public static void put_uhEventPort_202(int cam, int value) { Store.Put(cam, "uhEventPort", value); }
        public static void put_uhFtppostNum_202(int cam, int value) { Store.Put(cam, "uhFtppostNum", value); }
        public static void put_uhFtpserver_202(int cam, int value) { Store.Put(cam, "uhFtpserver", value); }
        public static void put_uhJpegInterval_202(int cam, int value) { Store.Put(cam, "uhJpegInterval", value); }
        public static void put_uhJpegQuality_202(int cam, int value) { Store.Put(cam, "uhJpegQuality", value); }
        public static void put_uhJpegResolution_202(int cam, int value) { Store.Put(cam, "uhJpegResolution", value); }
        public static void put_uhMpegBandwidth_202(int cam, int value) { Store.Put(cam, "uhMpegBandwidth", value); }
        public static void put_uhMpegIvop_202(int cam, int value) { Store.Put(cam, "uhMpegIvop", value); }
        public static void put_uhMpegQuality_202(int cam, int value) { Store.Put(cam, "uhMpegQuality", value); }
        public static void put_uhMpegResolution_202(int cam, int value) { Store.Put(cam, "uhMpegResolution", value); }
        public static void put_uhMpegTransmit_202(int cam, int value) { Store.Put(cam, "uhMpegTransmit", value); }
        public static void put_uhMpegUnimulti_202(int cam, int value) { Store.Put(cam, "uhMpegUnimulti", value); }
        public static void put_uhMulticastPort_202(int cam, int value) { Store.Put(cam, "uhMulticastPort", value); }
        public static void put_uhMulticastTtl_202(int cam, int value) { Store.Put(cam, "uhMulticastTtl", value); }
        public static void put_uhNoticeRatio_202(int cam, int value) { Store.Put(cam, "uhNoticeRatio", value); }
        public static void put_uhPedesta_484(int cam, int value) { Store.Put(cam, "uhPedesta", value); }
        public static void put_uhRVol_484(int cam, int value) { Store.Put(cam, "uhRVol", value); }
        public static void put_uhRtspPort_202(int cam, int value) { Store.Put(cam, "uhRtspPort", value); }
        public static void put_uhSdRecNum_202(int cam, int value) { Store.Put(cam, "uhSdRecNum", value); }
        public static void put_uhSdcard_202(int cam, int value) { Store.Put(cam, "uhSdcard", value); }
        public static void put_uhVideoUnicastPort_202(int cam, int value) { Store.Put(cam, "uhVideoUnicastPort", value); }
        public static void put_uhWbBVol_484(int cam, int value) { Store.Put(cam, "uhWbBVol", value); }
        public static void put_uhWbRVol_484(int cam, int value) { Store.Put(cam, "uhWbRVol", value); }
        public static void put_ulHttpPortNo_202(int cam, int value) { Store.Put(cam, "ulHttpPortNo", value); }
        public static void put_ulPortNo_202(int cam, int value) { Store.Put(cam, "ulPortNo", value); }
        public static void put_usGetInterval_202(int cam, int value) { Store.Put(cam, "usGetInterval", value); }
        public static void put_usNoticePort_202(int cam, int value) { Store.Put(cam, "usNoticePort", value); }
        public static void put_usPortNo_202(int cam, int value) { Store.Put(cam, "usPortNo", value); }
        public static void put_usPulseRange_202(int cam, int value) { Store.Put(cam, "usPulseRange", value); }
        public static void put_usRetryNum_202(int cam, int value) { Store.Put(cam, "usRetryNum", value); }
        /// <summary>
        /// Writes block block of the slot through Store.SetBlock and returns its bool. Unlike
        /// set_EEP_data_484, it never blanks block 0 first.
        /// </summary>
        public static bool set_EEP_data_202(int cam, int block, string text) { return Store.SetBlock(cam, block, text); }
        /// <summary>NW48x は頁 1 から読み、頁 0 は読まずに書く: 読み始めに頁 0 を空に(書き込みで飛ばす)し、前のカメラの頁を書かない</summary>
        public static bool set_EEP_data_484(int cam, int block, string text) { if (1 == block) { Store.SetBlock(cam, 0, null); } return Store.SetBlock(cam, block, text); }
        /// <summary>
        /// One static checksum for the NS202 family, covering the _484 accessors too.
        /// </summary>
        public static int ulCheckSum_202;
    }

    /// <summary>Field accessors of the NS244 camera family (slots of <see cref="LegacyCamStore"/>).</summary>
    public static class CamNS244Ext
    {
        /// <summary>
        /// A separate store tagged NS244. Its key set largely matches NF284, with the same
        /// one-index arrays and the ucWhiteBalance spelling.
        /// </summary>
        internal static readonly LegacyCamStore Store = new LegacyCamStore("NS244");
        /// <summary>
        /// Another name for the same read as get_sCameraName_244: both use the key sCameraName, so
        /// they always read the same entry.
        /// </summary>
        public static string GetSysD244TblSystemLcnfBasicsetTblCameraName(int cam) { return Store.GetStr(cam, "sCameraName"); }
        /// <summary>
        /// Reads the shared camVersion array, which put_camVersion_244 in this class writes.
        /// </summary>
        public static string Get_camVersion_244(int cam) { return SaCamStdafx2.camVersion[cam]; }
        /// <summary>
        /// model defaults to 0 and is not passed on.
        /// </summary>
        public static int Load_tp_sysData_244(string path, int cam, int model = 0) { return Store.Load(path, cam); }
        public static int Save_tp_sysData_244(string path, int cam, int model = 0) { return Store.Save(path, cam); }
        /// <summary>
        /// Acts on the whole NS244 store, with no cam index.
        /// </summary>
        public static void clear_item_error_244() { Store.ClearItemError(); }
        /// <summary>
        /// The destination comes first, and the arguments are passed to Store.Copy in the order
        /// given.
        /// </summary>
        public static void copy_sys244(int to, int from) { Store.Copy(to, from); }
        /// <summary>
        /// Host entry i is read as an address and an access level with the same i. Neither has a
        /// setter.
        /// </summary>
        public static string get_AuthHost_sHostAddress_244(int cam, int i) { return Store.GetStr(cam, "AuthHost_sHostAddress", i); }
        public static int get_AuthHost_ucAccessLevel_244(int cam, int i) { return Store.GetInt(cam, "AuthHost_ucAccessLevel", i); }
        public static int get_AuthHost_ucAuthHost_244(int cam) { return Store.GetInt(cam, "AuthHost_ucAuthHost"); }
        public static string get_FtpRsltion_sFilename_244(int cam) { return Store.GetStr(cam, "FtpRsltion_sFilename"); }
        public static string get_FtpServer_sPassword_244(int cam) { return Store.GetStr(cam, "FtpServer_sPassword"); }
        public static string get_FtpServer_sUserName_244(int cam) { return Store.GetStr(cam, "FtpServer_sUserName"); }
        public static int get_FtpServer_ucMode_244(int cam) { return Store.GetInt(cam, "FtpServer_ucMode"); }
        public static int get_FtpServer_uhPortNum_244(int cam) { return Store.GetInt(cam, "FtpServer_uhPortNum"); }
        public static string get_Ftp_Time_end_244(int cam, int i) { return Store.GetStr(cam, "Ftp_Time_end", i); }
        public static string get_Ftp_Time_start_244(int cam, int i) { return Store.GetStr(cam, "Ftp_Time_start", i); }
        public static int get_Ftp_Time_ucDay_244(int cam, int i) { return Store.GetInt(cam, "Ftp_Time_ucDay", i); }
        public static string get_SrvMail_sPassword_244(int cam) { return Store.GetStr(cam, "SrvMail_sPassword"); }
        public static string get_SrvMail_sUserName_244(int cam) { return Store.GetStr(cam, "SrvMail_sUserName"); }
        public static int get_SrvMail_ucAuth_244(int cam) { return Store.GetInt(cam, "SrvMail_ucAuth"); }
        public static string get_UserData_sPassword_244(int cam, int i) { return Store.GetStr(cam, "UserData_sPassword", i); }
        public static string get_UserData_sUserName_244(int cam, int i) { return Store.GetStr(cam, "UserData_sUserName", i); }
        public static int get_UserData_ucAccessLevel_244(int cam, int i) { return Store.GetInt(cam, "UserData_ucAccessLevel", i); }
        public static int get_UserData_ucAuthUser_244(int cam) { return Store.GetInt(cam, "UserData_ucAuthUser"); }
        /// <summary>
        /// VMD rectangle i comes back as a string and takes one index, as in NF284.
        /// </summary>
        public static string get_VmdArea_rect_244(int cam, int i) { return Store.GetStr(cam, "VmdArea_rect", i); }
        public static string get_camType_244(int cam) { return SaCamStdafx2.camType[cam]; }
        public static int get_giSpeed_244(int cam) { return Store.GetInt(cam, "giSpeed"); }
        public static int get_hBright_244(int cam) { return Store.GetInt(cam, "hBright"); }
        public static int get_hSharpness_244(int cam) { return Store.GetInt(cam, "hSharpness"); }
        /// <summary>
        /// iBandWidth can only be read here. NS950 has both a getter and a setter for the same key
        /// name in its own store.
        /// </summary>
        public static int get_iBandWidth_244(int cam) { return Store.GetInt(cam, "iBandWidth"); }
        public static int get_lMode2_244(int cam, int i) { return Store.GetInt(cam, "lMode2", i); }
        public static int get_lMode_244(int cam) { return Store.GetInt(cam, "lMode"); }
        public static int get_lTcIntl_244(int cam) { return Store.GetInt(cam, "lTcIntl"); }
        public static string get_sAtDirectory_244(int cam) { return Store.GetStr(cam, "sAtDirectory"); }
        public static string get_sAtFilename_244(int cam) { return Store.GetStr(cam, "sAtFilename"); }
        public static string get_sCameraName_244(int cam) { return Store.GetStr(cam, "sCameraName"); }
        public static string get_sCommunity_244(int cam) { return Store.GetStr(cam, "sCommunity"); }
        public static string get_sDefaultGateway_s_addr_244(int cam) { return Store.GetStr(cam, "sDefaultGateway_s_addr"); }
        public static string get_sDirectoryName_244(int cam) { return Store.GetStr(cam, "sDirectoryName"); }
        public static int get_sDistQuantCtrl_244(int cam) { return Store.GetInt(cam, "sDistQuantCtrl"); }
        public static string get_sFtpServerAddress_244(int cam) { return Store.GetStr(cam, "sFtpServerAddress"); }
        public static string get_sHostName_244(int cam) { return Store.GetStr(cam, "sHostName"); }
        public static string get_sIpAddress_s_addr_244(int cam) { return Store.GetStr(cam, "sIpAddress_s_addr"); }
        public static string get_sMailNotice_244(int cam, int i) { return Store.GetStr(cam, "sMailNotice", i); }
        public static string get_sMailSubject_244(int cam) { return Store.GetStr(cam, "sMailSubject"); }
        public static string get_sMailText_244(int cam) { return Store.GetStr(cam, "sMailText"); }
        /// <summary>
        /// Multicast address and name take one index, matching NF284 and differing from NF302 and
        /// NS202.
        /// </summary>
        public static string get_sMultiAddr_244(int cam, int i) { return Store.GetStr(cam, "sMultiAddr", i); }
        public static string get_sMultiName_244(int cam, int i) { return Store.GetStr(cam, "sMultiName", i); }
        public static string get_sMulticastAddr_s_addr_244(int cam) { return Store.GetStr(cam, "sMulticastAddr_s_addr"); }
        public static string get_sNoticeAddress_244(int cam, int i) { return Store.GetStr(cam, "sNoticeAddress", i); }
        public static string get_sNtpServerAddress_244(int cam) { return Store.GetStr(cam, "sNtpServerAddress"); }
        public static string get_sPassword_244(int cam) { return Store.GetStr(cam, "sPassword"); }
        public static string get_sPopAddress_244(int cam) { return Store.GetStr(cam, "sPopAddress"); }
        public static int get_sPostAlarmGetInt_244(int cam) { return Store.GetInt(cam, "sPostAlarmGetInt"); }
        public static string get_sPrimaryServer_s_addr_244(int cam) { return Store.GetStr(cam, "sPrimaryServer_s_addr"); }
        public static string get_sSecondServer_s_addr_244(int cam) { return Store.GetStr(cam, "sSecondServer_s_addr"); }
        public static string get_sSendPersonAddress_244(int cam) { return Store.GetStr(cam, "sSendPersonAddress"); }
        public static int get_sServerAccess_244(int cam) { return Store.GetInt(cam, "sServerAccess"); }
        public static string get_sSmtpAddress_244(int cam) { return Store.GetStr(cam, "sSmtpAddress"); }
        public static string get_sSubnetMask_s_addr_244(int cam) { return Store.GetStr(cam, "sSubnetMask_s_addr"); }
        public static string get_sSyscontact_244(int cam) { return Store.GetStr(cam, "sSyscontact"); }
        public static string get_sSyslocation_244(int cam) { return Store.GetStr(cam, "sSyslocation"); }
        public static string get_sSysname_244(int cam) { return Store.GetStr(cam, "sSysname"); }
        public static string get_sUserName_244(int cam) { return Store.GetStr(cam, "sUserName"); }
        /// <summary>
        /// Reads sysD244_uhFtpserver, a different key from the uhFtpserver used by the plain getter
        /// and setter.
        /// </summary>
        public static int get_sysD244_uhFtpserver(int cam) { return Store.GetInt(cam, "sysD244_uhFtpserver"); }
        public static string get_tblHttpAlm_sPassword2_244(int cam, int i) { return Store.GetStr(cam, "tblHttpAlm_sPassword2", i); }
        public static string get_tblHttpAlm_sPassword_244(int cam) { return Store.GetStr(cam, "tblHttpAlm_sPassword"); }
        public static string get_tblHttpAlm_sUrl2_244(int cam, int i) { return Store.GetStr(cam, "tblHttpAlm_sUrl2", i); }
        public static string get_tblHttpAlm_sUrl_244(int cam) { return Store.GetStr(cam, "tblHttpAlm_sUrl"); }
        public static string get_tblHttpAlm_sUserName2_244(int cam, int i) { return Store.GetStr(cam, "tblHttpAlm_sUserName2", i); }
        public static string get_tblHttpAlm_sUserName_244(int cam) { return Store.GetStr(cam, "tblHttpAlm_sUserName"); }
        public static int get_ucAddSet_244(int cam, int i) { return Store.GetInt(cam, "ucAddSet", i); }
        public static int get_ucAlarmKind_244(int cam) { return Store.GetInt(cam, "ucAlarmKind"); }
        public static int get_ucAlarmOut_244(int cam) { return Store.GetInt(cam, "ucAlarmOut"); }
        public static int get_ucAlarmSend_244(int cam) { return Store.GetInt(cam, "ucAlarmSend"); }
        public static int get_ucAlarm_244(int cam) { return Store.GetInt(cam, "ucAlarm"); }
        /// <summary>
        /// ucAlcElc is writable in this family, whereas NF302 can only read it.
        /// </summary>
        public static int get_ucAlcElc_244(int cam) { return Store.GetInt(cam, "ucAlcElc"); }
        public static int get_ucAudioBitrate_244(int cam) { return Store.GetInt(cam, "ucAudioBitrate"); }
        public static int get_ucAudioLevel_244(int cam) { return Store.GetInt(cam, "ucAudioLevel"); }
        /// <summary>
        /// The blue and red gain keys are shared in naming with NF284 only.
        /// </summary>
        public static int get_ucBgain_244(int cam) { return Store.GetInt(cam, "ucBgain"); }
        public static int get_ucBlc_244(int cam) { return Store.GetInt(cam, "ucBlc"); }
        public static int get_ucCommandAlarm_244(int cam) { return Store.GetInt(cam, "ucCommandAlarm"); }
        public static int get_ucCrspSpeed_244(int cam) { return Store.GetInt(cam, "ucCrspSpeed"); }
        public static int get_ucDhcp_244(int cam) { return Store.GetInt(cam, "ucDhcp"); }
        public static int get_ucDisplayFormat_244(int cam) { return Store.GetInt(cam, "ucDisplayFormat"); }
        public static int get_ucDns_244(int cam) { return Store.GetInt(cam, "ucDns"); }
        public static int get_ucEasyIpLimit_244(int cam) { return Store.GetInt(cam, "ucEasyIpLimit"); }
        public static int get_ucFilenameForm_244(int cam) { return Store.GetInt(cam, "ucFilenameForm"); }
        public static int get_ucFrameratePriority_244(int cam) { return Store.GetInt(cam, "ucFrameratePriority"); }
        public static int get_ucFramerate_244(int cam) { return Store.GetInt(cam, "ucFramerate"); }
        public static int get_ucFtpResolution_244(int cam) { return Store.GetInt(cam, "ucFtpResolution"); }
        public static int get_ucIpDiagnosis_244(int cam, int i) { return Store.GetInt(cam, "ucIpDiagnosis", i); }
        public static int get_ucLed_244(int cam) { return Store.GetInt(cam, "ucLed"); }
        public static int get_ucMailDiagnosis_244(int cam, int i) { return Store.GetInt(cam, "ucMailDiagnosis", i); }
        public static int get_ucMailNoticeSet_244(int cam) { return Store.GetInt(cam, "ucMailNoticeSet"); }
        public static int get_ucMikeSensitivity_244(int cam) { return Store.GetInt(cam, "ucMikeSensitivity"); }
        public static int get_ucMlSet_244(int cam, int i) { return Store.GetInt(cam, "ucMlSet", i); }
        public static int get_ucOrigAlarm_244(int cam) { return Store.GetInt(cam, "ucOrigAlarm"); }
        public static int get_ucPictAttach_244(int cam) { return Store.GetInt(cam, "ucPictAttach"); }
        public static int get_ucRegularSend_244(int cam) { return Store.GetInt(cam, "ucRegularSend"); }
        public static int get_ucResolutionAlarm_244(int cam) { return Store.GetInt(cam, "ucResolutionAlarm"); }
        public static int get_ucRgain_244(int cam) { return Store.GetInt(cam, "ucRgain"); }
        public static int get_ucRtsp_244(int cam) { return Store.GetInt(cam, "ucRtsp"); }
        public static int get_ucSendInterval_244(int cam) { return Store.GetInt(cam, "ucSendInterval"); }
        public static int get_ucSightCheck_244(int cam) { return Store.GetInt(cam, "ucSightCheck"); }
        public static int get_ucSlowShutter_244(int cam) { return Store.GetInt(cam, "ucSlowShutter"); }
        public static int get_ucState_244(int cam, int i) { return Store.GetInt(cam, "ucState", i); }
        public static int get_ucSummerTime_244(int cam) { return Store.GetInt(cam, "ucSummerTime"); }
        public static int get_ucTerminalAlarm_244(int cam) { return Store.GetInt(cam, "ucTerminalAlarm"); }
        public static int get_ucTimeDisp_244(int cam) { return Store.GetInt(cam, "ucTimeDisp"); }
        public static int get_ucTimeMode_244(int cam, int i) { return Store.GetInt(cam, "ucTimeMode", i); }
        public static int get_ucTimeRegulation_244(int cam) { return Store.GetInt(cam, "ucTimeRegulation"); }
        public static int get_ucTimeZone_244(int cam) { return Store.GetInt(cam, "ucTimeZone"); }
        public static int get_ucTrmInInt_244(int cam) { return Store.GetInt(cam, "ucTrmInInt"); }
        public static int get_ucUseDdns_244(int cam) { return Store.GetInt(cam, "ucUseDdns"); }
        public static int get_ucUseVoice_244(int cam) { return Store.GetInt(cam, "ucUseVoice"); }
        public static int get_ucVmdAlarm_244(int cam) { return Store.GetInt(cam, "ucVmdAlarm"); }
        public static int get_ucVmdInfo_244(int cam) { return Store.GetInt(cam, "ucVmdInfo"); }
        public static int get_ucVmdSensitivity_244(int cam) { return Store.GetInt(cam, "ucVmdSensitivity"); }
        /// <summary>
        /// Uses the key ucWhiteBalance, as NF284 does.
        /// </summary>
        public static int get_ucWhiteBalance_244(int cam) { return Store.GetInt(cam, "ucWhiteBalance"); }
        public static int get_uhFtppostNum_244(int cam) { return Store.GetInt(cam, "uhFtppostNum"); }
        public static int get_uhFtpserver_244(int cam) { return Store.GetInt(cam, "uhFtpserver"); }
        public static int get_uhJpegInterval_244(int cam) { return Store.GetInt(cam, "uhJpegInterval"); }
        public static int get_uhJpegQuality_244(int cam) { return Store.GetInt(cam, "uhJpegQuality"); }
        public static int get_uhJpegResolution_244(int cam) { return Store.GetInt(cam, "uhJpegResolution"); }
        public static int get_uhMpegBandwidth_244(int cam) { return Store.GetInt(cam, "uhMpegBandwidth"); }
        public static int get_uhMpegIvop_244(int cam) { return Store.GetInt(cam, "uhMpegIvop"); }
        public static int get_uhMpegQuality_244(int cam) { return Store.GetInt(cam, "uhMpegQuality"); }
        public static int get_uhMpegResolution_244(int cam) { return Store.GetInt(cam, "uhMpegResolution"); }
        public static int get_uhMpegTransmit_244(int cam) { return Store.GetInt(cam, "uhMpegTransmit"); }
        public static int get_uhMpegUnimulti_244(int cam) { return Store.GetInt(cam, "uhMpegUnimulti"); }
        public static int get_uhMulticastPort_244(int cam) { return Store.GetInt(cam, "uhMulticastPort"); }
        public static int get_uhMulticastTtl_244(int cam) { return Store.GetInt(cam, "uhMulticastTtl"); }
        public static int get_uhNoticeRatio_244(int cam) { return Store.GetInt(cam, "uhNoticeRatio"); }
        public static int get_uhRtspPort_244(int cam) { return Store.GetInt(cam, "uhRtspPort"); }
        public static int get_uhSdcard_244(int cam) { return Store.GetInt(cam, "uhSdcard"); }
        public static int get_ulHttpPortNo_244(int cam) { return Store.GetInt(cam, "ulHttpPortNo"); }
        public static int get_ulPortNo_244(int cam) { return Store.GetInt(cam, "ulPortNo"); }
        public static int get_usGetInterval_244(int cam) { return Store.GetInt(cam, "usGetInterval"); }
        public static int get_usNoticePort_244(int cam) { return Store.GetInt(cam, "usNoticePort"); }
        public static int get_usPortNo_244(int cam) { return Store.GetInt(cam, "usPortNo"); }
        public static int get_usPulseRange_244(int cam) { return Store.GetInt(cam, "usPulseRange"); }
        public static int get_usRetryNum_244(int cam) { return Store.GetInt(cam, "usRetryNum"); }
        /// <summary>
        /// The setters start here. They write scalar keys only, plus two shared SaCamStdafx2 arrays
        /// further down.
        /// </summary>
        public static void put_AuthHost_ucAuthHost_244(int cam, int value) { Store.Put(cam, "AuthHost_ucAuthHost", value); }
        public static void put_FtpRsltion_sFilename_244(int cam, string value) { Store.Put(cam, "FtpRsltion_sFilename", value); }
        public static void put_FtpServer_sPassword_244(int cam, string value) { Store.Put(cam, "FtpServer_sPassword", value); }
        public static void put_FtpServer_sUserName_244(int cam, string value) { Store.Put(cam, "FtpServer_sUserName", value); }
        public static void put_FtpServer_ucMode_244(int cam, int value) { Store.Put(cam, "FtpServer_ucMode", value); }
        public static void put_FtpServer_uhPortNum_244(int cam, int value) { Store.Put(cam, "FtpServer_uhPortNum", value); }
        /// <summary>
        /// Passes the caller's byte array to Store.Put without copying.
        /// </summary>
        public static void put_MAC_244(int cam, byte[] value) { Store.Put(cam, "MAC", value); }
        public static void put_SrvMail_sPassword_244(int cam, string value) { Store.Put(cam, "SrvMail_sPassword", value); }
        public static void put_SrvMail_sUserName_244(int cam, string value) { Store.Put(cam, "SrvMail_sUserName", value); }
        public static void put_SrvMail_ucAuth_244(int cam, int value) { Store.Put(cam, "SrvMail_ucAuth", value); }
        public static void put_UserData_ucAuthUser_244(int cam, int value) { Store.Put(cam, "UserData_ucAuthUser", value); }
        /// <summary>
        /// Writes into the shared camType array through SaCamStdafx2.ssCharCopy by ref, limited to
        /// CAMTYPE_MAXLEN. Every family's get_camType reads that array, so this changes what all of
        /// them return for the same cam index.
        /// </summary>
        public static void put_camType_244(int cam, string value) { SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camType[cam], value, SaCamStdafx2.CAMTYPE_MAXLEN); }
        /// <summary>
        /// The version text is limited by CAMTYPE_MAXLEN as well, the same limit as the type, and
        /// goes into the camVersion array that every family's version getter reads.
        /// </summary>
        public static void put_camVersion_244(int cam, string value) { SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camVersion[cam], value, SaCamStdafx2.CAMTYPE_MAXLEN); }
        public static void put_giSpeed_244(int cam, int value) { Store.Put(cam, "giSpeed", value); }
        public static void put_hBright_244(int cam, int value) { Store.Put(cam, "hBright", value); }
        public static void put_hSharpness_244(int cam, int value) { Store.Put(cam, "hSharpness", value); }
        public static void put_lTcIntl_244(int cam, int value) { Store.Put(cam, "lTcIntl", value); }
        public static void put_sAtDirectory_244(int cam, string value) { Store.Put(cam, "sAtDirectory", value); }
        public static void put_sAtFilename_244(int cam, string value) { Store.Put(cam, "sAtFilename", value); }
        /// <summary>
        /// Writes sCameraName, the key read by both get_sCameraName_244 and
        /// GetSysD244TblSystemLcnfBasicsetTblCameraName.
        /// </summary>
        public static void put_sCameraName_244(int cam, string value) { Store.Put(cam, "sCameraName", value); }
        public static void put_sCommunity_244(int cam, string value) { Store.Put(cam, "sCommunity", value); }
        public static void put_sDefaultGateway_s_addr_244(int cam, string value) { Store.Put(cam, "sDefaultGateway_s_addr", value); }
        public static void put_sDirectoryName_244(int cam, string value) { Store.Put(cam, "sDirectoryName", value); }
        public static void put_sDistQuantCtrl_244(int cam, int value) { Store.Put(cam, "sDistQuantCtrl", value); }
        public static void put_sFtpServerAddress_244(int cam, string value) { Store.Put(cam, "sFtpServerAddress", value); }
        public static void put_sHostName_244(int cam, string value) { Store.Put(cam, "sHostName", value); }
        public static void put_sIpAddress_s_addr_244(int cam, string value) { Store.Put(cam, "sIpAddress_s_addr", value); }
        public static void put_sMailSubject_244(int cam, string value) { Store.Put(cam, "sMailSubject", value); }
        public static void put_sMailText_244(int cam, string value) { Store.Put(cam, "sMailText", value); }
        public static void put_sMulticastAddr_s_addr_244(int cam, string value) { Store.Put(cam, "sMulticastAddr_s_addr", value); }
        public static void put_sNtpServerAddress_244(int cam, string value) { Store.Put(cam, "sNtpServerAddress", value); }
        public static void put_sPassword_244(int cam, string value) { Store.Put(cam, "sPassword", value); }
        public static void put_sPopAddress_244(int cam, string value) { Store.Put(cam, "sPopAddress", value); }
        public static void put_sPostAlarmGetInt_244(int cam, int value) { Store.Put(cam, "sPostAlarmGetInt", value); }
        public static void put_sPrimaryServer_s_addr_244(int cam, string value) { Store.Put(cam, "sPrimaryServer_s_addr", value); }
        public static void put_sSecondServer_s_addr_244(int cam, string value) { Store.Put(cam, "sSecondServer_s_addr", value); }
        public static void put_sSendPersonAddress_244(int cam, string value) { Store.Put(cam, "sSendPersonAddress", value); }
        public static void put_sServerAccess_244(int cam, int value) { Store.Put(cam, "sServerAccess", value); }
        public static void put_sSmtpAddress_244(int cam, string value) { Store.Put(cam, "sSmtpAddress", value); }
        public static void put_sSubnetMask_s_addr_244(int cam, string value) { Store.Put(cam, "sSubnetMask_s_addr", value); }
        public static void put_sSyscontact_244(int cam, string value) { Store.Put(cam, "sSyscontact", value); }
        public static void put_sSyslocation_244(int cam, string value) { Store.Put(cam, "sSyslocation", value); }
        public static void put_sSysname_244(int cam, string value) { Store.Put(cam, "sSysname", value); }
        public static void put_sUserName_244(int cam, string value) { Store.Put(cam, "sUserName", value); }
        public static void put_ucAlarmKind_244(int cam, int value) { Store.Put(cam, "ucAlarmKind", value); }
        public static void put_ucAlarmOut_244(int cam, int value) { Store.Put(cam, "ucAlarmOut", value); }
        public static void put_ucAlarmSend_244(int cam, int value) { Store.Put(cam, "ucAlarmSend", value); }
        public static void put_ucAlarm_244(int cam, int value) { Store.Put(cam, "ucAlarm", value); }
        /// <summary>
        /// The setter for ucAlcElc, paired with get_ucAlcElc_244 by the same key.
        /// </summary>
        public static void put_ucAlcElc_244(int cam, int value) { Store.Put(cam, "ucAlcElc", value); }
        public static void put_ucAudioBitrate_244(int cam, int value) { Store.Put(cam, "ucAudioBitrate", value); }
        public static void put_ucAudioLevel_244(int cam, int value) { Store.Put(cam, "ucAudioLevel", value); }
        public static void put_ucBgain_244(int cam, int value) { Store.Put(cam, "ucBgain", value); }
        public static void put_ucBlc_244(int cam, int value) { Store.Put(cam, "ucBlc", value); }
        public static void put_ucCommandAlarm_244(int cam, int value) { Store.Put(cam, "ucCommandAlarm", value); }
        public static void put_ucCrspSpeed_244(int cam, int value) { Store.Put(cam, "ucCrspSpeed", value); }
        public static void put_ucDhcp_244(int cam, int value) { Store.Put(cam, "ucDhcp", value); }
        public static void put_ucDisplayFormat_244(int cam, int value) { Store.Put(cam, "ucDisplayFormat", value); }
        public static void put_ucDns_244(int cam, int value) { Store.Put(cam, "ucDns", value); }
        public static void put_ucEasyIpLimit_244(int cam, int value) { Store.Put(cam, "ucEasyIpLimit", value); }
        public static void put_ucFilenameForm_244(int cam, int value) { Store.Put(cam, "ucFilenameForm", value); }
        public static void put_ucFrameratePriority_244(int cam, int value) { Store.Put(cam, "ucFrameratePriority", value); }
        public static void put_ucFramerate_244(int cam, int value) { Store.Put(cam, "ucFramerate", value); }
        public static void put_ucFtpResolution_244(int cam, int value) { Store.Put(cam, "ucFtpResolution", value); }
        public static void put_ucLed_244(int cam, int value) { Store.Put(cam, "ucLed", value); }
        public static void put_ucMailNoticeSet_244(int cam, int value) { Store.Put(cam, "ucMailNoticeSet", value); }
        public static void put_ucMikeSensitivity_244(int cam, int value) { Store.Put(cam, "ucMikeSensitivity", value); }
        public static void put_ucOrigAlarm_244(int cam, int value) { Store.Put(cam, "ucOrigAlarm", value); }
        public static void put_ucPictAttach_244(int cam, int value) { Store.Put(cam, "ucPictAttach", value); }
        public static void put_ucRegularSend_244(int cam, int value) { Store.Put(cam, "ucRegularSend", value); }
        public static void put_ucResolutionAlarm_244(int cam, int value) { Store.Put(cam, "ucResolutionAlarm", value); }
        public static void put_ucRgain_244(int cam, int value) { Store.Put(cam, "ucRgain", value); }
        public static void put_ucRtsp_244(int cam, int value) { Store.Put(cam, "ucRtsp", value); }
        public static void put_ucSendInterval_244(int cam, int value) { Store.Put(cam, "ucSendInterval", value); }
        public static void put_ucSightCheck_244(int cam, int value) { Store.Put(cam, "ucSightCheck", value); }
        public static void put_ucSlowShutter_244(int cam, int value) { Store.Put(cam, "ucSlowShutter", value); }
        public static void put_ucSummerTime_244(int cam, int value) { Store.Put(cam, "ucSummerTime", value); }
        public static void put_ucTerminalAlarm_244(int cam, int value) { Store.Put(cam, "ucTerminalAlarm", value); }
        public static void put_ucTimeDisp_244(int cam, int value) { Store.Put(cam, "ucTimeDisp", value); }
        public static void put_ucTimeRegulation_244(int cam, int value) { Store.Put(cam, "ucTimeRegulation", value); }
        public static void put_ucTimeZone_244(int cam, int value) { Store.Put(cam, "ucTimeZone", value); }
        public static void put_ucTrmInInt_244(int cam, int value) { Store.Put(cam, "ucTrmInInt", value); }
        public static void put_ucUseDdns_244(int cam, int value) { Store.Put(cam, "ucUseDdns", value); }
        public static void put_ucUseVoice_244(int cam, int value) { Store.Put(cam, "ucUseVoice", value); }
        public static void put_ucVmdAlarm_244(int cam, int value) { Store.Put(cam, "ucVmdAlarm", value); }
        public static void put_ucVmdInfo_244(int cam, int value) { Store.Put(cam, "ucVmdInfo", value); }
        /// <summary>
        /// Writes ucWhiteBalance, the key spelling used by NF284 and NS244.
        /// </summary>
        public static void put_ucWhiteBalance_244(int cam, int value) { Store.Put(cam, "ucWhiteBalance", value); }
        public static void put_uhFtppostNum_244(int cam, int value) { Store.Put(cam, "uhFtppostNum", value); }
        public static void put_uhFtpserver_244(int cam, int value) { Store.Put(cam, "uhFtpserver", value); }
        public static void put_uhJpegInterval_244(int cam, int value) { Store.Put(cam, "uhJpegInterval", value); }
        public static void put_uhJpegQuality_244(int cam, int value) { Store.Put(cam, "uhJpegQuality", value); }
        public static void put_uhJpegResolution_244(int cam, int value) { Store.Put(cam, "uhJpegResolution", value); }
        public static void put_uhMpegBandwidth_244(int cam, int value) { Store.Put(cam, "uhMpegBandwidth", value); }
        public static void put_uhMpegIvop_244(int cam, int value) { Store.Put(cam, "uhMpegIvop", value); }
        public static void put_uhMpegQuality_244(int cam, int value) { Store.Put(cam, "uhMpegQuality", value); }
        public static void put_uhMpegResolution_244(int cam, int value) { Store.Put(cam, "uhMpegResolution", value); }
        public static void put_uhMpegTransmit_244(int cam, int value) { Store.Put(cam, "uhMpegTransmit", value); }
        public static void put_uhMpegUnimulti_244(int cam, int value) { Store.Put(cam, "uhMpegUnimulti", value); }
        public static void put_uhMulticastPort_244(int cam, int value) { Store.Put(cam, "uhMulticastPort", value); }
        public static void put_uhMulticastTtl_244(int cam, int value) { Store.Put(cam, "uhMulticastTtl", value); }
        public static void put_uhNoticeRatio_244(int cam, int value) { Store.Put(cam, "uhNoticeRatio", value); }
        public static void put_uhRtspPort_244(int cam, int value) { Store.Put(cam, "uhRtspPort", value); }
        public static void put_uhSdcard_244(int cam, int value) { Store.Put(cam, "uhSdcard", value); }
        public static void put_ulHttpPortNo_244(int cam, int value) { Store.Put(cam, "ulHttpPortNo", value); }
        public static void put_ulPortNo_244(int cam, int value) { Store.Put(cam, "ulPortNo", value); }
        public static void put_usGetInterval_244(int cam, int value) { Store.Put(cam, "usGetInterval", value); }
        public static void put_usNoticePort_244(int cam, int value) { Store.Put(cam, "usNoticePort", value); }
        public static void put_usPortNo_244(int cam, int value) { Store.Put(cam, "usPortNo", value); }
        public static void put_usPulseRange_244(int cam, int value) { Store.Put(cam, "usPulseRange", value); }
        public static void put_usRetryNum_244(int cam, int value) { Store.Put(cam, "usRetryNum", value); }
        /// <summary>
        /// One static checksum for the NS244 family, not stored per cam slot.
        /// </summary>
        public static int ulCheckSum_244;
    }

    /// <summary>Field accessors of the NS950 camera family (slots of <see cref="LegacyCamStore"/>).</summary>
    public static class CamNS950Ext
    {
        /// <summary>
        /// A separate store tagged NS950. Its EEPROM access is by numbered page, with helpers that
        /// build the page request text and step from one page to the next.
        /// </summary>
        internal static readonly LegacyCamStore Store = new LegacyCamStore("NS950");
        /// <summary>
        /// model is ignored, and the result is Store.Load's return value.
        /// </summary>
        public static int Load_tp_sysData_950(string path, int cam, int model = 0) { return Store.Load(path, cam); }
        public static int Save_tp_sysData_950(string path, int cam, int model = 0) { return Store.Save(path, cam); }
        /// <summary>
        /// The destination comes first. There is no clear_item_error wrapper for this family.
        /// </summary>
        public static void copy_sys950(int to, int from) { Store.Copy(to, from); }
        /// <summary>
        /// Builds the request by appending the page number to a fixed prefix, so page 2 ends in
        /// PAGE=2. A negative page is appended as it is, for example PAGE=-1.
        /// </summary>
        public static string get_CAM_EVR_950_CMD(int page) { return "/cgi-bin/cam_evr?PAGE=" + page; }
        /// <summary>EEPROM 頁数(アドレス範囲 start から size を 0x1000 ごと)</summary>
        public static int get_CAM_EVR_950_START(int start, int size) { return size / 0x1000; }
        /// <summary>
        /// Returns the page after page, or -1 when there is none. get_CAM_EVR_950_START(0x4000,
        /// 0x4000) is 0x4000 / 0x1000 = 4, so page 0 gives 1, 1 gives 2, 2 gives 3 and 3 gives -1.
        /// cam is not used. A loop that starts at page 0 and follows this until -1 visits pages 0
        /// to 3.
        /// </summary>
        public static int get_CAM_EVR_950_TBL(int cam, int page) { return (page + 1 < get_CAM_EVR_950_START(0x4000, 0x4000)) ? page + 1 : -1; }
        /// <summary>
        /// Fetches block block of slot cam through Store.GetBlock. set_EEP_data_950 writes blocks
        /// back through the same store.
        /// </summary>
        public static string get_EEP_data_950(int cam, int block) { return Store.GetBlock(cam, block); }
        /// <summary>
        /// Composed under the name black_white from the NS950 store. The NS202 accessor with the
        /// same name draws on a different store.
        /// </summary>
        public static string get_black_white_950(int cam) { return Store.Compose(cam, "black_white"); }
        public static int get_giSpeed_950(int cam) { return Store.GetInt(cam, "giSpeed"); }
        /// <summary>
        /// iBandWidth is both readable and writable here, unlike NS244, which can only read it.
        /// </summary>
        public static int get_iBandWidth_950(int cam) { return Store.GetInt(cam, "iBandWidth"); }
        /// <summary>
        /// Reads the key sysD950_uhFtpserver. There is no setter for it.
        /// </summary>
        public static int get_sysD950_uhFtpserver(int cam) { return Store.GetInt(cam, "sysD950_uhFtpserver"); }
        public static int get_ucCrspSpeed_950(int cam) { return Store.GetInt(cam, "ucCrspSpeed"); }
        /// <summary>
        /// Passes the caller's byte array to Store.Put without copying.
        /// </summary>
        public static void put_MAC_950(int cam, byte[] value) { Store.Put(cam, "MAC", value); }
        public static void put_giSpeed_950(int cam, int value) { Store.Put(cam, "giSpeed", value); }
        public static void put_iBandWidth_950(int cam, int value) { Store.Put(cam, "iBandWidth", value); }
        public static void put_ucCrspSpeed_950(int cam, int value) { Store.Put(cam, "ucCrspSpeed", value); }
        /// <summary>
        /// ucTimeRegulation can only be written here, since this class has no getter for it.
        /// </summary>
        public static void put_ucTimeRegulation_950(int cam, int value) { Store.Put(cam, "ucTimeRegulation", value); }
        /// <summary>
        /// Returns Store.SetBlock's bool unchanged. A failed page write shows up only in that
        /// value.
        /// </summary>
        public static bool set_EEP_data_950(int cam, int block, string text) { return Store.SetBlock(cam, block, text); }
        /// <summary>
        /// One static checksum for the NS950 family.
        /// </summary>
        public static int ulCheckSum_950;
    }

    /// <summary>Field accessors of the NT304 camera family (slots of <see cref="LegacyCamStore"/>).</summary>
    public static class CamNT304Ext
    {
        /// <summary>
        /// A separate store tagged NT304, which exposes only load, save, copy, speed, FTP server,
        /// time regulation and MAC access.
        /// </summary>
        internal static readonly LegacyCamStore Store = new LegacyCamStore("NT304");
        /// <summary>
        /// model defaults to 0 and is not passed on to Store.Load.
        /// </summary>
        public static int Load_tp_sysData_304(string path, int cam, int model = 0) { return Store.Load(path, cam); }
        public static int Save_tp_sysData_304(string path, int cam, int model = 0) { return Store.Save(path, cam); }
        /// <summary>
        /// Same as Save_tp_sysData_304: the same Store.Save call with the same arguments. The _ETC
        /// name does not select any different behaviour.
        /// </summary>
        public static int Save_tp_sysData_304_ETC(string path, int cam, int model = 0) { return Store.Save(path, cam); }
        /// <summary>
        /// Acts on the whole NT304 store, since it takes no cam index.
        /// </summary>
        public static void clear_item_error_304() { Store.ClearItemError(); }
        /// <summary>
        /// The destination comes first, and the arguments reach Store.Copy in the same order.
        /// </summary>
        public static void copy_sys304(int to, int from) { Store.Copy(to, from); }
        public static int get_giSpeed_304(int cam) { return Store.GetInt(cam, "giSpeed"); }
        /// <summary>
        /// Reads sysD304_uhFtpserver. This family has no plain uhFtpserver key accessor.
        /// </summary>
        public static int get_sysD304_uhFtpserver(int cam) { return Store.GetInt(cam, "sysD304_uhFtpserver"); }
        /// <summary>
        /// ucCrspSpeed can only be read here, because this class has no setter for it, unlike
        /// NP1000, NP502 and NS950.
        /// </summary>
        public static int get_ucCrspSpeed_304(int cam) { return Store.GetInt(cam, "ucCrspSpeed"); }
        /// <summary>
        /// Passes the caller's MAC array to Store.Put without copying.
        /// </summary>
        public static void put_MAC_304(int cam, byte[] value) { Store.Put(cam, "MAC", value); }
        public static void put_giSpeed_304(int cam, int value) { Store.Put(cam, "giSpeed", value); }
        /// <summary>
        /// ucTimeRegulation can only be written in this family, as there is no getter for it here.
        /// </summary>
        public static void put_ucTimeRegulation_304(int cam, int value) { Store.Put(cam, "ucTimeRegulation", value); }
        /// <summary>
        /// One static checksum for the whole NT304 family, shared by every cam slot.
        /// </summary>
        public static int ulCheckSum_304;
    }

}
