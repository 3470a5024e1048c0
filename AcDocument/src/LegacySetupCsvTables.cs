// The option tables the legacy camera setup CSV (SetupCsv) names: *_TBL are the option texts of a
// field's codes and *_VAL the codes in the same order; in their plainest form the text of code n is "n".
namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// All fields here are static readonly and are built in textual order the first time a
    /// non-const member is used; reading the const versions does not trigger this. If any
    /// LegacyTables call throws, every later use of the class fails with
    /// TypeInitializationException.
    /// </summary>
    public static class SaSetupCsv202
    {
        /// <summary>
        /// Each field comes from its own call, so it has its own array reference. readonly fixes
        /// only that reference, and writing an element changes it for every reader. A lookup finds
        /// a text's index in the _TBL array and reads the code at the same index in the matching
        /// _VAL array, or the reverse.
        /// </summary>
        public static readonly string[] AUTHHOST_UCACCESSLEVEL_TBL = LegacyTables.Texts();
        public static readonly int[] AUTHHOST_UCACCESSLEVEL_VAL = LegacyTables.Codes();
        /// <summary>
        /// This table has no _VAL partner in the class, and neither do many _TBL fields below, so
        /// no code array exists here to look them up against.
        /// </summary>
        public static readonly string[] AUTHHOST_UCAUTHHOST_TBL = LegacyTables.Texts();
        /// <summary>
        /// The three versions rise in order 110, 130, 140; as consts they are compiled into
        /// callers.
        /// </summary>
        public const int CAM_110_VERSION = 110;
        public const int CAM_130_VERSION = 130;
        public const int CAM_140_VERSION = 140;
        public static readonly string[] FTPSERVER_UCMODE_TBL = LegacyTables.Texts();
        public static readonly string[] FTP_TIME_UCDAY_TBL = LegacyTables.Texts();
        public static readonly int[] FTP_TIME_UCDAY_VAL = LegacyTables.Codes();
        public static readonly string[] HSDRECINTERVAL_TBL = LegacyTables.Texts();
        public static readonly int[] HSDRECINTERVAL_VAL = LegacyTables.Codes();
        public static readonly string[] LTCINTL_TBL = LegacyTables.Texts();
        public static readonly int[] LTCINTL_VAL = LegacyTables.Codes();
        public static readonly string[] PMODE1_23_TBL = LegacyTables.Texts();
        public static readonly int[] PMODE1_23_VAL = LegacyTables.Codes();
        public static readonly string[] SDISTQUANTCTRL_TBL = LegacyTables.Texts();
        public static readonly int[] SDISTQUANTCTRL_VAL = LegacyTables.Codes();
        public static readonly string[] SD_TIMEMODE_TBL = LegacyTables.Texts();
        public static readonly int[] SD_TIMEMODE_VAL = LegacyTables.Codes();
        public static readonly string[] SD_TIME_UCDAY_TBL = LegacyTables.Texts();
        public static readonly int[] SD_TIME_UCDAY_VAL = LegacyTables.Codes();
        public static readonly string[] SPOSTALARMGETINT_TBL = LegacyTables.Texts();
        public static readonly int[] SPOSTALARMGETINT_VAL = LegacyTables.Codes();
        public static readonly string[] SRVMAIL_UCAUTH_TBL = LegacyTables.Texts();
        public static readonly string[] SSERVERACCESS_TBL = LegacyTables.Texts();
        public static readonly int[] SSERVERACCESS_VAL = LegacyTables.Codes();
        public static readonly string[] UCADDSET_TBL = LegacyTables.Texts();
        public static readonly string[] UCAGC_TBL = LegacyTables.Texts();
        public static readonly string[] UCALARMKIND_TBL = LegacyTables.Texts();
        public static readonly string[] UCALARMOUT_TBL = LegacyTables.Texts();
        public static readonly string[] UCALARMSEND_TBL = LegacyTables.Texts();
        public static readonly string[] UCALARM_TBL = LegacyTables.Texts();
        public static readonly string[] UCAUDIOBITRATE_TBL = LegacyTables.Texts();
        public static readonly int[] UCAUDIOBITRATE_VAL = LegacyTables.Codes();
        public static readonly string[] UCAUDIOLEVEL_TBL = LegacyTables.Texts();
        public static readonly int[] UCAUDIOLEVEL_VAL = LegacyTables.Codes();
        public static readonly string[] UCCHARPOSITION_TBL = LegacyTables.Texts();
        public static readonly string[] UCCOMMANDALARM_TBL = LegacyTables.Texts();
        public static readonly string[] UCCRSPSPEED_TBL = LegacyTables.Texts();
        public static readonly string[] UCDHCP_TBL = LegacyTables.Texts();
        public static readonly string[] UCDISPLAYFORMAT_TBL = LegacyTables.Texts();
        public static readonly string[] UCDNR_TBL = LegacyTables.Texts();
        public static readonly string[] UCDNS_TBL = LegacyTables.Texts();
        public static readonly int[] UCDNS_VAL = LegacyTables.Codes();
        public static readonly string[] UCEASYIPLIMIT_TBL = LegacyTables.Texts();
        public static readonly int[] UCEASYIPLIMIT_VAL = LegacyTables.Codes();
        public static readonly string[] UCEVENTALARM_TBL = LegacyTables.Texts();
        public static readonly string[] UCFILENAMEFORM_TBL = LegacyTables.Texts();
        public static readonly string[] UCFRAMERATEPRIORITY_TBL = LegacyTables.Texts();
        public static readonly int[] UCFRAMERATEPRIORITY_VAL = LegacyTables.Codes();
        public static readonly string[] UCFRAMERATE_TBL = LegacyTables.Texts();
        public static readonly int[] UCFRAMERATE_VAL = LegacyTables.Codes();
        public static readonly string[] UCFTPRESOLUTION_TBL = LegacyTables.Texts();
        public static readonly string[] UCINDICATION_TBL = LegacyTables.Texts();
        public static readonly string[] UCIPDIAGNOSIS_TBL = LegacyTables.Texts();
        public static readonly string[] UCLED_TBL = LegacyTables.Texts();
        public static readonly string[] UCMAILDIAGNOSIS_TBL = LegacyTables.Texts();
        public static readonly string[] UCMAILNOTICESET_TBL = LegacyTables.Texts();
        public static readonly string[] UCMIKESENSITIVITY_TBL = LegacyTables.Texts();
        public static readonly string[] UCMLSET_TBL = LegacyTables.Texts();
        public static readonly string[] UCORIGALARM_TBL = LegacyTables.Texts();
        public static readonly string[] UCPICTATTACH_TBL = LegacyTables.Texts();
        public static readonly string[] UCPLUGINDL_TBL = LegacyTables.Texts();
        public static readonly string[] UCREGULARSEND_TBL = LegacyTables.Texts();
        public static readonly string[] UCRESOLUTIONALARM_TBL = LegacyTables.Texts();
        public static readonly string[] UCSD3_TBL = LegacyTables.Texts();
        public static readonly string[] UCSDRECMODE_TBL = LegacyTables.Texts();
        public static readonly string[] UCSDRECPTN_TBL = LegacyTables.Texts();
        public static readonly string[] UCSENDINTERVAL_TBL = LegacyTables.Texts();
        public static readonly int[] UCSENDINTERVAL_VAL = LegacyTables.Codes();
        public static readonly string[] UCSENSUP_TBL = LegacyTables.Texts();
        public static readonly int[] UCSENSUP_VAL = LegacyTables.Codes();
        public static readonly string[] UCSHUTTER_TBL = LegacyTables.Texts();
        public static readonly int[] UCSHUTTER_VAL = LegacyTables.Codes();
        public static readonly string[] UCSPEAKERSENSITIVITY_TBL = LegacyTables.Texts();
        public static readonly string[] UCSUMMERTIME_TBL = LegacyTables.Texts();
        /// <summary>
        /// This code table has no text table in this class; the only UCTERMINALALARM text tables
        /// are the suffixed ones in SaSetupCsv244, SaSetupCsv302 and SaSetupCsv484.
        /// </summary>
        public static readonly int[] UCTERMINALALARM_VAL = LegacyTables.Codes();
        public static readonly string[] UCTIMEDISP_TBL = LegacyTables.Texts();
        public static readonly string[] UCTIMEMODE_TBL = LegacyTables.Texts();
        public static readonly int[] UCTIMEMODE_VAL = LegacyTables.Codes();
        public static readonly string[] UCTIMEREGULATION_TBL = LegacyTables.Texts();
        public static readonly string[] UCUSEDDNS_TBL = LegacyTables.Texts();
        public static readonly string[] UCVMDALARM_TBL = LegacyTables.Texts();
        /// <summary>
        /// The two sensitivity variants pair by suffix, TBL1 with VAL1 and TBLA with VALA; mixing a
        /// 1 table with an A table mismatches indices.
        /// </summary>
        public static readonly string[] UCVMDSENSITIVITY_TBL1 = LegacyTables.Texts();
        public static readonly string[] UCVMDSENSITIVITY_TBLA = LegacyTables.Texts();
        public static readonly int[] UCVMDSENSITIVITY_VAL1 = LegacyTables.Codes();
        public static readonly int[] UCVMDSENSITIVITY_VALA = LegacyTables.Codes();
        /// <summary>
        /// Code table only; this class has no UCVOICEOUTINTERVAL text table.
        /// </summary>
        public static readonly int[] UCVOICEOUTINTERVAL_VAL = LegacyTables.Codes();
        public static readonly string[] UCWHITEBAL_TBL = LegacyTables.Texts();
        public static readonly string[] UHFTPPOSTNUM_TBL = LegacyTables.Texts();
        public static readonly int[] UHFTPPOSTNUM_VAL = LegacyTables.Codes();
        public static readonly string[] UHFTPSERVER_TBL = LegacyTables.Texts();
        public static readonly string[] UHJPEGINTERVAL_TBL = LegacyTables.Texts();
        public static readonly int[] UHJPEGINTERVAL_VAL = LegacyTables.Codes();
        public static readonly string[] UHJPEGQUALITY_TBL = LegacyTables.Texts();
        public static readonly string[] UHJPEGRESOLUTION_TBL = LegacyTables.Texts();
        public static readonly string[] UHMPEGBANDWIDTH_TBL = LegacyTables.Texts();
        /// <summary>
        /// UHMPEGIVOP_202 and UHMPEGIVOP are two separate pairs, and each _TBL must be read with
        /// its own _VAL.
        /// </summary>
        public static readonly string[] UHMPEGIVOP_202_TBL = LegacyTables.Texts();
        public static readonly int[] UHMPEGIVOP_202_VAL = LegacyTables.Codes();
        public static readonly string[] UHMPEGIVOP_TBL = LegacyTables.Texts();
        public static readonly int[] UHMPEGIVOP_VAL = LegacyTables.Codes();
        public static readonly string[] UHMPEGQUALITY_TBL = LegacyTables.Texts();
        public static readonly string[] UHMPEGRESOLUTION_TBL = LegacyTables.Texts();
        public static readonly string[] UHMPEGTRANSMIT_TBL = LegacyTables.Texts();
        public static readonly string[] UHMPEGUNIMULTI_TBL = LegacyTables.Texts();
        public static readonly int[] UHMPEGUNIMULTI_VAL = LegacyTables.Codes();
        public static readonly string[] UHNOTICERATIO_TBL = LegacyTables.Texts();
        public static readonly int[] UHNOTICERATIO_VAL = LegacyTables.Codes();
        public static readonly string[] UHSDCARD_TBL = LegacyTables.Texts();
        public static readonly string[] USERDATA_UCACCESSLEVEL_TBL = LegacyTables.Texts();
        public static readonly int[] USERDATA_UCACCESSLEVEL_VAL = LegacyTables.Codes();
        public static readonly string[] USERDATA_UCAUTHUSER_TBL = LegacyTables.Texts();
        public static readonly string[] USRETRYNUM_TBL = LegacyTables.Texts();
        public static readonly int[] USRETRYNUM_VAL = LegacyTables.Codes();
        /// <summary>
        /// Four separate text tables without codes; each is its own field.
        /// </summary>
        public static readonly string[] VMDAREA_RECT_TBL1 = LegacyTables.Texts();
        public static readonly string[] VMDAREA_RECT_TBL2 = LegacyTables.Texts();
        public static readonly string[] VMDAREA_RECT_TBL3 = LegacyTables.Texts();
        public static readonly string[] VMDAREA_RECT_TBL4 = LegacyTables.Texts();
    }

    /// <summary>
    /// Suffixed names (_244) keep these apart from the like-named SaSetupCsv202 fields; every text
    /// table here except UCUSEVOICE_244_TBL has a _VAL partner.
    /// </summary>
    public static class SaSetupCsv244
    {
        public static readonly string[] HBRIGHT_TBL = LegacyTables.Texts();
        public static readonly int[] HBRIGHT_VAL = LegacyTables.Codes();
        public static readonly string[] HSHARPNESS_TBL = LegacyTables.Texts();
        public static readonly int[] HSHARPNESS_VAL = LegacyTables.Codes();
        public static readonly string[] UCALCELC_TBL = LegacyTables.Texts();
        public static readonly int[] UCALCELC_VAL = LegacyTables.Codes();
        public static readonly string[] UCBLC_TBL = LegacyTables.Texts();
        public static readonly int[] UCBLC_VAL = LegacyTables.Codes();
        public static readonly string[] UCSIGHTCHECK_TBL = LegacyTables.Texts();
        public static readonly int[] UCSIGHTCHECK_VAL = LegacyTables.Codes();
        public static readonly string[] UCSLOWSHUTTER_TBL = LegacyTables.Texts();
        public static readonly int[] UCSLOWSHUTTER_VAL = LegacyTables.Codes();
        public static readonly string[] UCTERMINALALARM_244_TBL = LegacyTables.Texts();
        public static readonly int[] UCTERMINALALARM_244_VAL = LegacyTables.Codes();
        public static readonly string[] UCUSEVOICE_244_TBL = LegacyTables.Texts();
        public static readonly string[] UCWHITEBALANCE_TBL = LegacyTables.Texts();
        public static readonly int[] UCWHITEBALANCE_VAL = LegacyTables.Codes();
        public static readonly string[] UHMPEGUNIMULTI_244_TBL = LegacyTables.Texts();
        public static readonly int[] UHMPEGUNIMULTI_244_VAL = LegacyTables.Codes();
    }

    /// <summary>
    /// Tables with the _302 suffix are separate arrays from the unsuffixed ones in SaSetupCsv202,
    /// so a field must be read from the class its CSV entry names.
    /// </summary>
    public static class SaSetupCsv302
    {
        public static readonly string[] HSDRECINTERVAL_302_TBL = LegacyTables.Texts();
        public static readonly int[] HSDRECINTERVAL_302_VAL = LegacyTables.Codes();
        public static readonly string[] LTCINTL_302_TBL = LegacyTables.Texts();
        public static readonly int[] LTCINTL_302_VAL = LegacyTables.Codes();
        /// <summary>
        /// Two separate text tables without codes; neither can stand in for the other without
        /// checking the order each one returns.
        /// </summary>
        public static readonly string[] OFF_ON_302_TBL = LegacyTables.Texts();
        public static readonly string[] ON_OFF_302_TBL = LegacyTables.Texts();
        public static readonly string[] PMODE1_23_302_TBL = LegacyTables.Texts();
        public static readonly int[] PMODE1_23_302_VAL = LegacyTables.Codes();
        /// <summary>
        /// Code table with no text table in this class.
        /// </summary>
        public static readonly int[] SPOSTALARMGETINT_302_VAL = LegacyTables.Codes();
        public static readonly string[] SSERVERACCESS_302_TBL = LegacyTables.Texts();
        public static readonly string[] SYSTEM_UCKIND_302_TBL = LegacyTables.Texts();
        public static readonly string[] UCAGC_302_TBL = LegacyTables.Texts();
        public static readonly string[] UCALARM_302_TBL = LegacyTables.Texts();
        public static readonly string[] UCALCELC_302_TBL = LegacyTables.Texts();
        public static readonly string[] UCCHARSIZE_302_TBL = LegacyTables.Texts();
        public static readonly int[] UCCHARSIZE_302_VAL = LegacyTables.Codes();
        public static readonly string[] UCEVENTALARM_302_TBL = LegacyTables.Texts();
        public static readonly string[] UCSDRECRESOLUTION_302_TBL = LegacyTables.Texts();
        public static readonly int[] UCSDRECRESOLUTION_302_VAL = LegacyTables.Codes();
        public static readonly string[] UCSENDINTERVAL_302_TBL = LegacyTables.Texts();
        public static readonly string[] UCSLOWSHUTTER_302_TBL = LegacyTables.Texts();
        public static readonly string[] UCSUMMERTIME_302_TBL = LegacyTables.Texts();
        public static readonly string[] UCTERMINALALARM_302_TBL = LegacyTables.Texts();
        public static readonly int[] UCTERMINALALARM_302_VAL = LegacyTables.Codes();
        public static readonly string[] UCTHRESHOLD_302_TBL = LegacyTables.Texts();
        public static readonly string[] UCTIMEDISP_302_TBL = LegacyTables.Texts();
        public static readonly string[] UCUSEVOICE_302_TBL = LegacyTables.Texts();
        public static readonly string[] UCVMDALARM_302_TBL = LegacyTables.Texts();
        /// <summary>
        /// As in SaSetupCsv202, TBL1 pairs with VAL1 and TBLA with VALA.
        /// </summary>
        public static readonly string[] UCVMDSENSITIVITY_302_TBL1 = LegacyTables.Texts();
        public static readonly string[] UCVMDSENSITIVITY_302_TBLA = LegacyTables.Texts();
        public static readonly int[] UCVMDSENSITIVITY_302_VAL1 = LegacyTables.Codes();
        public static readonly int[] UCVMDSENSITIVITY_302_VALA = LegacyTables.Codes();
        public static readonly string[] UCVOICEOUTINTERVAL_302_TBL = LegacyTables.Texts();
        public static readonly string[] UCWHITEBAL_302_TBL = LegacyTables.Texts();
        public static readonly string[] UHFTPPOSTNUM_302_TBL = LegacyTables.Texts();
        public static readonly int[] UHFTPPOSTNUM_302_VAL = LegacyTables.Codes();
        public static readonly string[] UHMPEGBANDWIDTH_302_TBL = LegacyTables.Texts();
        public static readonly string[] UHMPEGIVOP_302_TBL = LegacyTables.Texts();
        public static readonly int[] UHMPEGIVOP_302_VAL = LegacyTables.Codes();
        /// <summary>
        /// Separate from WH_BL_TBL2 and WH_BL_VAL2 in SaSetupCsv484.
        /// </summary>
        public static readonly string[] WH_BL_302_TBL = LegacyTables.Texts();
        public static readonly int[] WH_BL_302_VAL = LegacyTables.Codes();
    }

    /// <summary>
    /// Holds the _484 tables; some are text-only, with no code array in the class.
    /// </summary>
    public static class SaSetupCsv484
    {
        public static readonly string[] AFMODE484_TBL = LegacyTables.Texts();
        public static readonly int[] AFMODE484_VAL = LegacyTables.Codes();
        public static readonly string[] CHGTIM484_TBL = LegacyTables.Texts();
        public static readonly int[] CHGTIM484_VAL = LegacyTables.Codes();
        public static readonly string[] LEVEL484_TBL = LegacyTables.Texts();
        public static readonly int[] LEVEL484_VAL = LegacyTables.Codes();
        public static readonly string[] SCENEALARM_484_TBL = LegacyTables.Texts();
        public static readonly int[] SCENEALARM_484_VAL = LegacyTables.Codes();
        public static readonly string[] TEMPSW_TBL = LegacyTables.Texts();
        public static readonly string[] UCALARMOUT_484_TBL = LegacyTables.Texts();
        public static readonly string[] UCSTBLZR_TBL = LegacyTables.Texts();
        public static readonly string[] UCTERMINALALARM_484_TBL = LegacyTables.Texts();
        public static readonly string[] UCTURNOVER_484_TBL = LegacyTables.Texts();
        /// <summary>
        /// The suffix 2 pairs these two with each other.
        /// </summary>
        public static readonly string[] WH_BL_TBL2 = LegacyTables.Texts();
        public static readonly int[] WH_BL_VAL2 = LegacyTables.Codes();
    }

    /// <summary>
    /// A single text and code pair; first use of either field builds both.
    /// </summary>
    public static class SaSetupCsv950
    {
        public static readonly string[] USRETRYNUM_950_TBL = LegacyTables.Texts();
        public static readonly int[] USRETRYNUM_950_VAL = LegacyTables.Codes();
    }

}
