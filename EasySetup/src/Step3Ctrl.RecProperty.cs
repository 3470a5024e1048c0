/*
 * Copies recorder settings from recinfo and per-camera settings from caminfo into the
 * Step3recProperty object, returning true once every step has run and false on failure. The five
 * schedule time bands are written first, to slots 0 to 4 of SchRecDay[7]. A loop over
 * _SettingCamNum cameras then fills the per-camera rate and time arrays of recording programs 0 to
 * 2. Site alarm, line speed, time zone and clock are set last. Throughout, an input value of -1
 * means "not specified" and usually leaves the matching property as it was, and nothing is rolled
 * back when a later step fails.
 */
namespace EasySetup
{
	using System;
	using System.Drawing.Imaging;
	using System.Resources;
	using System.Windows.Forms;

	using Lorvolin.Bus.AdminConsole.AcCommon;
	using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
	using Lorvolin.Bus.AdminConsole.AcDocument;
	using Lorvolin.Bus.AdminConsole.AcForms;
	using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
	using Lorvolin.Bus.AdminConsole.AcProtocol;
	using Lorvolin.Bus.AdminConsole.AcFileIO;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;

	public partial class Step3Ctrl : CommonParts
	{
		// レコーダ情報のプロパティ設定処理
		private bool pSetrecProperty()
		{
			// Every step runs inside this try. Any exception, such as a failed cast, an index past
			// the end of caminfo or of a property array, or a null object, skips the remaining
			// settings and ends in the catch block with false.
			try
			{
				//----------------------------------------------------------
				// レコーダ情報の設定を行おうとする処理
				// 設定項目は以下の項目で、設定内容は、レコーダ情報定義の値
				//
				// 1)スケジュール録画(Schedule タブ)
				//  (1)時間帯設定			- 時間帯1〜時間帯5の4項目
				//
				// 2)録画停止(Setting タブ)・サイトアラーム
				//
				// 3)その他
				//----------------------------------------------------------

				// ---レコーダ情報---
				// 1.スケジュール録画

				// (1)時間帯設定
				// 曜日指定は“1 Day of Week”
				// 1.1. 時間帯1
				// 1.1.1. 開始時刻指定
				if (recinfo.stEveryTime1.iScheRecStartHour != -1 &&
					recinfo.stEveryTime1.iScheRecStartMinute != -1)
				{
					// Time band 1 maps to slot 0 of SchRecDay[7], and bands 2 to 5 follow in slots
					// 1 to 4 with the same pattern. The start is applied only when both hour and
					// minute are given. With hour 8 and minute -1 nothing is assigned, and the
					// slot keeps its previous start.
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯1(開始時刻) Hour:" + recinfo.stEveryTime1.iScheRecStartHour+" Minute:" + recinfo.stEveryTime1.iScheRecStartMinute);
					// The slot is cast to TimeRange to reach HourFrom and MinFrom. If the stored
					// object is of another type, the cast throws and the method ends through the
					// catch block.
					TimeRange tRange = (TimeRange)Step3recProperty.SchRecDay[7].SchRecTime[0];
					tRange.HourFrom = recinfo.stEveryTime1.iScheRecStartHour;
					tRange.MinFrom = recinfo.stEveryTime1.iScheRecStartMinute;

				}
				// 1.1.2. 終了時刻指定
				if (recinfo.stEveryTime1.iScheRecEndHour != -1 &&
					recinfo.stEveryTime1.iScheRecEndMinute != -1)
				{
					// The end pair is checked separately from the start pair. A band may therefore
					// receive a new end while keeping its old start, or the reverse, and no
					// comparison between start and end is made here.
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯1(終了時刻) Hour:" + recinfo.stEveryTime1.iScheRecEndHour+" Minute:" + recinfo.stEveryTime1.iScheRecEndMinute);
					TimeRange tRange = (TimeRange)Step3recProperty.SchRecDay[7].SchRecTime[0];
					tRange.HourTo = recinfo.stEveryTime1.iScheRecEndHour;
					tRange.MinTo = recinfo.stEveryTime1.iScheRecEndMinute;
				}
				// 1.1.3. プログラム設定
				if (recinfo.stEveryTime1.iScheRecProgram != -1)
				{
					// A program number of -1 leaves the slot's ProgramID unchanged; any other
					// value is stored exactly as given.
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯1(プログラム) Program:"+recinfo.stEveryTime1.iScheRecProgram);
					Step3recProperty.SchRecDay[7].SchRecTime[0].ProgramID = recinfo.stEveryTime1.iScheRecProgram;
				}

				//時間帯1に関しては上記3点設定で問題ない
				if (recinfo.stEveryTime1.iScheRecProgram == 1)
				{
					// The Event and AlarmMsg flags depend on the input program number, not on the
					// slot's ProgramID. Only exactly 1 turns both on. An input of -1, 2 or 3 turns
					// both off, even when a -1 kept an earlier ProgramID of 1 in the slot.
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯1:(イベント)On (アラームメッセージ)On");
					// ★イベント状態を処理を行う場合は常にOnを設定
					Step3recProperty.SchRecDay[7].SchRecTime[0].Event = true;
					// ★アラームメッセージ取得状況もOnを設定する
					Step3recProperty.SchRecDay[7].SchRecTime[0].AlarmMsg = true;
				}
				else
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯1(イベント)Off (アラームメッセージ)Off");
					Step3recProperty.SchRecDay[7].SchRecTime[0].Event = false;
					Step3recProperty.SchRecDay[7].SchRecTime[0].AlarmMsg = false;
				}
				// AlmProtocol is cleared for this band whatever the inputs are, so this step
				// always overwrites the slot's previous value.
				AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯1(独自アラーム)Off");
				Step3recProperty.SchRecDay[7].SchRecTime[0].AlmProtocol = false;
				
				// 1.2. 時間帯2
				// 1.3. 時間帯3
				// 1.4. 時間帯4
				// 1.5. 時間帯5
				// 1.1と同様に設定
				//-------------------------------------------
				// 1.2. 時間帯2
				// 1.2.1. 開始時刻指定
				if (recinfo.stEveryTime2.iScheRecStartHour != -1 &&
					recinfo.stEveryTime2.iScheRecStartMinute != -1)
				{
					// Band 2 is handled like band 1 but on slot 1. The start pair and the end pair
					// are each skipped when either half is -1.
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯2(開始時刻) Hour:" + recinfo.stEveryTime2.iScheRecStartHour+" Minute:" + recinfo.stEveryTime2.iScheRecStartMinute);
					TimeRange tRange = (TimeRange)Step3recProperty.SchRecDay[7].SchRecTime[1];
					tRange.HourFrom = recinfo.stEveryTime2.iScheRecStartHour;
					tRange.MinFrom = recinfo.stEveryTime2.iScheRecStartMinute;

				}
				// 1.2.2. 終了時刻指定
				if (recinfo.stEveryTime2.iScheRecEndHour != -1 &&
					recinfo.stEveryTime2.iScheRecEndMinute != -1)
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯2(終了時刻) Hour:" + recinfo.stEveryTime2.iScheRecEndHour+" Minute:" + recinfo.stEveryTime2.iScheRecEndMinute);
					TimeRange tRange = (TimeRange)Step3recProperty.SchRecDay[7].SchRecTime[1];
					tRange.HourTo = recinfo.stEveryTime2.iScheRecEndHour;
					tRange.MinTo = recinfo.stEveryTime2.iScheRecEndMinute;
				}
				// 1.2.3. プログラム設定
				if (recinfo.stEveryTime2.iScheRecProgram != -1)
				{
					// As for band 1, the ProgramID of slot 1 is only replaced when an input
					// program is given.
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯2(プログラム) Program:" + recinfo.stEveryTime2.iScheRecProgram);
					Step3recProperty.SchRecDay[7].SchRecTime[1].ProgramID = recinfo.stEveryTime2.iScheRecProgram;
				}

