// Per-model control classes that DeviceCtrl.Init registers by type. Each adds nothing to its
// base class, so each takes its family's behaviour as it is.
namespace Lorvolin.Bus.AdminConsole.AcCamCtrl
{
    /// <summary>
    /// Each model class and its Latest twin, such as this one and CamCtrlNF28xLatest, have
    /// identical empty bodies, so they expose exactly the same CamCtrl members. The two are told
    /// apart only by which type is created, not by anything declared here.
    /// </summary>
    public class CamCtrlNF28x : CamCtrl { }
    public class CamCtrlNF28xLatest : CamCtrl { }
    public class CamCtrlNP24x : CamCtrl { }
    public class CamCtrlNP24xLatest : CamCtrl { }
    public class CamCtrlNP100x : CamCtrl { }
    public class CamCtrlNS202 : CamCtrl { }
    public class CamCtrlNS202Latest : CamCtrl { }
    public class CamCtrlNS202A : CamCtrl { }
    public class CamCtrlNS202ALatest : CamCtrl { }
    public class CamCtrlNW484 : CamCtrl { }
    public class CamCtrlNW484Latest : CamCtrl { }
    /// <summary>
    /// NT304 and NT314 appear here only in their Latest form.
    /// </summary>
    public class CamCtrlNT304Latest : CamCtrl { }
    public class CamCtrlNT314Latest : CamCtrl { }
    public class CamCtrlNS950 : CamCtrl { }
    public class CamCtrlNS950Latest : CamCtrl { }
    public class CamCtrlNW960 : CamCtrl { }
    public class CamCtrlNW960Latest : CamCtrl { }
    public class CamCtrlNF302 : CamCtrl { }
    public class CamCtrlNF302Latest : CamCtrl { }
    public class CamCtrlNP304 : CamCtrl { }
    public class CamCtrlNP304Latest : CamCtrl { }
    public class CamCtrlNP502 : CamCtrl { }
    public class CamCtrlNP502v7 : CamCtrl { }
    public class CamCtrlNW502S : CamCtrl { }
    public class CamCtrlSP302 : CamCtrl { }
    public class CamCtrlSP304 : CamCtrl { }
    public class CamCtrlSP305 : CamCtrl { }
    public class CamCtrlSP306 : CamCtrl { }
    public class CamCtrlSF332 : CamCtrl { }
    public class CamCtrlSF334 : CamCtrl { }
    public class CamCtrlSF335 : CamCtrl { }
    public class CamCtrlSF336 : CamCtrl { }
    /// <summary>
    /// GXE500 and the SP, SF, SC and SW models that follow also derive from CamCtrl directly, with
    /// nothing of their own.
    /// </summary>
    public class CamCtrlGXE500 : CamCtrl { }
    public class CamCtrlSP102 : CamCtrl { }
    public class CamCtrlSP105 : CamCtrl { }
    public class CamCtrlSC385 : CamCtrl { }
    public class CamCtrlSC384 : CamCtrl { }
    public class CamCtrlSW395 : CamCtrl { }
    public class CamCtrlSW355 : CamCtrl { }
    public class CamCtrlSW352 : CamCtrl { }
    public class CamCtrlSF346 : CamCtrl { }
    public class CamCtrlSF342 : CamCtrl { }
    public class CamCtrlTW310 : CamCtrl { }
    public class CamCtrlSF132 : CamCtrl { }
    public class CamCtrlSF135 : CamCtrl { }
    public class CamCtrlSW152 : CamCtrl { }
    public class CamCtrlSW155 : CamCtrl { }
    public class CamCtrlSW396 : CamCtrl { }
    public class CamCtrlSC386 : CamCtrl { }
    public class CamCtrlSW316 : CamCtrl { }
    public class CamCtrlSW316L : CamCtrl { }
    public class CamCtrlSW314 : CamCtrl { }
    public class CamCtrlSW175 : CamCtrl { }
    public class CamCtrlSW172 : CamCtrl { }
    public class CamCtrlST165 : CamCtrl { }
    public class CamCtrlST162 : CamCtrl { }
    public class CamCtrlSW174W : CamCtrl { }
    public class CamCtrlVT164 : CamCtrl { }
    public class CamCtrlVT164W : CamCtrl { }
    public class CamCtrlVP104W : CamCtrl { }
    public class CamCtrlVP104 : CamCtrl { }
    public class CamCtrlVP101 : CamCtrl { }
    public class CamCtrlSP509 : CamCtrl { }
    public class CamCtrlSW559 : CamCtrl { }
    public class CamCtrlSF549 : CamCtrl { }
    public class CamCtrlSF539 : CamCtrl { }
    public class CamCtrlSP508 : CamCtrl { }
    public class CamCtrlSW558 : CamCtrl { }
    public class CamCtrlSF548 : CamCtrl { }
    public class CamCtrlSF538 : CamCtrl { }
    /// <summary>
    /// Unlike the models above, this family derives from CamCtrlHCMCommon. What that class declares
    /// reaches these types, but not the models declared on CamCtrl.
    /// </summary>
    public class CamCtrlHCM10x : CamCtrlHCMCommon { }
    public class CamCtrlHCM11x : CamCtrlHCMCommon { }
    public class CamCtrlHCM33x : CamCtrlHCMCommon { }
    public class CamCtrlHCM37x : CamCtrlHCMCommon { }
    public class CamCtrlHCM381 : CamCtrlHCMCommon { }
    public class CamCtrlHCM38x : CamCtrlHCMCommon { }
    public class CamCtrlHCM3xx : CamCtrlHCMCommon { }
    /// <summary>
    /// HCE481 and HCE48x sit among the HCM models but derive from CamCtrl, not CamCtrlHCMCommon, so
    /// they do not get what CamCtrlHCMCommon declares.
    /// </summary>
    public class CamCtrlHCE481 : CamCtrl { }
    public class CamCtrlHCE48x : CamCtrl { }
    public class CamCtrlHCM51x : CamCtrlHCMCommon { }
    public class CamCtrlHCM52x : CamCtrlHCMCommon { }
    public class CamCtrlHCM53x : CamCtrlHCMCommon { }
    public class CamCtrlHCM54x : CamCtrlHCMCommon { }
    public class CamCtrlHCM580 : CamCtrlHCMCommon { }
    public class CamCtrlHCM581 : CamCtrlHCMCommon { }
    public class CamCtrlHCM58x : CamCtrlHCMCommon { }
    public class CamCtrlHCM5xx : CamCtrlHCMCommon { }
    /// <summary>
    /// The C-series classes go back to plain CamCtrl.
    /// </summary>
    public class CamCtrlC10x : CamCtrl { }
    public class CamCtrlC11x : CamCtrl { }
    public class CamCtrlC12x : CamCtrl { }
    public class CamCtrlC13x : CamCtrl { }
    public class CamCtrlC14x : CamCtrl { }
    public class CamCtrlC16x : CamCtrl { }
    public class CamCtrlC21x : CamCtrl { }
    public class CamCtrlC23x : CamCtrl { }
    /// <summary>
    /// The HCM7 models return to CamCtrlHCMCommon, like the other HCM families.
    /// </summary>
    public class CamCtrlHCM701 : CamCtrlHCMCommon { }
    public class CamCtrlHCM705 : CamCtrlHCMCommon { }
    public class CamCtrlHCM715 : CamCtrlHCMCommon { }
    public class CamCtrlHCM735 : CamCtrlHCMCommon { }
    public class CamCtrlHCM7xx : CamCtrlHCMCommon { }
    /// <summary>
    /// HCS30x derives from plain CamCtrl.
    /// </summary>
    public class CamCtrlHCS30x : CamCtrl { }
}

