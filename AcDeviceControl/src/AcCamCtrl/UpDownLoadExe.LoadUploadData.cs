/*
 * Reads one camera's saved settings file, runs an upload CSV step for it, then writes the settings
 * back and queues the camera's next state. The index c picks per-camera entries in FILEPATH,
 * SetUpNEW_PC, iFtpServer, giSpeed, giSpeed_old and retry, and in the static SaCamStdafx2 tables.
 * Slot 256 of the per-model system data and of camVersion is shared by every model branch as a
 * work area: each branch fills it from slot c before the CSV step and copies back with the slot
 * arguments reversed after it, whether the step succeeds or fails. Only the branch that matches
 * the camera model runs.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;

using Lorvolin.Bus.AdminConsole.AcProtocol;

using Lorvolin.Bus.AdminConsole.AcRecCtrl;

namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
    public partial class UpDownLoadExe : IDisposable
    {

        #region method

        /// <summary>
        /// 設定ファイルの読込・実行(MT用)
        /// </summary>
        private int load_upload_data_SEPA(int c)
        {
            // Setup-type numbers passed as the third argument of the per-model Save calls. The
            // NF284 branch uses none of them, and the NT302 branch saves with SETUP_NT302 even
            // though it goes through the CamNS202Ext helpers.
            int SETUP_NP1000 = 2;
            int SETUP_NT302 = 3;
            int SETUP_NT304 = 12;

            int SETUP_NS244 = 1;
            int SETUP_NP502 = 10;
            int SETUP_NS950 = 6;
            int SETUP_NF302 = 8;

            // The camera must exist as its current model; otherwise nothing is loaded or saved, no
            // state changes, and the caller gets -1.
            if (!(xsaCamControl.CamExist(c, SaCamStdafx2.ether_cam[c].cam_inf) == true))
            {
                return -1;
            }

            // For the NT302 model the NS202 helper set does the work, and its Load call gets the
            // model enum value rather than a SETUP constant.
            if (SaCamStdafx2.ether_cam[c].cam_inf == (int)(SA_CAM_MODEL.SA_CAM_NT302))
            {
                //NS202
                CamNS202Ext.Load_tp_sysData_202(FILEPATH[c] + SetUpNEW_PC[c], c, (int)(SA_CAM_MODEL.SA_CAM_NT302));
                // The arguments are in the same order as the ssCharCopy on the next line, which
                // copies camera c's version text into entry 256. Together they stage this camera's
                // data in the shared slot before the CSV step.
                CamNS202Ext.copy_sys202(256, c);
                // Copies at most 50 characters of the version text.
                SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camVersion[256], SaCamStdafx2.camVersion[c], 50);
                // CreateDirectory does nothing if the folder already exists. If it throws, the
                // user only sees a message box and the method still goes on to the CSV step with
                // the same path.
                try
                {
                    Directory.CreateDirectory(SharedInstance.DataPath + @"\DllLog\");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                }

                // The CSV name starts with the camera index, so cameras do not share a log file;
                // for c = 3 the file is DataPath\DllLog\3UpLoad_data.csv. The model number and
                // version of camera c are passed along with it.
                SetupCsv setupcsv = new SetupCsv(SharedInstance.DataPath + @"\DllLog\" + Convert.ToString(c) + "UpLoad_data.csv", SaCamStdafx2.get_ModelNo(c), SaCamStdafx2.Get_camVersion(c));

                // A negative result from the upload step is the only failure checked here; 0 and
                // positive results both count as success.
                if (setupcsv.load_exec_upload_SEPA() < 0)
                {
                    setupcsv.Dispose();
                    // Even on failure the staged slot is copied back with the arguments reversed
                    // before returning -1. The settings file is not saved and the mode and retry
                    // entries stay as they were.
                    CamNS202Ext.copy_sys202(c, 256);
                    return -1;
                }
                else
                {
                    // The CSV object is disposed in each branch before any slot data is read back.
                    setupcsv.Dispose();
                    //NS202
                    CamNS202Ext.copy_sys202(c, 256);

                    // The FTP flag is stored as the string "0" for a zero value and "1" for any
                    // other value, including negatives.
                    if (CamNS202Ext.get_sysD202_uhFtpserver(c) == 0)
                    {
                        iFtpServer[c] = "0";
                    }
                    else
                    {
                        iFtpServer[c] = "1";
                    }
                    // Time regulation is cleared to 0 only when a recording controller is
                    // attached, and this happens before the save so the saved file holds that
                    // value.
                    if (xsaRecControl != null)
                    {
                        CamNS202Ext.put_ucTimeRegulation_202(c, 0);
                    }

                    // The checksum field is assigned the camera index right before the save, as in
                    // every other model branch.
                    CamNS202Ext.ulCheckSum_202 = c;
                    // The file read at the start is written back in place, so the values from slot
                    // c after the CSV step replace the previous contents.
                    CamNS202Ext.Save_tp_sysData_202(FILEPATH[c] + SetUpNEW_PC[c], c, SETUP_NT302);

                    // The speed code becomes a string: 2 to 5 map to themselves and any other
                    // value (0, 1, or above 5) gives "1". For example, 4 gives "4" and 7 gives
                    // "1". The getter is called again for each comparison.
                    if (CamNS202Ext.get_ucCrspSpeed_202(c) == 5)
                    {
                        giSpeed[c] = "5";
                    }
                    else if (CamNS202Ext.get_ucCrspSpeed_202(c) == 4)
                    {
                        giSpeed[c] = "4";
                    }
                    else if (CamNS202Ext.get_ucCrspSpeed_202(c) == 3)
                    {
                        giSpeed[c] = "3";
                    }
                    else if (CamNS202Ext.get_ucCrspSpeed_202(c) == 2)
                    {
                        giSpeed[c] = "2";
                    }
                    else
                    {
                        giSpeed[c] = "1";

                    }

                    // The old-speed entry is read from a different getter than the current speed
                    // and stored as its decimal text.
                    giSpeed_old[c] = Convert.ToString(CamNS202Ext.get_giSpeed_202(c));

                    // Mode 1 queues state 3. Any other mode queues state 9 for this model. Both
                    // paths reset the retry count, but in a different order relative to the mode
                    // change.
                    if (xUpDnMode == 1)
                    {
                        ChangeModeNo(c, 3, 0);
                        retry[c] = 0;
                    }
                    else
                    {
                        retry[c] = 0;
                        ChangeModeNo(c, 9, 0);
                    }
                }
            }
            else if (SaCamStdafx2.ether_cam[c].cam_inf == (int)(SA_CAM_MODEL.SA_CAM_NQ304))
            {
                // For NQ304 the data goes through the NT304 helper set, and its Load call also
                // gets the model enum value.
                CamNT304Ext.Load_tp_sysData_304(FILEPATH[c] + SetUpNEW_PC[c], c, (int)(SA_CAM_MODEL.SA_CAM_NQ304));
                CamNT304Ext.copy_sys304(256, c);
                SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camVersion[256], SaCamStdafx2.camVersion[c], 50);
                try
                {
                    Directory.CreateDirectory(SharedInstance.DataPath + @"\DllLog\");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                }

                SetupCsv setupcsv = new SetupCsv(SharedInstance.DataPath + @"\DllLog\" + Convert.ToString(c) + "UpLoad_data.csv", SaCamStdafx2.get_ModelNo(c), SaCamStdafx2.Get_camVersion(c));

                if (setupcsv.load_exec_upload_SEPA() < 0)
                {
                    setupcsv.Dispose();
                    CamNT304Ext.copy_sys304(c, 256);
                    return -1;
                }
                else
                {
                    setupcsv.Dispose();
                    CamNT304Ext.copy_sys304(c, 256);

                    if (CamNT304Ext.get_sysD304_uhFtpserver(c) == 0)
                    {
                        iFtpServer[c] = "0";
                    }
                    else
                    {
                        iFtpServer[c] = "1";
                    }
                    if (xsaRecControl != null)
                    {
                        CamNT304Ext.put_ucTimeRegulation_304(c, 0);
                    }

                    // The checksum field again gets the camera index before the save.
                    CamNT304Ext.ulCheckSum_304 = c;
                    CamNT304Ext.Save_tp_sysData_304(FILEPATH[c] + SetUpNEW_PC[c], c, SETUP_NT304);
                    // NQ304 is the only model that writes a second set of data. That write goes to
                    // the folder FILEPATH[c] alone, without the SetUpNEW_PC file name.
                    CamNT304Ext.Save_tp_sysData_304_ETC(FILEPATH[c], c, SETUP_NT304);

                    // Uses the same 2-to-5 direct mapping as NT302, with "1" for all other codes.
                    if (CamNT304Ext.get_ucCrspSpeed_304(c) == 5)
                    {
                        giSpeed[c] = "5";
                    }
                    else if (CamNT304Ext.get_ucCrspSpeed_304(c) == 4)
                    {
                        giSpeed[c] = "4";
                    }
                    else if (CamNT304Ext.get_ucCrspSpeed_304(c) == 3)
                    {
                        giSpeed[c] = "3";
                    }
                    else if (CamNT304Ext.get_ucCrspSpeed_304(c) == 2)
                    {
                        giSpeed[c] = "2";
                    }
                    else
                    {
                        giSpeed[c] = "1";

                    }
                    
                    giSpeed_old[c] = Convert.ToString(CamNT304Ext.get_giSpeed_304(c));

                    // Mode 1 queues the system-data write answer state and resets retry. Other
                    // modes queue the alternate write state and leave retry[c] unchanged.
                    if (xUpDnMode == 1)
                    {
                        ChangeModeNo(c, (int)(SA_CAM_SERI.SACAMANS_SYSDATAWRITE), 0);
                        retry[c] = 0;
                    }
                    else
                    {
                        ChangeModeNo(c, (int)(SA_CAM_SERI.SACAMANS_SYSDATAWRITE4), 0);
                    }
                }
            }
            else if (SaCamStdafx2.ether_cam[c].cam_inf == (int)(SA_CAM_MODEL.SA_CAM_NS244))
            {
                // NS244 passes its SETUP constant to Load, not the model enum value, and passes
                // the same constant to Save below.
                CamNS244Ext.Load_tp_sysData_244(FILEPATH[c] + SetUpNEW_PC[c], c, SETUP_NS244);
                CamNS244Ext.copy_sys244(256, c);
                SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camVersion[256], SaCamStdafx2.camVersion[c], 50);
                try
                {
                    Directory.CreateDirectory(SharedInstance.DataPath + @"\DllLog\");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                }

                SetupCsv setupcsv = new SetupCsv(SharedInstance.DataPath + @"\DllLog\" + Convert.ToString(c) + "UpLoad_data.csv", SaCamStdafx2.get_ModelNo(c), SaCamStdafx2.Get_camVersion(c));


                // The failure and success handling matches the earlier branches: dispose, copy
                // slot 256 back to c, and then return -1 or continue.
                if (setupcsv.load_exec_upload_SEPA() < 0)
                {
                    setupcsv.Dispose();
                    CamNS244Ext.copy_sys244(c, 256);
                    return -1;
                }
                else
                {
                    setupcsv.Dispose();
                    CamNS244Ext.copy_sys244(c, 256);

                    // The FTP flag is derived the same way: zero gives "0" and anything else gives
                    // "1".
                    if (CamNS244Ext.get_sysD244_uhFtpserver(c) == 0)
                    {
                        iFtpServer[c] = "0";
                    }
                    else
                    {
                        iFtpServer[c] = "1";
                    }
                    if (xsaRecControl != null)
                    {
                        CamNS244Ext.put_ucTimeRegulation_244(c, 0);
                    }

                    CamNS244Ext.ulCheckSum_244 = c;
                    // Overwrites the file at FILEPATH[c] + SetUpNEW_PC[c] that was loaded at the
                    // top of this branch.
                    CamNS244Ext.Save_tp_sysData_244(FILEPATH[c] + SetUpNEW_PC[c], c, SETUP_NS244);

                    // Direct mapping again; for example, code 2 gives "2" and code 0 gives "1".
                    if (CamNS244Ext.get_ucCrspSpeed_244(c) == 5)
                    {
                        giSpeed[c] = "5";
                    }
                    else if (CamNS244Ext.get_ucCrspSpeed_244(c) == 4)
                    {
                        giSpeed[c] = "4";
                    }
                    else if (CamNS244Ext.get_ucCrspSpeed_244(c) == 3)
                    {
                        giSpeed[c] = "3";
                    }
                    else if (CamNS244Ext.get_ucCrspSpeed_244(c) == 2)
                    {
                        giSpeed[c] = "2";
                    }
                    else
                    {
                        giSpeed[c] = "1";

                    }
                    
                    giSpeed_old[c] = Convert.ToString(CamNS244Ext.get_giSpeed_244(c));

                    // Mode 1 uses the generic network-write state and resets retry. Otherwise the
                    // NS244-specific state is queued and retry[c] keeps its value.
                    if (xUpDnMode == 1)
                    {
                        ChangeModeNo(c, (int)(SA_CAM_SERI.SACAMANS_NET_WRITE), 0);
                        retry[c] = 0;
                    }
                    else
                    {
                        ChangeModeNo(c, (int)(SA_CAM_SERI.SACAMANS_NET_WRITE_244), 0);
                    }
                }
            }
            else if (SaCamStdafx2.ether_cam[c].cam_inf == (int)(SA_CAM_MODEL.SA_CAM_NF284))
            {
                // The NF284 Load and Save calls take only the path and the camera index, with no
                // model or setup-type argument.
                CamNF284Ext.Load_tp_sysData_284(FILEPATH[c] + SetUpNEW_PC[c], c);
                CamNF284Ext.copy_sys284(256, c);
                SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camVersion[256], SaCamStdafx2.camVersion[c], 50);
                try
                {
                    Directory.CreateDirectory(SharedInstance.DataPath + @"\DllLog\");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                }

                SetupCsv setupcsv = new SetupCsv(SharedInstance.DataPath + @"\DllLog\" + Convert.ToString(c) + "UpLoad_data.csv", SaCamStdafx2.get_ModelNo(c), SaCamStdafx2.Get_camVersion(c));


                if (setupcsv.load_exec_upload_SEPA() < 0)
                {
                    setupcsv.Dispose();
                    CamNF284Ext.copy_sys284(c, 256);
                    return -1;
                }
                else
                {
                    setupcsv.Dispose();
                    CamNF284Ext.copy_sys284(c, 256);

                    // Same FTP flag rule as the other models.
                    if (CamNF284Ext.get_sysD284_uhFtpserver(c) == 0)
                    {
                        iFtpServer[c] = "0";
                    }
                    else
                    {
                        iFtpServer[c] = "1";
                    }
                    if (xsaRecControl != null)
                    {
                        CamNF284Ext.put_ucTimeRegulation_284(c, 0);
                    }
                    // The checksum index is assigned and the save follows directly, with no blank
                    // line between them.
                    CamNF284Ext.ulCheckSum_284 = c;
                    CamNF284Ext.Save_tp_sysData_284(FILEPATH[c] + SetUpNEW_PC[c], c);

                    // Direct mapping of codes 2 to 5, with "1" for anything else.
                    if (CamNF284Ext.get_ucCrspSpeed_284(c) == 5)
                    {
                        giSpeed[c] = "5";
                    }
                    else if (CamNF284Ext.get_ucCrspSpeed_284(c) == 4)
                    {
                        giSpeed[c] = "4";
                    }
                    else if (CamNF284Ext.get_ucCrspSpeed_284(c) == 3)
                    {
                        giSpeed[c] = "3";
                    }
                    else if (CamNF284Ext.get_ucCrspSpeed_284(c) == 2)
                    {
                        giSpeed[c] = "2";
                    }
                    else
                    {
                        giSpeed[c] = "1";

                    }

                    giSpeed_old[c] = Convert.ToString(CamNF284Ext.get_giSpeed_284(c));

                    // NF284 reuses the NS244 write states, so the two models queue the same state
                    // in either mode.
                    if (xUpDnMode == 1)
                    {
                        ChangeModeNo(c, (int)(SA_CAM_SERI.SACAMANS_NET_WRITE), 0);
                        retry[c] = 0;
                    }
                    else
                    {
                        ChangeModeNo(c, (int)(SA_CAM_SERI.SACAMANS_NET_WRITE_244), 0);
                    }
                }
            }
            else if (SaCamStdafx2.ether_cam[c].cam_inf == (int)(SA_CAM_MODEL.SA_CAM_NP1000))
            {
                
                // NP1000 Load gets the model enum value. Its slot helper is named copy_sys100 and
                // follows the same 256/c staging order.
                CamNP1000Ext.Load_tp_sysData_100(FILEPATH[c] + SetUpNEW_PC[c], c, (int)(SA_CAM_MODEL.SA_CAM_NP1000));
                CamNP1000Ext.copy_sys100(256, c);
                SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camVersion[256], SaCamStdafx2.camVersion[c], 50);
                try
                {
                    Directory.CreateDirectory(SharedInstance.DataPath + @"\DllLog\");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                }

                SetupCsv setupcsv = new SetupCsv(SharedInstance.DataPath + @"\DllLog\" + Convert.ToString(c) + "UpLoad_data.csv", SaCamStdafx2.get_ModelNo(c), SaCamStdafx2.Get_camVersion(c));

                if (setupcsv.load_exec_upload_SEPA() < 0)
                {
                    setupcsv.Dispose();
                    CamNP1000Ext.copy_sys100(c, 256);
                    return -1;
                }
                else
                {
                    setupcsv.Dispose();
                    CamNP1000Ext.copy_sys100(c, 256);

                    // NP1000 clears a time-adjust field instead of time regulation, under the same
                    // condition that a recording controller is attached.
                    if (xsaRecControl != null)
                    {
                        CamNP1000Ext.put_ubTimeAdjust_100(c, 0);
                    }

                    CamNP1000Ext.ulCheckSum_100 = c;
                    CamNP1000Ext.Save_tp_sysData_100(FILEPATH[c] + SetUpNEW_PC[c], c, SETUP_NP1000);

                    // This model's speed codes are inverted compared with the others: 2 gives "5",
                    // 3 gives "4", 4 gives "3", 5 gives "2", and anything else, including 1, gives
                    // "1". For example, a code of 3 stores "4" here but would store "3" for NS244.
                    if (CamNP1000Ext.get_ucCrspSpeed_100(c) == 2)
                    {
                        giSpeed[c] = "5";
                    }
                    else if (CamNP1000Ext.get_ucCrspSpeed_100(c) == 3)
                    {
                        giSpeed[c] = "4";
                    }
                    else if (CamNP1000Ext.get_ucCrspSpeed_100(c) == 4)
                    {
                        giSpeed[c] = "3";
                    }
                    else if (CamNP1000Ext.get_ucCrspSpeed_100(c) == 5)
                    {
                        giSpeed[c] = "2";
                    }
                    else
                    {
                        giSpeed[c] = "1";

                    }
                    // The old speed comes from a getter with a Z_ prefix, unlike the other models.
                    giSpeed_old[c] = Convert.ToString(CamNP1000Ext.get_Z_giSpeed_100(c));

                    // Here the FTP flag is derived after the save and speed steps rather than
                    // before them. The result does not depend on this order because each value is
                    // read from slot c after it has been copied back.
                    if (CamNP1000Ext.get_sysD100_uhFtpserver(c) == 0)
                    {
                        iFtpServer[c] = "0";
                    }
                    else
                    {
                        iFtpServer[c] = "1";
                    }

                    // Mode 1 uses the generic network-write state and resets retry. Other modes
                    // queue the NP1000-specific write state and do not touch retry[c].
                    if (xUpDnMode == 1)
                    {
                        ChangeModeNo(c, (int)(SA_CAM_SERI.SACAMANS_NET_WRITE), 0);
                        retry[c] = 0;
                    }
                    else
                    {
                        ChangeModeNo(c, (int)(SA_CAM_SERI.SACAMANS_NET_WRITE_100), 0);
                    }
                }
            }
            else if (SaCamStdafx2.ether_cam[c].cam_inf == (int)(SA_CAM_MODEL.SA_CAM_NF302))
            {
                // NF302 follows the NT302 pattern: the Load call gets the model enum value and the
                // version text is staged in entry 256.
                CamNF302Ext.Load_tp_sysData_302(FILEPATH[c] + SetUpNEW_PC[c], c, (int)(SA_CAM_MODEL.SA_CAM_NF302));
                CamNF302Ext.copy_sys302(256, c);
                SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camVersion[256], SaCamStdafx2.camVersion[c], 50);
                try
                {
                    Directory.CreateDirectory(SharedInstance.DataPath + @"\DllLog\");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                }

                SetupCsv setupcsv = new SetupCsv(SharedInstance.DataPath + @"\DllLog\" + Convert.ToString(c) + "UpLoad_data.csv", SaCamStdafx2.get_ModelNo(c), SaCamStdafx2.Get_camVersion(c));

                // On a negative result the NF302 slot is copied back and -1 is returned without a
                // save.
                if (setupcsv.load_exec_upload_SEPA() < 0)
                {
                    setupcsv.Dispose();
                    CamNF302Ext.copy_sys302(c, 256);
                    return -1;
                }
                else
                {
                    setupcsv.Dispose();
                    //NF302
                    CamNF302Ext.copy_sys302(c, 256);

                    // Same zero/non-zero FTP flag rule.
                    if (CamNF302Ext.get_sysD302_uhFtpserver(c) == 0)
                    {
                        iFtpServer[c] = "0";
                    }
                    else
                    {
                        iFtpServer[c] = "1";
                    }
                    if (xsaRecControl != null)
                    {
                        CamNF302Ext.put_ucTimeRegulation_302(c, 0);
                    }

                    CamNF302Ext.ulCheckSum_302 = c;
                    // The save uses SETUP_NF302.
                    CamNF302Ext.Save_tp_sysData_302(FILEPATH[c] + SetUpNEW_PC[c], c, SETUP_NF302);

                    // Direct speed mapping, with "1" as the fallback for unlisted codes.
                    if (CamNF302Ext.get_ucCrspSpeed_302(c) == 5)
                    {
                        giSpeed[c] = "5";
                    }
                    else if (CamNF302Ext.get_ucCrspSpeed_302(c) == 4)
                    {
                        giSpeed[c] = "4";
                    }
                    else if (CamNF302Ext.get_ucCrspSpeed_302(c) == 3)
                    {
                        giSpeed[c] = "3";
                    }
                    else if (CamNF302Ext.get_ucCrspSpeed_302(c) == 2)
                    {
                        giSpeed[c] = "2";
                    }
                    else
                    {
                        giSpeed[c] = "1";

                    }

                    giSpeed_old[c] = Convert.ToString(CamNF302Ext.get_giSpeed_302(c));

                    // Mode 1 queues state 3. Other modes queue state 12, which differs from the 9
                    // used by NT302 and NS950. Retry is reset on both paths.
                    if (xUpDnMode == 1)
                    {
                        ChangeModeNo(c, 3, 0);
                        retry[c] = 0;
                    }
                    else
                    {
                        retry[c] = 0;
                        ChangeModeNo(c, 12, 0);
                    }
                }
            }
            else if (SaCamStdafx2.ether_cam[c].cam_inf == (int)(SA_CAM_MODEL.SA_CAM_NP502))
            {
                // NP502 has the same structure as NF302 and uses its own helper set and
                // SETUP_NP502.
                CamNP502Ext.Load_tp_sysData_502(FILEPATH[c] + SetUpNEW_PC[c], c, (int)(SA_CAM_MODEL.SA_CAM_NP502));
                CamNP502Ext.copy_sys502(256, c);
                SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camVersion[256], SaCamStdafx2.camVersion[c], 50);
                try
                {
                    Directory.CreateDirectory(SharedInstance.DataPath + @"\DllLog\");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                }

                SetupCsv setupcsv = new SetupCsv(SharedInstance.DataPath + @"\DllLog\" + Convert.ToString(c) + "UpLoad_data.csv", SaCamStdafx2.get_ModelNo(c), SaCamStdafx2.Get_camVersion(c));

                // The failure path restores slot c from 256 and returns -1, leaving the settings
                // file as it was loaded.
                if (setupcsv.load_exec_upload_SEPA() < 0)
                {
                    setupcsv.Dispose();
                    CamNP502Ext.copy_sys502(c, 256);
                    return -1;
                }
                else
                {
                    setupcsv.Dispose();
                    //NP502
                    CamNP502Ext.copy_sys502(c, 256);

                    // Same FTP flag rule.
                    if (CamNP502Ext.get_sysD502_uhFtpserver(c) == 0)
                    {
                        iFtpServer[c] = "0";
                    }
                    else
                    {
                        iFtpServer[c] = "1";
                    }
                    if (xsaRecControl != null)
                    {
                        CamNP502Ext.put_ucTimeRegulation_502(c, 0);
                    }

                    CamNP502Ext.ulCheckSum_502 = c;
                    // Saves with SETUP_NP502.
                    CamNP502Ext.Save_tp_sysData_502(FILEPATH[c] + SetUpNEW_PC[c], c, SETUP_NP502);

                    // Direct mapping of codes 2 to 5, with "1" for anything else.
                    if (CamNP502Ext.get_ucCrspSpeed_502(c) == 5)
                    {
                        giSpeed[c] = "5";
                    }
                    else if (CamNP502Ext.get_ucCrspSpeed_502(c) == 4)
                    {
                        giSpeed[c] = "4";
                    }
                    else if (CamNP502Ext.get_ucCrspSpeed_502(c) == 3)
                    {
                        giSpeed[c] = "3";
                    }
                    else if (CamNP502Ext.get_ucCrspSpeed_502(c) == 2)
                    {
                        giSpeed[c] = "2";
                    }
                    else
                    {
                        giSpeed[c] = "1";

                    }
                    
                    giSpeed_old[c] = Convert.ToString(CamNP502Ext.get_giSpeed_502(c));

                    // Mode 1 queues state 3 and other modes queue state 12, the same as NF302.
                    // Retry is reset either way.
                    if (xUpDnMode == 1)
                    {
                        ChangeModeNo(c, 3, 0);
                        retry[c] = 0;
                    }
                    else
                    {
                        retry[c] = 0;
                        ChangeModeNo(c, 12, 0);
                    }
                }
            }
            else if (SaCamStdafx2.ether_cam[c].cam_inf == (int)(SA_CAM_MODEL.SA_CAM_NS950))
            {
                // NS950 has the same structure as NT302 and uses its own helper set and
                // SETUP_NS950.
                CamNS950Ext.Load_tp_sysData_950(FILEPATH[c] + SetUpNEW_PC[c], c, (int)(SA_CAM_MODEL.SA_CAM_NS950));
                CamNS950Ext.copy_sys950(256, c);
                SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camVersion[256], SaCamStdafx2.camVersion[c], 50);
                try
                {
                    Directory.CreateDirectory(SharedInstance.DataPath + @"\DllLog\");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                }

                SetupCsv setupcsv = new SetupCsv(SharedInstance.DataPath + @"\DllLog\" + Convert.ToString(c) + "UpLoad_data.csv", SaCamStdafx2.get_ModelNo(c), SaCamStdafx2.Get_camVersion(c));

                // A negative upload result restores the slot and returns -1.
                if (setupcsv.load_exec_upload_SEPA() < 0)
                {
                    setupcsv.Dispose();
                    CamNS950Ext.copy_sys950(c, 256);
                    return -1;
                }
                else
                {
                    setupcsv.Dispose();
                    //NS950
                    CamNS950Ext.copy_sys950(c, 256);

                    // Same FTP flag rule.
                    if (CamNS950Ext.get_sysD950_uhFtpserver(c) == 0)
                    {
                        iFtpServer[c] = "0";
                    }
                    else
                    {
                        iFtpServer[c] = "1";
                    }
                    if (xsaRecControl != null)
                    {
                        CamNS950Ext.put_ucTimeRegulation_950(c, 0);
                    }

                    CamNS950Ext.ulCheckSum_950 = c;
                    // Saves with SETUP_NS950.
                    CamNS950Ext.Save_tp_sysData_950(FILEPATH[c] + SetUpNEW_PC[c], c, SETUP_NS950);

                    // Direct mapping of codes 2 to 5, with "1" as the fallback.
                    if (CamNS950Ext.get_ucCrspSpeed_950(c) == 5)
                    {
                        giSpeed[c] = "5";
                    }
                    else if (CamNS950Ext.get_ucCrspSpeed_950(c) == 4)
                    {
                        giSpeed[c] = "4";
                    }
                    else if (CamNS950Ext.get_ucCrspSpeed_950(c) == 3)
                    {
                        giSpeed[c] = "3";
                    }
                    else if (CamNS950Ext.get_ucCrspSpeed_950(c) == 2)
                    {
                        giSpeed[c] = "2";
                    }
                    else
                    {
                        giSpeed[c] = "1";

                    }

                    giSpeed_old[c] = Convert.ToString(CamNS950Ext.get_giSpeed_950(c));

                    // Mode 1 queues state 3 and other modes queue state 9, the same pair used by
                    // NT302. Retry is reset on both paths.
                    if (xUpDnMode == 1)
                    {
                        ChangeModeNo(c, 3, 0);
                        retry[c] = 0;
                    }
                    else
                    {
                        retry[c] = 0;
                        ChangeModeNo(c, 9, 0);
                    }
                }
            }


            // Returns 0 after any successful branch. It also returns 0 when the camera exists but
            // its model matches none of the branches, in which case nothing is loaded, saved or
            // queued.
            return 0;
        }
        #endregion method

    }
}
