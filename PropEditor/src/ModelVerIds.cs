/*
 * Gives each model and version name used in the editor the same number as its
 * MngDeviceInfo.ModelVerCode entry. Also defines the error codes carried by PropEditorException.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditor
{
    /// <summary>
    /// 機種・バージョンの番号（MngDeviceInfo.ModelVerCode と同じ値）
    /// </summary>
    public enum ModelVerIds
    {
        ND4_v10x = MngDeviceInfo.ModelVerCode.Nd4V10x,
        ND4_v12x = MngDeviceInfo.ModelVerCode.Nd4V12x,
        /// <summary>
        /// The names here need not match the code names: ND4_v12x_MULTI takes the value of Nd4V13x,
        /// and ND4w_v24x_MULTI takes that of Nd4V23x.
        /// </summary>
        ND4_v12x_MULTI = MngDeviceInfo.ModelVerCode.Nd4V13x,
        ND4_v20x = MngDeviceInfo.ModelVerCode.Nd4V20x,
        ND4_v21x = MngDeviceInfo.ModelVerCode.Nd4V21x,
        ND4_v22x = MngDeviceInfo.ModelVerCode.Nd4V22x,
        ND4w_v24x_MULTI = MngDeviceInfo.ModelVerCode.Nd4V23x,
        ND4_v24x = MngDeviceInfo.ModelVerCode.Nd4V24x,
        ND4_v25x = MngDeviceInfo.ModelVerCode.Nd4V25x,
        ND4_v30x = MngDeviceInfo.ModelVerCode.Nd4V30x,
        ND4_v31x = MngDeviceInfo.ModelVerCode.Nd4V31x,
        ND300_v101x = MngDeviceInfo.ModelVerCode.Nd3,
        ND200_v224x = MngDeviceInfo.ModelVerCode.Nd2,
        HD600_v10x = MngDeviceInfo.ModelVerCode.HD600v10x,
        HD600_v22x = MngDeviceInfo.ModelVerCode.HD600v22x,
        HD700_v10x = MngDeviceInfo.ModelVerCode.HD700v10x,
        HD700_v22x = MngDeviceInfo.ModelVerCode.HD700v22x,
    }

    /// <summary>
    /// PropEditorException のエラーコード
    /// </summary>
    public enum PropEditorErrorCode
    {
        LoadBinFileErr = 100,
        /// <summary>
        /// Takes the next value, 101.
        /// </summary>
        OthersCallError,
    }
}
