/*
 * Turns the recording mode and the two time ranges picked in the step 3 combo boxes into up to
 * five schedule slots in recinfo, then passes every slot to pSetScheduleInfoToScreen. All five
 * slots are cleared first. A switch on stStep3SelectParam._RecMode then fills them: mode 1 writes
 * one whole-day slot, while modes 0 and 2 put the two ranges in start-time order and fill the rest
 * of the day with gap slots. Range slots get program 0, and gap slots get program 2 in mode 0 or
 * program 1 in mode 2. A lead, middle or tail gap of 1 to 14 minutes is dropped. The five display
 * calls always run last, so the screen shows what recinfo now holds.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml.XPath;

namespace EasySetup {
	/// <summary>
	/// ステップ３_録画設定、状態確認コントロールクラス
	/// </summary>
	public partial class Step3Ctrl : CommonParts
	{
		#region 録画の設定
		/// <summary>
		/// スケジュール設定情報の構造体情報を生成し、録画設定情報を保持する領域へ保持する処理
		/// </summary>
		private void pSetScheRecTorecInfo(){
			// 録画設定情報のクリア
			recinfo.stEveryTime1.iScheRecStartHour	= -1;
			recinfo.stEveryTime1.iScheRecStartMinute	= -1;
			recinfo.stEveryTime1.iScheRecEndHour		= -1;
			recinfo.stEveryTime1.iScheRecEndMinute	= -1;
			// Every slot is reset to -1 hour and minute and program 0 before any branch runs. The
			// branches fill slots from 1 upward and often stop early with break, so unfilled slots
			// must read as -1 and must not keep values from an earlier call.
			recinfo.stEveryTime1.iScheRecProgram		= 0;
			// Each slot is its own named member, stEveryTime1 to stEveryTime5. The clearing block,
			// every branch below and the display calls at the end all name the slots one by one,
			// so a slot added to recinfo must be handled in all three places.
			recinfo.stEveryTime2.iScheRecStartHour	= -1;
			recinfo.stEveryTime2.iScheRecStartMinute	= -1;
			recinfo.stEveryTime2.iScheRecEndHour		= -1;
			recinfo.stEveryTime2.iScheRecEndMinute	= -1;
			recinfo.stEveryTime2.iScheRecProgram		= 0;
			recinfo.stEveryTime3.iScheRecStartHour	= -1;
			recinfo.stEveryTime3.iScheRecStartMinute	= -1;
			recinfo.stEveryTime3.iScheRecEndHour		= -1;
			recinfo.stEveryTime3.iScheRecEndMinute	= -1;
			recinfo.stEveryTime3.iScheRecProgram		= 0;
			recinfo.stEveryTime4.iScheRecStartHour	= -1;
			recinfo.stEveryTime4.iScheRecStartMinute	= -1;
			recinfo.stEveryTime4.iScheRecEndHour		= -1;
			recinfo.stEveryTime4.iScheRecEndMinute	= -1;
			recinfo.stEveryTime4.iScheRecProgram		= 0;
			recinfo.stEveryTime5.iScheRecStartHour	= -1;
			recinfo.stEveryTime5.iScheRecStartMinute	= -1;
			recinfo.stEveryTime5.iScheRecEndHour		= -1;
			recinfo.stEveryTime5.iScheRecEndMinute	= -1;
			recinfo.stEveryTime5.iScheRecProgram		= 0;

			// Each mode fills at most five consecutive slots in time order: an optional lead gap
			// from 0:00, the earlier range, an optional gap between the ranges, the later range,
			// and an optional tail gap up to the end-of-day hour. Slots copied from a reserved
			// range get program 0. Gap slots get program 2 in case 0 and program 1 in case 2. A
			// _RecMode value with no case leaves all five slots as cleared above.
			switch(stStep3SelectParam._RecMode){
				// Case 0 converts the four times to fractional hours and then tests in this order.
				// First, is range 2 unused (all four of its combos at index 0)? Next, which range
				// starts first, and does that earlier range have a lead gap from 0:00? Then, is
				// the earlier range empty, is the gap between the ranges long enough, and is there
				// a tail gap? A range 2 of 0:00 to 5:00 is a real range, because only its end
				// combos differ from 0.
				case 0:
					//通常録画の場合
					double	dbTempStartHour1		= (double)cboStartTimeHour1.SelectedIndex;
					// The minute combo index is treated as minutes and turned into a fraction of
					// an hour, so 7:10 becomes 7 + 10/60 = 7.1667. Every 0.25 comparison below
					// therefore means 15 minutes.
					double	dbTempStartMinute1	= (double)cboStartTimeMinute1.SelectedIndex / (double)60;
					// The combined doubles are used only in the strict 0 to 0.25 comparisons.
					// Every slot field gets the raw integer combo indexes, so 7:10 is stored as
					// hour 7 and minute 10, never as 7.1667.
					double	dbTempStartTime1		= dbTempStartHour1 + dbTempStartMinute1;
					double	dbTempEndHour1		= (double)cboEndTimeHour1.SelectedIndex;
					double	dbTempEndMinute1		= (double)cboEndTimeMinute1.SelectedIndex / (double)60;
					double	dbTempEndTime1		= dbTempEndHour1 + dbTempEndMinute1;
					// Range 2 is converted the same way. For range 2 from 18:45 to 20:00,
					// dbTempStartTime2 is 18 + 45/60 = 18.75 and dbTempEndTime2 is 20.0.
					double	dbTempStartHour2		= (double)cboStartTimeHour2.SelectedIndex;
					double	dbTempStartMinute2	= (double)cboStartTimeMinute2.SelectedIndex / (double)60;
					double	dbTempStartTime2		= dbTempStartHour2 + dbTempStartMinute2;
					double	dbTempEndHour2		= (double)cboEndTimeHour2.SelectedIndex;
					double	dbTempEndMinute2		= (double)cboEndTimeMinute2.SelectedIndex / (double)60;
					double	dbTempEndTime2		= dbTempEndHour2 + dbTempEndMinute2;

					//予約時間が0:00～0:00までの場合
					if(cboStartTimeHour2.SelectedIndex == 0 && cboStartTimeMinute2.SelectedIndex == 0 && cboEndTimeHour2.SelectedIndex == 0 && cboEndTimeMinute2.SelectedIndex == 0){
						// A range 1 end of 0:00 is read as running to the end of the day. The else
						// branch then writes one slot from the range 1 start to the end-of-day
						// hour and no lead gap slot.
						if(cboEndTimeHour1.SelectedIndex != 0 || cboEndTimeMinute1.SelectedIndex != 0){
							//スケジュール録画
							if((cboStartTimeHour1.SelectedIndex != 0 || cboStartTimeMinute1.SelectedIndex != 0) && !(dbTempStartTime1 > 0 && dbTempStartTime1 < 0.25)){
								//スケジュール録画1
								recinfo.stEveryTime1.iScheRecStartHour	= 0;
								// Slot 1 is the lead gap from 0:00 to range 1's start. It is made
								// only when range 1 starts at 0:15 or later. A 0:00 start fails
								// the first test, and a start of 0:01 to 0:14 gives 0.0167 to
								// 0.2333, which falls in the excluded interval.
								recinfo.stEveryTime1.iScheRecStartMinute	= 0;
								recinfo.stEveryTime1.iScheRecEndHour		= cboStartTimeHour1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecEndMinute	= cboStartTimeMinute1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecProgram		= 2;
								//スケジュール録画2
								recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
								// Slot 2 holds range 1 itself with program 0. Its start is the
								// lead gap's end, so the two slots meet at the same minute.
								recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
								recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
								recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
								recinfo.stEveryTime2.iScheRecProgram		= 0;
								//スケジュール録画3
								if(cboEndTimeHour1.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime1 > 0 && 24 - dbTempEndTime1 < 0.25)) break;
								// The tail slot is reached only when the break above did not fire.
								// For an end of 23:45, 24 - 23.75 is exactly 0.25, which is not
								// below 0.25, so a 15-minute tail slot is written. An end of 23:50
								// gives 0.1667 and breaks before this point.
								recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
								recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
								recinfo.stEveryTime3.iScheRecEndHour		= I_IMS_24GB;
								recinfo.stEveryTime3.iScheRecEndMinute	= 0;
								recinfo.stEveryTime3.iScheRecProgram		= 2;
							}else{
								//スケジュール録画2
								recinfo.stEveryTime1.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
								// No lead gap is made here, because range 1 starts at 0:00 or at
								// 0:01 to 0:14, so range 1 goes straight into slot 1. For a start
								// of 0:10 the slot begins at 0:10, and the first ten minutes are
								// in no slot.
								recinfo.stEveryTime1.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecProgram		= 0;		
								// This is the exact negation of the tail break test used when a
								// lead gap exists. It is written as a positive condition because
								// only the tail slot follows.
								if(cboEndTimeHour1.SelectedIndex != I_IMS_24GB && ((24 - dbTempEndTime1) <= 0 || (24 - dbTempEndTime1) >= 0.25)){
									//スケジュール録画3
									recinfo.stEveryTime2.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// The tail goes into slot 2 because no lead gap took slot 1.
									// It runs from range 1's end to I_IMS_24GB with minute 0, and
									// slot 3 stays cleared.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime2.iScheRecEndMinute	= 0;
									recinfo.stEveryTime2.iScheRecProgram		= 2;
								}
							}
						}else{
							//スケジュール録画1
							recinfo.stEveryTime1.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
							// When range 1 ends at 0:00, it becomes one slot from its start to
							// I_IMS_24GB. Unlike range slots elsewhere, this slot gets the gap
							// program 2 rather than 0, and no lead gap is made however late the
							// start is. A range 1 of 0:00 to 0:00 therefore gives one slot from
							// 0:00 to I_IMS_24GB.
							recinfo.stEveryTime1.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
							recinfo.stEveryTime1.iScheRecEndHour		= I_IMS_24GB;
							recinfo.stEveryTime1.iScheRecEndMinute	= 0;
							recinfo.stEveryTime1.iScheRecProgram		= 2;
						}
						// This break ends case 0 whenever range 2 is unused. Without it, control
						// would continue into the two-range comparison below and rewrite the slots
						// just filled, treating range 2 as a real 0:00 to 0:00 range.
						break;
					}
					//予約時間1の開始時間と予約時間2の開始時間が一緒で予約時間1の開始分≦予約時間2の開始分
					//もしくは、
					//予約時間1の開始時間＜予約時間2の開始時間の場合予約時間が有効になる
					if((cboStartTimeHour1.SelectedIndex == cboStartTimeHour2.SelectedIndex && cboStartTimeMinute1.SelectedIndex <= cboStartTimeMinute2.SelectedIndex) || cboStartTimeHour1.SelectedIndex < cboStartTimeHour2.SelectedIndex ){
						//スケジュール録画
						if((cboStartTimeHour1.SelectedIndex != 0 || cboStartTimeMinute1.SelectedIndex != 0) && !(dbTempStartTime1 > 0 && dbTempStartTime1 < 0.25)){
							//スケジュール録画1
							recinfo.stEveryTime1.iScheRecStartHour	= 0;
							// Range 1 starts before range 2 or at the same minute, and it starts
							// at 0:15 or later, so slot 1 is the lead gap up to range 1's start.
							// The slots below are built in time order from range 1 forward.
							recinfo.stEveryTime1.iScheRecStartMinute	= 0;
							recinfo.stEveryTime1.iScheRecEndHour		= cboStartTimeHour1.SelectedIndex;
							recinfo.stEveryTime1.iScheRecEndMinute	= cboStartTimeMinute1.SelectedIndex;
							recinfo.stEveryTime1.iScheRecProgram		= 2;
							// When range 1 starts and ends at the same time it is empty and gets
							// no slot of its own. The next slot begins at its end, and the slot
							// numbers below sit one lower than in the else branch.
							if(cboStartTimeHour1.SelectedIndex == cboEndTimeHour1.SelectedIndex && cboStartTimeMinute1.SelectedIndex == cboEndTimeMinute1.SelectedIndex){
								// The gap from range 1's end to range 2's start becomes its own
								// slot unless the two times are equal or the difference is
								// strictly between 0 and 0.25 hours. For example, an end of 9:00
								// and a start of 9:10 differ by 0.1667, so no gap slot is made and
								// range 2's slot simply begins at 9:10. Only a difference inside
								// that open interval counts as short.
								if((cboEndTimeHour1.SelectedIndex != cboStartTimeHour2.SelectedIndex || cboEndTimeMinute1.SelectedIndex != cboStartTimeMinute2.SelectedIndex) && !(dbTempStartTime2 - dbTempEndTime1 > 0 && dbTempStartTime2 - dbTempEndTime1 < 0.25)){
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// Range 1 is empty, so its end equals its start. Slot 1 (0:00
									// to start1) and this slot (end1 to start2) therefore meet
									// with no hole. For example, range 1 at 6:00 to 6:00 and range
									// 2 from 9:00 give 0:00 to 6:00 and 6:00 to 9:00, both with
									// program 2.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboStartTimeHour2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 2;		
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									// Range 2 takes slot 3 with program 0, right after the gap
									// slot that ends at its start.
									recinfo.stEveryTime3.iScheRecStartMinute= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 0;
									// This is the same tail rule, measured from range 2's end
									// because range 2 is the later range here. The break leaves
									// slot 4 cleared.
									if(cboEndTimeHour2.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime2 > 0 && 24 - dbTempEndTime2 < 0.25)) break;
									//スケジュール録画4
									recinfo.stEveryTime4.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									// Slot 4 is the tail from range 2's end to I_IMS_24GB. On this
									// path range 1 has no slot of its own, so slot 5 is never
									// written.
									recinfo.stEveryTime4.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime4.iScheRecEndMinute	= 0;
									recinfo.stEveryTime4.iScheRecProgram		= 2;		
								}else{
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									// With no middle gap slot, range 2 follows the lead gap
									// directly in slot 2. This happens when range 2 starts exactly
									// at the empty range 1's time or 1 to 14 minutes after it. In
									// the second case the short span between them is in no slot.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 0;		
									// The tail is tested with the positive form of the rule. When
									// a tail slot is made it lands in slot 3, and slots 4 and 5
									// stay cleared.
									if(cboEndTimeHour2.SelectedIndex != I_IMS_24GB && ((24 - dbTempEndTime2) <= 0 || (24 - dbTempEndTime2) >= 0.25)){
										//スケジュール録画3
										recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
										recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
										recinfo.stEveryTime3.iScheRecEndHour		= I_IMS_24GB;
										recinfo.stEveryTime3.iScheRecEndMinute	= 0;
										recinfo.stEveryTime3.iScheRecProgram		= 2;
									}
								}
							}else{
								//スケジュール録画2
								recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
								// Range 1 is a real range, so it takes slot 2 after the lead gap.
								// Take ranges 7:00 to 9:00 and 18:00 to 20:00. Slot 1 is 0:00 to
								// 7:00 (program 2) and slot 2 is 7:00 to 9:00 (0). Since 18.0 -
								// 9.0 = 9 is not short, slot 3 is 9:00 to 18:00 (2) and slot 4 is
								// 18:00 to 20:00 (0). With 24 - 20.0 = 4, slot 5 runs from 20:00
								// to I_IMS_24GB (2), unless index 20 equals I_IMS_24GB.
								recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
								recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
								recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
								recinfo.stEveryTime2.iScheRecProgram		= 0;		
								// When range 1 ends exactly where range 2 starts, for example both
								// at 9:00, the first part of this test fails and no gap slot is
								// made. Range 2 then moves up to slot 3.
								if((cboEndTimeHour1.SelectedIndex != cboStartTimeHour2.SelectedIndex || cboEndTimeMinute1.SelectedIndex != cboStartTimeMinute2.SelectedIndex) && !(dbTempStartTime2 - dbTempEndTime1 > 0 && dbTempStartTime2 - dbTempEndTime1 < 0.25)){
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// The middle gap slot ends at range 2's start, so slots 3 and
									// 4 share that boundary time.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboStartTimeHour2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 2;
									//スケジュール録画4
									recinfo.stEveryTime4.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									// Range 2 lands in slot 4 because the lead gap, range 1 and
									// the middle gap hold slots 1 to 3.
									recinfo.stEveryTime4.iScheRecStartMinute= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime4.iScheRecProgram		= 0;
									// Breaking here leaves slot 5 cleared when range 2 reaches the
									// end-of-day hour or ends less than 15 minutes before it.
									if(cboEndTimeHour2.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime2 > 0 && 24 - dbTempEndTime2 < 0.25)) break;
									//スケジュール録画5
									recinfo.stEveryTime5.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									// Slot 5 is the tail from range 2's end to I_IMS_24GB with
									// minute 0. This is the last slot any layout can use.
									recinfo.stEveryTime5.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime5.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime5.iScheRecEndMinute	= 0;
									recinfo.stEveryTime5.iScheRecProgram		= 2;		
								}else{
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									// Here range 2 follows range 1 directly in slot 3, because it
									// either touches range 1 or starts 1 to 14 minutes after it.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 0;		
									if(cboEndTimeHour2.SelectedIndex != I_IMS_24GB && ((24 - dbTempEndTime2) <= 0 || (24 - dbTempEndTime2) >= 0.25)){
										//スケジュール録画4
										recinfo.stEveryTime4.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
										// The tail lands in slot 4 here, so this layout never
										// fills slot 5.
										recinfo.stEveryTime4.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
										recinfo.stEveryTime4.iScheRecEndHour		= I_IMS_24GB;
										recinfo.stEveryTime4.iScheRecEndMinute	= 0;
										recinfo.stEveryTime4.iScheRecProgram		= 2;		
									}
								}
							}
						}else{
							//スケジュール録画2
							if(cboStartTimeHour1.SelectedIndex == cboEndTimeHour1.SelectedIndex && cboStartTimeMinute1.SelectedIndex == cboEndTimeMinute1.SelectedIndex){
								// With range 1 empty and no lead gap, the first slot is the gap
								// from range 1's end to range 2's start. Range 1's start equals
								// its end, so this slot also begins at the range 1 start time.
								if((cboEndTimeHour1.SelectedIndex != cboStartTimeHour2.SelectedIndex || cboEndTimeMinute1.SelectedIndex != cboStartTimeMinute2.SelectedIndex) && !(dbTempStartTime2 - dbTempEndTime1 > 0 && dbTempStartTime2 - dbTempEndTime1 < 0.25)){
									//スケジュール録画1
									recinfo.stEveryTime1.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// Range 1 starts before 0:15 and is empty, so the first slot
									// written is the gap from its end. For range 1 at 0:00 to 0:00
									// and range 2 at 8:00 to 10:00, slot 1 is 0:00 to 8:00
									// (program 2), slot 2 is 8:00 to 10:00 (0), and 24 - 10.0 = 14
									// adds a tail slot 3 from 10:00.
									recinfo.stEveryTime1.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndHour		= cboStartTimeHour2.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime1.iScheRecProgram		= 2;
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									// Range 2 takes slot 2 because the gap slot from the empty
									// range 1 holds slot 1.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 0;		
									if(cboEndTimeHour2.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime2 > 0 && 24 - dbTempEndTime2 < 0.25)) break;
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									// The tail goes into slot 3. Without a lead gap or a range 1
									// slot, this path uses at most three slots.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime3.iScheRecEndMinute	= 0;
									recinfo.stEveryTime3.iScheRecProgram		= 2;		
								}else{
									//スケジュール録画1
									recinfo.stEveryTime1.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									// Range 2 goes straight into slot 1 when the empty range 1
									// needs no gap slot. For example, range 1 at 0:05 to 0:05 and
									// range 2 at 0:05 to 3:00: 0.0833 blocks the lead gap, the
									// equal times block the middle gap, and slot 1 becomes 0:05 to
									// 3:00.
									recinfo.stEveryTime1.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime1.iScheRecProgram		= 0;
									if(cboEndTimeHour2.SelectedIndex != I_IMS_24GB &&  ((24 - dbTempEndTime2) <= 0 ||  (24 - dbTempEndTime2) >= 0.25)){
										//スケジュール録画2
										recinfo.stEveryTime2.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
										// The tail lands in slot 2 after range 2, and slots 3 to 5
										// stay cleared.
										recinfo.stEveryTime2.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
										recinfo.stEveryTime2.iScheRecEndHour		= I_IMS_24GB;
										recinfo.stEveryTime2.iScheRecEndMinute	= 0;
										recinfo.stEveryTime2.iScheRecProgram		= 2;		
									}
								}
							}else{
								//スケジュール録画1
								recinfo.stEveryTime1.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
								// Range 1 is a real range starting before 0:15, so it fills slot 1
								// itself. Each later slot sits one lower than in the lead-gap
								// branch, and no path through here writes slot 5.
								recinfo.stEveryTime1.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecProgram		= 0;
								if((cboEndTimeHour1.SelectedIndex != cboStartTimeHour2.SelectedIndex || cboEndTimeMinute1.SelectedIndex != cboStartTimeMinute2.SelectedIndex) && !(dbTempStartTime2 - dbTempEndTime1 > 0 && dbTempStartTime2 - dbTempEndTime1 < 0.25)){
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// The middle gap runs from range 1's end to range 2's start in
									// slot 2, with program 2.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboStartTimeHour2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 2;
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									// Range 2 takes slot 3, directly after the gap slot that ends
									// at its start.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 0;		
									if(cboEndTimeHour2.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime2 > 0 && 24 - dbTempEndTime2 < 0.25)) break;
									//スケジュール録画4
									recinfo.stEveryTime4.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									// The tail is the fourth and last slot on this path.
									recinfo.stEveryTime4.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime4.iScheRecEndMinute	= 0;
									recinfo.stEveryTime4.iScheRecProgram		= 2;		
								}else{
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									// Range 2 follows range 1 directly in slot 2 when the two
									// touch or the gap between them is 1 to 14 minutes.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 0;
									if(cboEndTimeHour2.SelectedIndex != I_IMS_24GB &&  ((24 - dbTempEndTime2) <= 0 ||  (24 - dbTempEndTime2) >= 0.25)){
										//スケジュール録画3
										recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
										// The tail lands in slot 3, so at most three slots are
										// filled on this path.
										recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
										recinfo.stEveryTime3.iScheRecEndHour		= I_IMS_24GB;
										recinfo.stEveryTime3.iScheRecEndMinute	= 0;
										recinfo.stEveryTime3.iScheRecProgram		= 2;
									}
								}
							}
						}
					}else{
					//予約時間1の開始分＞予約時間2の開始分
					//もしくは、
					//予約時間1の開始時間＞予約時間2の開始時間
						//スケジュール録画
						if((cboStartTimeHour2.SelectedIndex != 0 || cboStartTimeMinute2.SelectedIndex != 0) && !(dbTempStartTime2 > 0 && dbTempStartTime2 < 0.25)){
							//スケジュール録画1
							recinfo.stEveryTime1.iScheRecStartHour	= 0;
							// Range 2 starts strictly before range 1 here, so the roles swap: the
							// lead gap ends at range 2's start, and range 2 is the earlier range
							// in every slot below. Ranges of 18:00 to 20:00 for range 1 and 7:00
							// to 9:00 for range 2 produce the same five slots as the worked
							// example, built in the other order.
							recinfo.stEveryTime1.iScheRecStartMinute	= 0;
							recinfo.stEveryTime1.iScheRecEndHour		= cboStartTimeHour2.SelectedIndex;
							recinfo.stEveryTime1.iScheRecEndMinute	= cboStartTimeMinute2.SelectedIndex;
							recinfo.stEveryTime1.iScheRecProgram		= 2;
							// Checks whether range 2, which comes first here, is empty. If it is,
							// range 2 gets no slot and the next slot runs from its end to range
							// 1's start.
							if(cboStartTimeHour2.SelectedIndex == cboEndTimeHour2.SelectedIndex && cboStartTimeMinute2.SelectedIndex == cboEndTimeMinute2.SelectedIndex){
								// The short-gap difference here is start1 - end2, the gap from the
								// earlier range 2 to the later range 1.
								if((cboEndTimeHour1.SelectedIndex != cboStartTimeHour2.SelectedIndex || cboEndTimeMinute1.SelectedIndex != cboStartTimeMinute2.SelectedIndex) && !(dbTempStartTime1 - dbTempEndTime2 > 0 && dbTempStartTime1 - dbTempEndTime2 < 0.25)){
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									// Range 2 is empty, so its end equals its start, which is also
									// the end of slot 1. This gap slot then carries the schedule
									// on to range 1's start.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboStartTimeHour1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 2;		
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									// Range 1, the later range here, takes slot 3 with program 0.
									recinfo.stEveryTime3.iScheRecStartMinute= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 0;
									// Range 1 is the later range in this branch, so the tail gap
									// is measured from its end.
									if(cboEndTimeHour1.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime1 > 0 && 24 - dbTempEndTime1 < 0.25)) break;
									//スケジュール録画4
									recinfo.stEveryTime4.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// The tail from range 1's end fills slot 4, and slot 5 is
									// never written on this path.
									recinfo.stEveryTime4.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime4.iScheRecEndMinute	= 0;
									recinfo.stEveryTime4.iScheRecProgram		= 2;		
								}else{
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									// Range 1 follows the lead gap in slot 2 when there is no gap
									// slot between the empty range 2 and range 1.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 0;		
									if(cboEndTimeHour1.SelectedIndex != I_IMS_24GB && ((24 - dbTempEndTime1) <= 0 || (24 - dbTempEndTime1) >= 0.25)){
										//スケジュール録画3
										recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
										// The tail lands in slot 3 after range 1.
										recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
										recinfo.stEveryTime3.iScheRecEndHour		= I_IMS_24GB;
										recinfo.stEveryTime3.iScheRecEndMinute	= 0;
										recinfo.stEveryTime3.iScheRecProgram		= 2;
									}
								}
							}else{
								//スケジュール録画2
								recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
								// Range 2 is a real range and comes first, so it takes slot 2
								// after the lead gap. The five-slot layout of the range 1 first
								// branch then repeats with the two ranges swapped.
								recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
								recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
								recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
								recinfo.stEveryTime2.iScheRecProgram		= 0;
								// This gap test runs from range 2's end to range 1's start, the
								// mirror of the range 1 first test. For example, an end of 9:00
								// and a start of 9:00 give no gap slot, and neither do 9:00 and
								// 9:14 (0.2333).
								if((cboEndTimeHour2.SelectedIndex != cboStartTimeHour1.SelectedIndex || cboEndTimeMinute2.SelectedIndex != cboStartTimeMinute1.SelectedIndex) && !(dbTempStartTime1 - dbTempEndTime2 > 0 && dbTempStartTime1 - dbTempEndTime2 < 0.25)){
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									// The middle gap in slot 3 ends at range 1's start, which is
									// also where slot 4 begins.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboStartTimeHour1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 2;		
									//スケジュール録画4
									recinfo.stEveryTime4.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									// Range 1 takes slot 4 because the lead gap, range 2 and the
									// middle gap hold slots 1 to 3.
									recinfo.stEveryTime4.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime4.iScheRecProgram		= 0;
									// Breaking here leaves slot 5 cleared when range 1, the later
									// range, reaches the end-of-day hour or ends less than 15
									// minutes before it.
									if(cboEndTimeHour1.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime1 > 0 && 24 - dbTempEndTime1 < 0.25)) break;
									//スケジュール録画5
									recinfo.stEveryTime5.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// Slot 5 is the tail from range 1's end to I_IMS_24GB,
									// completing the full five-slot layout.
									recinfo.stEveryTime5.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime5.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime5.iScheRecEndMinute	= 0;
									recinfo.stEveryTime5.iScheRecProgram		= 2;		
								}else{
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									// Range 1 follows range 2 directly in slot 3 when the gap
									// between them is zero or 1 to 14 minutes.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 0;		
									if(cboEndTimeHour1.SelectedIndex != I_IMS_24GB && ((24 - dbTempEndTime1) <= 0 || (24 - dbTempEndTime1) >= 0.25)){
										//スケジュール録画4
										recinfo.stEveryTime4.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
										// The tail lands in slot 4 here, leaving slot 5 cleared.
										recinfo.stEveryTime4.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
										recinfo.stEveryTime4.iScheRecEndHour		= I_IMS_24GB;
										recinfo.stEveryTime4.iScheRecEndMinute	= 0;
										recinfo.stEveryTime4.iScheRecProgram		= 2;		
									}
								}
							}
						}else{
							//スケジュール録画2
							if(cboStartTimeHour2.SelectedIndex == cboEndTimeHour2.SelectedIndex && cboStartTimeMinute2.SelectedIndex == cboEndTimeMinute2.SelectedIndex){
								// Range 2 starts before 0:15 and is empty, so no lead gap is made.
								// Slot 1 is then the gap from range 2's end, which equals its
								// start, to range 1's start.
								if((cboEndTimeHour1.SelectedIndex != cboStartTimeHour2.SelectedIndex || cboEndTimeMinute1.SelectedIndex != cboStartTimeMinute2.SelectedIndex) && !(dbTempStartTime1 - dbTempEndTime2 > 0 && dbTempStartTime1 - dbTempEndTime2 < 0.25)){
									//スケジュール録画1
									recinfo.stEveryTime1.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime1.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndHour		= cboStartTimeHour1.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime1.iScheRecProgram		= 2;
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									// Range 1 takes slot 2 after that gap slot.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 0;		
									if(cboEndTimeHour1.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime1 > 0 && 24 - dbTempEndTime1 < 0.25)) break;
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// The tail goes into slot 3. This path uses at most three
									// slots.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime3.iScheRecEndMinute	= 0;
									recinfo.stEveryTime3.iScheRecProgram		= 2;		
								}else{
									//スケジュール録画1
									recinfo.stEveryTime1.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									// Range 1 goes straight into slot 1 when the empty range 2
									// needs no gap slot before it.
									recinfo.stEveryTime1.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime1.iScheRecProgram		= 0;
									if(cboEndTimeHour1.SelectedIndex != I_IMS_24GB && ((24 - dbTempEndTime1) <= 0 ||  (24 - dbTempEndTime1) >= 0.25)){
										//スケジュール録画2
										recinfo.stEveryTime2.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
										// The tail lands in slot 2 after range 1.
										recinfo.stEveryTime2.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
										recinfo.stEveryTime2.iScheRecEndHour		= I_IMS_24GB;
										recinfo.stEveryTime2.iScheRecEndMinute	= 0;
										recinfo.stEveryTime2.iScheRecProgram		= 2;		
									}
								}
							}else{
								//スケジュール録画1
								recinfo.stEveryTime1.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
								// Range 2 is a real range that starts before 0:15 and comes first,
								// so it fills slot 1 and every later slot shifts down by one. No
								// path through here writes slot 5.
								recinfo.stEveryTime1.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
								recinfo.stEveryTime1.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
								recinfo.stEveryTime1.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
								recinfo.stEveryTime1.iScheRecProgram		= 0;
								if((cboEndTimeHour2.SelectedIndex != cboStartTimeHour1.SelectedIndex || cboEndTimeMinute2.SelectedIndex != cboStartTimeMinute1.SelectedIndex) && !(dbTempStartTime1 - dbTempEndTime2 > 0 && dbTempStartTime1 - dbTempEndTime2 < 0.25)){
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									// The middle gap in slot 2 runs from range 2's end to range
									// 1's start, with program 2.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboStartTimeHour1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 2;
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									// Range 1 takes slot 3, starting where the gap slot ends.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 0;		
									if(cboEndTimeHour1.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime1 > 0 && 24 - dbTempEndTime1 < 0.25)) break;
									//スケジュール録画4
									recinfo.stEveryTime4.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// The tail is slot 4, the last on this path.
									recinfo.stEveryTime4.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime4.iScheRecEndMinute	= 0;
									recinfo.stEveryTime4.iScheRecProgram		= 2;		
								}else{
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									// Range 1 follows range 2 directly in slot 2 when the ranges
									// touch or the gap between them is under 15 minutes.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 0;
									// These nested ifs give the same result as the combined test
									// in the other branches: a tail slot is written only when the
									// end hour is not the end-of-day hour and 24 - end is not
									// strictly between 0 and 0.25.
									if(cboEndTimeHour1.SelectedIndex != I_IMS_24GB){
										if((24 - dbTempEndTime1) <= 0 || (24 - dbTempEndTime1) >= 0.25){
											//スケジュール録画3
											recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
											// The tail lands in slot 3 and ends at I_IMS_24GB with
											// minute 0.
											recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
											recinfo.stEveryTime3.iScheRecEndHour		= I_IMS_24GB;
											recinfo.stEveryTime3.iScheRecEndMinute	= 0;
											recinfo.stEveryTime3.iScheRecProgram		= 2;
										}
									}
								}
							}
						}
					}
					// This is reached only when no inner break fired. Either way, control
					// continues to the display calls.
					break;
				// Hourly mode ignores all four time combos and writes one slot from 0:00 to the
				// end-of-day hour with program 1. Slots 2 to 5 stay cleared.
				case 1:
					//毎時録画の場合

						recinfo.stEveryTime1.iScheRecStartHour	= 0;
						// The program value 1 here is the same value that case 2 writes into its
						// gap slots.
						recinfo.stEveryTime1.iScheRecStartMinute	= 0;
						recinfo.stEveryTime1.iScheRecEndHour		= I_IMS_24GB;
						recinfo.stEveryTime1.iScheRecEndMinute	= 0;
						recinfo.stEveryTime1.iScheRecProgram		= 1;
					break;
				// Extended mode follows the same branching as case 0 step for step. Only the
				// program written to gap slots differs: 1 here, 2 in case 0. Any change to the gap
				// rules has to be made in both cases.
				case 2:
					//延長通常録画の場合
					double	dbTempStartHour_1		= (double)cboStartTimeHour1.SelectedIndex;
					// C# gives all switch sections one shared scope for local variables. These
					// locals therefore need the _1 and _2 suffixes, because names matching case
					// 0's dbTempStartTime1 and the others would not compile.
					double	dbTempStartMinute_1	= (double)cboStartTimeMinute1.SelectedIndex / (double)60;
					double	dbTempStartTime_1		= dbTempStartHour_1 + dbTempStartMinute_1;
					double	dbTempEndHour_1		= (double)cboEndTimeHour1.SelectedIndex;
					double	dbTempEndMinute_1		= (double)cboEndTimeMinute1.SelectedIndex / (double)60;
					double	dbTempEndTime_1		= dbTempEndHour_1 + dbTempEndMinute_1;
					double	dbTempStartHour_2		= (double)cboStartTimeHour2.SelectedIndex;
					double	dbTempStartMinute_2	= (double)cboStartTimeMinute2.SelectedIndex / (double)60;
					double	dbTempStartTime_2		= dbTempStartHour_2 + dbTempStartMinute_2;
					double	dbTempEndHour_2		= (double)cboEndTimeHour2.SelectedIndex;
					double	dbTempEndMinute_2		= (double)cboEndTimeMinute2.SelectedIndex / (double)60;
					// For an unused range 2 all these values are 0. The unused test below still
					// looks at the combo indexes, not at these doubles.
					double	dbTempEndTime_2		= dbTempEndHour_2 + dbTempEndMinute_2;

					//予約時間が0:00～0:00までの場合
					if(cboStartTimeHour2.SelectedIndex == 0 && cboStartTimeMinute2.SelectedIndex == 0 && cboEndTimeHour2.SelectedIndex == 0 && cboEndTimeMinute2.SelectedIndex == 0){
						// A range 1 end of 0:00 again means running to the end of the day, exactly
						// as in case 0.
						if(cboEndTimeHour1.SelectedIndex != 0 || cboEndTimeMinute1.SelectedIndex != 0){
							//スケジュール録画
							if((cboStartTimeHour1.SelectedIndex != 0 || cboStartTimeMinute1.SelectedIndex != 0) && !(dbTempStartTime_1 > 0 && dbTempStartTime_1 < 0.25)){
								//スケジュール録画1
								recinfo.stEveryTime1.iScheRecStartHour	= 0;
								// This is the same lead gap as in case 0, from 0:00 to range 1's
								// start, but it gets program 1.
								recinfo.stEveryTime1.iScheRecStartMinute	= 0;
								recinfo.stEveryTime1.iScheRecEndHour		= cboStartTimeHour1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecEndMinute	= cboStartTimeMinute1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecProgram		= 1;
								//スケジュール録画2
								recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
								// Range slots keep program 0 in case 2, so only gap slots differ
								// from case 0.
								recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
								recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
								recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
								recinfo.stEveryTime2.iScheRecProgram		= 0;
								//スケジュール録画3
								if(cboEndTimeHour1.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime_1 > 0 && 24 - dbTempEndTime_1 < 0.25)) break;
								// The tail slot from range 1's end gets program 1. It is skipped
								// when the end is I_IMS_24GB or 1 to 14 minutes before 24.
								recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
								recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
								recinfo.stEveryTime3.iScheRecEndHour		= I_IMS_24GB;
								recinfo.stEveryTime3.iScheRecEndMinute	= 0;
								recinfo.stEveryTime3.iScheRecProgram		= 1;
							}else{
								//スケジュール録画1
								recinfo.stEveryTime1.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
								// Range 1 starts at 0:00 or 0:01 to 0:14, so no lead gap is made
								// and range 1 fills slot 1.
								recinfo.stEveryTime1.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecProgram		= 0;
								if(cboEndTimeHour1.SelectedIndex != I_IMS_24GB && ((24 - dbTempEndTime_1) <= 0 || (24 - dbTempEndTime_1) >= 0.25)){
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// The tail lands in slot 2 with program 1.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime2.iScheRecEndMinute	= 0;
									recinfo.stEveryTime2.iScheRecProgram		= 1;
								}
							}
						}else{
							//スケジュール録画1
							recinfo.stEveryTime1.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
							// Range 1 ends at 0:00, so it becomes one slot from its start to
							// I_IMS_24GB with program 1, the extended gap value, rather than the 2
							// that case 0 writes.
							recinfo.stEveryTime1.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
							recinfo.stEveryTime1.iScheRecEndHour		= I_IMS_24GB;
							recinfo.stEveryTime1.iScheRecEndMinute	= 0;
							recinfo.stEveryTime1.iScheRecProgram		= 1;
						}
						// This break keeps the two-range code below from running when range 2 is
						// unused, just like the matching break in case 0.
						break;
					}
					//予約時間1の開始時間と予約時間2の開始時間が一緒で予約時間1の開始分≦予約時間2の開始分
					//もしくは、
					//予約時間1の開始時間＜予約時間2の開始時間の場合予約時間が有効になる
					if((cboStartTimeHour1.SelectedIndex == cboStartTimeHour2.SelectedIndex && cboStartTimeMinute1.SelectedIndex <= cboStartTimeMinute2.SelectedIndex) || cboStartTimeHour1.SelectedIndex < cboStartTimeHour2.SelectedIndex ){
						//スケジュール録画
						if((cboStartTimeHour1.SelectedIndex != 0 || cboStartTimeMinute1.SelectedIndex != 0) && !(dbTempStartTime_1 > 0 && dbTempStartTime_1 < 0.25)){
							//スケジュール録画1
							recinfo.stEveryTime1.iScheRecStartHour	= 0;
							// Range 1 starts first and at 0:15 or later, so slot 1 is the lead gap
							// to range 1's start, with program 1.
							recinfo.stEveryTime1.iScheRecStartMinute	= 0;
							recinfo.stEveryTime1.iScheRecEndHour		= cboStartTimeHour1.SelectedIndex;
							recinfo.stEveryTime1.iScheRecEndMinute	= cboStartTimeMinute1.SelectedIndex;
							recinfo.stEveryTime1.iScheRecProgram		= 1;
							if(cboStartTimeHour1.SelectedIndex == cboEndTimeHour1.SelectedIndex && cboStartTimeMinute1.SelectedIndex == cboEndTimeMinute1.SelectedIndex){
								// The gap slot between the ranges is skipped when end1 equals
								// start2 or the difference is 1 to 14 minutes, as in case 0.
								if((cboEndTimeHour1.SelectedIndex != cboStartTimeHour2.SelectedIndex || cboEndTimeMinute1.SelectedIndex != cboStartTimeMinute2.SelectedIndex) && !(dbTempStartTime_2 - dbTempEndTime_1 > 0 && dbTempStartTime_2 - dbTempEndTime_1 < 0.25)){
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// The empty range 1's end equals its start, so this gap slot
									// begins exactly where the lead gap ended and carries on to
									// range 2's start.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboStartTimeHour2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 1;		
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									// Range 2 takes slot 3 with program 0 after the gap slot.
									recinfo.stEveryTime3.iScheRecStartMinute = cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 0;
									// Range 2 is the later range here, so its end decides whether
									// a tail slot follows. The break leaves slot 4 cleared.
									if(cboEndTimeHour2.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime_2 > 0 && 24 - dbTempEndTime_2 < 0.25)) break;
									//スケジュール録画4
									recinfo.stEveryTime4.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									// Slot 4 is the tail from range 2's end with program 1. Slot 5
									// is never written on this path.
									recinfo.stEveryTime4.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime4.iScheRecEndMinute	= 0;
									recinfo.stEveryTime4.iScheRecProgram		= 1;		
								}else{
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									// Range 2 follows the lead gap directly in slot 2 when it
									// starts at, or 1 to 14 minutes after, the empty range 1's
									// time.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 0;		
									if(cboEndTimeHour2.SelectedIndex != I_IMS_24GB && ((24 - dbTempEndTime_2) <= 0 || (24 - dbTempEndTime_2) >= 0.25)){
										//スケジュール録画3
										recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
										// The tail lands in slot 3 with program 1.
										recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
										recinfo.stEveryTime3.iScheRecEndHour		= I_IMS_24GB;
										recinfo.stEveryTime3.iScheRecEndMinute	= 0;
										recinfo.stEveryTime3.iScheRecProgram		= 1;
									}
								}
							}else{
								//スケジュール録画2
								recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
								// Range 1 is a real range, so it takes slot 2 after the lead gap.
								// This is the case 2 path that can fill all five slots, with
								// programs 1, 0, 1, 0, 1 in order.
								recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
								recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
								recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
								recinfo.stEveryTime2.iScheRecProgram		= 0;		
								if((cboEndTimeHour1.SelectedIndex != cboStartTimeHour2.SelectedIndex || cboEndTimeMinute1.SelectedIndex != cboStartTimeMinute2.SelectedIndex) && !(dbTempStartTime_2 - dbTempEndTime_1 > 0 && dbTempStartTime_2 - dbTempEndTime_1 < 0.25)){
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// The middle gap slot runs from range 1's end to range 2's
									// start, with program 1.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboStartTimeHour2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 1;		
									//スケジュール録画4
									recinfo.stEveryTime4.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									// Range 2 takes slot 4 after the lead gap, range 1 and the
									// middle gap.
									recinfo.stEveryTime4.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime4.iScheRecProgram		= 0;
									// This break leaves slot 5 cleared. It is the extended-mode
									// counterpart of the five-slot path in case 0.
									if(cboEndTimeHour2.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime_2 > 0 && 24 - dbTempEndTime_2 < 0.25)) break;
									//スケジュール録画5
									recinfo.stEveryTime5.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									// Slot 5 is the tail from range 2's end to I_IMS_24GB with
									// program 1.
									recinfo.stEveryTime5.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime5.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime5.iScheRecEndMinute	= 0;
									recinfo.stEveryTime5.iScheRecProgram		= 1;		
								}else{
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									// With no middle gap slot, range 2 directly follows range 1 in
									// slot 3.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 0;		
									if(cboEndTimeHour2.SelectedIndex != I_IMS_24GB && ((24 - dbTempEndTime_2) <= 0 || (24 - dbTempEndTime_2) >= 0.25)){
										// This writes the tail gap into slot 4, because range 2
										// took slot 3 when no middle gap slot was made.
										recinfo.stEveryTime4.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
										recinfo.stEveryTime4.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
										recinfo.stEveryTime4.iScheRecEndHour		= I_IMS_24GB;
										recinfo.stEveryTime4.iScheRecEndMinute	= 0;
										recinfo.stEveryTime4.iScheRecProgram		= 1;		
									}
								}
							}
						}else{
							//スケジュール録画2
							if(cboStartTimeHour1.SelectedIndex == cboEndTimeHour1.SelectedIndex && cboStartTimeMinute1.SelectedIndex == cboEndTimeMinute1.SelectedIndex){
								// Range 1 starts before 0:15 and is empty, so no lead gap is made.
								// The first slot is the gap from range 1's end, which equals its
								// start, to range 2's start, if that gap is long enough.
								if((cboEndTimeHour1.SelectedIndex != cboStartTimeHour2.SelectedIndex || cboEndTimeMinute1.SelectedIndex != cboStartTimeMinute2.SelectedIndex) && !(dbTempStartTime_2 - dbTempEndTime_1 > 0 && dbTempStartTime_2 - dbTempEndTime_1 < 0.25)){
									//スケジュール録画1
									recinfo.stEveryTime1.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// Slot 1 here is a gap slot, so it gets program 1 even though
									// it is the first slot.
									recinfo.stEveryTime1.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndHour		= cboStartTimeHour2.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime1.iScheRecProgram		= 1;
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 0;		
									// With no lead gap and range 1 empty, range 2 sits in slot 2.
									// This break keeps slot 3 cleared.
									if(cboEndTimeHour2.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime_2 > 0 && 24 - dbTempEndTime_2 < 0.25)) break;
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									// The tail from range 2's end fills slot 3 with program 1.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime3.iScheRecEndMinute	= 0;
									recinfo.stEveryTime3.iScheRecProgram		= 1;		
								}else{
									//スケジュール録画1
									recinfo.stEveryTime1.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									// Range 2 fills slot 1 when the empty range 1 needs no gap
									// slot before it.
									recinfo.stEveryTime1.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime1.iScheRecProgram		= 0;
									if(cboEndTimeHour2.SelectedIndex != I_IMS_24GB && ((24 - dbTempEndTime_2) <= 0 || (24 - dbTempEndTime_2) >= 0.25)){
										//スケジュール録画2
										recinfo.stEveryTime2.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
										// The tail lands in slot 2 with program 1.
										recinfo.stEveryTime2.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
										recinfo.stEveryTime2.iScheRecEndHour		= I_IMS_24GB;
										recinfo.stEveryTime2.iScheRecEndMinute	= 0;
										recinfo.stEveryTime2.iScheRecProgram		= 1;		
									}
								}
							}else{
								//スケジュール録画1
								recinfo.stEveryTime1.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
								// Range 1 is a real range starting before 0:15, so it fills slot
								// 1. All later slots sit one lower than in the lead-gap branch,
								// and slot 5 is never written here.
								recinfo.stEveryTime1.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
								recinfo.stEveryTime1.iScheRecProgram		= 0;
								if((cboEndTimeHour1.SelectedIndex != cboStartTimeHour2.SelectedIndex || cboEndTimeMinute1.SelectedIndex != cboStartTimeMinute2.SelectedIndex) && !(dbTempStartTime_2 - dbTempEndTime_1 > 0 && dbTempStartTime_2 - dbTempEndTime_1 < 0.25)){
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// The middle gap runs from range 1's end to range 2's start in
									// slot 2, with program 1.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboStartTimeHour2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 1;
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									// Range 2 takes slot 3, starting where the gap slot ends.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 0;		
									// The break leaves slot 4 cleared when range 2 ends at the
									// end-of-day hour or within 15 minutes of it.
									if(cboEndTimeHour2.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime_2 > 0 && 24 - dbTempEndTime_2 < 0.25)) break;
									//スケジュール録画4
									recinfo.stEveryTime4.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									// The tail is slot 4 with program 1, the last slot on this
									// path.
									recinfo.stEveryTime4.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime4.iScheRecEndMinute	= 0;
									recinfo.stEveryTime4.iScheRecProgram		= 1;		
								}else{
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
									// Range 2 follows range 1 directly in slot 2 when the ranges
									// touch or the gap between them is 1 to 14 minutes.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 0;
									// This nested pair works the same as the single combined test
									// in the other branches. The end-hour check comes first, and
									// the 0.25 check only runs when range 2's end hour index is
									// not I_IMS_24GB.
									if(cboEndTimeHour2.SelectedIndex != I_IMS_24GB){
										if(24 - dbTempEndTime_2 <= 0 || 24 - dbTempEndTime_2 >= 0.25){
											//スケジュール録画3
											recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
											// The tail lands in slot 3 with program 1.
											recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
											recinfo.stEveryTime3.iScheRecEndHour		= I_IMS_24GB;
											recinfo.stEveryTime3.iScheRecEndMinute	= 0;
											recinfo.stEveryTime3.iScheRecProgram		= 1;
										}
									}
								}
							}
						}
					}else{
					//予約時間1の開始分＞予約時間2の開始分
					//もしくは、
					//予約時間1の開始時間＞予約時間2の開始時間
						//スケジュール録画
						if((cboStartTimeHour2.SelectedIndex != 0 || cboStartTimeMinute2.SelectedIndex != 0) && !(dbTempStartTime_2 > 0 && dbTempStartTime_2 < 0.25)){
							//スケジュール録画1
							recinfo.stEveryTime1.iScheRecStartHour	= 0;
							// Range 2 starts strictly before range 1 and at 0:15 or later, so slot
							// 1 is the lead gap to range 2's start, with program 1. Below this
							// point range 2 takes the role that range 1 has in the earlier branch.
							recinfo.stEveryTime1.iScheRecStartMinute	= 0;
							recinfo.stEveryTime1.iScheRecEndHour		= cboStartTimeHour2.SelectedIndex;
							recinfo.stEveryTime1.iScheRecEndMinute		= cboStartTimeMinute2.SelectedIndex;
							recinfo.stEveryTime1.iScheRecProgram		= 1;
							// This checks whether range 2, the earlier range on this side, is
							// empty. If so, it gets no slot of its own.
							if(cboStartTimeHour2.SelectedIndex == cboEndTimeHour2.SelectedIndex && cboStartTimeMinute2.SelectedIndex == cboEndTimeMinute2.SelectedIndex){
								// The short-gap difference is start1 - end2, the gap from the
								// earlier range 2 to the later range 1.
								if((cboEndTimeHour1.SelectedIndex != cboStartTimeHour2.SelectedIndex || cboEndTimeMinute1.SelectedIndex != cboStartTimeMinute2.SelectedIndex) && !(dbTempStartTime_1 - dbTempEndTime_2 > 0 && dbTempStartTime_1 - dbTempEndTime_2 < 0.25)){
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									// This gap slot runs from the empty range 2's end, which
									// equals the lead gap's end, to range 1's start.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboStartTimeHour1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 1;		
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									// Range 1, the later range, takes slot 3 with program 0.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 0;
									// Range 1 is the later range here, so the tail test uses its
									// end. The break leaves slot 4 cleared.
									if(cboEndTimeHour1.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime_1 > 0 && 24 - dbTempEndTime_1 < 0.25)) break;
									//スケジュール録画4
									recinfo.stEveryTime4.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// Slot 4 is the tail from range 1's end with program 1. Slot 5
									// is never written on this path.
									recinfo.stEveryTime4.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime4.iScheRecEndMinute	= 0;
									recinfo.stEveryTime4.iScheRecProgram		= 1;		
								}else{
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									// Range 1 follows the lead gap directly in slot 2 when no gap
									// slot is made after the empty range 2.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 0;		
									if(cboEndTimeHour1.SelectedIndex != I_IMS_24GB && ((24 - dbTempEndTime_1) <= 0 || (24 - dbTempEndTime_1) >= 0.25)){
										//スケジュール録画3
										recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
										// The tail lands in slot 3 with program 1.
										recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
										recinfo.stEveryTime3.iScheRecEndHour		= I_IMS_24GB;
										recinfo.stEveryTime3.iScheRecEndMinute	= 0;
										recinfo.stEveryTime3.iScheRecProgram		= 1;
									}
								}
							}else{
								//スケジュール録画2
								recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
								// Range 2 is a real range and comes first, so it takes slot 2
								// after the lead gap. This is the mirrored five-slot layout with
								// programs 1, 0, 1, 0, 1.
								recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute2.SelectedIndex;
								recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
								recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
								recinfo.stEveryTime2.iScheRecProgram		= 0;
								// The middle gap is measured from range 2's end to range 1's
								// start. For example, 9:00 and 9:10 differ by 0.1667, so no gap
								// slot is made.
								if((cboEndTimeHour2.SelectedIndex != cboStartTimeHour1.SelectedIndex || cboEndTimeMinute2.SelectedIndex != cboStartTimeMinute1.SelectedIndex) && !(dbTempStartTime_1 - dbTempEndTime_2 > 0 && dbTempStartTime_1 - dbTempEndTime_2 < 0.25)){
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									// The middle gap in slot 3 ends at range 1's start, where slot
									// 4 begins.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboStartTimeHour1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 1;		
									//スケジュール録画4
									recinfo.stEveryTime4.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									// Range 1 takes slot 4 because the lead gap, range 2 and the
									// middle gap hold slots 1 to 3.
									recinfo.stEveryTime4.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime4.iScheRecProgram		= 0;
									// This break leaves slot 5 cleared when range 1 reaches the
									// end-of-day hour or ends less than 15 minutes before it.
									if(cboEndTimeHour1.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime_1 > 0 && 24 - dbTempEndTime_1 < 0.25)) break;
									//スケジュール録画5
									recinfo.stEveryTime5.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// Slot 5 is the tail from range 1's end to I_IMS_24GB with
									// program 1.
									recinfo.stEveryTime5.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime5.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime5.iScheRecEndMinute	= 0;
									recinfo.stEveryTime5.iScheRecProgram		= 1;		
								}else{
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									// Range 1 follows range 2 directly in slot 3 when the gap
									// between them is zero or under 15 minutes.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 0;
									if(cboEndTimeHour1.SelectedIndex != I_IMS_24GB && ((24 - dbTempEndTime_1) <= 0 || (24 - dbTempEndTime_1) >= 0.25)){
										// This writes the tail gap into slot 4, after range 1 took
										// slot 3 because no middle gap slot was made.
										recinfo.stEveryTime4.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
										recinfo.stEveryTime4.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
										recinfo.stEveryTime4.iScheRecEndHour		= I_IMS_24GB;
										recinfo.stEveryTime4.iScheRecEndMinute	= 0;
										recinfo.stEveryTime4.iScheRecProgram		= 1;		
									}
								}
							}
						}else{
							//スケジュール録画2
							if(cboStartTimeHour2.SelectedIndex == cboEndTimeHour2.SelectedIndex && cboStartTimeMinute2.SelectedIndex == cboEndTimeMinute2.SelectedIndex){
								// Range 2 starts before 0:15 and is empty, so no lead gap is made.
								// Slot 1 is the gap from range 2's end to range 1's start, with
								// program 1.
								if((cboEndTimeHour1.SelectedIndex != cboStartTimeHour2.SelectedIndex || cboEndTimeMinute1.SelectedIndex != cboStartTimeMinute2.SelectedIndex) && !(dbTempStartTime_1 - dbTempEndTime_2 > 0 && dbTempStartTime_1 - dbTempEndTime_2 < 0.25)){
									//スケジュール録画1
									recinfo.stEveryTime1.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									// Because range 2 is empty, its end equals its start, so this
									// gap slot starts at range 2's start time.
									recinfo.stEveryTime1.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndHour		= cboStartTimeHour1.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime1.iScheRecProgram		= 1;
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 0;		
									// With range 2 empty and no lead gap, range 1 sits in slot 2.
									// This break keeps slot 3 cleared.
									if(cboEndTimeHour1.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime_1 > 0 && 24 - dbTempEndTime_1 < 0.25)) break;
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// The tail from range 1's end fills slot 3 with program 1.
									// This path uses at most three slots.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime3.iScheRecEndMinute	= 0;
									recinfo.stEveryTime3.iScheRecProgram		= 1;		
								}else{
									//スケジュール録画1
									recinfo.stEveryTime1.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									// Range 1 fills slot 1 when the empty range 2 needs no gap
									// slot before it.
									recinfo.stEveryTime1.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime1.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime1.iScheRecProgram		= 0;
									if(cboEndTimeHour1.SelectedIndex != I_IMS_24GB && ((24 - dbTempEndTime_1) <= 0 ||  (24 - dbTempEndTime_1) >= 0.25)){
										//スケジュール録画2
										recinfo.stEveryTime2.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
										// The tail lands in slot 2 with program 1.
										recinfo.stEveryTime2.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
										recinfo.stEveryTime2.iScheRecEndHour		= I_IMS_24GB;
										recinfo.stEveryTime2.iScheRecEndMinute	= 0;
										recinfo.stEveryTime2.iScheRecProgram		= 1;		
									}
								}
							}else{
								//スケジュール録画1
								recinfo.stEveryTime1.iScheRecStartHour	= cboStartTimeHour2.SelectedIndex;
								// Range 2 is a real range that starts before 0:15 and comes first,
								// so it fills slot 1. No path through here writes slot 5.
								recinfo.stEveryTime1.iScheRecStartMinute		= cboStartTimeMinute2.SelectedIndex;
								recinfo.stEveryTime1.iScheRecEndHour		= cboEndTimeHour2.SelectedIndex;
								recinfo.stEveryTime1.iScheRecEndMinute	= cboEndTimeMinute2.SelectedIndex;
								recinfo.stEveryTime1.iScheRecProgram		= 0;
								if((cboEndTimeHour2.SelectedIndex != cboStartTimeHour1.SelectedIndex || cboEndTimeMinute2.SelectedIndex != cboStartTimeMinute1.SelectedIndex) && !(dbTempStartTime_1 - dbTempEndTime_2 > 0 && dbTempStartTime_1 - dbTempEndTime_2 < 0.25)){
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboEndTimeHour2.SelectedIndex;
									// The middle gap runs from range 2's end to range 1's start in
									// slot 2, with program 1.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboEndTimeMinute2.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboStartTimeHour1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 1;
									//スケジュール録画3
									recinfo.stEveryTime3.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									// Range 1 takes slot 3, starting where the gap slot ends.
									recinfo.stEveryTime3.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime3.iScheRecProgram		= 0;		
									// The break leaves slot 4 cleared when range 1 ends at the
									// end-of-day hour or within 15 minutes of it.
									if(cboEndTimeHour1.SelectedIndex == I_IMS_24GB || (24 - dbTempEndTime_1 > 0 && 24 - dbTempEndTime_1 < 0.25)) break;
									//スケジュール録画4
									recinfo.stEveryTime4.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
									// The tail is slot 4 with program 1, the last slot on this
									// path.
									recinfo.stEveryTime4.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime4.iScheRecEndHour		= I_IMS_24GB;
									recinfo.stEveryTime4.iScheRecEndMinute	= 0;
									recinfo.stEveryTime4.iScheRecProgram		= 1;		
								}else{
									//スケジュール録画2
									recinfo.stEveryTime2.iScheRecStartHour	= cboStartTimeHour1.SelectedIndex;
									// Range 1 follows range 2 directly in slot 2 when they touch
									// or the gap between them is 1 to 14 minutes.
									recinfo.stEveryTime2.iScheRecStartMinute	= cboStartTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndHour		= cboEndTimeHour1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecEndMinute	= cboEndTimeMinute1.SelectedIndex;
									recinfo.stEveryTime2.iScheRecProgram		= 0;
									// When range 1's end hour index equals I_IMS_24GB, neither the
									// short-tail break nor the tail slot runs. Control then
									// reaches the case's final break with slot 3 still cleared.
									if(cboEndTimeHour1.SelectedIndex != I_IMS_24GB){
										// This break has the same effect as the conditional used
										// in the other branches, because nothing else is written
										// after the tail slot in this path.
										if(24 - dbTempEndTime_1 > 0 && 24 - dbTempEndTime_1 < 0.25) break;
										//スケジュール録画3
										recinfo.stEveryTime3.iScheRecStartHour	= cboEndTimeHour1.SelectedIndex;
										// The tail lands in slot 3 with program 1 and runs to
										// I_IMS_24GB with minute 0.
										recinfo.stEveryTime3.iScheRecStartMinute	= cboEndTimeMinute1.SelectedIndex;
										recinfo.stEveryTime3.iScheRecEndHour		= I_IMS_24GB;
										recinfo.stEveryTime3.iScheRecEndMinute	= 0;
										recinfo.stEveryTime3.iScheRecProgram		= 1;
									}
								}
							}
						}
					}
					// This break ends case 2 for every path that did not break early. Both lead to
					// the display calls with the same slots filled.
					break;
			}
			//録画情報をダイアログへ表示する
			pSetScheduleInfoToScreen(recinfo.stEveryTime1,1);
			// Each slot is passed with its 1-based number, always all five and always in order.
			// Slots that a short layout or an early break left at -1 and program 0 are handed over
			// too.
			pSetScheduleInfoToScreen(recinfo.stEveryTime2,2);
			pSetScheduleInfoToScreen(recinfo.stEveryTime3,3);
			pSetScheduleInfoToScreen(recinfo.stEveryTime4,4);
			pSetScheduleInfoToScreen(recinfo.stEveryTime5,5);
		}
		#endregion
	}
}