namespace Lorvolin.Bus.AdminConsole.AcRecCtrl
{
    /// <summary>
    /// Recorder classes, all on SARecControl. ND400, for example, has one type for each suffix from
    /// v10 to v31x, yet every one is empty, so the versions differ only by type identity.
    /// </summary>
    public class RecCtrlNV200v10x : SARecControl { }
    public class RecCtrlHD600v10x : SARecControl { }
    public class RecCtrlHD600v22x : SARecControl { }
    public class RecCtrlHD700v10x : SARecControl { }
    public class RecCtrlHD700v22x : SARecControl { }
    public class RecCtrlND400v10 : SARecControl { }
    public class RecCtrlND400v12x : SARecControl { }
    public class RecCtrlND400v20x : SARecControl { }
    public class RecCtrlND400v21x : SARecControl { }
    public class RecCtrlND400v22x : SARecControl { }
    public class RecCtrlND400v24x : SARecControl { }
    public class RecCtrlND400v25x : SARecControl { }
    public class RecCtrlND400v30x : SARecControl { }
    public class RecCtrlND400v31x : SARecControl { }
    public class RecCtrlND200 : SARecControl { }
    public class RecCtrlND300 : SARecControl { }
    public class RecCtrlHD300 : SARecControl { }
    /// <summary>
    /// The A variants, such as HD316A beside HD316, are declared the same way as their base models.
    /// </summary>
    public class RecCtrlHD316 : SARecControl { }
    public class RecCtrlHD316A : SARecControl { }
    public class RecCtrlHD350 : SARecControl { }
    public class RecCtrlHD309 : SARecControl { }
    public class RecCtrlHD309A : SARecControl { }
}

namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl
{
    /// <summary>
    /// Two decoder classes, both on DecoderControl, with identical empty bodies.
    /// </summary>
    public class DecoderCtrlGXD400v10x : DecoderControl { }
    public class DecoderCtrlGXD400Latest : DecoderControl { }
}

namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch
{
    /// <summary>
    /// These switch classes derive from MNOControl, so each model uses the same Telnet CLI lines,
    /// the same default credentials and the same MAC-table parsing. When the base factory returns
    /// one of these, the cast in MNOControl.CreateInstance succeeds.
    /// </summary>
    public class MNOCtrlM24HiPWR : MNOControl { }
    public class MNOCtrlM24PWR : MNOControl { }
    public class MNOCtrlM16PWR : MNOControl { }
    public class MNOCtrlM12PWR : MNOControl { }
    public class MNOCtrlM8ePWR : MNOControl { }
    public class MNOCtrlM5ePWR : MNOControl { }
    public class MNOCtrlM24eG : MNOControl { }
    /// <summary>
    /// The _PLUS classes add nothing either, so saving still sends "copy running-config
    /// startup-config" exactly as for every other switch model.
    /// </summary>
    public class MNOCtrlM5eGPWR_PLUS : MNOControl { }
    public class MNOCtrlM16eG : MNOControl { }
    public class MNOCtrlM24DCPWR : MNOControl { }
    public class MNOCtrlM8esPWR : MNOControl { }
    public class MNOCtrlM24GPWR_PLUS : MNOControl { }
    public class MNOCtrlM24sG : MNOControl { }
    public class MNOCtrlM8eG : MNOControl { }
    public class MNOCtrlM48eG : MNOControl { }
    public class MNOCtrlM8eGPWR_PLUS : MNOControl { }
    /// <summary>
    /// This is the last switch model. Like the rest, it reports DevMNO through the inherited
    /// DeviceType.
    /// </summary>
    public class MNOCtrlM12eGPWR_PLUS : MNOControl { }
}
