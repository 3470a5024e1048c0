/*
 * Registers, through AddDeviceCtrlClassTable, which control class type goes with each combination
 * of table index, model number and version pattern, and prepares the static lock objects, all
 * inside the static Init. CreateStaticVariables runs first, then the three-slot lock array is
 * built once, then ExecutiveParallelCount is stored, then tables 0, 1, 3 and 4 are each filled
 * only while their Count is zero, and finally one dummy request goes out through a fresh
 * DeviceCtrl instance. The tables, the lock array and ExecutiveParallelCount are static, so each
 * later call works on what the first call left behind. Exceptions from table filling or the dummy
 * request are caught and only written to debug output. The method's single return statement
 * returns true.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.Web;

using Lorvolin.Bus.AdminConsole.AcRecCtrl;
using Lorvolin.Bus.AdminConsole.AcCamCtrl;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl.MNOSwitch;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;


namespace Lorvolin.Bus.AdminConsole.AcRecCamCtrl
{
    /// <summary>DeviceCtrl</summary>
    public partial class DeviceCtrl
    {
        /// <summary>
        /// 初期化関数。ホスト管理機から呼ばれる
        /// </summary>
        /// <param name="executiveParallelCnt">呼び出し可能回数</param>
        /// <returns>処理結果ステータス</returns>
        public static bool Init(int executiveParallelCnt)
        {
            // Holds each table's entry count in turn. It is only used to decide whether that table
            // still needs filling.
            int iRetValue;

            // Keeps the caught exception only so it can be written to the debug log.
            Exception exception = null;
            // This must run before the table checks below, because they read
            // m_SupportedCtrlClassTypes.
            CreateStaticVariables();
            // The lock array is built only on the first call. On later calls it is kept as is, so
            // the semaphore keeps the maximum count from the first call even when a later call
            // passes a different executiveParallelCnt.
            if (m_LockObject == null)
            {
                // Three slots: index 0 and index 2 are plain monitor objects, and index 1 is the
                // semaphore that limits async requests.
                m_LockObject = new object[3];
                // Index 1 must hold a Semaphore and the other indexes must hold plain objects.
                // Code that locks on slot 0 or 2, or waits on slot 1, depends on this layout.
                for (int i = 0; i < 3; i++)
                {
                    //要素0と2は従来と同様、要素1はasync要求回数制御用
                    if (1 == i)
                    {
                        // The semaphore starts with zero free slots and a maximum of
                        // executiveParallelCnt. A wait on it blocks until something releases it.
                        // Releasing more than executiveParallelCnt times throws
                        // SemaphoreFullException. If executiveParallelCnt is zero or negative,
                        // this constructor throws ArgumentOutOfRangeException, and the exception
                        // leaves Init because this line is outside the try block.
                        m_LockObject[1] = new System.Threading.Semaphore(0, executiveParallelCnt);
                    }
                    else
                    {
                        // A plain object used only as a lock target.
                        m_LockObject[i] = new object();
                    }
                }
            }
            // This is stored on every call, even when the lock array already exists. As a result
            // it can differ from the semaphore's maximum count set on the first call.
            ExecutiveParallelCount = executiveParallelCnt;
            // This instance is used only for the dummy request at the end of the try block.
            DeviceCtrl RECCAMCTRL = new DeviceCtrl();
            // Any exception thrown from here on, whether from table registration or the dummy
            // request, is caught below. Init then still returns true.
            try
            {
                // Table 0 holds the recorders. It is filled only while it is empty, so calling
                // Init again adds no duplicate entries. If the table already has entries, none of
                // these lines run, even if some models are missing.
                iRetValue = (int)m_SupportedCtrlClassTypes[0].Count;
                // The table counts as empty when it has zero entries. Any positive count skips the
                // whole block.
                if (0 >= iRetValue)
                {
                    // Each call takes a table index, a model number within that table, the control
                    // class, and a version pattern. A model can appear many times, once per
                    // version pattern.
                    AddDeviceCtrlClassTable(0, 0xC, typeof(RecCtrlNV200v10x), "0.*");
                    // The patterns 0.*, 1.0* and 1.1* all name RecCtrlNV200v10x, so model 0xC has
                    // three patterns for this one class. A new 1.x minor below 1.2 would need its
                    // own call here to get a specific pattern.
                    AddDeviceCtrlClassTable(0, 0xC, typeof(RecCtrlNV200v10x), "1.0*");
                    // The literal 0xC is hexadecimal for 12, while most other model numbers in
                    // this method are written in decimal. A text search for 12 alone will not find
                    // these calls.
                    AddDeviceCtrlClassTable(0, 0xC, typeof(RecCtrlNV200v10x), "1.1*");
                    // From here on, versions 1.2 to 1.4 each get their own class, and every
                    // version from 1.4 on is handled by RecCtrlNV200v14x.
                    AddDeviceCtrlClassTable(0, 0xC, typeof(RecCtrlNV200v12x), "1.2*");
                    // RecCtrlNV200v13x is named on this call only, so the 1.3* pattern is the one
                    // entry that selects it. Removing this line leaves that class with no entry in
                    // table 0.
                    AddDeviceCtrlClassTable(0, 0xC, typeof(RecCtrlNV200v13x), "1.3*");
                    // Counting this call, nine calls for model 0xC name RecCtrlNV200v14x: the six
                    // minors 1.4* to 1.9*, then 2.*, 3.* and the *.* catch-all.
                    AddDeviceCtrlClassTable(0, 0xC, typeof(RecCtrlNV200v14x), "1.4*");
                    AddDeviceCtrlClassTable(0, 0xC, typeof(RecCtrlNV200v14x), "1.5*");
                    // Each minor from 1.4 to 1.9 needs its own call because every major-1 pattern
                    // for model 0xC fixes the digit after the dot. No single 1.* call is
                    // registered for this model.
                    AddDeviceCtrlClassTable(0, 0xC, typeof(RecCtrlNV200v14x), "1.6*");
                    AddDeviceCtrlClassTable(0, 0xC, typeof(RecCtrlNV200v14x), "1.7*");
                    AddDeviceCtrlClassTable(0, 0xC, typeof(RecCtrlNV200v14x), "1.8*");
                    AddDeviceCtrlClassTable(0, 0xC, typeof(RecCtrlNV200v14x), "1.9*");
                    // Majors 2 and 3 are each covered by one whole-major call, unlike major 1,
                    // which is split minor by minor. To change the class for 2.x, only this line
                    // has to be edited.
                    AddDeviceCtrlClassTable(0, 0xC, typeof(RecCtrlNV200v14x), "2.*");
                    // Majors 0 to 3 are the only majors named by a pattern other than the
                    // catch-all for model 0xC.
                    AddDeviceCtrlClassTable(0, 0xC, typeof(RecCtrlNV200v14x), "3.*");
                    // Each model's entries end with "*.*", registered after its specific version
                    // patterns. The specific patterns in the group therefore come before this
                    // catch-all in the table.
                    AddDeviceCtrlClassTable(0, 0xC, typeof(RecCtrlNV200v14x), "*.*");

                    // In this group, 1.0 to 2.1 use RecCtrlHD600v10x, and 2.2, the rest of 2.x,
                    // and anything else use RecCtrlHD600v22x.
                    AddDeviceCtrlClassTable(0,0xA, typeof(RecCtrlHD600v10x), "1.0*");
                    // 0xA is 10 in decimal. Because 2.0* and 2.1* stay on RecCtrlHD600v10x, the
                    // older class covers three patterns across two majors: 1.0, 2.0 and 2.1.
                    AddDeviceCtrlClassTable(0,0xA, typeof(RecCtrlHD600v10x), "2.0*");
                    // In this group the boundary between v10x and v22x falls between 2.1* and
                    // 2.2*. Moving a minor across that boundary means changing the typeof on its
                    // call, not adding a new call.
                    AddDeviceCtrlClassTable(0,0xA, typeof(RecCtrlHD600v10x), "2.1*");
                    // 2.2* is the first pattern that names RecCtrlHD600v22x. That class then
                    // appears on three calls: 2.2*, 2.* and *.*.
                    AddDeviceCtrlClassTable(0,0xA, typeof(RecCtrlHD600v22x), "2.2*");
                    // "2.*" overlaps the 2.0, 2.1 and 2.2 patterns above it, but it is registered
                    // after them.
                    AddDeviceCtrlClassTable(0,0xA, typeof(RecCtrlHD600v22x), "2.*");
                    // Both the broad 2.* call and this *.* call name v22x. That leaves only the
                    // 1.0, 2.0 and 2.1 patterns naming the older class for model 0xA.
                    AddDeviceCtrlClassTable(0,0xA, typeof(RecCtrlHD600v22x), "*.*");

                    // This group has the same version split as model 0xA above, but uses its own
                    // HD700 classes.
                    AddDeviceCtrlClassTable(0, 0xB, typeof(RecCtrlHD700v10x), "1.0*");
                    // 0xB is 11 in decimal. The pattern list matches model 0xA's exactly, but the
                    // two groups are separate calls, so a boundary changed in one group stays
                    // unchanged in the other until it is edited too.
                    AddDeviceCtrlClassTable(0, 0xB, typeof(RecCtrlHD700v10x), "2.0*");
                    AddDeviceCtrlClassTable(0, 0xB, typeof(RecCtrlHD700v10x), "2.1*");
                    // RecCtrlHD700v22x starts here, at the same 2.2* boundary where
                    // RecCtrlHD600v22x starts in the 0xA group.
                    AddDeviceCtrlClassTable(0, 0xB, typeof(RecCtrlHD700v22x), "2.2*");
                    // As in the 0xA group, 2.* is called after 2.0*, 2.1* and 2.2*, and it names
                    // the newer class.
                    AddDeviceCtrlClassTable(0, 0xB, typeof(RecCtrlHD700v22x), "2.*");
                    // With this call, model 0xB has six calls, three for each of its two classes.
                    AddDeviceCtrlClassTable(0, 0xB, typeof(RecCtrlHD700v22x), "*.*");

                    // DNA30
                    AddDeviceCtrlClassTable(0, 3, typeof(RecCtrlND400v10), "0.*");
                    // Several version ranges here map to the same class, for example 1.2 and 1.3
                    // to RecCtrlND400v12x, and 2.3 and 2.4 to RecCtrlND400v24x.
                    AddDeviceCtrlClassTable(0, 3, typeof(RecCtrlND400v10), "1.0*");
                    // Three patterns name RecCtrlND400v10 for model 3: 0.*, 1.0* and 1.1*. No
                    // other model in table 0 uses that class.
                    AddDeviceCtrlClassTable(0, 3, typeof(RecCtrlND400v10), "1.1*");
                    // 1.2* and 1.3* share RecCtrlND400v12x. Model 3 has no pattern for 1.4 or any
                    // higher 1.x minor, so its specific patterns jump from 1.3 to 2.0.
                    AddDeviceCtrlClassTable(0, 3, typeof(RecCtrlND400v12x), "1.2*");
                    AddDeviceCtrlClassTable(0, 3, typeof(RecCtrlND400v12x), "1.3*");
                    // From 2.0 to 2.2 each minor has its own class (v20x, v21x and v22x), so each
                    // of these three calls is the only entry for its class.
                    AddDeviceCtrlClassTable(0, 3, typeof(RecCtrlND400v20x), "2.0*");
                    AddDeviceCtrlClassTable(0, 3, typeof(RecCtrlND400v21x), "2.1*");
                    AddDeviceCtrlClassTable(0, 3, typeof(RecCtrlND400v22x), "2.2*");
                    AddDeviceCtrlClassTable(0, 3, typeof(RecCtrlND400v24x), "2.3*");
                    AddDeviceCtrlClassTable(0, 3, typeof(RecCtrlND400v24x), "2.4*");
                    // 2.5* has its own class, v25x. Over its six patterns from 2.0* to 2.5*, major
                    // 2 of model 3 uses five classes: v20x, v21x, v22x, v24x and v25x.
                    AddDeviceCtrlClassTable(0, 3, typeof(RecCtrlND400v25x), "2.5*");
                    // 3.0* is the only pattern that names RecCtrlND400v30x. The next call switches
                    // to v31x.
                    AddDeviceCtrlClassTable(0, 3, typeof(RecCtrlND400v30x), "3.0*");
                    // This pattern is "3.1" with no trailing asterisk, unlike the neighbouring
                    // entries. The "3.*" and "*.*" entries that follow also map to
                    // RecCtrlND400v31x.
                    AddDeviceCtrlClassTable(0, 3, typeof(RecCtrlND400v31x), "3.1");
                    // 3.* names v31x, the same class as the exact 3.1 call. Within major 3,
                    // therefore, 3.0* is the only pattern that names a different class.
                    AddDeviceCtrlClassTable(0, 3, typeof(RecCtrlND400v31x), "3.*");
                    // This is the fifteenth call for model 3, more than any other model in table 0
                    // receives.
                    AddDeviceCtrlClassTable(0, 3, typeof(RecCtrlND400v31x), "*.*");

                    // DNR30
                    AddDeviceCtrlClassTable(0, 2, typeof(RecCtrlND200), "2.0*");
                    // Every version pattern of model 2 maps to the same class, RecCtrlND200.
                    AddDeviceCtrlClassTable(0, 2, typeof(RecCtrlND200), "2.1*");
                    // Model 2 starts at 2.0* and has no 0.x or 1.x pattern. Its minors run from
                    // 2.0 to 2.3, then from 3.0 to 3.3.
                    AddDeviceCtrlClassTable(0, 2, typeof(RecCtrlND200), "2.2*");
                    AddDeviceCtrlClassTable(0, 2, typeof(RecCtrlND200), "2.3*");
                    // The jump from 2.3* to 3.0* leaves model 2 with no pattern for 2.4 or above.
                    // Unlike several other groups, this model has no 2.* call.
                    AddDeviceCtrlClassTable(0, 2, typeof(RecCtrlND200), "3.0*");
                    AddDeviceCtrlClassTable(0, 2, typeof(RecCtrlND200), "3.1*");
                    AddDeviceCtrlClassTable(0, 2, typeof(RecCtrlND200), "3.2*");
                    // 3.3* is the highest specific pattern for model 2. No 3.* call exists to
                    // cover later 3.x minors.
                    AddDeviceCtrlClassTable(0, 2, typeof(RecCtrlND200), "3.3*");
                    // The existing comment says this catch-all is here for connection testing.
                    AddDeviceCtrlClassTable(0, 2, typeof(RecCtrlND200), "*.*");//接続テストの為
                    // DiGA7R
                    AddDeviceCtrlClassTable(0, 0, typeof(RecCtrlND300) , "4.3*");
                    // Models 0 and 1 get identical pattern lists, all mapped to RecCtrlND300.
                    AddDeviceCtrlClassTable(0, 0, typeof(RecCtrlND300) , "4.4*");
                    // Model 0 lists 4.3 to 4.7 and 5.0 to 5.2 minor by minor. 4.8, 4.9 and 5.3
                    // upward get no specific pattern.
                    AddDeviceCtrlClassTable(0, 0, typeof(RecCtrlND300) , "4.5*");
                    AddDeviceCtrlClassTable(0, 0, typeof(RecCtrlND300) , "4.6*");
                    AddDeviceCtrlClassTable(0, 0, typeof(RecCtrlND300) , "4.7*");
                    // 5.0* begins major 5. The class stays RecCtrlND300, so moving to a new major
                    // needs no class change here.
                    AddDeviceCtrlClassTable(0, 0, typeof(RecCtrlND300) , "5.0*");
                    AddDeviceCtrlClassTable(0, 0, typeof(RecCtrlND300) , "5.1*");
                    AddDeviceCtrlClassTable(0, 0, typeof(RecCtrlND300) , "5.2*");
                    // This *.* is the ninth and last call for model 0.
                    AddDeviceCtrlClassTable(0, 0, typeof(RecCtrlND300) , "*.*");
                    // This repeats the model 0 list for model 1.
                    AddDeviceCtrlClassTable(0, 1, typeof(RecCtrlND300) , "4.3*");
                    // Model 1 takes model 0's nine patterns in the same order. Editing one list
                    // without the other makes the two models' entries differ.
                    AddDeviceCtrlClassTable(0, 1, typeof(RecCtrlND300) , "4.4*");
                    AddDeviceCtrlClassTable(0, 1, typeof(RecCtrlND300) , "4.5*");
                    AddDeviceCtrlClassTable(0, 1, typeof(RecCtrlND300) , "4.6*");
                    AddDeviceCtrlClassTable(0, 1, typeof(RecCtrlND300) , "4.7*");
                    AddDeviceCtrlClassTable(0, 1, typeof(RecCtrlND300) , "5.0*");
                    AddDeviceCtrlClassTable(0, 1, typeof(RecCtrlND300) , "5.1*");
                    AddDeviceCtrlClassTable(0, 1, typeof(RecCtrlND300) , "5.2*");
                    // Models 0 and 1 both end on *.*, and together they account for 18 of the
                    // calls in table 0.
                    AddDeviceCtrlClassTable(0, 1, typeof(RecCtrlND300) , "*.*");

                    // DIGA AT300機種(変身)
                    AddDeviceCtrlClassTable(0, 4, typeof(RecCtrlHD300) , "3.*");
                    // Models 4 to 9 each have their own class. Every one is registered first with
                    // "3.*" and then with "*.*" in the block further down.
                    AddDeviceCtrlClassTable(0, 5, typeof(RecCtrlHD316) , "3.*");
                    // Models 5 and 6 name different classes, RecCtrlHD316 and RecCtrlHD316A.
                    // Models 8 and 9 repeat that pairing with RecCtrlHD309 and RecCtrlHD309A.
                    AddDeviceCtrlClassTable(0, 6, typeof(RecCtrlHD316A) , "3.*");
                    AddDeviceCtrlClassTable(0, 7, typeof(RecCtrlHD350) , "3.*");
                    AddDeviceCtrlClassTable(0, 8, typeof(RecCtrlHD309) , "3.*");
                    // Model 9 is the highest decimal-written number in table 0. With 10, 11 and 12
                    // written in hex earlier, table 0 covers every model from 0 to 12.
                    AddDeviceCtrlClassTable(0, 9, typeof(RecCtrlHD309A) , "3.*");

                    // These are the catch-alls for models 4 to 9. They are registered after all of
                    // their "3.*" entries.
                    AddDeviceCtrlClassTable(0, 4, typeof(RecCtrlHD300) , "*.*");
                    // Each *.* line here must name the same class as that model's 3.* line, for
                    // example RecCtrlHD316 on both calls for model 5. The paired calls sit six
                    // lines apart, so a class change needs both of them edited.
                    AddDeviceCtrlClassTable(0, 5, typeof(RecCtrlHD316) , "*.*");
                    AddDeviceCtrlClassTable(0, 6, typeof(RecCtrlHD316A) , "*.*");
                    AddDeviceCtrlClassTable(0, 7, typeof(RecCtrlHD350) , "*.*");
                    AddDeviceCtrlClassTable(0, 8, typeof(RecCtrlHD309) , "*.*");
                    // Models 4 to 9 have two calls each, 12 in all. The table 0 block ends here
                    // after 80 calls.
                    AddDeviceCtrlClassTable(0, 9, typeof(RecCtrlHD309A) , "*.*");
                }

                // Table 1 holds network cameras and follows the same fill-only-when-empty rule as
                // table 0. Index 2 is never filled in this method.
                iRetValue = (int)m_SupportedCtrlClassTypes[1].Count;
                // Table 1 is filled inside the same try as table 0. If a call in the table 0 block
                // throws, this check is not reached on that call. On the next Init, table 0 is
                // non-empty and skipped, while this table is still empty and gets filled. If a
                // call inside this block throws partway, the entries added so far stay, and this
                // method never adds the rest, because the Count is then above zero.
                if (0 >= iRetValue)
                {
                    // Caravel(ここに記述したピクタグ型番をもとにサーバ側からDB検索して接続を行なう←代わりに接続対象の型番にチェンジする)
                    //    CM302 <= 1.02 , NF28x
                    AddDeviceCtrlClassTable(1, 0, typeof(CamCtrlNF28x) , "1.02");
                    // "1.02" above is an exact string with no wildcard. This line and the next
                    // cover 1.1 and 1.2 with the same class.
                    AddDeviceCtrlClassTable(1, 0, typeof(CamCtrlNF28x) , "1.1*");
                    // 1.1* and 1.2* are the only wildcard patterns that name CamCtrlNF28x.
                    // Together with the exact 1.02 call, model 0 has three calls for this class.
                    AddDeviceCtrlClassTable(1, 0, typeof(CamCtrlNF28x) , "1.2*");
                    // From 1.3 on, and for the broader "1.*" and "2.*" patterns, the Latest class
                    // is used.
                    AddDeviceCtrlClassTable(1, 0, typeof(CamCtrlNF28xLatest) , "1.3*");
                    // 1.* names the Latest class and overlaps the 1.1* and 1.2* calls, which name
                    // CamCtrlNF28x. The same version text can therefore fit patterns with two
                    // different classes, and for model 0 the calls run base first and Latest last.
                    AddDeviceCtrlClassTable(1, 0, typeof(CamCtrlNF28xLatest) , "1.*");
                    // 2.* is model 0's last call, so no *.* catch-all is registered for it in
                    // table 1.
                    AddDeviceCtrlClassTable(1, 0, typeof(CamCtrlNF28xLatest) , "2.*");
                    //    CF302 <= 1.25 , NP24x
                    AddDeviceCtrlClassTable(1, 1, typeof(CamCtrlNP24x) , "1.25");
                    // "1.25" above is also an exact string. Versions 1.3 and 1.4 stay on
                    // CamCtrlNP24x, and the Latest class starts at 1.5.
                    AddDeviceCtrlClassTable(1, 1, typeof(CamCtrlNP24x) , "1.3*");
                    // Compared with model 0, model 1's switch to the Latest class comes two minors
                    // later: at 1.5 rather than 1.3.
                    AddDeviceCtrlClassTable(1, 1, typeof(CamCtrlNP24x) , "1.4*");
                    AddDeviceCtrlClassTable(1, 1, typeof(CamCtrlNP24xLatest) , "1.5*");
                    // For model 1, 1.* overlaps 1.3* and 1.4*, which name the base class
                    // CamCtrlNP24x, and it names CamCtrlNP24xLatest instead.
                    AddDeviceCtrlClassTable(1, 1, typeof(CamCtrlNP24xLatest) , "1.*");
                    // Like model 0, model 1 ends on 2.* and has no *.* call.
                    AddDeviceCtrlClassTable(1, 1, typeof(CamCtrlNP24xLatest) , "2.*");
                    //    CN100x , NP100x
                    AddDeviceCtrlClassTable(1, 2, typeof(CamCtrlNP100x) , "1.2*");
                    // Model 2 uses one class for every pattern listed.
                    AddDeviceCtrlClassTable(1, 2, typeof(CamCtrlNP100x) , "1.*");
                    // Model 2's last call is 2.*. Like models 0 and 1, it has no *.* call.
                    AddDeviceCtrlClassTable(1, 2, typeof(CamCtrlNP100x) , "2.*");
                    //    CF702 , DNS01
                    AddDeviceCtrlClassTable(1, 3, typeof(CamCtrlNS202) , "2.1*");
                    // For models 3 and 4, versions 2.1 to 2.3 use the base class, and 2.4 on, the
                    // rest of 2.x, and 3.x use the Latest class.
                    AddDeviceCtrlClassTable(1, 3, typeof(CamCtrlNS202) , "2.2*");
                    // Models 3 and 4 share one version layout of six calls but name different
                    // class pairs: CamCtrlNS202 and its Latest for model 3, CamCtrlNS202A and its
                    // Latest for model 4.
                    AddDeviceCtrlClassTable(1, 3, typeof(CamCtrlNS202) , "2.3*");
                    // Model 3 moves to CamCtrlNS202Latest at 2.4*. The 2.* call after it names the
                    // same Latest class while overlapping the three base patterns 2.1* to 2.3*.
                    AddDeviceCtrlClassTable(1, 3, typeof(CamCtrlNS202Latest) , "2.4*");
                    AddDeviceCtrlClassTable(1, 3, typeof(CamCtrlNS202Latest) , "2.*");
                    // 3.* is model 3's only major-3 pattern, and model 3 has no *.* call.
                    AddDeviceCtrlClassTable(1, 3, typeof(CamCtrlNS202Latest) , "3.*");
                    //    CF705 , DNS02
                    AddDeviceCtrlClassTable(1, 4, typeof(CamCtrlNS202A) , "2.1*");
                    AddDeviceCtrlClassTable(1, 4, typeof(CamCtrlNS202A) , "2.2*");
                    AddDeviceCtrlClassTable(1, 4, typeof(CamCtrlNS202A) , "2.3*");
                    // Model 4 switches to CamCtrlNS202ALatest at 2.4*, the same point as model 3.
                    // If the boundary moves for one of the two models, the other keeps its own
                    // until it is edited as well.
                    AddDeviceCtrlClassTable(1, 4, typeof(CamCtrlNS202ALatest) , "2.4*");
                    AddDeviceCtrlClassTable(1, 4, typeof(CamCtrlNS202ALatest) , "2.*");
                    // 3.* ends model 4 at six calls, with no catch-all.
                    AddDeviceCtrlClassTable(1, 4, typeof(CamCtrlNS202ALatest) , "3.*");
                    //    CC303 <= 1.03 , NW484
                    AddDeviceCtrlClassTable(1, 5, typeof(CamCtrlNW484) , "1.03");
                    // "1.03" above is an exact string. Versions 1.1 and 1.2 use CamCtrlNW484, and
                    // the Latest class starts at 1.3.
                    AddDeviceCtrlClassTable(1, 5, typeof(CamCtrlNW484) , "1.1*");
                    // 1.2* is the last CamCtrlNW484 pattern, so model 5 switches classes at 1.3
                    // like model 0, not at 1.5 like model 1.
                    AddDeviceCtrlClassTable(1, 5, typeof(CamCtrlNW484) , "1.2*");
                    AddDeviceCtrlClassTable(1, 5, typeof(CamCtrlNW484Latest) , "1.3*");
                    AddDeviceCtrlClassTable(1, 5, typeof(CamCtrlNW484Latest) , "1.*");
                    // Every one of models 0 to 5 in table 1 ends on a 2.* or 3.* call, and none
                    // has a *.* call.
                    AddDeviceCtrlClassTable(1, 5, typeof(CamCtrlNW484Latest) , "2.*");

                    //   NF30x | NT304 | デジタルメモリー | KV-D29TD14 | 	0
                    AddDeviceCtrlClassTable(1, 16, typeof(CamCtrlNT304Latest) , "1.0*");
                    // Models 12 to 16 share CamCtrlNT304Latest for every pattern. Model 16 is
                    // registered first in each group.
                    AddDeviceCtrlClassTable(1, 12, typeof(CamCtrlNT304Latest) , "1.0*");
                    // These calls are grouped by pattern, not by model. Each of models 12 to 16
                    // gets one 1.0* call here, then one 1.1* call and one *.* call further down.
                    AddDeviceCtrlClassTable(1, 13, typeof(CamCtrlNT304Latest) , "1.0*");
                    AddDeviceCtrlClassTable(1, 14, typeof(CamCtrlNT304Latest) , "1.0*");
                    // Model 15 closes the 1.0* set. Models 12 to 16 get three calls each, 15 in
                    // all.
                    AddDeviceCtrlClassTable(1, 15, typeof(CamCtrlNT304Latest) , "1.0*");
                    //   NF3xx | NT304 | デジタルメモリー | KV-D29TD14 | 	1.１
                    AddDeviceCtrlClassTable(1, 16, typeof(CamCtrlNT304Latest) , "1.1*");
                    // This is the same model set for the "1.1*" pattern.
                    AddDeviceCtrlClassTable(1, 12, typeof(CamCtrlNT304Latest) , "1.1*");
                    AddDeviceCtrlClassTable(1, 13, typeof(CamCtrlNT304Latest) , "1.1*");
                    AddDeviceCtrlClassTable(1, 14, typeof(CamCtrlNT304Latest) , "1.1*");
                    // Adding a sixth model to this family takes three new calls, one in each of
                    // the 1.0*, 1.1* and *.* sets.
                    AddDeviceCtrlClassTable(1, 15, typeof(CamCtrlNT304Latest) , "1.1*");
                    //   NF3xx | NT304 | デジタルメモリー | KV-D29TD14 | 	*.*
                    AddDeviceCtrlClassTable(1, 16, typeof(CamCtrlNT304Latest) , "*.*");
                    // These are the catch-alls for models 12 to 16.
                    AddDeviceCtrlClassTable(1, 12, typeof(CamCtrlNT304Latest) , "*.*");
                    AddDeviceCtrlClassTable(1, 13, typeof(CamCtrlNT304Latest) , "*.*");
                    AddDeviceCtrlClassTable(1, 14, typeof(CamCtrlNT304Latest) , "*.*");
                    // Model 15's *.* call ends the family. A class change for one model means
                    // editing its three calls, which sit in three separate sets.
                    AddDeviceCtrlClassTable(1, 15, typeof(CamCtrlNT304Latest) , "*.*");

                    //   NF3xx | NT314 | HDDメモリー | KV-D29TD14 | 	0
                    AddDeviceCtrlClassTable(1, 21, typeof(CamCtrlNT314Latest) , "1.0*");
                    // Models 17 to 21 share CamCtrlNT314Latest. Model 21 is registered first in
                    // each group.
                    AddDeviceCtrlClassTable(1, 17, typeof(CamCtrlNT314Latest) , "1.0*");
                    // These calls use the same layout as models 12 to 16, but with
                    // CamCtrlNT314Latest, and model 21 leads each set the way model 16 leads
                    // above.
                    AddDeviceCtrlClassTable(1, 18, typeof(CamCtrlNT314Latest) , "1.0*");
                    AddDeviceCtrlClassTable(1, 19, typeof(CamCtrlNT314Latest) , "1.0*");
                    AddDeviceCtrlClassTable(1, 20, typeof(CamCtrlNT314Latest) , "1.0*");
                    //   NF3xx | NT314 | HDDメモリー | KV-D29TD14 | 	1.1
                    AddDeviceCtrlClassTable(1, 21, typeof(CamCtrlNT314Latest) , "1.1*");
                    // This is the same model set for the "1.1*" pattern.
                    AddDeviceCtrlClassTable(1, 17, typeof(CamCtrlNT314Latest) , "1.1*");
                    AddDeviceCtrlClassTable(1, 18, typeof(CamCtrlNT314Latest) , "1.1*");
                    AddDeviceCtrlClassTable(1, 19, typeof(CamCtrlNT314Latest) , "1.1*");
                    AddDeviceCtrlClassTable(1, 20, typeof(CamCtrlNT314Latest) , "1.1*");
                    //   NF3xx | NT314 | HDDメモリー | KV-D29TD14 | 	*.*
                    AddDeviceCtrlClassTable(1, 21, typeof(CamCtrlNT314Latest) , "*.*");
                    // These are the catch-alls for models 17 to 21.
                    AddDeviceCtrlClassTable(1, 17, typeof(CamCtrlNT314Latest) , "*.*");
                    AddDeviceCtrlClassTable(1, 18, typeof(CamCtrlNT314Latest) , "*.*");
                    AddDeviceCtrlClassTable(1, 19, typeof(CamCtrlNT314Latest) , "*.*");
                    // Model 20's *.* call closes this family of 15 calls. Every table 1 model
                    // number from 12 to 21 now has entries.
                    AddDeviceCtrlClassTable(1, 20, typeof(CamCtrlNT314Latest) , "*.*");


                    // CF3xx
                    AddDeviceCtrlClassTable(1, 6, typeof(CamCtrlNS950) , "1.0*");
                    AddDeviceCtrlClassTable(1, 6, typeof(CamCtrlNS950) , "1.1*");
                    // 1.2* is the last pattern that names CamCtrlNS950 before 1.3* switches to the
                    // Latest class.
                    AddDeviceCtrlClassTable(1, 6, typeof(CamCtrlNS950) , "1.2*");
                    // Models 6 to 9 follow one split: versions 1.0 to 1.2 use the base class, and
                    // 1.3 on, the rest of 1.x, and 2.x use the Latest class.
                    AddDeviceCtrlClassTable(1, 6, typeof(CamCtrlNS950Latest), "1.3*");
                    // 1.* overlaps the three base patterns 1.0* to 1.2* and names
                    // CamCtrlNS950Latest.
                    AddDeviceCtrlClassTable(1, 6, typeof(CamCtrlNS950Latest), "1.*");
                    // Model 6 has no *.* call. 2.* is its last call.
                    AddDeviceCtrlClassTable(1, 6, typeof(CamCtrlNS950Latest), "2.*");

                    // CW96x
                    AddDeviceCtrlClassTable(1, 7, typeof(CamCtrlNW960) , "1.0*");
                    AddDeviceCtrlClassTable(1, 7, typeof(CamCtrlNW960) , "1.1*");
                    AddDeviceCtrlClassTable(1, 7, typeof(CamCtrlNW960) , "1.2*");
                    AddDeviceCtrlClassTable(1, 7, typeof(CamCtrlNW960Latest), "1.3*");
                    AddDeviceCtrlClassTable(1, 7, typeof(CamCtrlNW960Latest), "1.*");
                    AddDeviceCtrlClassTable(1, 7, typeof(CamCtrlNW960Latest), "2.*");

                    // CF302
                    AddDeviceCtrlClassTable(1, 8, typeof(CamCtrlNF302) , "1.0*");
                    // As in models 6 and 7, three base calls for CamCtrlNF302 cover 1.0* to 1.2*.
                    AddDeviceCtrlClassTable(1, 8, typeof(CamCtrlNF302) , "1.1*");
                    AddDeviceCtrlClassTable(1, 8, typeof(CamCtrlNF302) , "1.2*");
                    AddDeviceCtrlClassTable(1, 8, typeof(CamCtrlNF302Latest), "1.3*");
                    AddDeviceCtrlClassTable(1, 8, typeof(CamCtrlNF302Latest), "1.*");
                    // 2.* ends model 8 with no catch-all.
                    AddDeviceCtrlClassTable(1, 8, typeof(CamCtrlNF302Latest), "2.*");

                    // CW31x
                    AddDeviceCtrlClassTable(1, 9, typeof(CamCtrlNP304) , "1.0*");
                    AddDeviceCtrlClassTable(1, 9, typeof(CamCtrlNP304) , "1.1*");
                    AddDeviceCtrlClassTable(1, 9, typeof(CamCtrlNP304) , "1.2*");
                    AddDeviceCtrlClassTable(1, 9, typeof(CamCtrlNP304Latest), "1.3*");
                    AddDeviceCtrlClassTable(1, 9, typeof(CamCtrlNP304Latest), "1.*");
                    // Model 9 closes these four families. Models 6 to 9 add 24 calls, six each,
                    // and none of them has *.*.
                    AddDeviceCtrlClassTable(1, 9, typeof(CamCtrlNP304Latest), "2.*");

                    // CN50x
                    AddDeviceCtrlClassTable(1, 10, typeof(CamCtrlNP502) , "0.*");
                    // Model 10 uses CamCtrlNP502 for every pattern except "7.*", which maps to
                    // CamCtrlNP502v7.
                    AddDeviceCtrlClassTable(1, 10, typeof(CamCtrlNP502) , "1.*");
                    AddDeviceCtrlClassTable(1, 10, typeof(CamCtrlNP502) , "2.*");
                    AddDeviceCtrlClassTable(1, 10, typeof(CamCtrlNP502) , "3.*");
                    // Only the 7.x range gets a different class. The "9.*" and "*.*" entries go
                    // back to CamCtrlNP502.
                    AddDeviceCtrlClassTable(1, 10, typeof(CamCtrlNP502v7) , "7.*");
                    // No other call in this method names CamCtrlNP502v7.
                    AddDeviceCtrlClassTable(1, 10, typeof(CamCtrlNP502) , "9.*");
                    // Model 10 ends with seven calls: 0.* to 3.*, 7.*, 9.* and *.*.
                    AddDeviceCtrlClassTable(1, 10, typeof(CamCtrlNP502) , "*.*");

                    // CW50x
                    AddDeviceCtrlClassTable(1, 11, typeof(CamCtrlNW502S) , "0.*");
                    // Model 11 uses one class for every pattern.
                    AddDeviceCtrlClassTable(1, 11, typeof(CamCtrlNW502S) , "1.*");
                    // Unlike model 10 just above, model 11 has no 9.* call. Its five calls are 0.*
                    // to 3.* and *.*.
                    AddDeviceCtrlClassTable(1, 11, typeof(CamCtrlNW502S) , "2.*");
                    AddDeviceCtrlClassTable(1, 11, typeof(CamCtrlNW502S) , "3.*");
                    // Among models 0 to 11 in table 1, only 10 and 11 have a *.* call. Model 11's
                    // five-call list is the same one that models 45 to 52 use later.
                    AddDeviceCtrlClassTable(1, 11, typeof(CamCtrlNW502S) , "*.*");

                    //--------------------------------------以下すべてPROに対応
                    //SP302
                    AddDeviceCtrlClassTable(1, 45, typeof(CamCtrlSP302) , "0.*");
                    // From here on, most models register the same pattern set, "0.*" to "3.*" and
                    // then "*.*". Later groups also add "9.*".
                    AddDeviceCtrlClassTable(1, 45, typeof(CamCtrlSP302) , "1.*");
                    AddDeviceCtrlClassTable(1, 45, typeof(CamCtrlSP302) , "2.*");
                    AddDeviceCtrlClassTable(1, 45, typeof(CamCtrlSP302) , "3.*");
                    AddDeviceCtrlClassTable(1, 45, typeof(CamCtrlSP302) , "*.*");

                    //SW304
                    AddDeviceCtrlClassTable(1, 46, typeof(CamCtrlSP304) , "0.*");
                    AddDeviceCtrlClassTable(1, 46, typeof(CamCtrlSP304) , "1.*");
                    AddDeviceCtrlClassTable(1, 46, typeof(CamCtrlSP304) , "2.*");
                    AddDeviceCtrlClassTable(1, 46, typeof(CamCtrlSP304) , "3.*");
                    AddDeviceCtrlClassTable(1, 46, typeof(CamCtrlSP304) , "*.*");

                    //SW305
                    AddDeviceCtrlClassTable(1, 47, typeof(CamCtrlSP305) , "0.*");
                    // A model in the run from 45 to 52 that needed a 9.* pattern would need a
                    // sixth call placed before its *.*, as the later groups have.
                    AddDeviceCtrlClassTable(1, 47, typeof(CamCtrlSP305) , "1.*");
                    AddDeviceCtrlClassTable(1, 47, typeof(CamCtrlSP305) , "2.*");
                    AddDeviceCtrlClassTable(1, 47, typeof(CamCtrlSP305) , "3.*");
                    AddDeviceCtrlClassTable(1, 47, typeof(CamCtrlSP305) , "*.*");

                    //SW306
                    AddDeviceCtrlClassTable(1, 48, typeof(CamCtrlSP306) , "0.*");
                    AddDeviceCtrlClassTable(1, 48, typeof(CamCtrlSP306) , "1.*");
                    AddDeviceCtrlClassTable(1, 48, typeof(CamCtrlSP306) , "2.*");
                    AddDeviceCtrlClassTable(1, 48, typeof(CamCtrlSP306) , "3.*");
                    AddDeviceCtrlClassTable(1, 48, typeof(CamCtrlSP306) , "*.*");

                    //SF332
                    AddDeviceCtrlClassTable(1, 49, typeof(CamCtrlSF332) , "0.*");
                    // Models 45 to 52 are registered in numeric order with no number skipped, each
                    // with its own class.
                    AddDeviceCtrlClassTable(1, 49, typeof(CamCtrlSF332) , "1.*");
                    AddDeviceCtrlClassTable(1, 49, typeof(CamCtrlSF332) , "2.*");
                    AddDeviceCtrlClassTable(1, 49, typeof(CamCtrlSF332) , "3.*");
                    AddDeviceCtrlClassTable(1, 49, typeof(CamCtrlSF332) , "*.*");

                    //SF334
                    AddDeviceCtrlClassTable(1, 50, typeof(CamCtrlSF334) , "0.*");
                    AddDeviceCtrlClassTable(1, 50, typeof(CamCtrlSF334) , "1.*");
                    AddDeviceCtrlClassTable(1, 50, typeof(CamCtrlSF334) , "2.*");
                    AddDeviceCtrlClassTable(1, 50, typeof(CamCtrlSF334) , "3.*");
                    AddDeviceCtrlClassTable(1, 50, typeof(CamCtrlSF334) , "*.*");

                    //SF335
                    AddDeviceCtrlClassTable(1, 51, typeof(CamCtrlSF335) , "0.*");
                    AddDeviceCtrlClassTable(1, 51, typeof(CamCtrlSF335) , "1.*");
                    AddDeviceCtrlClassTable(1, 51, typeof(CamCtrlSF335) , "2.*");
                    AddDeviceCtrlClassTable(1, 51, typeof(CamCtrlSF335) , "3.*");
                    AddDeviceCtrlClassTable(1, 51, typeof(CamCtrlSF335) , "*.*");

                    //SF336
                    AddDeviceCtrlClassTable(1, 52, typeof(CamCtrlSF336) , "0.*");
                    AddDeviceCtrlClassTable(1, 52, typeof(CamCtrlSF336) , "1.*");
                    AddDeviceCtrlClassTable(1, 52, typeof(CamCtrlSF336) , "2.*");
                    AddDeviceCtrlClassTable(1, 52, typeof(CamCtrlSF336) , "3.*");
                    // Model 52's *.* call ends the 40 calls for models 45 to 52.
                    AddDeviceCtrlClassTable(1, 52, typeof(CamCtrlSF336) , "*.*");

                    //SX300
                    AddDeviceCtrlClassTable(1, 86, typeof(CamCtrlGXE500) , "0.*");
                    // Models 82 to 86 all map to CamCtrlGXE500. Model 82 has no "2.*" entry,
                    // unlike 83 to 86.
                    AddDeviceCtrlClassTable(1, 82, typeof(CamCtrlGXE500) , "0.*");
                    AddDeviceCtrlClassTable(1, 83, typeof(CamCtrlGXE500) , "0.*");
                    AddDeviceCtrlClassTable(1, 84, typeof(CamCtrlGXE500) , "0.*");
                    AddDeviceCtrlClassTable(1, 85, typeof(CamCtrlGXE500) , "0.*");
                    // Model 86 also leads the 1.* set, and all five models follow.
                    AddDeviceCtrlClassTable(1, 86, typeof(CamCtrlGXE500) , "1.*");
                    AddDeviceCtrlClassTable(1, 82, typeof(CamCtrlGXE500) , "1.*");
                    AddDeviceCtrlClassTable(1, 83, typeof(CamCtrlGXE500) , "1.*");
                    AddDeviceCtrlClassTable(1, 84, typeof(CamCtrlGXE500) , "1.*");
                    AddDeviceCtrlClassTable(1, 85, typeof(CamCtrlGXE500) , "1.*");
                    AddDeviceCtrlClassTable(1, 86, typeof(CamCtrlGXE500) , "2.*");
                    // This "2.*" set covers only models 83 to 86.
                    AddDeviceCtrlClassTable(1, 83, typeof(CamCtrlGXE500) , "2.*");
                    AddDeviceCtrlClassTable(1, 84, typeof(CamCtrlGXE500) , "2.*");
                    AddDeviceCtrlClassTable(1, 85, typeof(CamCtrlGXE500) , "2.*");
                    // The 3.* set again includes all five models, model 82 among them.
                    AddDeviceCtrlClassTable(1, 86, typeof(CamCtrlGXE500) , "3.*");
                    AddDeviceCtrlClassTable(1, 82, typeof(CamCtrlGXE500) , "3.*");
                    AddDeviceCtrlClassTable(1, 83, typeof(CamCtrlGXE500) , "3.*");
                    AddDeviceCtrlClassTable(1, 84, typeof(CamCtrlGXE500) , "3.*");
                    AddDeviceCtrlClassTable(1, 85, typeof(CamCtrlGXE500) , "3.*");
                    // The *.* set closes this family. Model 82 ends with four calls and models 83
                    // to 86 with five each, 24 in all.
                    AddDeviceCtrlClassTable(1, 86, typeof(CamCtrlGXE500) , "*.*");
                    AddDeviceCtrlClassTable(1, 82, typeof(CamCtrlGXE500) , "*.*");
                    AddDeviceCtrlClassTable(1, 83, typeof(CamCtrlGXE500) , "*.*");
                    AddDeviceCtrlClassTable(1, 84, typeof(CamCtrlGXE500) , "*.*");
                    AddDeviceCtrlClassTable(1, 85, typeof(CamCtrlGXE500) , "*.*");

                    //SP102
                    AddDeviceCtrlClassTable(1, 53, typeof(CamCtrlSP102) , "0.*");
                    // Each model from here through the Mameba groups adds a "9.*" pattern before
                    // its catch-all.
                    AddDeviceCtrlClassTable(1, 53, typeof(CamCtrlSP102) , "1.*");
                    AddDeviceCtrlClassTable(1, 53, typeof(CamCtrlSP102) , "2.*");
                    AddDeviceCtrlClassTable(1, 53, typeof(CamCtrlSP102) , "3.*");
                    // Majors 4 to 8 have no pattern between 3.* and 9.*, so majors 0 to 3 and 9
                    // are the only ones with specific patterns for model 53.
                    AddDeviceCtrlClassTable(1, 53, typeof(CamCtrlSP102) , "9.*");
                    AddDeviceCtrlClassTable(1, 53, typeof(CamCtrlSP102) , "*.*");

                    //SP105
                    AddDeviceCtrlClassTable(1, 54, typeof(CamCtrlSP105) , "0.*");
                    AddDeviceCtrlClassTable(1, 54, typeof(CamCtrlSP105) , "1.*");
                    AddDeviceCtrlClassTable(1, 54, typeof(CamCtrlSP105) , "2.*");
                    AddDeviceCtrlClassTable(1, 54, typeof(CamCtrlSP105) , "3.*");
                    AddDeviceCtrlClassTable(1, 54, typeof(CamCtrlSP105) , "9.*");
                    AddDeviceCtrlClassTable(1, 54, typeof(CamCtrlSP105) , "*.*");

                    //SC385
                    AddDeviceCtrlClassTable(1, 56, typeof(CamCtrlSC385) , "0.*");
                    AddDeviceCtrlClassTable(1, 56, typeof(CamCtrlSC385) , "1.*");
                    AddDeviceCtrlClassTable(1, 56, typeof(CamCtrlSC385) , "2.*");
                    AddDeviceCtrlClassTable(1, 56, typeof(CamCtrlSC385) , "3.*");
                    AddDeviceCtrlClassTable(1, 56, typeof(CamCtrlSC385) , "9.*");
                    AddDeviceCtrlClassTable(1, 56, typeof(CamCtrlSC385) , "*.*");

                    //SC384
                    AddDeviceCtrlClassTable(1, 55, typeof(CamCtrlSC384) , "0.*");
                    AddDeviceCtrlClassTable(1, 55, typeof(CamCtrlSC384) , "1.*");
                    AddDeviceCtrlClassTable(1, 55, typeof(CamCtrlSC384) , "2.*");
                    AddDeviceCtrlClassTable(1, 55, typeof(CamCtrlSC384) , "3.*");
                    AddDeviceCtrlClassTable(1, 55, typeof(CamCtrlSC384) , "9.*");
                    AddDeviceCtrlClassTable(1, 55, typeof(CamCtrlSC384) , "*.*");

                    //SW395
                    AddDeviceCtrlClassTable(1, 57, typeof(CamCtrlSW395) , "0.*");
                    AddDeviceCtrlClassTable(1, 57, typeof(CamCtrlSW395) , "1.*");
                    AddDeviceCtrlClassTable(1, 57, typeof(CamCtrlSW395) , "2.*");
                    AddDeviceCtrlClassTable(1, 57, typeof(CamCtrlSW395) , "3.*");
                    AddDeviceCtrlClassTable(1, 57, typeof(CamCtrlSW395) , "9.*");
                    AddDeviceCtrlClassTable(1, 57, typeof(CamCtrlSW395) , "*.*");

                    //SW355
                    AddDeviceCtrlClassTable(1, 58, typeof(CamCtrlSW355) , "0.*");
                    AddDeviceCtrlClassTable(1, 58, typeof(CamCtrlSW355) , "1.*");
                    AddDeviceCtrlClassTable(1, 58, typeof(CamCtrlSW355) , "2.*");
                    AddDeviceCtrlClassTable(1, 58, typeof(CamCtrlSW355) , "3.*");
                    AddDeviceCtrlClassTable(1, 58, typeof(CamCtrlSW355) , "9.*");
                    AddDeviceCtrlClassTable(1, 58, typeof(CamCtrlSW355) , "*.*");

                    //SW352
                    AddDeviceCtrlClassTable(1, 59, typeof(CamCtrlSW352) , "0.*");
                    AddDeviceCtrlClassTable(1, 59, typeof(CamCtrlSW352) , "1.*");
                    AddDeviceCtrlClassTable(1, 59, typeof(CamCtrlSW352) , "2.*");
                    AddDeviceCtrlClassTable(1, 59, typeof(CamCtrlSW352) , "3.*");
                    AddDeviceCtrlClassTable(1, 59, typeof(CamCtrlSW352) , "9.*");
                    AddDeviceCtrlClassTable(1, 59, typeof(CamCtrlSW352) , "*.*");

                    //SF346
                    AddDeviceCtrlClassTable(1, 60, typeof(CamCtrlSF346) , "0.*");
                    AddDeviceCtrlClassTable(1, 60, typeof(CamCtrlSF346) , "1.*");
                    AddDeviceCtrlClassTable(1, 60, typeof(CamCtrlSF346) , "2.*");
                    AddDeviceCtrlClassTable(1, 60, typeof(CamCtrlSF346) , "3.*");
                    AddDeviceCtrlClassTable(1, 60, typeof(CamCtrlSF346) , "9.*");
                    AddDeviceCtrlClassTable(1, 60, typeof(CamCtrlSF346) , "*.*");

                    //SF342
                    AddDeviceCtrlClassTable(1, 61, typeof(CamCtrlSF342) , "0.*");
                    AddDeviceCtrlClassTable(1, 61, typeof(CamCtrlSF342) , "1.*");
                    AddDeviceCtrlClassTable(1, 61, typeof(CamCtrlSF342) , "2.*");
                    AddDeviceCtrlClassTable(1, 61, typeof(CamCtrlSF342) , "3.*");
                    AddDeviceCtrlClassTable(1, 61, typeof(CamCtrlSF342) , "9.*");
                    // Model 61's *.* call ends the run from 53 to 61. Models 62 to 81 are
                    // registered further down with other pattern lists.
                    AddDeviceCtrlClassTable(1, 61, typeof(CamCtrlSF342) , "*.*");

                    //TW310
                    AddDeviceCtrlClassTable(1, 87, typeof(CamCtrlTW310) , "0.*");
                    AddDeviceCtrlClassTable(1, 87, typeof(CamCtrlTW310) , "1.*");
                    AddDeviceCtrlClassTable(1, 87, typeof(CamCtrlTW310) , "2.*");
                    AddDeviceCtrlClassTable(1, 87, typeof(CamCtrlTW310) , "3.*");
                    AddDeviceCtrlClassTable(1, 87, typeof(CamCtrlTW310) , "9.*");
                    AddDeviceCtrlClassTable(1, 87, typeof(CamCtrlTW310) , "*.*");

                    //SF132
                    AddDeviceCtrlClassTable(1, 88, typeof(CamCtrlSF132) , "0.*");
                    AddDeviceCtrlClassTable(1, 88, typeof(CamCtrlSF132) , "1.*");
                    AddDeviceCtrlClassTable(1, 88, typeof(CamCtrlSF132) , "2.*");
                    AddDeviceCtrlClassTable(1, 88, typeof(CamCtrlSF132) , "3.*");
                    AddDeviceCtrlClassTable(1, 88, typeof(CamCtrlSF132) , "9.*");
                    AddDeviceCtrlClassTable(1, 88, typeof(CamCtrlSF132) , "*.*");

                    //SF135
                    AddDeviceCtrlClassTable(1, 89, typeof(CamCtrlSF135) , "0.*");
                    AddDeviceCtrlClassTable(1, 89, typeof(CamCtrlSF135) , "1.*");
                    AddDeviceCtrlClassTable(1, 89, typeof(CamCtrlSF135) , "2.*");
                    AddDeviceCtrlClassTable(1, 89, typeof(CamCtrlSF135) , "3.*");
                    AddDeviceCtrlClassTable(1, 89, typeof(CamCtrlSF135) , "9.*");
                    AddDeviceCtrlClassTable(1, 89, typeof(CamCtrlSF135) , "*.*");

                    //SW152
                    AddDeviceCtrlClassTable(1, 90, typeof(CamCtrlSW152) , "0.*");
                    AddDeviceCtrlClassTable(1, 90, typeof(CamCtrlSW152) , "1.*");
                    AddDeviceCtrlClassTable(1, 90, typeof(CamCtrlSW152) , "2.*");
                    AddDeviceCtrlClassTable(1, 90, typeof(CamCtrlSW152) , "3.*");
                    AddDeviceCtrlClassTable(1, 90, typeof(CamCtrlSW152) , "9.*");
                    AddDeviceCtrlClassTable(1, 90, typeof(CamCtrlSW152) , "*.*");

                    //SW155
                    AddDeviceCtrlClassTable(1, 91, typeof(CamCtrlSW155) , "0.*");
                    AddDeviceCtrlClassTable(1, 91, typeof(CamCtrlSW155) , "1.*");
                    AddDeviceCtrlClassTable(1, 91, typeof(CamCtrlSW155) , "2.*");
                    AddDeviceCtrlClassTable(1, 91, typeof(CamCtrlSW155) , "3.*");
                    AddDeviceCtrlClassTable(1, 91, typeof(CamCtrlSW155) , "9.*");
                    // Models 87 to 93 are registered in order here. Models 94 to 96 follow, with
                    // 95 first.
                    AddDeviceCtrlClassTable(1, 91, typeof(CamCtrlSW155) , "*.*");

                    //SW396
                    AddDeviceCtrlClassTable(1, 92, typeof(CamCtrlSW396) , "0.*");
                    AddDeviceCtrlClassTable(1, 92, typeof(CamCtrlSW396) , "1.*");
                    AddDeviceCtrlClassTable(1, 92, typeof(CamCtrlSW396) , "2.*");
                    AddDeviceCtrlClassTable(1, 92, typeof(CamCtrlSW396) , "3.*");
                    AddDeviceCtrlClassTable(1, 92, typeof(CamCtrlSW396) , "9.*");
                    AddDeviceCtrlClassTable(1, 92, typeof(CamCtrlSW396) , "*.*");

                    //SC386
                    AddDeviceCtrlClassTable(1, 93, typeof(CamCtrlSC386) , "0.*");
                    AddDeviceCtrlClassTable(1, 93, typeof(CamCtrlSC386) , "1.*");
                    AddDeviceCtrlClassTable(1, 93, typeof(CamCtrlSC386) , "2.*");
                    AddDeviceCtrlClassTable(1, 93, typeof(CamCtrlSC386) , "3.*");
                    AddDeviceCtrlClassTable(1, 93, typeof(CamCtrlSC386) , "9.*");
                    AddDeviceCtrlClassTable(1, 93, typeof(CamCtrlSC386) , "*.*");

                    //SW316
                    AddDeviceCtrlClassTable(1, 95, typeof(CamCtrlSW316) , "0.*");
                    AddDeviceCtrlClassTable(1, 95, typeof(CamCtrlSW316) , "1.*");
                    AddDeviceCtrlClassTable(1, 95, typeof(CamCtrlSW316) , "2.*");
                    AddDeviceCtrlClassTable(1, 95, typeof(CamCtrlSW316) , "3.*");
                    AddDeviceCtrlClassTable(1, 95, typeof(CamCtrlSW316) , "9.*");
                    AddDeviceCtrlClassTable(1, 95, typeof(CamCtrlSW316) , "*.*");

                    //SW316L
                    AddDeviceCtrlClassTable(1, 94, typeof(CamCtrlSW316L) , "0.*");
                    AddDeviceCtrlClassTable(1, 94, typeof(CamCtrlSW316L) , "1.*");
                    AddDeviceCtrlClassTable(1, 94, typeof(CamCtrlSW316L) , "2.*");
                    AddDeviceCtrlClassTable(1, 94, typeof(CamCtrlSW316L) , "3.*");
                    AddDeviceCtrlClassTable(1, 94, typeof(CamCtrlSW316L) , "9.*");
                    AddDeviceCtrlClassTable(1, 94, typeof(CamCtrlSW316L) , "*.*");

                    //SW314
                    AddDeviceCtrlClassTable(1, 96, typeof(CamCtrlSW314) , "0.*");
                    AddDeviceCtrlClassTable(1, 96, typeof(CamCtrlSW314) , "1.*");
                    AddDeviceCtrlClassTable(1, 96, typeof(CamCtrlSW314) , "2.*");
                    AddDeviceCtrlClassTable(1, 96, typeof(CamCtrlSW314) , "3.*");
                    AddDeviceCtrlClassTable(1, 96, typeof(CamCtrlSW314) , "9.*");
                    // Model 96's *.* call ends the run from 87 to 96.
                    AddDeviceCtrlClassTable(1, 96, typeof(CamCtrlSW314) , "*.*");

                    //クーガの機種一覧
                    //    SW175 , HDC-SW175
                    AddDeviceCtrlClassTable(1, 106, typeof(CamCtrlSW175) , "0.*");
                    AddDeviceCtrlClassTable(1, 106, typeof(CamCtrlSW175) , "1.*");
                    AddDeviceCtrlClassTable(1, 106, typeof(CamCtrlSW175) , "2.*");
                    AddDeviceCtrlClassTable(1, 106, typeof(CamCtrlSW175) , "3.*");
                    AddDeviceCtrlClassTable(1, 106, typeof(CamCtrlSW175) , "9.*");
                    AddDeviceCtrlClassTable(1, 106, typeof(CamCtrlSW175) , "*.*");
                    //    SW172 , HDC-SW172
                    AddDeviceCtrlClassTable(1, 107, typeof(CamCtrlSW172) , "0.*");
                    AddDeviceCtrlClassTable(1, 107, typeof(CamCtrlSW172) , "1.*");
                    AddDeviceCtrlClassTable(1, 107, typeof(CamCtrlSW172) , "2.*");
                    AddDeviceCtrlClassTable(1, 107, typeof(CamCtrlSW172) , "3.*");
                    AddDeviceCtrlClassTable(1, 107, typeof(CamCtrlSW172) , "9.*");
                    AddDeviceCtrlClassTable(1, 107, typeof(CamCtrlSW172) , "*.*");
                    //    ST165 , HDC-ST165
                    AddDeviceCtrlClassTable(1, 108, typeof(CamCtrlST165) , "0.*");
                    AddDeviceCtrlClassTable(1, 108, typeof(CamCtrlST165) , "1.*");
                    AddDeviceCtrlClassTable(1, 108, typeof(CamCtrlST165) , "2.*");
                    AddDeviceCtrlClassTable(1, 108, typeof(CamCtrlST165) , "3.*");
                    AddDeviceCtrlClassTable(1, 108, typeof(CamCtrlST165) , "9.*");
                    AddDeviceCtrlClassTable(1, 108, typeof(CamCtrlST165) , "*.*");
                    //    ST162 , HDC-ST162
                    AddDeviceCtrlClassTable(1, 109, typeof(CamCtrlST162) , "0.*");
                    AddDeviceCtrlClassTable(1, 109, typeof(CamCtrlST162) , "1.*");
                    AddDeviceCtrlClassTable(1, 109, typeof(CamCtrlST162) , "2.*");
                    AddDeviceCtrlClassTable(1, 109, typeof(CamCtrlST162) , "3.*");
                    AddDeviceCtrlClassTable(1, 109, typeof(CamCtrlST162) , "9.*");
                    AddDeviceCtrlClassTable(1, 109, typeof(CamCtrlST162) , "*.*");
                    //    SW174/SW174W , HDC-SW174/HDC-SW174W
                    AddDeviceCtrlClassTable(1, 105, typeof(CamCtrlSW174W) , "0.*");
                    AddDeviceCtrlClassTable(1, 105, typeof(CamCtrlSW174W) , "1.*");
                    AddDeviceCtrlClassTable(1, 105, typeof(CamCtrlSW174W) , "2.*");
                    AddDeviceCtrlClassTable(1, 105, typeof(CamCtrlSW174W) , "3.*");
                    AddDeviceCtrlClassTable(1, 105, typeof(CamCtrlSW174W) , "9.*");
                    AddDeviceCtrlClassTable(1, 105, typeof(CamCtrlSW174W) , "*.*");
                    //    VT164 , HDC-VT164
                    AddDeviceCtrlClassTable(1, 111, typeof(CamCtrlVT164) , "0.*");
                    AddDeviceCtrlClassTable(1, 111, typeof(CamCtrlVT164) , "1.*");
                    AddDeviceCtrlClassTable(1, 111, typeof(CamCtrlVT164) , "2.*");
                    AddDeviceCtrlClassTable(1, 111, typeof(CamCtrlVT164) , "3.*");
                    AddDeviceCtrlClassTable(1, 111, typeof(CamCtrlVT164) , "9.*");
                    AddDeviceCtrlClassTable(1, 111, typeof(CamCtrlVT164) , "*.*");
                    //    VT164W , HDC-VT164W
                    AddDeviceCtrlClassTable(1, 110, typeof(CamCtrlVT164W) , "0.*");
                    AddDeviceCtrlClassTable(1, 110, typeof(CamCtrlVT164W) , "1.*");
                    AddDeviceCtrlClassTable(1, 110, typeof(CamCtrlVT164W) , "2.*");
                    AddDeviceCtrlClassTable(1, 110, typeof(CamCtrlVT164W) , "3.*");
                    AddDeviceCtrlClassTable(1, 110, typeof(CamCtrlVT164W) , "9.*");
                    AddDeviceCtrlClassTable(1, 110, typeof(CamCtrlVT164W) , "*.*");
                    //    VP104W , HDC-VP104W
                    AddDeviceCtrlClassTable(1, 112, typeof(CamCtrlVP104W) , "0.*");
                    AddDeviceCtrlClassTable(1, 112, typeof(CamCtrlVP104W) , "1.*");
                    AddDeviceCtrlClassTable(1, 112, typeof(CamCtrlVP104W) , "2.*");
                    AddDeviceCtrlClassTable(1, 112, typeof(CamCtrlVP104W) , "3.*");
                    AddDeviceCtrlClassTable(1, 112, typeof(CamCtrlVP104W) , "9.*");
                    AddDeviceCtrlClassTable(1, 112, typeof(CamCtrlVP104W) , "*.*");
                    //    VP104 , HDC-VP104
                    AddDeviceCtrlClassTable(1, 113, typeof(CamCtrlVP104) , "0.*");
                    AddDeviceCtrlClassTable(1, 113, typeof(CamCtrlVP104) , "1.*");
                    AddDeviceCtrlClassTable(1, 113, typeof(CamCtrlVP104) , "2.*");
                    AddDeviceCtrlClassTable(1, 113, typeof(CamCtrlVP104) , "3.*");
                    AddDeviceCtrlClassTable(1, 113, typeof(CamCtrlVP104) , "9.*");
                    AddDeviceCtrlClassTable(1, 113, typeof(CamCtrlVP104) , "*.*");
                    //    VP101 , HDC-VP101
                    AddDeviceCtrlClassTable(1, 114, typeof(CamCtrlVP101) , "0.*");
                    AddDeviceCtrlClassTable(1, 114, typeof(CamCtrlVP101) , "1.*");
                    AddDeviceCtrlClassTable(1, 114, typeof(CamCtrlVP101) , "2.*");
                    AddDeviceCtrlClassTable(1, 114, typeof(CamCtrlVP101) , "3.*");
                    AddDeviceCtrlClassTable(1, 114, typeof(CamCtrlVP101) , "9.*");
                    // Model 114's *.* call ends this family of ten models and 60 calls.
                    AddDeviceCtrlClassTable(1, 114, typeof(CamCtrlVP101) , "*.*");

                    //Mamebaに対応PT
                    AddDeviceCtrlClassTable(1, 98, typeof(CamCtrlSP509) , "0.*");
                    AddDeviceCtrlClassTable(1, 98, typeof(CamCtrlSP509) , "1.*");
                    AddDeviceCtrlClassTable(1, 98, typeof(CamCtrlSP509) , "2.*");
                    AddDeviceCtrlClassTable(1, 98, typeof(CamCtrlSP509) , "3.*");
                    AddDeviceCtrlClassTable(1, 98, typeof(CamCtrlSP509) , "9.*");
                    AddDeviceCtrlClassTable(1, 98, typeof(CamCtrlSP509) , "*.*");

                    //Mameba対応PTZ
                    AddDeviceCtrlClassTable(1, 100, typeof(CamCtrlSW559) , "0.*");
                    AddDeviceCtrlClassTable(1, 100, typeof(CamCtrlSW559) , "1.*");
                    AddDeviceCtrlClassTable(1, 100, typeof(CamCtrlSW559) , "2.*");
                    AddDeviceCtrlClassTable(1, 100, typeof(CamCtrlSW559) , "3.*");
                    AddDeviceCtrlClassTable(1, 100, typeof(CamCtrlSW559) , "9.*");
                    AddDeviceCtrlClassTable(1, 100, typeof(CamCtrlSW559) , "*.*");

                    //Mameba対応PF
                    AddDeviceCtrlClassTable(1, 102, typeof(CamCtrlSF549) , "0.*");
                    AddDeviceCtrlClassTable(1, 102, typeof(CamCtrlSF549) , "1.*");
                    AddDeviceCtrlClassTable(1, 102, typeof(CamCtrlSF549) , "2.*");
                    AddDeviceCtrlClassTable(1, 102, typeof(CamCtrlSF549) , "3.*");
                    AddDeviceCtrlClassTable(1, 102, typeof(CamCtrlSF549) , "9.*");
                    AddDeviceCtrlClassTable(1, 102, typeof(CamCtrlSF549) , "*.*");

                    //SF539
                    AddDeviceCtrlClassTable(1, 104, typeof(CamCtrlSF539) , "0.*");
                    AddDeviceCtrlClassTable(1, 104, typeof(CamCtrlSF539) , "1.*");
                    AddDeviceCtrlClassTable(1, 104, typeof(CamCtrlSF539) , "2.*");
                    AddDeviceCtrlClassTable(1, 104, typeof(CamCtrlSF539) , "3.*");
                    AddDeviceCtrlClassTable(1, 104, typeof(CamCtrlSF539) , "9.*");
                    // Model 104's *.* call ends the even run. Each of the four even-numbered
                    // models has its own class.
                    AddDeviceCtrlClassTable(1, 104, typeof(CamCtrlSF539) , "*.*");

                    //公開用Mamebaに対応PT
                    AddDeviceCtrlClassTable(1, 97, typeof(CamCtrlSP508) , "0.*");
                    AddDeviceCtrlClassTable(1, 97, typeof(CamCtrlSP508) , "1.*");
                    AddDeviceCtrlClassTable(1, 97, typeof(CamCtrlSP508) , "2.*");
                    AddDeviceCtrlClassTable(1, 97, typeof(CamCtrlSP508) , "3.*");
                    AddDeviceCtrlClassTable(1, 97, typeof(CamCtrlSP508) , "9.*");
                    AddDeviceCtrlClassTable(1, 97, typeof(CamCtrlSP508) , "*.*");

                    //公開用Mameba対応PTZ
                    AddDeviceCtrlClassTable(1, 99, typeof(CamCtrlSW558) , "0.*");
                    AddDeviceCtrlClassTable(1, 99, typeof(CamCtrlSW558) , "1.*");
                    AddDeviceCtrlClassTable(1, 99, typeof(CamCtrlSW558) , "2.*");
                    AddDeviceCtrlClassTable(1, 99, typeof(CamCtrlSW558) , "3.*");
                    AddDeviceCtrlClassTable(1, 99, typeof(CamCtrlSW558) , "9.*");
                    AddDeviceCtrlClassTable(1, 99, typeof(CamCtrlSW558) , "*.*");

                    //公開用Mameba対応PF
                    AddDeviceCtrlClassTable(1, 101, typeof(CamCtrlSF548) , "0.*");
                    AddDeviceCtrlClassTable(1, 101, typeof(CamCtrlSF548) , "1.*");
                    AddDeviceCtrlClassTable(1, 101, typeof(CamCtrlSF548) , "2.*");
                    AddDeviceCtrlClassTable(1, 101, typeof(CamCtrlSF548) , "3.*");
                    AddDeviceCtrlClassTable(1, 101, typeof(CamCtrlSF548) , "9.*");
                    AddDeviceCtrlClassTable(1, 101, typeof(CamCtrlSF548) , "*.*");

                    //公開用Mameba対応PF
                    AddDeviceCtrlClassTable(1, 103, typeof(CamCtrlSF538) , "0.*");
                    AddDeviceCtrlClassTable(1, 103, typeof(CamCtrlSF538) , "1.*");
                    AddDeviceCtrlClassTable(1, 103, typeof(CamCtrlSF538) , "2.*");
                    AddDeviceCtrlClassTable(1, 103, typeof(CamCtrlSF538) , "3.*");
                    AddDeviceCtrlClassTable(1, 103, typeof(CamCtrlSF538) , "9.*");
                    // Model 103's *.* call is the last entry with the six-call list. No later
                    // group in table 1 has a 9.* or *.* call.
                    AddDeviceCtrlClassTable(1, 103, typeof(CamCtrlSF538) , "*.*");

                    // HDCG-DOME (ドームカメラ)
                    AddDeviceCtrlClassTable(1, 62, typeof(CamCtrlHCM10x) , "1.*");
                    // The dome camera groups have no "*.*" entry, so only the listed major
                    // versions are registered for them.
                    AddDeviceCtrlClassTable(1, 62, typeof(CamCtrlHCM10x) , "2.*");
                    AddDeviceCtrlClassTable(1, 62, typeof(CamCtrlHCM10x) , "3.*");
                    // HCM11x
                    AddDeviceCtrlClassTable(1, 63, typeof(CamCtrlHCM11x) , "1.*");
                    AddDeviceCtrlClassTable(1, 63, typeof(CamCtrlHCM11x) , "2.*");
                    AddDeviceCtrlClassTable(1, 63, typeof(CamCtrlHCM11x) , "3.*");
                    // HCM33x
                    AddDeviceCtrlClassTable(1, 64, typeof(CamCtrlHCM33x) , "1.*");
                    AddDeviceCtrlClassTable(1, 64, typeof(CamCtrlHCM33x) , "2.*");
                    AddDeviceCtrlClassTable(1, 64, typeof(CamCtrlHCM33x) , "3.*");
                    // HCM37x
                    AddDeviceCtrlClassTable(1, 65, typeof(CamCtrlHCM37x) , "1.*");
                    AddDeviceCtrlClassTable(1, 65, typeof(CamCtrlHCM37x) , "2.*");
                    AddDeviceCtrlClassTable(1, 65, typeof(CamCtrlHCM37x) , "3.*");
                    // HCM381
                    AddDeviceCtrlClassTable(1, 22, typeof(CamCtrlHCM381) , "1.*");
                    AddDeviceCtrlClassTable(1, 22, typeof(CamCtrlHCM381) , "2.*");
                    AddDeviceCtrlClassTable(1, 22, typeof(CamCtrlHCM381) , "3.*");
                    // HCM38x
                    AddDeviceCtrlClassTable(1, 66, typeof(CamCtrlHCM38x) , "1.*");
                    AddDeviceCtrlClassTable(1, 66, typeof(CamCtrlHCM38x) , "2.*");
                    AddDeviceCtrlClassTable(1, 66, typeof(CamCtrlHCM38x) , "3.*");
                    // HCM3xx
                    AddDeviceCtrlClassTable(1, 23, typeof(CamCtrlHCM3xx) , "1.*");
                    AddDeviceCtrlClassTable(1, 23, typeof(CamCtrlHCM3xx) , "2.*");
                    AddDeviceCtrlClassTable(1, 23, typeof(CamCtrlHCM3xx) , "3.*");

                    // HCE481
                    AddDeviceCtrlClassTable(1, 37, typeof(CamCtrlHCE481) , "1.*");
                    AddDeviceCtrlClassTable(1, 37, typeof(CamCtrlHCE481) , "2.*");
                    AddDeviceCtrlClassTable(1, 37, typeof(CamCtrlHCE481) , "3.*");
                    // HCE48x
                    AddDeviceCtrlClassTable(1, 67, typeof(CamCtrlHCE48x) , "1.*");
                    AddDeviceCtrlClassTable(1, 67, typeof(CamCtrlHCE48x) , "2.*");
                    AddDeviceCtrlClassTable(1, 67, typeof(CamCtrlHCE48x) , "3.*");

                    // HCM51x
                    AddDeviceCtrlClassTable(1, 68, typeof(CamCtrlHCM51x) , "3.*");
                    // Models 68 to 72 and 24 to 26 register majors 3 to 5 only.
                    AddDeviceCtrlClassTable(1, 68, typeof(CamCtrlHCM51x) , "4.*");
                    AddDeviceCtrlClassTable(1, 68, typeof(CamCtrlHCM51x) , "5.*");
                    // HCM52x
                    AddDeviceCtrlClassTable(1, 69, typeof(CamCtrlHCM52x) , "3.*");
                    AddDeviceCtrlClassTable(1, 69, typeof(CamCtrlHCM52x) , "4.*");
                    AddDeviceCtrlClassTable(1, 69, typeof(CamCtrlHCM52x) , "5.*");
                    // HCM53x
                    AddDeviceCtrlClassTable(1, 70, typeof(CamCtrlHCM53x) , "3.*");
                    AddDeviceCtrlClassTable(1, 70, typeof(CamCtrlHCM53x) , "4.*");
                    AddDeviceCtrlClassTable(1, 70, typeof(CamCtrlHCM53x) , "5.*");
                    // HCM54x
                    AddDeviceCtrlClassTable(1, 71, typeof(CamCtrlHCM54x) , "3.*");
                    AddDeviceCtrlClassTable(1, 71, typeof(CamCtrlHCM54x) , "4.*");
                    AddDeviceCtrlClassTable(1, 71, typeof(CamCtrlHCM54x) , "5.*");
                    // HCM580
                    AddDeviceCtrlClassTable(1, 24, typeof(CamCtrlHCM580) , "3.*");
                    AddDeviceCtrlClassTable(1, 24, typeof(CamCtrlHCM580) , "4.*");
                    AddDeviceCtrlClassTable(1, 24, typeof(CamCtrlHCM580) , "5.*");
                    // HCM581
                    AddDeviceCtrlClassTable(1, 25, typeof(CamCtrlHCM581) , "3.*");
                    AddDeviceCtrlClassTable(1, 25, typeof(CamCtrlHCM581) , "4.*");
                    AddDeviceCtrlClassTable(1, 25, typeof(CamCtrlHCM581) , "5.*");
                    // HCM58x
                    AddDeviceCtrlClassTable(1, 72, typeof(CamCtrlHCM58x) , "3.*");
                    AddDeviceCtrlClassTable(1, 72, typeof(CamCtrlHCM58x) , "4.*");
                    AddDeviceCtrlClassTable(1, 72, typeof(CamCtrlHCM58x) , "5.*");
                    // HCM5xx
                    AddDeviceCtrlClassTable(1, 26, typeof(CamCtrlHCM5xx) , "3.*");
                    AddDeviceCtrlClassTable(1, 26, typeof(CamCtrlHCM5xx) , "4.*");
                    // Models 68 to 72 and 24 to 26 add 24 calls, three each.
                    AddDeviceCtrlClassTable(1, 26, typeof(CamCtrlHCM5xx) , "5.*");

                    // HCxx0(共通機能)
                    // C10x
                    AddDeviceCtrlClassTable(1, 73, typeof(CamCtrlC10x) , "3.*");
                    // Models 73 to 78 register majors 3 to 5. Models 79 and 80 below register
                    // majors 4 to 6.
                    AddDeviceCtrlClassTable(1, 73, typeof(CamCtrlC10x) , "4.*");
                    AddDeviceCtrlClassTable(1, 73, typeof(CamCtrlC10x) , "5.*");
                    // C11x
                    AddDeviceCtrlClassTable(1, 74, typeof(CamCtrlC11x) , "3.*");
                    AddDeviceCtrlClassTable(1, 74, typeof(CamCtrlC11x) , "4.*");
                    AddDeviceCtrlClassTable(1, 74, typeof(CamCtrlC11x) , "5.*");
                    // C12x
                    AddDeviceCtrlClassTable(1, 75, typeof(CamCtrlC12x) , "3.*");
                    AddDeviceCtrlClassTable(1, 75, typeof(CamCtrlC12x) , "4.*");
                    AddDeviceCtrlClassTable(1, 75, typeof(CamCtrlC12x) , "5.*");
                    // C13x
                    AddDeviceCtrlClassTable(1, 76, typeof(CamCtrlC13x) , "3.*");
                    AddDeviceCtrlClassTable(1, 76, typeof(CamCtrlC13x) , "4.*");
                    AddDeviceCtrlClassTable(1, 76, typeof(CamCtrlC13x) , "5.*");
                    // C14x
                    AddDeviceCtrlClassTable(1, 77, typeof(CamCtrlC14x) , "3.*");
                    AddDeviceCtrlClassTable(1, 77, typeof(CamCtrlC14x) , "4.*");
                    AddDeviceCtrlClassTable(1, 77, typeof(CamCtrlC14x) , "5.*");
                    // C16x
                    AddDeviceCtrlClassTable(1, 78, typeof(CamCtrlC16x) , "3.*");
                    AddDeviceCtrlClassTable(1, 78, typeof(CamCtrlC16x) , "4.*");
                    // Model 78 is the last model with majors 3 to 5. Models 73 to 78 add 18 calls.
                    AddDeviceCtrlClassTable(1, 78, typeof(CamCtrlC16x) , "5.*");

                    // C21x
                    AddDeviceCtrlClassTable(1, 79, typeof(CamCtrlC21x) , "4.*");
                    AddDeviceCtrlClassTable(1, 79, typeof(CamCtrlC21x) , "5.*");
                    // 6.* is the highest major registered for model 79.
                    AddDeviceCtrlClassTable(1, 79, typeof(CamCtrlC21x) , "6.*");
                    // C23x
                    AddDeviceCtrlClassTable(1, 80, typeof(CamCtrlC23x) , "4.*");
                    AddDeviceCtrlClassTable(1, 80, typeof(CamCtrlC23x) , "5.*");
                    // Model 80 ends this run. Models 73 to 80 give 24 calls.
                    AddDeviceCtrlClassTable(1, 80, typeof(CamCtrlC23x) , "6.*");

                    // HDCA5x/HCM70x Caravel
                    //    HCM701
                    AddDeviceCtrlClassTable(1, 27, typeof(CamCtrlHCM701) , "4.3*");
                    // Models 27 to 31 list each 4.x minor from 4.3 up, then all of 5.x and 6.x.
                    // Versions below 4.3 are not registered for them.
                    AddDeviceCtrlClassTable(1, 27, typeof(CamCtrlHCM701) , "4.4*");
                    AddDeviceCtrlClassTable(1, 27, typeof(CamCtrlHCM701) , "4.5*");
                    AddDeviceCtrlClassTable(1, 27, typeof(CamCtrlHCM701) , "4.6*");
                    AddDeviceCtrlClassTable(1, 27, typeof(CamCtrlHCM701) , "4.7*");
                    AddDeviceCtrlClassTable(1, 27, typeof(CamCtrlHCM701) , "4.8*");
                    AddDeviceCtrlClassTable(1, 27, typeof(CamCtrlHCM701) , "4.9*");
                    AddDeviceCtrlClassTable(1, 27, typeof(CamCtrlHCM701) , "5.*");
                    // Model 27 ends at nine calls: seven 4.x minors plus 5.* and 6.*.
                    AddDeviceCtrlClassTable(1, 27, typeof(CamCtrlHCM701) , "6.*");
                    //    HCM705
                    AddDeviceCtrlClassTable(1, 28, typeof(CamCtrlHCM705) , "4.3*");
                    AddDeviceCtrlClassTable(1, 28, typeof(CamCtrlHCM705) , "4.4*");
                    AddDeviceCtrlClassTable(1, 28, typeof(CamCtrlHCM705) , "4.5*");
                    AddDeviceCtrlClassTable(1, 28, typeof(CamCtrlHCM705) , "4.6*");
                    AddDeviceCtrlClassTable(1, 28, typeof(CamCtrlHCM705) , "4.7*");
                    AddDeviceCtrlClassTable(1, 28, typeof(CamCtrlHCM705) , "4.8*");
                    AddDeviceCtrlClassTable(1, 28, typeof(CamCtrlHCM705) , "4.9*");
                    AddDeviceCtrlClassTable(1, 28, typeof(CamCtrlHCM705) , "5.*");
                    AddDeviceCtrlClassTable(1, 28, typeof(CamCtrlHCM705) , "6.*");
                    //    HCM715
                    AddDeviceCtrlClassTable(1, 29, typeof(CamCtrlHCM715) , "4.3*");
                    AddDeviceCtrlClassTable(1, 29, typeof(CamCtrlHCM715) , "4.4*");
                    AddDeviceCtrlClassTable(1, 29, typeof(CamCtrlHCM715) , "4.5*");
                    AddDeviceCtrlClassTable(1, 29, typeof(CamCtrlHCM715) , "4.6*");
                    AddDeviceCtrlClassTable(1, 29, typeof(CamCtrlHCM715) , "4.7*");
                    AddDeviceCtrlClassTable(1, 29, typeof(CamCtrlHCM715) , "4.8*");
                    AddDeviceCtrlClassTable(1, 29, typeof(CamCtrlHCM715) , "4.9*");
                    AddDeviceCtrlClassTable(1, 29, typeof(CamCtrlHCM715) , "5.*");
                    // Model 29's nine calls match those of models 27 and 28. The five models from
                    // 27 to 31 add 45 calls.
                    AddDeviceCtrlClassTable(1, 29, typeof(CamCtrlHCM715) , "6.*");
                    //    HCM735
                    AddDeviceCtrlClassTable(1, 30, typeof(CamCtrlHCM735) , "4.3*");
                    AddDeviceCtrlClassTable(1, 30, typeof(CamCtrlHCM735) , "4.4*");
                    AddDeviceCtrlClassTable(1, 30, typeof(CamCtrlHCM735) , "4.5*");
                    AddDeviceCtrlClassTable(1, 30, typeof(CamCtrlHCM735) , "4.6*");
                    AddDeviceCtrlClassTable(1, 30, typeof(CamCtrlHCM735) , "4.7*");
                    AddDeviceCtrlClassTable(1, 30, typeof(CamCtrlHCM735) , "4.8*");
                    AddDeviceCtrlClassTable(1, 30, typeof(CamCtrlHCM735) , "4.9*");
                    AddDeviceCtrlClassTable(1, 30, typeof(CamCtrlHCM735) , "5.*");
                    AddDeviceCtrlClassTable(1, 30, typeof(CamCtrlHCM735) , "6.*");
                    //    HCM7xx
                    AddDeviceCtrlClassTable(1, 31, typeof(CamCtrlHCM7xx) , "4.3*");
                    AddDeviceCtrlClassTable(1, 31, typeof(CamCtrlHCM7xx) , "4.4*");
                    AddDeviceCtrlClassTable(1, 31, typeof(CamCtrlHCM7xx) , "4.5*");
                    AddDeviceCtrlClassTable(1, 31, typeof(CamCtrlHCM7xx) , "4.6*");
                    AddDeviceCtrlClassTable(1, 31, typeof(CamCtrlHCM7xx) , "4.7*");
                    AddDeviceCtrlClassTable(1, 31, typeof(CamCtrlHCM7xx) , "4.8*");
                    AddDeviceCtrlClassTable(1, 31, typeof(CamCtrlHCM7xx) , "4.9*");
                    AddDeviceCtrlClassTable(1, 31, typeof(CamCtrlHCM7xx) , "5.*");
                    // 6.* ends model 31. Its class, CamCtrlHCM7xx, has the same pattern list as
                    // the four classes registered before it.
                    AddDeviceCtrlClassTable(1, 31, typeof(CamCtrlHCM7xx) , "6.*");

                    //　HCS30x 固定カメラ(小型) HCS300/HCS303/HCS304/HCS305/HCS309

                    AddDeviceCtrlClassTable(1, 81, typeof(CamCtrlHCS30x) , "1.4*");
                    // Model 81 starts at 1.4 and covers through major version 4.
                    AddDeviceCtrlClassTable(1, 81, typeof(CamCtrlHCS30x) , "1.5*");
                    AddDeviceCtrlClassTable(1, 81, typeof(CamCtrlHCS30x) , "1.6*");
                    AddDeviceCtrlClassTable(1, 81, typeof(CamCtrlHCS30x) , "1.7*");
                    AddDeviceCtrlClassTable(1, 81, typeof(CamCtrlHCS30x) , "1.8*");
                    AddDeviceCtrlClassTable(1, 81, typeof(CamCtrlHCS30x) , "1.9*");
                    // 2.* covers all of major 2. From here, model 81's calls step one whole major
                    // at a time: 2, 3 and 4.
                    AddDeviceCtrlClassTable(1, 81, typeof(CamCtrlHCS30x) , "2.*");
                    AddDeviceCtrlClassTable(1, 81, typeof(CamCtrlHCS30x) , "3.*");
                    // 4.* is the last call in table 1. Model 81 has nine calls and no *.*
                    // catch-all.
                    AddDeviceCtrlClassTable(1, 81, typeof(CamCtrlHCS30x) , "4.*");
                }

                // Table 3 holds decoders and follows the same fill-only-when-empty rule. Only
                // versions 1.0 and 2.0 are registered.
                iRetValue = (int)m_SupportedCtrlClassTypes[3].Count;
                // Table 3 is filled after tables 0 and 1 in the same try block, so an exception in
                // either earlier block leaves it empty on that call. The next Init call finds it
                // still empty and fills it.
                if(0 >= iRetValue)
                {
                    // DecoderCtrlGXD400v10x is named on this call only, so 1.0* is its single
                    // entry. Model 0 in table 3 has two calls in total.
                    AddDeviceCtrlClassTable(3, 0, typeof(DecoderCtrlGXD400v10x), "1.0*");
                    // Versions 2.0 and up use the Latest decoder class. No catch-all is registered
                    // for model 0 here.
                    AddDeviceCtrlClassTable(3, 0, typeof(DecoderCtrlGXD400Latest), "2.0*");
                }

                // Mnoスイッチ
                iRetValue = (int)m_SupportedCtrlClassTypes[4].Count;
                // Table 4 holds switches and follows the same fill-only-when-empty rule. Every
                // entry uses "*.*", so the class is chosen by model number alone.
                if(0 >= iRetValue)
                {
                    // Model 0 and several plain models (1, 8, 10, 11, 16, 19, 22) share the
                    // generic MNOControl class. The others get model-specific classes.
                    AddDeviceCtrlClassTable(4, 0, typeof(MNOControl), "*.*");
                    // M10
                    AddDeviceCtrlClassTable(4, 10, typeof(MNOControl), "*.*");
                    // M12XHD
                    AddDeviceCtrlClassTable(4, 19, typeof(MNOControl), "*.*");
                    // M24HiPWR
                    AddDeviceCtrlClassTable(4, 20, typeof(MNOCtrlM24HiPWR), "*.*");
                    // M24PWR
                    AddDeviceCtrlClassTable(4, 18, typeof(MNOCtrlM24PWR), "*.*");
                    // M16PWR
                    AddDeviceCtrlClassTable(4, 14, typeof(MNOCtrlM16PWR), "*.*");
                    // M12PWR
                    AddDeviceCtrlClassTable(4, 9, typeof(MNOCtrlM12PWR), "*.*");
                    // M8ePWR
                    AddDeviceCtrlClassTable(4, 5, typeof(MNOCtrlM8ePWR), "*.*");
                    // M5ePWR
                    AddDeviceCtrlClassTable(4, 2, typeof(MNOCtrlM5ePWR), "*.*");
                    // M24
                    AddDeviceCtrlClassTable(4, 22, typeof(MNOControl), "*.*");
                    // M12
                    AddDeviceCtrlClassTable(4, 11, typeof(MNOControl), "*.*");
                    // M16
                    AddDeviceCtrlClassTable(4, 16, typeof(MNOControl), "*.*");
                    // M8e
                    AddDeviceCtrlClassTable(4, 8, typeof(MNOControl), "*.*");
                    // M5e
                    AddDeviceCtrlClassTable(4, 1, typeof(MNOControl), "*.*");
                    // M24eG
                    AddDeviceCtrlClassTable(4, 23, typeof(MNOCtrlM24eG), "*.*");
                    // M5eGPWR+
                    AddDeviceCtrlClassTable(4, 3, typeof(MNOCtrlM5eGPWR_PLUS), "*.*");
                    // M16eG
                    AddDeviceCtrlClassTable(4, 15, typeof(MNOCtrlM16eG), "*.*");
                    // M24DCPWR
                    AddDeviceCtrlClassTable(4, 24, typeof(MNOCtrlM24DCPWR), "*.*");
                    // M8esPWR
                    AddDeviceCtrlClassTable(4, 4, typeof(MNOCtrlM8esPWR), "*.*");
                    // M24GPWR+
                    AddDeviceCtrlClassTable(4, 21, typeof(MNOCtrlM24GPWR_PLUS), "*.*");
                    // M24sG
                    AddDeviceCtrlClassTable(4, 17, typeof(MNOCtrlM24sG), "*.*");
                    // M8eG
                    AddDeviceCtrlClassTable(4, 7, typeof(MNOCtrlM8eG), "*.*");
                    // M48eG
                    AddDeviceCtrlClassTable(4, 25, typeof(MNOCtrlM48eG), "*.*");
                    // M8eGPWR+
                    AddDeviceCtrlClassTable(4, 6, typeof(MNOCtrlM8eGPWR_PLUS), "*.*");
                    // M12eGPWR+
                    AddDeviceCtrlClassTable(4, 13, typeof(MNOCtrlM12eGPWR_PLUS), "*.*");
                }

                // This single request runs after all tables are filled. If it throws, the
                // exception is caught and logged like any other.
                RECCAMCTRL.ExecuteDummyCGI();

            }
            catch (Exception ex)
            {
                // The exception is kept only for the log line. It is not returned or rethrown.
                exception = ex;
                // The failure is reported only through debug output. The caller cannot tell that
                // it happened.
                Debug.WriteLine("AcRecCamCtrl.dllの初期化エラー。" + exception.ToString());
            }
            // This is reached on every path that leaves normally, so callers always get true, even
            // after a caught exception.
            return true;
        }
    }
}
