/*
 * Groups enumerations for default values of recording settings: bitrate and capacity factors,
 * calculation kind, codec on/off flags, image capacity sizes, JPEG maximum bitrates and recording
 * rates. The class has no state or logic of its own, and only the nested enums' numbers carry
 * meaning.
 */
namespace EasySetup
{
  internal class XmlDefault
  {
    public XmlDefault()
    {
    }

    /// <summary>
    /// Implicit values 0, 1 and 2 follow rising factor order; ImageCapacityFactor below uses the
    /// same pattern.
    /// </summary>
    public enum BandwidthFactor
    {
      /// <summary>
      /// ビットレートファクタ1.00
      /// </summary>
      BandwidthFactor_1_00,
      /// <summary>
      /// ビットレートファクタ1.15
      /// </summary>    
      BandwidthFactor_1_15,
      /// <summary>
      /// ビットレートファクタ1.30
      /// </summary>
      BandwidthFactor_1_30,
    }

    /// <summary>
    /// Starts at 1, so default(CalKind), which is 0, matches no named member.
    /// </summary>
    public enum CalKind
    {
      CalKind_Bitrate = 1,      // ビットレート計算
      CalKind_ImageSize = 2,    // 画像サイズ計算
    }

    public enum H2642OnOff
    {
      H2642OFF = 0x00,
      H2642ON = 0x01,
    }

    public enum H264OnOff
    {
      H264OFF = 0x00,
      H264ON = 0x01,
    }

    public enum ImageCapacityFactor
    {
      /// <summary>
      /// 圧縮率ファクタ1.00
      /// </summary>
      ImageCapacityFactor_1_00,
      /// <summary>
      /// 圧縮率ファクタ1.15
      /// </summary>
      ImageCapacityFactor_1_15,
      /// <summary>
      /// 圧縮率ファクタ1.30
      /// </summary>
      ImageCapacityFactor_1_30,
    }

    /// <summary>
    /// 目安時間algorythmの種類を定義
    /// </summary>
    public enum ImageSize
    {
      /// <summary>
      /// Values are not in capacity order: IMGS_28GB (3) follows IMGS_48GB (2), and the 8 to 16 GB
      /// sizes come last at 9 to 11, so comparing numbers does not compare sizes.
      /// </summary>
      IMGS_NONE = -1, //デフォルトを意味します。

      IMGS_24GB = 0,  //24.0GB
      IMGS_32GB = 1,  //32.0GB
      IMGS_48GB = 2,  //48.0GB
      IMGS_28GB = 3,  //28.0GB
      IMGS_40GB = 4,  //40.0GB
      IMGS_56GB = 5,  //56.0GB
      IMGS_64GB = 6,  //64.0GB
      IMGS_80GB = 7,  //80.0GB 
      IMGS_128GB = 8, //128.0GB

      IMGS_8GB = 9,   //8.0GB
      IMGS_14GB = 10,  //14.0GB
      IMGS_16GB = 11, //16.0GB
    }

    public enum JPEGMaxBitRateKinds
    {
      /// <summary>
      /// Codes begin at 50 and are not sorted by rate, for example 1600K is 68 but 1536K is 69;
      /// JPEG_MBR_NONE is -1.
      /// </summary>
      JPEG_MBR_NONE = -1, 
      JPEG_MBR_192K = 50, 
      JPEG_MBR_256K = 51, 
      JPEG_MBR_384K = 52, 
      JPEG_MBR_512K = 53, 
      JPEG_MBR_576K = 54, 
      JPEG_MBR_768K = 55, 
      JPEG_MBR_1152K = 56,
      JPEG_MBR_224K = 57, 
      JPEG_MBR_320K = 58, 
      JPEG_MBR_448K = 59, 
      JPEG_MBR_640K = 60, 
      JPEG_MBR_672K = 61, 
      JPEG_MBR_896K = 62, 
      JPEG_MBR_960K = 63, 
      JPEG_MBR_1024K = 64,
      JPEG_MBR_1120K = 65,
      JPEG_MBR_1280K = 66, 
      JPEG_MBR_1344K = 67,
      JPEG_MBR_1600K = 68,
      JPEG_MBR_1536K = 69,
      JPEG_MBR_1920K = 70,
      JPEG_MBR_2048K = 71,
      JPEG_MBR_2240K = 72, 
      JPEG_MBR_3072K = 73, 
      JPEG_MBR_6720K = 74, 
      JPEG_MBR_9600K = 75, 
      JPEG_MBR_13440K = 76,
      JPEG_MBR_3360K = 77,
      JPEG_MBR_4800K = 78,
      JPEG_MBR_782_61K = 79,
      JPEG_MBR_869_57K = 80,
      JPEG_MBR_1304_3K = 81,
      JPEG_MBR_1739_1K = 82,
      JPEG_MBR_1913K = 83,
      JPEG_MBR_64K = 84,
      JPEG_MBR_112K = 85,
      JPEG_MBR_128K = 86,
      JPEG_MBR_336K = 87,
      JPEG_MBR_560K = 88,
    }

    public enum Mpeg42OnOff
    {
      MPEG42OFF = 0x00,
      MPEG42ON = 0x01,
    }

    public enum Mpeg4OnOff
    {
      MPEG4OFF = 0x00,
      MPEG4ON = 0x01,
    }

    public enum RecRate
    {
      /// <summary>
      /// IMGRR_0_1IPS to IMGRR_15IPS (1 to 10) rise with the rate in their names, while IMGRR_ALL
      /// and IMGRR_IFRAME follow at 11 and 12.
      /// </summary>
      IMGRR_NONE = -1,
      IMGRR_OFF = 0,
      IMGRR_0_1IPS = 1,
      IMGRR_0_2IPS = 2,
      IMGRR_0_3IPS = 3,
      IMGRR_0_5IPS = 4,
      IMGRR_1IPS = 5,
      IMGRR_2IPS = 6,
      IMGRR_3IPS = 7,
      IMGRR_5IPS = 8,
      IMGRR_10IPS = 9,
      IMGRR_15IPS = 10,
      IMGRR_ALL = 11,
      IMGRR_IFRAME = 12, // AzWv3.8b_ST008●
    }
  }
}