				// Only program 1 switches Event and AlarmMsg on for band 2; every other input,
				// including -1, switches both off.
				if (recinfo.stEveryTime2.iScheRecProgram == 1)
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯2(イベント)On (アラームメッセージ)On");
					// ★イベント状態を処理を行う場合は常にOnを設定
					Step3recProperty.SchRecDay[7].SchRecTime[1].Event = true;
					// ★アラームメッセージ取得状況もOnを設定する
					Step3recProperty.SchRecDay[7].SchRecTime[1].AlarmMsg = true;
				}
				else
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯2(イベント)Off (アラームメッセージ)Off");
					Step3recProperty.SchRecDay[7].SchRecTime[1].Event = false;
					Step3recProperty.SchRecDay[7].SchRecTime[1].AlarmMsg = false;
				}
				AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯2(独自アラーム)Off");
				Step3recProperty.SchRecDay[7].SchRecTime[1].AlmProtocol = false;
				
				//-------------------------------------------
				// 1.3. 時間帯3
				// 1.3.1. 開始時刻指定
				if (recinfo.stEveryTime3.iScheRecStartHour != -1 &&
					recinfo.stEveryTime3.iScheRecStartMinute != -1)
				{
					// Band 3 repeats the same rules on slot 2 of SchRecDay[7].
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯3(開始時刻) Hour:" + recinfo.stEveryTime3.iScheRecStartHour+" Minute:" + recinfo.stEveryTime3.iScheRecStartMinute);
					TimeRange tRange = (TimeRange)Step3recProperty.SchRecDay[7].SchRecTime[2];
					tRange.HourFrom = recinfo.stEveryTime3.iScheRecStartHour;
					tRange.MinFrom = recinfo.stEveryTime3.iScheRecStartMinute;

				}
				// 1.3.2. 終了時刻指定
				if (recinfo.stEveryTime3.iScheRecEndHour != -1 &&
					recinfo.stEveryTime3.iScheRecEndMinute != -1)
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯3(終了時刻) Hour:" + recinfo.stEveryTime3.iScheRecEndHour+" Minute:" + recinfo.stEveryTime3.iScheRecEndMinute);
					TimeRange tRange = (TimeRange)Step3recProperty.SchRecDay[7].SchRecTime[2];
					tRange.HourTo = recinfo.stEveryTime3.iScheRecEndHour;
					tRange.MinTo = recinfo.stEveryTime3.iScheRecEndMinute;
				}
				// 1.3.3. プログラム設定
				if (recinfo.stEveryTime3.iScheRecProgram != -1)
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯3(プログラム) Program:" + recinfo.stEveryTime3.iScheRecProgram);
					Step3recProperty.SchRecDay[7].SchRecTime[2].ProgramID = recinfo.stEveryTime3.iScheRecProgram;
				}

				// For band 3 as well, only program 1 turns on the event and alarm-message flags.
				if (recinfo.stEveryTime3.iScheRecProgram == 1)
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯3(イベント)On (アラームメッセージ)On");
					// ★イベント状態を処理を行う場合は常にOnを設定
					Step3recProperty.SchRecDay[7].SchRecTime[2].Event = true;
					// ★アラームメッセージ取得状況もOnを設定する
					Step3recProperty.SchRecDay[7].SchRecTime[2].AlarmMsg = true;
				}
				else
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯3(イベント)Off (アラームメッセージ)Off");
					Step3recProperty.SchRecDay[7].SchRecTime[2].Event = false;
					Step3recProperty.SchRecDay[7].SchRecTime[2].AlarmMsg = false;
				}
				AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯3(独自アラーム)Off");
				Step3recProperty.SchRecDay[7].SchRecTime[2].AlmProtocol = false;
				
				//-------------------------------------------
				// 1.4. 時間帯4
				// 1.4.1. 開始時刻指定
				if (recinfo.stEveryTime4.iScheRecStartHour != -1 &&
					recinfo.stEveryTime4.iScheRecStartMinute != -1)
				{
					// Band 4 repeats the same rules on slot 3.
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯4(開始時刻) Hour:" + recinfo.stEveryTime4.iScheRecStartHour+" Minute:" + recinfo.stEveryTime4.iScheRecStartMinute);
					TimeRange tRange = (TimeRange)Step3recProperty.SchRecDay[7].SchRecTime[3];
					tRange.HourFrom = recinfo.stEveryTime4.iScheRecStartHour;
					tRange.MinFrom = recinfo.stEveryTime4.iScheRecStartMinute;

				}
				// 1.4.2. 終了時刻指定
				if (recinfo.stEveryTime4.iScheRecEndHour != -1 &&
					recinfo.stEveryTime4.iScheRecEndMinute != -1)
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯4(終了時刻) Hour:" + recinfo.stEveryTime4.iScheRecEndHour+" Minute:" + recinfo.stEveryTime4.iScheRecEndMinute);
					TimeRange tRange = (TimeRange)Step3recProperty.SchRecDay[7].SchRecTime[3];
					tRange.HourTo = recinfo.stEveryTime4.iScheRecEndHour;
					tRange.MinTo = recinfo.stEveryTime4.iScheRecEndMinute;
				}
				// 1.4.3. プログラム設定
				if (recinfo.stEveryTime4.iScheRecProgram != -1)
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯4(プログラム) Program:" + recinfo.stEveryTime4.iScheRecProgram);
					Step3recProperty.SchRecDay[7].SchRecTime[3].ProgramID = recinfo.stEveryTime4.iScheRecProgram;
				}

				if (recinfo.stEveryTime4.iScheRecProgram == 1)
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯4(イベント)On (アラームメッセージ)On");
					// ★イベント状態を処理を行う場合は常にOnを設定
					Step3recProperty.SchRecDay[7].SchRecTime[3].Event = true;
					// ★アラームメッセージ取得状況もOnを設定する
					Step3recProperty.SchRecDay[7].SchRecTime[3].AlarmMsg = true;
				}
				else
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯4(イベント)Off (アラームメッセージ)Off");
					Step3recProperty.SchRecDay[7].SchRecTime[3].Event = false;
					Step3recProperty.SchRecDay[7].SchRecTime[3].AlarmMsg = false;
				}
				AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯4(独自アラーム)Off");
				Step3recProperty.SchRecDay[7].SchRecTime[3].AlmProtocol = false;
				
				//-------------------------------------------
				// 1.5. 時間帯5
				// 1.5.1. 開始時刻指定
				if (recinfo.stEveryTime5.iScheRecStartHour != -1 &&
					recinfo.stEveryTime5.iScheRecStartMinute != -1)
				{
					// Band 5 repeats the same rules on slot 4, the last slot written by this
					// method.
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯5(開始時刻) Hour:" + recinfo.stEveryTime5.iScheRecStartHour+" Minute:" + recinfo.stEveryTime5.iScheRecStartMinute);
					TimeRange tRange = (TimeRange)Step3recProperty.SchRecDay[7].SchRecTime[4];
					tRange.HourFrom = recinfo.stEveryTime5.iScheRecStartHour;
					tRange.MinFrom = recinfo.stEveryTime5.iScheRecStartMinute;

				}
				// 1.5.2. 終了時刻指定
				if (recinfo.stEveryTime5.iScheRecEndHour != -1 &&
					recinfo.stEveryTime5.iScheRecEndMinute != -1)
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯5(終了時刻) Hour:" + recinfo.stEveryTime5.iScheRecEndHour+" Minute:" + recinfo.stEveryTime5.iScheRecEndMinute);
					TimeRange tRange = (TimeRange)Step3recProperty.SchRecDay[7].SchRecTime[4];
					tRange.HourTo = recinfo.stEveryTime5.iScheRecEndHour;
					tRange.MinTo = recinfo.stEveryTime5.iScheRecEndMinute;
				}
				// 1.5.3. プログラム設定
				if (recinfo.stEveryTime5.iScheRecProgram != -1)
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯5(プログラム) Program:" + recinfo.stEveryTime5.iScheRecProgram);
					Step3recProperty.SchRecDay[7].SchRecTime[4].ProgramID = recinfo.stEveryTime5.iScheRecProgram;
				}

				if (recinfo.stEveryTime5.iScheRecProgram == 1)
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯5(イベント)On (アラームメッセージ)On");
					// ★イベント状態を処理を行う場合は常にOnを設定
					Step3recProperty.SchRecDay[7].SchRecTime[4].Event = true;
					// ★アラームメッセージ取得状況もOnを設定する
					Step3recProperty.SchRecDay[7].SchRecTime[4].AlarmMsg = true;
				}
				else
				{
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯5(イベント)Off (アラームメッセージ)Off");
					Step3recProperty.SchRecDay[7].SchRecTime[4].Event = false;
					Step3recProperty.SchRecDay[7].SchRecTime[4].AlarmMsg = false;
				}
				AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：時間帯5(独自アラーム)Off");
				// After this line, all five slots of SchRecDay[7] have AlmProtocol false, and
				// their Event and AlarmMsg flags match whether their input program was 1.
				Step3recProperty.SchRecDay[7].SchRecTime[4].AlmProtocol = false;

				// プロパティからレコーダー情報を作成した後、
				// ●（プログラム情報）
				// (1)プログラム1

				// 以下は総カメラ台数分ループして連続で処理
				for (int cnt = 0; cnt < _SettingCamNum; cnt++)
				{
					//まず予め登録されているカメラ情報を取得
					SADeviceProperty tDeviceProp = null;
					// Each camera index from 0 to _SettingCamNum - 1 is first looked up among the
					// recorder's registered devices. The result comes back through tDeviceProp and
					// is passed on to RegistDevice when the camera has a model.
					int lRet = Step3recProperty.GetRegistedDeviceProperty(cnt, ref tDeviceProp);
					if (!SADeviceProperty.IsSuccess(lRet))
					{
						// A failed lookup ends the method at once with false and only a log entry,
						// without the on-screen error used by the catch block. The time bands and
						// any cameras already handled keep their new values.
						AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：登録カメラの取得失敗 (ret)：" + lRet);
						return false;
					}


					// カメラ設定処理から取得できた値を設定していく
					if (caminfo[cnt].iModelCamera != -1)
					{
						//一つでもカメラのModelが{-1}と異なる場合はカメラ情報を登録する
						Step3recProperty.RegistDevice(cnt, (ModelCamera)caminfo[cnt].iModelCamera,(eSaImageCompressionKinds)caminfo[cnt].iImageCompression, (PropCamera)(object)tDeviceProp);

						// ライブ配信
						if (recinfo.stProgram1.iLiveRecRate != -1)
						{
							// Only cameras whose model is not -1 are registered and get rates
							// derived from caminfo; the else branch further down gives the others
							// fixed values. The live-rate flag is raised as soon as program 1 asks
							// for a live rate, even when none of the branches below ends up
							// assigning a rate.
							Step3recProperty.SchRecProgram[0].m_bRateLiveCollection[cnt] = true;
							// The live rate is chosen by the camera's compression value. A value
							// of -1 leaves RateLive as it was, any nonzero value gets the fixed
							// 77, and 0 derives the rate from the camera's rate index.
							if (caminfo[cnt].iImageCompression != -1)
							{
								if (caminfo[cnt].iImageCompression != 0)
								{
									Step3recProperty.SchRecProgram[0].RateLive[cnt] = 77;
								}
								else
								{
									if (caminfo[cnt].iRecRate != -1)
									{
										int tmp = 0;
										// pGetIndexToIntegerParam is given the camera's rate index
										// and I_IMS_24GB and writes its result into tmp. When it
										// returns false, or when the rate index is -1, RateLive
										// keeps its previous value.
										if (pGetIndexToIntegerParam(caminfo[cnt].iRecRate, I_IMS_24GB, ref tmp))
										{
											Step3recProperty.SchRecProgram[0].RateLive[cnt] = tmp;
										}
									}
								}
							}
							// The log shows whatever RateLive now holds, which can be an older
							// value when no branch above assigned one.
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム1)ライブ配信 (レート):" + Step3recProperty.SchRecProgram[0].RateLive[cnt]);
						}

						// 手動録画
						Step3recProperty.SchRecProgram[0].m_bRateManualRecCollection[cnt] = true;
						// Manual recording is enabled for every registered camera regardless of
						// recinfo, with the same fixed value in all three programs.
						Step3recProperty.SchRecProgram[0].RateManualRec[cnt] = 27;//64KB

						// スケジュール録画
						if (recinfo.stProgram1.iScheRecRate != -1)
						{
							// The program 1 schedule rate follows the same selection as the live
							// rate, with two differences. Nonzero compression gets the constant
							// I_IMS_40GB, and compression 0 converts the rate index with 25 as the
							// second argument.
							Step3recProperty.SchRecProgram[0].m_bRateScheduleRecCollection[cnt] = true;
							if (caminfo[cnt].iImageCompression != -1)
							{
								if (caminfo[cnt].iImageCompression != 0)
								{
									Step3recProperty.SchRecProgram[0].RateScheduleRec[cnt] = I_IMS_40GB;
								}
								else
								{
									if (caminfo[cnt].iRecRate != -1)
									{
										int tmp = 0;
										if (pGetIndexToIntegerParam(caminfo[cnt].iRecRate, 25, ref tmp))
										{
											Step3recProperty.SchRecProgram[0].RateScheduleRec[cnt] = tmp;
										}
									}
								}
							}
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム1)スケジュール録画 (レート):" + Step3recProperty.SchRecProgram[0].RateScheduleRec[cnt]);
						}

						// イベント録画
						if (recinfo.stProgram1.iVMDRecPreRecRate != -1)
						{
							Step3recProperty.SchRecProgram[0].m_bRateEventPreRecCollection[cnt] = true;
							// The program 1 event pre- and post-recording rates and times are
							// copied straight from recinfo, with no regard to the camera's
							// compression. Each flag and value pair is written only when its input
							// is not -1.
							Step3recProperty.SchRecProgram[0].RateEventPreRec[cnt] = recinfo.stProgram1.iVMDRecPreRecRate;
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム1)イベント録画-プレ録画 (レート):" + recinfo.stProgram1.iVMDRecPreRecRate);
						}
						if (recinfo.stProgram1.iVMDRecPreRecTime != -1)
						{
							Step3recProperty.SchRecProgram[0].m_bTimeEventPreRecCollection[cnt] = true;
							Step3recProperty.SchRecProgram[0].TimeEventPreRec[cnt] = recinfo.stProgram1.iVMDRecPreRecTime;
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム1)イベント録画-プレ録画 (時間):" + recinfo.stProgram1.iVMDRecPreRecTime);
						}
						if (recinfo.stProgram1.iVMDRecPostRecRate != -1)
						{
							Step3recProperty.SchRecProgram[0].m_bRateEventPostRecCollection[cnt] = true;
							Step3recProperty.SchRecProgram[0].RateEventPostRec[cnt] = recinfo.stProgram1.iVMDRecPostRecRate;
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム1)イベント録画-ポスト録画 (レート):" + recinfo.stProgram1.iVMDRecPostRecRate);

						}
						if (recinfo.stProgram1.iVMDRecPostRecTime != -1)
						{
							Step3recProperty.SchRecProgram[0].m_bTimeEventPostRecCollection[cnt] = true;
							Step3recProperty.SchRecProgram[0].TimeEventPostRec[cnt] = recinfo.stProgram1.iVMDRecPostRecTime;
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム1)イベント録画-ポスト録画 (時間):" + recinfo.stProgram1.iVMDRecPostRecTime);
						}
						// (2)プログラム2
						// ライブ配信
						if (recinfo.stProgram2.iLiveRecRate != -1)
						{
							// The program 2 live rate follows the program 1 rules and is written
							// to SchRecProgram[1].
							Step3recProperty.SchRecProgram[1].m_bRateLiveCollection[cnt] = true;
							if (caminfo[cnt].iImageCompression != -1)
							{
								if (caminfo[cnt].iImageCompression != 0)
								{
									Step3recProperty.SchRecProgram[1].RateLive[cnt] = 77;
								}
								else
								{
									if (caminfo[cnt].iRecRate != -1)
									{
										int tmp = 0;
										if (pGetIndexToIntegerParam(caminfo[cnt].iRecRate, I_IMS_24GB, ref tmp))
										{
											Step3recProperty.SchRecProgram[1].RateLive[cnt] = tmp;
										}
									}
								}
							}
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム2)ライブ配信 (レート):" + Step3recProperty.SchRecProgram[1].RateLive[cnt]);
						}
						// 手動録画
						Step3recProperty.SchRecProgram[1].m_bRateManualRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[1].RateManualRec[cnt] = 27;//64KB
						// スケジュール録画
						if (recinfo.stProgram2.iScheRecRate != -1)
						{
							Step3recProperty.SchRecProgram[1].m_bRateScheduleRecCollection[cnt] = true;
							// Unlike program 1, the program 2 schedule rate is taken directly from
							// recinfo and does not depend on the camera's compression or rate
							// index.
							Step3recProperty.SchRecProgram[1].RateScheduleRec[cnt] = recinfo.stProgram2.iScheRecRate;
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム2)スケジュール録画 (レート):" + Step3recProperty.SchRecProgram[1].RateScheduleRec[cnt]);
						}
						//　イベント録画
						if (recinfo.stProgram2.iVMDRecPreRecRate != -1)
						{
							// The flag is raised once program 2 requests a pre-recording rate. The
							// value itself is derived from the camera settings and
							// stStep3SelectParam, and compression -1 assigns nothing.
							Step3recProperty.SchRecProgram[1].m_bRateEventPreRecCollection[cnt] = true;
							if (caminfo[cnt].iImageCompression != -1)
							{
								// The order of the tests matters here. A _VMDPreTime of 0 is
								// checked first and gives 63 even for nonzero compression. Only
								// when it is nonzero does nonzero compression give 78, and
								// compression 0 fall through to the index conversion.
								if (stStep3SelectParam._VMDPreTime == 0)
								{
									Step3recProperty.SchRecProgram[1].RateEventPreRec[cnt] = 63;
								}
								else if (caminfo[cnt].iImageCompression != 0)
								{
									Step3recProperty.SchRecProgram[1].RateEventPreRec[cnt] = 78;
								}
								else
								{
									//・　上記以外の場合は画像圧縮方式、ビットレート設定情報を元に設定値を計算し該当する値を設定してください
									if (caminfo[cnt].iPreRecRate != -1)
									{
										// The camera's own pre-recording rate index is preferred
										// and converted with 22 as the second argument. When it is
										// -1, the general rate index iRecRate is converted instead
										// with the same argument: for example, iPreRecRate -1 and
										// iRecRate 3 run the conversion on 3.
										int tmp = 0;
										if (pGetIndexToIntegerParam(caminfo[cnt].iPreRecRate, 22, ref tmp))
										{
											Step3recProperty.SchRecProgram[1].RateEventPreRec[cnt] = tmp;
										}
									}
									else
									{
										int tmp = 0;
										if (pGetIndexToIntegerParam(caminfo[cnt].iRecRate, 22, ref tmp))
										{
											Step3recProperty.SchRecProgram[1].RateEventPreRec[cnt] = tmp;
										}
									}

								}
							}
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム2)イベント録画-プレ録画 (レート):" + Step3recProperty.SchRecProgram[1].RateEventPreRec[cnt]);
						}
						if (recinfo.stProgram2.iVMDRecPreRecTime != -1)
						{
							// The pre-recording time for program 2 is copied from recinfo
							// unchanged; the camera's settings play no part in it.
							Step3recProperty.SchRecProgram[1].m_bTimeEventPreRecCollection[cnt] = true;
							Step3recProperty.SchRecProgram[1].TimeEventPreRec[cnt] = recinfo.stProgram2.iVMDRecPreRecTime;
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム2)イベント録画-プレ録画 (時間):" + recinfo.stProgram2.iVMDRecPreRecTime);

						}
						if (recinfo.stProgram2.iVMDRecPostRecRate != -1)
						{
							Step3recProperty.SchRecProgram[1].m_bRateEventPostRecCollection[cnt] = true;
							// The program 2 post-recording rate uses 78 for nonzero compression
							// and converts iRecRate with 26 for compression 0. Unlike the
							// pre-recording rate, it does not look at _VMDPreTime.
							if (caminfo[cnt].iImageCompression != -1)
							{
								if (caminfo[cnt].iImageCompression != 0)
								{
									Step3recProperty.SchRecProgram[1].RateEventPostRec[cnt] = 78;
								}
								else
								{
									//・　上記以外の場合は画像圧縮方式、ビットレート設定情報を元に設定値を計算し該当する値を設定してください
									if (caminfo[cnt].iRecRate != -1)
									{
										int tmp = 0;
										if (pGetIndexToIntegerParam(caminfo[cnt].iRecRate, 26, ref tmp))
										{
											Step3recProperty.SchRecProgram[1].RateEventPostRec[cnt] = tmp;
										}
									}

								}
							}
							// As with the live rate, the logged value can be a previous one when
							// compression or the rate index was -1, or the conversion failed.
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム2)イベント録画-ポスト録画 (レート):" + Step3recProperty.SchRecProgram[1].RateEventPostRec[cnt]);

						}
						if (recinfo.stProgram2.iVMDRecPostRecTime != -1)
						{
							Step3recProperty.SchRecProgram[1].m_bTimeEventPostRecCollection[cnt] = true;
							// The program 2 post-recording time, like the pre-recording time, is
							// taken straight from recinfo.
							Step3recProperty.SchRecProgram[1].TimeEventPostRec[cnt] = recinfo.stProgram2.iVMDRecPostRecTime;
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム2)イベント録画-ポスト録画 (時間):" + recinfo.stProgram2.iVMDRecPostRecTime);

						}

						// (3)プログラム3
						// ライブ配信
						if (recinfo.stProgram3.iLiveRecRate != -1)
						{
							// The program 3 live rate repeats the rules of programs 1 and 2 on
							// SchRecProgram[2].
							Step3recProperty.SchRecProgram[2].m_bRateLiveCollection[cnt] = true;
							if (caminfo[cnt].iImageCompression != -1)
							{
								if (caminfo[cnt].iImageCompression != 0)
								{
									Step3recProperty.SchRecProgram[2].RateLive[cnt] = 77;
								}
								else
								{
									if (caminfo[cnt].iRecRate != -1)
									{
										int tmp = 0;
										if (pGetIndexToIntegerParam(caminfo[cnt].iRecRate, I_IMS_24GB, ref tmp))
										{
											Step3recProperty.SchRecProgram[2].RateLive[cnt] = tmp;
										}
									}
								}
							}
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム3)ライブ配信 (レート):" + Step3recProperty.SchRecProgram[2].RateLive[cnt]);
						}
						// 手動録画
						Step3recProperty.SchRecProgram[2].m_bRateManualRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[2].RateManualRec[cnt] = 27;//64KB
						// スケジュール録画
						if (recinfo.stProgram3.iScheRecRate != -1)
						{
							Step3recProperty.SchRecProgram[2].m_bRateScheduleRecCollection[cnt] = true;
							// The program 3 schedule and event values are all copied directly from
							// recinfo, with no calculation that depends on the camera.
							Step3recProperty.SchRecProgram[2].RateScheduleRec[cnt] = recinfo.stProgram3.iScheRecRate;
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム3)スケジュール録画 (レート):" + Step3recProperty.SchRecProgram[2].RateScheduleRec[cnt]);
						}
						// イベント録画
						if (recinfo.stProgram3.iVMDRecPreRecRate != -1)
						{
							Step3recProperty.SchRecProgram[2].m_bRateEventPreRecCollection[cnt] = true;
							Step3recProperty.SchRecProgram[2].RateEventPreRec[cnt] = recinfo.stProgram3.iVMDRecPreRecRate;
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム3)イベント録画-プレ録画 (レート):" + recinfo.stProgram3.iVMDRecPreRecRate);
						}
						if (recinfo.stProgram3.iVMDRecPreRecTime != -1)
						{
							Step3recProperty.SchRecProgram[2].m_bTimeEventPreRecCollection[cnt] = true;
							Step3recProperty.SchRecProgram[2].TimeEventPreRec[cnt] = recinfo.stProgram3.iVMDRecPreRecTime;
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム3)イベント録画-プレ録画 (時間):" + recinfo.stProgram3.iVMDRecPreRecTime);
						}
						if (recinfo.stProgram3.iVMDRecPostRecRate != -1)
						{
							Step3recProperty.SchRecProgram[2].m_bRateEventPostRecCollection[cnt] = true;
							Step3recProperty.SchRecProgram[2].RateEventPostRec[cnt] = recinfo.stProgram3.iVMDRecPostRecRate;
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム3)イベント録画-ポスト録画 (レート):" + recinfo.stProgram3.iVMDRecPostRecRate);
						}
						if (recinfo.stProgram3.iVMDRecPostRecTime != -1)
						{
							Step3recProperty.SchRecProgram[2].m_bTimeEventPostRecCollection[cnt] = true;
							Step3recProperty.SchRecProgram[2].TimeEventPostRec[cnt] = recinfo.stProgram3.iVMDRecPostRecTime;
							AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：(プログラム3)イベント録画-ポスト録画 (時間):" + recinfo.stProgram3.iVMDRecPostRecTime);
						}
					}
					else
					{
						//カメラ未登録時はプログラム1－3の「ライブ配信録画」のレートにすべて「128KB」を設定する、
						Step3recProperty.SchRecProgram[0].m_bRateLiveCollection[cnt] = true;
						// A camera whose model is -1 is neither registered nor given rates from
						// caminfo. All of its settings in all three programs are overwritten with
						// fixed values, regardless of what recinfo requests. Every collection flag
						// for this camera index ends up true.
						Step3recProperty.SchRecProgram[0].RateLive[cnt] = 63;//128KB
						Step3recProperty.SchRecProgram[0].m_bRateManualRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[0].RateManualRec[cnt] = 27;//64KB
						Step3recProperty.SchRecProgram[0].m_bRateScheduleRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[0].RateScheduleRec[cnt] = 27;//64KB
						Step3recProperty.SchRecProgram[0].m_bRateEventPreRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[0].RateEventPreRec[cnt] = 63;//128KB
						Step3recProperty.SchRecProgram[0].m_bTimeEventPreRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[0].TimeEventPreRec[cnt] = 63;//128KB
						Step3recProperty.SchRecProgram[0].m_bRateEventPostRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[0].RateEventPostRec[cnt] = 63;//128KB
						Step3recProperty.SchRecProgram[0].m_bTimeEventPostRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[0].TimeEventPostRec[cnt] = 63;//128KB

						// Program 2 gets the same fixed values as program 1 for this camera index.
						Step3recProperty.SchRecProgram[1].m_bRateLiveCollection[cnt] = true;
						Step3recProperty.SchRecProgram[1].RateLive[cnt] = 63;//128KB
						Step3recProperty.SchRecProgram[1].m_bRateManualRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[1].RateManualRec[cnt] = 27;
						Step3recProperty.SchRecProgram[1].m_bRateScheduleRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[1].RateScheduleRec[cnt] = 27;//64KB
						Step3recProperty.SchRecProgram[1].m_bRateEventPreRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[1].RateEventPreRec[cnt] = 63;//128KB
						Step3recProperty.SchRecProgram[1].m_bTimeEventPreRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[1].TimeEventPreRec[cnt] = 63;//128KB
						Step3recProperty.SchRecProgram[1].m_bRateEventPostRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[1].RateEventPostRec[cnt] = 63;//128KB
						Step3recProperty.SchRecProgram[1].m_bTimeEventPostRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[1].TimeEventPostRec[cnt] = 63;//128KB


						// Program 3 likewise gets the same fixed values, so an unmodelled camera
						// is configured identically in all three programs.
						Step3recProperty.SchRecProgram[2].m_bRateLiveCollection[cnt] = true;
						Step3recProperty.SchRecProgram[2].RateLive[cnt] = 63;//128KB
						Step3recProperty.SchRecProgram[2].m_bRateManualRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[2].RateManualRec[cnt] = 27;
						Step3recProperty.SchRecProgram[2].m_bRateScheduleRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[2].RateScheduleRec[cnt] = 27;//64KB
						Step3recProperty.SchRecProgram[2].m_bRateEventPreRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[2].RateEventPreRec[cnt] = 63;//128KB
						Step3recProperty.SchRecProgram[2].m_bTimeEventPreRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[2].TimeEventPreRec[cnt] = 63;//128KB
						Step3recProperty.SchRecProgram[2].m_bRateEventPostRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[2].RateEventPostRec[cnt] = 63;//128KB
						Step3recProperty.SchRecProgram[2].m_bTimeEventPostRecCollection[cnt] = true;
						Step3recProperty.SchRecProgram[2].TimeEventPostRec[cnt] = 63;//128KB

					}
				}


				// 2.録画停止
				// (1) サイトアラーム	: On
				AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：サイトアラーム:On");
				// The site alarm is switched on unconditionally, and only after every camera has
				// been processed. It is never reached when the loop returned false or threw.
				Step3recProperty.EnableSiteAlarm = true;

				// 3.その他
				// (1)ネットワーク-通信速度 : Auto
				AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：ネットワーク-通信速度:Auto");
				// Line speed is forced to Auto without reading any input value.
				Step3recProperty.LineSpeed = (int)LineSpeedKinds.Auto;

				// (2)タイムゾーン
				if (recinfo.iTimeZone != -1)
				{
					// The time zone from recinfo is stored as given when it is not -1; otherwise
					// the property keeps its existing value.
					AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：タイムゾーン:"+recinfo.iTimeZone);
					Step3recProperty.TimeZone = recinfo.iTimeZone;
				}

				//-------------------------------------------
				// 以上でレコーダー情報の全設定プロパティ作成終了

				DateTime dtDateTime = System.DateTime.Now;
				// The clock property receives the PC's local time, read at this point after all
				// other settings. DateTime.Now returns local time, not UTC.
				Step3recProperty.SetClock = dtDateTime;

				//-------------------------------------------
				// ややこしいからプロパティを使って一旦データ作成完了
				return true;
			}
			catch (Exception e)
			{
				// The exception is logged with its full text, including the stack trace. On-screen
				// error 9 is then shown before false is returned, and settings applied before the
				// exception are not reverted.
				AcCommon.SharedInstance.AppLog.Write("[APP][レコーダー情報設定処理]：レコーダー項目の設定失敗：" + e.ToString());
				psetStep3errormessageToScreen(9);
				return false;
			}


		}
	}
}
