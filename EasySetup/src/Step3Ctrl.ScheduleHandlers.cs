/*
 * Handles the user's edits to recording schedule, pre/post recording times and camera resolution,
 * checks each change and derives recorder storage figures. The schedule and recording-time
 * handlers do nothing while _bSetting is true, and the resolution handler then only skips its
 * checking step. Handlers that accept a change write it into stStep3SelectParam or caminfo, reload
 * per-camera parameters through pCamInfoSettingToParametaCommon and call pjudgeSettingValue. When
 * that passes and _firstSetflag is set, they call pjudgeSettingValueToPreservDayMaximum.
 * pConversionRecorderSettingInfoToRecordset stores the recorder model, Step3recCtrl and the camera
 * models, which the capacity, camera-info and time-zone helpers read.
 */
#define TRACE
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Globalization;
using System.Management;
using System.Threading;

namespace EasySetup
{
	public partial class Step3Ctrl : EasySetup.CommonParts
	{
		/// <summary>
		/// Validates the two daily schedule slots and splits the 24 hours into scheduled time and
		/// the remaining VMD time. Any failed check shows an error, refreshes the forward button
		/// and returns early, leaving _ScheduleTime and _VMDTime unchanged. In record mode 1 the
		/// reversal, short-slot and overlap checks are all skipped.
		/// </summary>
		private void scheduleTimeValueChanged(object sender, System.EventArgs e)
		{
			int i = 0;
			bool flag = true;
			double num = 0.0;
			double num2 = 0.0;
			double num5 = 0.0;
			int num6 = 0;
			int num7 = 0;
			int num8 = 0;
			int num9 = 0;
			if (!this._bSetting)
			{
				if (this._bSetErr < 4 && this.p != null)
				{
					this.psetStep3errormessageToScreen(0);
				}
				// The minute index is saved before the list is rebuilt, because clearing Items
				// resets the selection.
				num6 = this.cboStartTimeMinute1.SelectedIndex;
				// At hour 23 only minutes 00 to 45 are offered, so a slot can start no later than
				// 23:45.
				if (this.cboStartTimeHour1.SelectedIndex == 23)
				{
					if (this.cboStartTimeMinute1.Items.Count > 46)
					{
						this.cboStartTimeMinute1.Items.Clear();
						for (i = 0; i <= 45; i++)
						{
							string item = string.Format(null, "{0,2:D2}", new object[]
							{
								i
							});
							this.cboStartTimeMinute1.Items.Add(item);
						}
						// _bSetting is raised around programmatic selections so that handlers
						// testing it, such as this one, do not re-enter.
						this._bSetting = true;
						// For example, 23:50 cannot be kept once the list stops at 45, so the
						// selection falls back to 23:00.
						if (num6 > 45)
						{
							this.cboStartTimeMinute1.SelectedIndex = 0;
						}
						else
						{
							this.cboStartTimeMinute1.SelectedIndex = num6;
						}
						this._bSetting = false;
					}
				}
				else if (this.cboStartTimeMinute1.Items.Count < 60)
				{
					// Any other hour needs the full 00 to 59 list again, and the saved minute
					// index still fits in it.
					this.cboStartTimeMinute1.Items.Clear();
					for (i = 0; i <= 59; i++)
					{
						string item2 = string.Format(null, "{0,2:D2}", new object[]
						{
							i
						});
						this.cboStartTimeMinute1.Items.Add(item2);
					}
					this._bSetting = true;
					this.cboStartTimeMinute1.SelectedIndex = num6;
					this._bSetting = false;
				}
				// Start time as fractional hours, e.g. 7:30 gives 7 + 30/60 = 7.5; the minute
				// count below gives 7*60+30 = 450.
				double num10 = (double)this.cboStartTimeHour1.SelectedIndex;
				double num11 = (double)this.cboStartTimeMinute1.SelectedIndex / 60.0;
				double num12 = num10 + num11;
				int num13 = this.cboStartTimeHour1.SelectedIndex * 60 + this.cboStartTimeMinute1.SelectedIndex;
				// The end hour matched by I_IMS_24GB allows only a 00 minute, so its list shrinks
				// to that single entry.
				if (this.cboEndTimeHour1.SelectedIndex == I_IMS_24GB)
				{
					if (this.cboEndTimeMinute1.Items.Count > 1)
					{
						this.cboEndTimeMinute1.Items.Clear();
						this.cboEndTimeMinute1.Items.Add("00");
						this._bSetting = true;
						this.cboEndTimeMinute1.SelectedIndex = 0;
						this._bSetting = false;
					}
				}
				else if (this.cboEndTimeHour1.SelectedIndex <= 23 && this.cboEndTimeMinute1.Items.Count < 60)
				{
					// Unlike the start list, the rebuilt end list always selects minute 00 rather
					// than restoring the previous minute.
					this.cboEndTimeMinute1.Items.Clear();
					for (i = 0; i <= 59; i++)
					{
						string item3 = string.Format("{0,2:D2}", i);
						this.cboEndTimeMinute1.Items.Add(item3);
					}
					this._bSetting = true;
					this.cboEndTimeMinute1.SelectedIndex = 0;
					this._bSetting = false;
				}
				double num14 = (double)this.cboEndTimeHour1.SelectedIndex;
				double num15 = (double)this.cboEndTimeMinute1.SelectedIndex / 60.0;
				double num16 = num14 + num15;
				int num17 = this.cboEndTimeHour1.SelectedIndex * 60 + this.cboEndTimeMinute1.SelectedIndex;
				// A start later than the end is rejected. Equal times pass here and fall to the
				// short-slot check.
				if (this.stStep3SelectParam._RecMode != 1 && num12 > num16)
				{
					this.pSetScheduleRecTimeSetting();
					if (this._bSetErr < 3)
					{
						this.psetStep3errormessageToScreen(INT_ERRORCODE_SCHTIMESTARTENDREV);
					}
					this.pButtonForwordEnabled();
					return;
				}
				num = num16 - num12;
				num8 = num17 - num13;
				if (this.stStep3SelectParam._RecMode != 1)
				{
					// A slot 1 spanning exactly 24 hours covers the whole day, so slot 2 is reset
					// to 0:00-0:00 and locked.
					if (num == 24.0)
					{
						this._bSetting = true;
						this.cboStartTimeHour2.SelectedIndex = 0;
						this.cboStartTimeMinute2.SelectedIndex = 0;
						this.cboEndTimeHour2.SelectedIndex = 0;
						this.cboEndTimeMinute2.SelectedIndex = 0;
						this._bSetting = false;
						this.cboStartTimeHour2.Enabled = false;
						this.cboStartTimeMinute2.Enabled = false;
						this.cboEndTimeHour2.Enabled = false;
						this.cboEndTimeMinute2.Enabled = false;
					}
					else
					{
						this.cboStartTimeHour2.Enabled = true;
						this.cboStartTimeMinute2.Enabled = true;
						this.cboEndTimeHour2.Enabled = true;
						this.cboEndTimeMinute2.Enabled = true;
					}
				}
				// Slot 2 gets the same minute-list handling and the same reversal check as slot 1.
				num7 = this.cboStartTimeMinute2.SelectedIndex;
				if (this.cboStartTimeHour2.SelectedIndex == 23)
				{
					if (this.cboStartTimeMinute2.Items.Count > 46)
					{
						this.cboStartTimeMinute2.Items.Clear();
						for (i = 0; i <= 45; i++)
						{
							string item4 = string.Format("{0,2:D2}", i);
							this.cboStartTimeMinute2.Items.Add(item4);
						}
						this._bSetting = true;
						if (num7 > 45)
						{
							this.cboStartTimeMinute2.SelectedIndex = 0;
						}
						else
						{
							this.cboStartTimeMinute2.SelectedIndex = num7;
						}
						this._bSetting = false;
					}
				}
				else if (this.cboStartTimeMinute2.Items.Count < 60)
				{
					this.cboStartTimeMinute2.Items.Clear();
					for (i = 0; i <= 59; i++)
					{
						string item5 = string.Format("{0,2:D2}", i);
						this.cboStartTimeMinute2.Items.Add(item5);
					}
					this._bSetting = true;
					this.cboStartTimeMinute2.SelectedIndex = num7;
					this._bSetting = false;
				}
				double num20 = (double)this.cboStartTimeHour2.SelectedIndex;
				double num21 = (double)this.cboStartTimeMinute2.SelectedIndex / 60.0;
				double num22 = num20 + num21;
				int num23 = this.cboStartTimeHour2.SelectedIndex * 60 + this.cboStartTimeMinute2.SelectedIndex;
				if (this.cboEndTimeHour2.SelectedIndex == I_IMS_24GB)
				{
					if (this.cboEndTimeMinute2.Items.Count > 1)
					{
						this.cboEndTimeMinute2.Items.Clear();
						this.cboEndTimeMinute2.Items.Add("00");
						this._bSetting = true;
						this.cboEndTimeMinute2.SelectedIndex = 0;
						this._bSetting = false;
					}
				}
				else if (this.cboEndTimeHour2.SelectedIndex <= 23 && this.cboEndTimeMinute2.Items.Count < 60)
				{
					this.cboEndTimeMinute2.Items.Clear();
					for (i = 0; i <= 59; i++)
					{
						string item6 = string.Format("{0,2:D2}", i);
						this.cboEndTimeMinute2.Items.Add(item6);
					}
					this._bSetting = true;
					this.cboEndTimeMinute2.SelectedIndex = 0;
					this._bSetting = false;
				}
				double num24 = (double)this.cboEndTimeHour2.SelectedIndex;
				double num25 = (double)this.cboEndTimeMinute2.SelectedIndex / 60.0;
				double num26 = num24 + num25;
				int num27 = this.cboEndTimeHour2.SelectedIndex * 60 + this.cboEndTimeMinute2.SelectedIndex;
				if (this.stStep3SelectParam._RecMode != 1 && num22 > num26)
				{
					this.pSetScheduleRecTimeSetting();
					if (this._bSetErr < 3)
					{
						this.psetStep3errormessageToScreen(INT_ERRORCODE_SCHTIMESTARTENDREV);
					}
					this.pButtonForwordEnabled();
					return;
				}
				num2 = num26 - num22;
				num9 = num27 - num23;
				if (this.stStep3SelectParam._RecMode != 1)
				{
					bool flag2;
					// An error is raised when either slot's length in minutes is positive but
					// below INT_ERRORCODE_INPUTBITRATEERROR, or when both slots are empty. A
					// single empty slot is allowed.
					if (num8 < INT_ERRORCODE_INPUTBITRATEERROR && num8 > 0)
					{
						flag2 = true;
					}
					else if (num9 < INT_ERRORCODE_INPUTBITRATEERROR && num9 > 0)
					{
						flag2 = true;
					}
					else
					{
						flag2 = (num8 == 0 && num9 == 0);
					}
					if (flag2)
					{
						this.pSetScheduleRecTimeSetting();
						if (this._bSetErr < 3)
						{
							this.psetStep3errormessageToScreen(INT_ERRORCODE_SCHTIME15THAN);
						}
						this.pButtonForwordEnabled();
						return;
					}
					// In mode 2, gaps shorter than a quarter hour (0.25) at the start of the day,
					// between the slots and at the end of the day are summed into num5. That sum
					// is then kept out of the VMD time.
					if (this.stStep3SelectParam._RecMode == 2)
					{
						// Slot 2 is unused here, so only the lead gap before slot 1 and the tail
						// gap after it are considered.
						if (this.cboStartTimeHour2.SelectedIndex == 0 && this.cboStartTimeMinute2.SelectedIndex == 0 && this.cboEndTimeHour2.SelectedIndex == 0 && this.cboEndTimeMinute2.SelectedIndex == 0)
						{
							if (this.cboEndTimeHour1.SelectedIndex != 0 || this.cboEndTimeMinute1.SelectedIndex != 0)
							{
								if (this.cboStartTimeHour1.SelectedIndex != 0 || this.cboStartTimeMinute1.SelectedIndex != 0)
								{
									if (num12 > 0.0 && num12 < 0.25)
									{
										num5 = num12;
									}
								}
								if (this.cboEndTimeHour1.SelectedIndex != I_IMS_24GB && 24.0 - num16 > 0.0 && 24.0 - num16 < 0.25)
								{
									num5 += 24.0 - num16;
								}
							}
						}
						else if ((this.cboStartTimeHour1.SelectedIndex == this.cboStartTimeHour2.SelectedIndex && this.cboStartTimeMinute1.SelectedIndex <= this.cboStartTimeMinute2.SelectedIndex) || this.cboStartTimeHour1.SelectedIndex < this.cboStartTimeHour2.SelectedIndex)
						{
							// Slot 1 starts no later than slot 2. The gaps counted are before slot
							// 1, between the end of slot 1 and the start of slot 2, and after slot
							// 2.
							if (this.cboStartTimeHour1.SelectedIndex != 0 || this.cboStartTimeMinute1.SelectedIndex != 0)
							{
								if (num12 > 0.0 && num12 < 0.25)
								{
									num5 = num12;
								}
							}
							// When slot 1 ends exactly where slot 2 starts there is no gap to add.
							if (this.cboEndTimeHour1.SelectedIndex != this.cboStartTimeHour2.SelectedIndex || this.cboEndTimeMinute1.SelectedIndex != this.cboStartTimeMinute2.SelectedIndex)
							{
								if (num22 - num16 > 0.0 && num22 - num16 < 0.25)
								{
									num5 += num22 - num16;
								}
							}
							if (this.cboEndTimeHour2.SelectedIndex != I_IMS_24GB && 24.0 - num26 > 0.0 && 24.0 - num26 < 0.25)
							{
								num5 += 24.0 - num26;
							}
						}
						else
						{
							// Slot 2 starts first, so the same three gaps are measured with the
							// slots swapped.
							if (this.cboStartTimeHour2.SelectedIndex != 0 || this.cboStartTimeMinute2.SelectedIndex != 0)
							{
								if (num22 > 0.0 && num22 < 0.25)
								{
									num5 = num22;
								}
							}
							if (this.cboEndTimeHour2.SelectedIndex != this.cboStartTimeHour1.SelectedIndex || this.cboEndTimeMinute2.SelectedIndex != this.cboStartTimeMinute1.SelectedIndex)
							{
								if (num12 - num26 > 0.0 && num12 - num26 < 0.25)
								{
									num5 += num12 - num26;
								}
							}
							if (this.cboEndTimeHour1.SelectedIndex != I_IMS_24GB && 24.0 - num16 > 0.0 && 24.0 - num16 < 0.25)
							{
								num5 += 24.0 - num16;
							}
						}
					}
				}
				// Example: slot 1 0:10-12:00, slot 2 12:05-23:50 give spans 11.833 + 11.75 =
				// 23.583. The short gaps add 0.167 + 0.083 + 0.167 = 0.417, so num19 is 24 - 24.0
				// = 0.
				double num18 = num + num2;
				double num19 = 24.0 - (num18 + num5);
				if (this.stStep3SelectParam._RecMode != 1)
				{
					// When both slots are non-empty, the earlier slot must not end after the later
					// one starts. For example, 8:00-12:30 with 12:00-18:00 overlap, while
					// 8:00-12:00 with 12:00-18:00 only touch and pass.
					bool flag3 = false;
					if (num12 != 0.0 || num16 != 0.0)
					{
						if (num22 != 0.0 || num26 != 0.0)
						{
							if ((this.cboStartTimeHour1.SelectedIndex == this.cboStartTimeHour2.SelectedIndex && this.cboStartTimeMinute1.SelectedIndex <= this.cboStartTimeMinute2.SelectedIndex) || this.cboStartTimeHour1.SelectedIndex < this.cboStartTimeHour2.SelectedIndex)
							{
								if ((this.cboEndTimeHour1.SelectedIndex != this.cboStartTimeHour2.SelectedIndex || this.cboEndTimeMinute1.SelectedIndex > this.cboStartTimeMinute2.SelectedIndex) && this.cboEndTimeHour1.SelectedIndex >= this.cboStartTimeHour2.SelectedIndex)
								{
									flag3 = true;
								}
							}
							else if ((this.cboEndTimeHour2.SelectedIndex != this.cboStartTimeHour1.SelectedIndex || this.cboEndTimeMinute2.SelectedIndex > this.cboStartTimeMinute1.SelectedIndex) && this.cboEndTimeHour2.SelectedIndex >= this.cboStartTimeHour1.SelectedIndex)
							{
								flag3 = true;
							}
						}
					}
					if (flag3)
					{
						this.pSetScheduleRecTimeSetting();
						if (this._bSetErr < 3)
						{
							this.psetStep3errormessageToScreen(INT_ERRORCODE_SCHTIME1TIME2DUP);
						}
						this.pButtonForwordEnabled();
						return;
					}
				}
				// These values are stored only once every check has passed.
				this._ScheduleTime = num18;
				this._VMDTime = num19;
				// pjudgeSettingValue(0) runs first; only when it succeeds on a first setting is
				// the preserve-day maximum rechecked. Priority 0 passes the chosen preserve days,
				// and any other priority passes false and 0.
				flag = this.pjudgeSettingValue(0);
				if (flag && this.stStep3SelectParam._firstSetflag)
				{
					if (this.stStep3SelectParam._Priority == 0)
					{
						this.pjudgeSettingValueToPreservDayMaximum(true, this.stStep3SelectParam._PreservDays);
					}
					else
					{
						this.pjudgeSettingValueToPreservDayMaximum(false, 0);
					}
				}
				// The schedule controls and the derived recording info are refreshed on both the
				// success path and each error path.
				this.pSetScheduleRecTimeSetting();
				this.pSetScheRecTorecInfo();
			}
		}
		/// <summary>
		/// Maps the pre-recording choice to seconds-style values 0, 5 or 10. Any other index leaves
		/// _VMDPreTime as it was, and the settings are re-checked either way.
		/// </summary>
		private void preRecordingTimeValueChanged(object sender, System.EventArgs e)
		{
			bool flag = true;
			if (!this._bSetting)
			{
				switch (this.cmbPreRecordingTime.SelectedIndex)
				{
				case 0:
					this.stStep3SelectParam._VMDPreTime = 0;
					break;
				case 1:
					this.stStep3SelectParam._VMDPreTime = 5;
					break;
				case 2:
					this.stStep3SelectParam._VMDPreTime = 10;
					break;
				}
				flag = this.pjudgeSettingValue(0);
				if (flag && this.stStep3SelectParam._firstSetflag)
				{
					if (this.stStep3SelectParam._Priority == 0)
					{
						this.pjudgeSettingValueToPreservDayMaximum(true, this.stStep3SelectParam._PreservDays);
					}
					else
					{
						this.pjudgeSettingValueToPreservDayMaximum(false, 0);
					}
				}
				this.pSetVMDRecTorecInfo();
			}
		}
		/// <summary>
		/// Maps the eight post-recording choices to 5, 10, 20, 30, 60, 180, 300 or 600; an index
		/// outside 0 to 7 keeps the previous value. It then re-checks settings the same way as the
		/// pre-recording handler.
		/// </summary>
		private void postRecordingTimeValueChanged(object sender, System.EventArgs e)
		{
			bool flag = true;
			if (!this._bSetting)
			{
				switch (this.cmbPostRecordingTime.SelectedIndex)
				{
				case 0:
					this.stStep3SelectParam._VMDPostTime = 5;
					break;
				case 1:
					this.stStep3SelectParam._VMDPostTime = 10;
					break;
				case 2:
					this.stStep3SelectParam._VMDPostTime = 20;
					break;
				case 3:
					this.stStep3SelectParam._VMDPostTime = 30;
					break;
				case 4:
					this.stStep3SelectParam._VMDPostTime = 60;
					break;
				case 5:
					this.stStep3SelectParam._VMDPostTime = 180;
					break;
				case 6:
					this.stStep3SelectParam._VMDPostTime = 300;
					break;
				case 7:
					this.stStep3SelectParam._VMDPostTime = 600;
					break;
				}
				flag = this.pjudgeSettingValue(0);
				if (flag && this.stStep3SelectParam._firstSetflag)
				{
					if (this.stStep3SelectParam._Priority == 0)
					{
						this.pjudgeSettingValueToPreservDayMaximum(true, this.stStep3SelectParam._PreservDays);
					}
					else
					{
						this.pjudgeSettingValueToPreservDayMaximum(false, 0);
					}
				}
				this.pSetVMDRecTorecInfo();
			}
		}
		/// <summary>
		/// Toggles the detail panel and swaps the button caption between words 8043 and 8042. The
		/// button is disabled during the switch so a second click cannot interleave.
		/// </summary>
		private void btnSettingClick(object sender, System.EventArgs e)
		{
			this.btnSetting.Enabled = false;
			if (!this.isDetailVisible)
			{
				this.btnSetting.Text = CmnForm.GetWord(8043);
				this.IsVisiblePanelDetail = true;
			}
			else
			{
				this.btnSetting.Text = CmnForm.GetWord(8042);
				this.IsVisiblePanelDetail = false;
			}
			this.isDetailVisible = !this.isDetailVisible;
			this.btnSetting.Enabled = true;
		}
		/// <summary>
		/// Handles a change in one camera's resolution combo. The sender is located in
		/// cbocboResolutions, so the same array index addresses caminfo and _CamResolution.
		/// </summary>
		private void resolutionValueChanged(object sender, System.EventArgs e)
		{
			int num = 0;
			bool flag = true;
			ComboBox comboBox = null;
			int num2 = -1;
			bool flag2 = false;
			num = 0;
			while (num < this.cbocboResolutions.Length)
			{
				if (this.cbocboResolutions[num] == sender)
				{
					num2 = num;
					comboBox = this.cbocboResolutions[num];
					flag2 = true;
					break;
				}
				num++;
			}
			// A sender that is not one of the resolution combos leaves flag2 false and nothing
			// happens.
			if (flag2 && num2 < this.cbocboResolutions.Length)
			{
				this.cbocboResolutions[num2].Enabled = true;
				if (this.isResolution)
				{
					// The shown text is matched against words 8221 to 8226, and the matching
					// offset 0 to 5 becomes the resolution code. Text that matches none leaves the
					// stored resolution unchanged.
					for (int i = 0; i < 6; i++)
					{
						if (comboBox.Text == CmnForm.GetWord(8221 + i))
						{
							this.stStep3SelectParam._CamResolution[num2] = i;
							this.caminfo[num2].iResolution = i;
							break;
						}
					}
					// While _bSetting is true the resolution is still recorded, but parameter
					// reload and checking are left to the caller.
					if (this.cbocboResolutions[num2].Enabled && !this._bSetting)
					{
						// Priority 0 maps to check pattern 1 and priority 1 to pattern 2. Any
						// other priority uses 0.
						int priptn = 0;
						if (this.stStep3SelectParam._Priority == 0)
						{
							priptn = 1;
						}
						else if (this.stStep3SelectParam._Priority == 1)
						{
							priptn = 2;
						}
						this.pCamInfoSettingToParametaCommon(ref this.caminfo[num2]);
						flag = this.pjudgeSettingValue(priptn);
						if (flag && this.stStep3SelectParam._firstSetflag)
						{
							if (this.stStep3SelectParam._Priority == 0)
							{
								this.pjudgeSettingValueToPreservDayMaximum(true, this.stStep3SelectParam._PreservDays);
							}
							else
							{
								this.pjudgeSettingValueToPreservDayMaximum(false, 0);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Applies a resolution type to all cameras. Word 8253 clears per-camera resolutions, 8255
		/// sets each camera to word 8221, and 8256 sets each camera to 8222; each of these three
		/// also disables the combo of any slot with no camera model. Word 8254 only records type 3.
		/// </summary>
		private void cboResolutionType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int priptn = 0;
			bool flag = true;
			// The previous _bSetting is saved and then raised, so the per-camera combo changes
			// below record resolutions without each one running its own check. The saved value is
			// restored afterwards.
			bool bSetting = this._bSetting;
			this._bSetting = true;
			if (this.cboResolutionType.Text == CmnForm.GetWord(8253) && this.isResolution)
			{
				for (int i = 0; i < this._SettingCamNum; i++)
				{
					if (this.caminfo[i].iModelCamera == -1)
					{
						this.cbocboResolutions[i].Enabled = false;
					}
					this.stStep3SelectParam._CamResolution[i] = -1;
				}
				this.stStep3SelectParam._ResolutionType = 0;
				this.isResolution = false;
				// isResolution is dropped while the screen is redrawn so that
				// resolutionValueChanged does not write resolutions back during the redraw.
				this.pSetInfoToScreen();
				this.isResolution = true;
			}
			else if (this.cboResolutionType.Text == CmnForm.GetWord(8254))
			{
				this.stStep3SelectParam._ResolutionType = 3;
			}
			else if (this.cboResolutionType.Text == CmnForm.GetWord(8255))
			{
				for (int i = 0; i < this._SettingCamNum; i++)
				{
					if (this.caminfo[i].iModelCamera != -1)
					{
						this.cbocboResolutions[i].SelectedItem = CmnForm.GetWord(8221);
					}
					else
					{
						this.cbocboResolutions[i].Enabled = false;
					}
				}
				this.stStep3SelectParam._ResolutionType = 2;
			}
			else if (this.cboResolutionType.Text == CmnForm.GetWord(8256))
			{
				for (int i = 0; i < this._SettingCamNum; i++)
				{
					if (this.caminfo[i].iModelCamera != -1)
					{
						this.cbocboResolutions[i].SelectedItem = CmnForm.GetWord(8222);
					}
					else
					{
						this.cbocboResolutions[i].Enabled = false;
					}
				}
				this.stStep3SelectParam._ResolutionType = 1;
			}
			this._bSetting = bSetting;
			if (this.stStep3SelectParam._Priority == 0)
			{
				priptn = 1;
			}
			else if (this.stStep3SelectParam._Priority == 1)
			{
				priptn = 2;
			}
			// After the bulk change, parameters are reloaded for every camera with a model and a
			// single check covers all of them.
			for (int j = 0; j < this._SettingCamNum; j++)
			{
				if (this.caminfo[j].iModelCamera != -1)
				{
					this.pCamInfoSettingToParametaCommon(ref this.caminfo[j]);
				}
			}
			flag = this.pjudgeSettingValue(priptn);
			if (flag && this.stStep3SelectParam._firstSetflag)
			{
				if (this.stStep3SelectParam._Priority == 0)
				{
					this.pjudgeSettingValueToPreservDayMaximum(true, this.stStep3SelectParam._PreservDays);
				}
				else
				{
					this.pjudgeSettingValueToPreservDayMaximum(false, 0);
				}
			}
		}
		/// <summary>
		/// Both channel panels scroll together vertically; each panel's scroll event moves the
		/// other one to the same offset.
		/// </summary>
		private void pnlCHFirst_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			this.pnlCHSecond.AutoScrollPosition = new System.Drawing.Point(0, e.NewValue);
		}
		private void pnlCHSecond_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			this.pnlCHFirst.AutoScrollPosition = new System.Drawing.Point(0, e.NewValue);
		}
		/// <summary>
		/// Reads recorder properties and stores the usable disk capacity in _HDDCapacity. On any
		/// failure both capacity fields are zeroed, an error is shown, the forward button is
		/// refreshed and false is returned.
		/// </summary>
		private bool pCalculationRecorderHDDCapacity()
		{
			SADeviceProperty proper = null;
			// The download uses Step3recCtrl, which must already hold the recorder control.
			int num = this.Step3recCtrl.DownloadProperty(ref proper);
			if (!DeviceCtrl.IsSuccess(num))
			{
				this._HDDCapacity = 0.0;
				this._NeedHDDCapacity = 0.0;
				this.psetStep3errormessageToScreen(INT_ERRORCODE_CAPHDDCENTER);
				SharedInstance.AppLog.Write("[APP][HDD容量取得処理]：HDD容量取得失敗 ret:" + num.ToString((IFormatProvider)null));
				this.pButtonForwordEnabled();
				return false;
			}
			int num2 = (int)proper.GetValue(3);
			int num3 = (int)proper.GetValue(4);
			int num4 = (int)proper.GetValue(5);
			// Property values 3, 4 and 5 must all be positive before any capacity is chosen.
			if (num2 <= 0 || num3 <= 0 || num4 <= 0)
			{
				this._HDDCapacity = 0.0;
				this._NeedHDDCapacity = 0.0;
				this.psetStep3errormessageToScreen(INT_ERRORCODE_SCHTIMEENDSATTING);
				SharedInstance.AppLog.Write("[APP][HDD容量取得処理]：HDD容量不正値1 hddCap:" + num2.ToString((IFormatProvider)null));
				this.pButtonForwordEnabled();
				return false;
			}
			int num5 = (int)proper.GetValue(2);
			int num6 = (int)proper.GetValue(6);
			int num7 = (int)proper.GetValue(7);
			// The error detail is read from the successful return code, and detail 1500 shows a
			// warning box without stopping the calculation.
			int dllErrDetail = DeviceCtrl.GetDllErrDetail(num);
			if (1500 == dllErrDetail)
			{
				MessageBox.Show(SharedInstance.WordingCtrl.GetWord(8600), SharedInstance.WordingCtrl.GetWord(1500), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			string text = (string)proper.GetValue(20);
			// Capacity defaults to property 4. The operating-mode string in property 20 can
			// replace it with property 2 for the ND350 mirror mode, or property 7 for the
			// ND300/ND400 RAID5 mode. "SINGLE", any other mode and other models keep the default.
			int num8 = num3;
			if (!string.IsNullOrEmpty(text))
			{
				string text2 = string.Format("[APP][HDD容量取得処理] 運用モード：{0}", text);
				SharedInstance.AppLog.Write(text2);
				Trace.WriteLine(text2);
				switch (this.recinfo.iModelRecorder)
				{
				case (int)ModelListRecorder.ND350:
					{
						string a;
						if ((a = text) != null)
						{
							if (!(a == "SINGLE"))
							{
								if (a == STR_OPERATINMODE_ND200_MIRROR)
								{
									num8 = num5;
								}
							}
						}
						break;
					}
				case (int)ModelListRecorder.ND300:
				case (int)ModelListRecorder.ND400:
					{
						string a2;
						if ((a2 = text) != null)
						{
							if (!(a2 == "SINGLE"))
							{
								if (a2 == STR_OPERATINMODE_ND300_ND400_RAID5)
								{
									num8 = num7;
								}
							}
						}
						break;
					}
				}
			}
			// The value chosen by the mode may itself be zero or negative, so it is checked again.
			if (num8 <= 0)
			{
				this._HDDCapacity = 0.0;
				this._NeedHDDCapacity = 0.0;
				this.psetStep3errormessageToScreen(INT_ERRORCODE_SCHTIMEENDSATTING);
				SharedInstance.AppLog.Write("[APP][HDD容量取得処理]：HDD容量不正値2 hddCap:" + num2.ToString((IFormatProvider)null));
				this.pButtonForwordEnabled();
				return false;
			}
			this._HDDCapacity = (double)num8;
			return true;
		}
		/// <summary>
		/// Records the recorder model and the registered cameras from the recorder property, and
		/// keeps the control and property for later use. It returns true on every path.
		/// </summary>
		private bool pConversionRecorderSettingInfoToRecordset(DeviceCtrl recCtrl, ref PropRecorder recProperty)
		{
			int num2 = 0;
			int num3 = 0;
			if (recCtrl != null)
			{
				num2 = recCtrl.ModelNo;
				this.recinfo.iModelRecorder = num2;
				// Models 0 to 2 use a management coefficient of 0.8 and model 3 uses
				// MANAGE_COEFFICIENT_ND400. Any other model keeps the earlier coefficient.
				switch (num2)
				{
				case 0:
				case 1:
					this._ManageCoefficient = 0.80000000000000004;
					break;
				case 2:
					this._ManageCoefficient = 0.80000000000000004;
					break;
				case 3:
					this._ManageCoefficient = MANAGE_COEFFICIENT_ND400;
					break;
				}
			}
			// Camera models go into caminfo at the same index as the registered slot, so caminfo
			// must be at least as long as RegistCamera. Unregistered slots keep their existing
			// model.
			for (int i = 0; i < recProperty.RegistCamera.Length; i++)
			{
				if (recProperty.RegistCamera[i].m_bRegistCamera)
				{
					this.caminfo[i].iModelCamera = recProperty.RegistCamera[i].ModelNo;
					num3++;
				}
			}
			// _CamNum counts registered cameras, while the loops elsewhere run up to
			// _SettingCamNum and skip slots whose model is -1.
			this._CamNum = num3;
			this.Step3recCtrl = recCtrl;
			this.Step3recProperty = recProperty;
			return true;
		}
		/// <summary>
		/// Copies quality, rate and resolution into each camera with a model and reloads its
		/// parameters. It sums their image sizes and bit rates into _TotalImageSize and
		/// _TotalBitRate, then checks the input bit rate. Nothing is recomputed when _CamNum is
		/// below 1, and it always returns true.
		/// </summary>
		private bool pCamInfoSettingFromScreen()
		{
			double num = 0.0;
			int num2 = 0;
			int num3 = 0;
			double num4 = 0.0;
			if (this._CamNum >= 1)
			{
				for (int i = 0; i < this._SettingCamNum; i++)
				{
					if (this.caminfo[i].iModelCamera != -1)
					{
						this.caminfo[i].icamQualityKind = this.stStep3SelectParam._Quarity;
						this.caminfo[i].icamRateKind = this.stStep3SelectParam._RecordingRate;
						// A camera whose resolution combo has no entries gets resolution 1 instead
						// of the selected value.
						if (this.cbocboResolutions[i].Items.Count == 0)
						{
							this.caminfo[i].iResolution = 1;
						}
						else
						{
							this.caminfo[i].iResolution = this.stStep3SelectParam._CamResolution[i];
						}
						this.pCamInfoSettingToParametaCommon(ref this.caminfo[i]);
						if (this.pGetIndexToIntegerParam(this.caminfo[i].iImageSize, INT_ERRORCODE_SCHTIME1TIME2REV, ref num3))
						{
							num2 += num3;
						}
						if (this.pGetIndexToDoubleParam(this.caminfo[i].iBitRate, 14, ref num4))
						{
							num += num4;
						}
					}
				}
				this._TotalImageSize = num2;
				this._TotalBitRate = num;
				this.pjudgeInputBitrate();
			}
			return true;
		}
		/// <summary>
		/// Fills caminfo by looking up items 0 to 22 for the camera's model, quality, rate and
		/// resolution. Each found value must parse as an integer. A parse failure is logged and
		/// skips only that item.
		/// </summary>
		private void pCamInfoSettingToParametaCommon(ref CommonParts.CamInfo caminfo)
		{
			for (int i = 0; i < 23; i++)
			{
				string value = null;
				bool flag;
				// Item 7 overwrites iResolution while the loop is running. Items 8 to 22 are
				// therefore looked up with the resolution returned by item 7.
				flag = this.pXmlfileGetStringParam(caminfo.iModelCamera, caminfo.icamQualityKind, caminfo.icamRateKind, caminfo.iResolution, i, ref value);
				if (flag)
				{
					try
					{
						// The first parse is done before the switch so a non-numeric value throws
						// before any field is touched. Items 0 and 16 have no case and are not
						// stored.
						int.Parse(value);
						switch (i)
						{
						case 1:
							caminfo.iMpegVideoEncodingFormat = int.Parse(value);
							break;
						case 2:
							caminfo.iImageCompression = int.Parse(value);
							break;
						case 3:
							caminfo.iMpeg4OnOff = int.Parse(value);
							break;
						case 4:
							caminfo.iH264OnOff = int.Parse(value);
							break;
						case 5:
							caminfo.iMpeg42OnOff = int.Parse(value);
							break;
						case 6:
							caminfo.iH2642OnOff = int.Parse(value);
							break;
						case 7:
							caminfo.iResolution = int.Parse(value);
							break;
						case 8:
							caminfo.iImageCapMode = int.Parse(value);
							break;
						case 9:
							caminfo.iPriorityKinds = int.Parse(value);
							break;
						case 10:
							caminfo.iQuality = int.Parse(value);
							break;
						case 11:
							caminfo.iImageSize = int.Parse(value);
							break;
						case 12:
							caminfo.iFrameRate = int.Parse(value);
							break;
						case 13:
							caminfo.iRecRate = int.Parse(value);
							break;
						case 14:
							caminfo.iBitRate = int.Parse(value);
							break;
						case 15:
							caminfo.iLimitedbandWidth = int.Parse(value);
							break;
						case 17:
							caminfo.iBandwidthFactor = int.Parse(value);
							break;
						case 18:
							caminfo.iImageCapacityFactor = int.Parse(value);
							break;
						case 19:
							caminfo.iCalKind = int.Parse(value);
							break;
						case 20:
							caminfo.iMaxResolution = int.Parse(value);
							break;
						case 21:
							caminfo.iVmdInfoSize = int.Parse(value);
							break;
						case 22:
							caminfo.iPreRecRate = int.Parse(value);
							break;
						}
					}
					catch (Exception ex)
					{
						SharedInstance.AppLog.Write("Step3Ctrl.pCamInfoSettingToParametaCommon：" + ex.ToString());
					}
				}
			}
		}
		/// <summary>
		/// Looks up time-zone codes for the recorder and for each camera from the current local
		/// offset and culture. It returns true when no exception occurs, even if some lookups find
		/// nothing, and false after logging an exception.
		/// </summary>
		public bool pTimeZoneInfoSettingToRecorderCam()
		{
			int i = -1;
			int num = -1;
			bool flag = false;
			try
			{
				// Cached culture data is cleared so that changed system time-zone settings are
				// read.
				Application.CurrentCulture.ClearCachedData();
				DateTime now = DateTime.Now;
				TimeSpan utcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(now);
				// During daylight saving one hour is subtracted, giving the standard offset; e.g.
				// +10:00 in summer becomes +09:00.
				if (TimeZone.CurrentTimeZone.IsDaylightSavingTime(now))
				{
					TimeSpan value = new TimeSpan(1, 0, 0);
					utcOffset -= value;
				}
				CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
				if (this.recinfo.iModelRecorder != -1)
				{
					string text = string.Format("[APP][レコーダー情報のタイムゾーン情報変換処理] 種別:{0}", this.recinfo.iModelRecorder);
					SharedInstance.AppLog.Write(text);
					Trace.WriteLine(text);
					// The lookup writes the code into i only on success; on failure the recorder
					// keeps its previous iTimeZone.
					flag = EasySetupMain.XmlManager.pXmlfileGetTimeZoneFromRecorder(this.recinfo.iModelRecorder, utcOffset.Hours, utcOffset.Minutes, currentCulture.LCID, ref i);
					if (flag)
					{
						this.recinfo.iTimeZone = i;
					}
				}
				if (this._CamNum >= 1)
				{
					for (int j = 0; j < this._SettingCamNum; j++)
					{
						if (this.caminfo[j].iModelCamera != -1)
						{
							string text2 = string.Format("[APP][カメラ情報のタイムゾーン情報変換処理] 種別:{0}", this.caminfo[j].iModelCamera);
							SharedInstance.AppLog.Write(text2);
							Trace.WriteLine(text2);
							flag = EasySetupMain.XmlManager.pXmlfileGetTimeZoneFromCamera(this.caminfo[j].iModelCamera, utcOffset.Hours, utcOffset.Minutes, currentCulture.LCID, ref num);
							if (flag)
							{
								this.caminfo[j].iTimeZone = num;
								// num is reset to -1 after each success, so a failed lookup for
								// the next camera does not reuse the previous camera's code.
								num = -1;
							}
						}
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				Trace.WriteLine("Step3Ctrl.pTimeZoneInfoSettingToRecorderCam：例外");
				SharedInstance.AppLog.Write(ex.ToString());
				return false;
			}
		}
	}
}
