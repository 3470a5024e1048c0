/*
 * Each class ties one recorder model and firmware line to rows of the property table by returning
 * an ordered list of model keys, most specific first. RecPropertiesTable.Select ranks a row by the
 * earliest key it matches, so a row tagged with the version key overrides one tagged with the
 * family key, and rows tagged "*" rank below all of them. The HD700 classes derive from
 * RecPropertiesHd600 and share its item enum and IpAddrId, yet they use HD700 keys, so rows tagged
 * only "HD600" never apply to them.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    // 機種・バージョンごとのレコーダー設定。違いは定義表の models 列（ModelKeys で選ぶ）。

    public class RecPropertiesNd4V10x : RecProperties
    {
        /// <summary>
        /// The family key "ND4" comes after the version key, so a row for "ND4V10x" wins over an
        /// "ND4" row with the same id.
        /// </summary>
        protected override string[] ModelKeys { get { return new string[] { "ND4V10x", "ND4" }; } }
    }

    public class RecPropertiesNd4V12x : RecProperties
    {
        protected override string[] ModelKeys { get { return new string[] { "ND4V12x", "ND4" }; } }
    }

    public class RecPropertiesNd4V20x : RecProperties
    {
        protected override string[] ModelKeys { get { return new string[] { "ND4V20x", "ND4" }; } }
    }

    public class RecPropertiesNd4V21x : RecProperties
    {
        protected override string[] ModelKeys { get { return new string[] { "ND4V21x", "ND4" }; } }
    }

    public class RecPropertiesNd4V22x : RecProperties
    {
        protected override string[] ModelKeys { get { return new string[] { "ND4V22x", "ND4" }; } }
    }

    public class RecPropertiesNd4V24x : RecProperties
    {
        protected override string[] ModelKeys { get { return new string[] { "ND4V24x", "ND4" }; } }
    }

    public class RecPropertiesNd4V25x : RecProperties
    {
        protected override string[] ModelKeys { get { return new string[] { "ND4V25x", "ND4" }; } }
    }

    public class RecPropertiesNd4V30x : RecProperties
    {
        protected override string[] ModelKeys { get { return new string[] { "ND4V30x", "ND4" }; } }
    }

    public class RecPropertiesNd4V31x : RecProperties
    {
        protected override string[] ModelKeys { get { return new string[] { "ND4V31x", "ND4" }; } }
    }

    /// <summary>HD600/HD700 共通</summary>
    public class RecPropertiesHd600 : RecProperties
    {
        /// <summary>ユーザー設定の項目（HD600 ページが名前で指す）</summary>
        public new enum PropRecKind
        {
            /// <summary>
            /// Members alias base PropRecKind values, so casting either enum to int gives the same
            /// table id; the new modifier hides the inherited enum for code inside this class and
            /// its subclasses.
            /// </summary>
            UsrAdminName = RecProperties.PropRecKind.infOperatorName,
            /// <summary>
            /// This is the only member given as a literal number rather than a base enum value.
            /// </summary>
            UsrUserExist = 345,
            UsrUserAdminName = RecProperties.PropRecKind.UsrUserName,
            UsrUserPassword = RecProperties.PropRecKind.UsrPassword,
            UsrUserLevel = RecProperties.PropRecKind.UsrUserAuth,
            UsrUserPriority = RecProperties.PropRecKind.UsrUserPriority,
            UsrUserStartMonitor = RecProperties.PropRecKind.UsrUserStartUpMonitor,
            UsrUserCamPartition = RecProperties.PropRecKind.boardCam,
            UsrUserCamTbl = RecProperties.PropRecKind.UsrUserCamTbl,
        }

        protected override string[] ModelKeys { get { return new string[] { "HD600", "HD" }; } }
        protected override int IpAddrId { get { return 265; } }
    }

    public class RecPropertiesHd600v10x : RecPropertiesHd600
    {
        protected override string[] ModelKeys { get { return new string[] { "HD600v10x", "HD600", "HD" }; } }
    }

    public class RecPropertiesHd600v22x : RecPropertiesHd600
    {
        protected override string[] ModelKeys { get { return new string[] { "HD600v22x", "HD600", "HD" }; } }
    }

    public class RecPropertiesHd700v10x : RecPropertiesHd600
    {
        protected override string[] ModelKeys { get { return new string[] { "HD700v10x", "HD700", "HD" }; } }
    }

    public class RecPropertiesHd700v22x : RecPropertiesHd600
    {
        protected override string[] ModelKeys { get { return new string[] { "HD700v22x", "HD700", "HD" }; } }
    }
}
