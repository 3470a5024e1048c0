/*
 * Turns the Step 3 selections held in stStep3SelectParam (a recording rate index and the VMD pre
 * and post times) into coded values in recinfo's three program entries, stProgram1 to stProgram3.
 * The work runs in one method with no return value: its result is the state of recinfo. It blanks
 * every field to -1, fills the rate fields from a table keyed by the rate index, then fills the
 * time fields, where only program 2 depends on the selection.
 */
namespace EasySetup
{
	public partial class Step3Ctrl : CommonParts
	{
		/// <summary>
		/// Writes every rate and time field of all three programs on each call, so the result does
		/// not depend on what recinfo held before.
		/// </summary>
		private void pSetVMDRecTorecInfo()
		{
			// Sets all eighteen fields to -1 first, so any field the switches below skip keeps -1
			// rather than an older value.
			this.recinfo.stProgram1.iLiveRecRate = -1;
			this.recinfo.stProgram1.iScheRecRate = -1;
			this.recinfo.stProgram1.iVMDRecPreRecRate = -1;
			this.recinfo.stProgram1.iVMDRecPreRecTime = -1;
			this.recinfo.stProgram1.iVMDRecPostRecRate = -1;
			this.recinfo.stProgram1.iVMDRecPostRecTime = -1;
			this.recinfo.stProgram2.iLiveRecRate = -1;
			this.recinfo.stProgram2.iScheRecRate = -1;
			this.recinfo.stProgram2.iVMDRecPreRecRate = -1;
			this.recinfo.stProgram2.iVMDRecPreRecTime = -1;
			this.recinfo.stProgram2.iVMDRecPostRecRate = -1;
			this.recinfo.stProgram2.iVMDRecPostRecTime = -1;
			this.recinfo.stProgram3.iLiveRecRate = -1;
			this.recinfo.stProgram3.iScheRecRate = -1;
			this.recinfo.stProgram3.iVMDRecPreRecRate = -1;
			this.recinfo.stProgram3.iVMDRecPreRecTime = -1;
			this.recinfo.stProgram3.iVMDRecPostRecRate = -1;
			this.recinfo.stProgram3.iVMDRecPostRecTime = -1;
			// Only indexes 0 to 4 have a case. Any other index leaves all four rate fields of
			// every program at -1. Within a case, the live rate is the same for all three
			// programs. Program 2's VMD pre and post rates are the live rate plus one. Programs 1
			// and 3 keep 63 for their VMD rates, and programs 2 and 3 keep 27 for their scheduled
			// rate.
			switch (this.stStep3SelectParam._RecordingRate)
			{
			case 0:
				this.recinfo.stProgram1.iLiveRecRate = 71;
				this.recinfo.stProgram2.iLiveRecRate = 71;
				this.recinfo.stProgram3.iLiveRecRate = 71;
				this.recinfo.stProgram1.iScheRecRate = 34;
				this.recinfo.stProgram2.iScheRecRate = 27;
				this.recinfo.stProgram3.iScheRecRate = 27;
				this.recinfo.stProgram1.iVMDRecPreRecRate = 63;
				this.recinfo.stProgram2.iVMDRecPreRecRate = 72;
				this.recinfo.stProgram3.iVMDRecPreRecRate = 63;
				this.recinfo.stProgram1.iVMDRecPostRecRate = 63;
				this.recinfo.stProgram2.iVMDRecPostRecRate = 72;
				this.recinfo.stProgram3.iVMDRecPostRecRate = 63;
				break;
			case 1:
				this.recinfo.stProgram1.iLiveRecRate = 72;
				this.recinfo.stProgram2.iLiveRecRate = 72;
				this.recinfo.stProgram3.iLiveRecRate = 72;
				this.recinfo.stProgram1.iScheRecRate = 35;
				this.recinfo.stProgram2.iScheRecRate = 27;
				this.recinfo.stProgram3.iScheRecRate = 27;
				this.recinfo.stProgram1.iVMDRecPreRecRate = 63;
				this.recinfo.stProgram2.iVMDRecPreRecRate = 73;
				this.recinfo.stProgram3.iVMDRecPreRecRate = 63;
				this.recinfo.stProgram1.iVMDRecPostRecRate = 63;
				this.recinfo.stProgram2.iVMDRecPostRecRate = 73;
				this.recinfo.stProgram3.iVMDRecPostRecRate = 63;
				break;
			// For example, index 2 gives a live rate of 73 for every program, a VMD pre and post
			// rate of 74 for program 2, and a scheduled rate of 36 for program 1.
			case 2:
				this.recinfo.stProgram1.iLiveRecRate = 73;
				this.recinfo.stProgram2.iLiveRecRate = 73;
				this.recinfo.stProgram3.iLiveRecRate = 73;
				this.recinfo.stProgram1.iScheRecRate = 36;
				this.recinfo.stProgram2.iScheRecRate = 27;
				this.recinfo.stProgram3.iScheRecRate = 27;
				this.recinfo.stProgram1.iVMDRecPreRecRate = 63;
				this.recinfo.stProgram2.iVMDRecPreRecRate = 74;
				this.recinfo.stProgram3.iVMDRecPreRecRate = 63;
				this.recinfo.stProgram1.iVMDRecPostRecRate = 63;
				this.recinfo.stProgram2.iVMDRecPostRecRate = 74;
				this.recinfo.stProgram3.iVMDRecPostRecRate = 63;
				break;
			case 3:
				this.recinfo.stProgram1.iLiveRecRate = 74;
				this.recinfo.stProgram2.iLiveRecRate = 74;
				this.recinfo.stProgram3.iLiveRecRate = 74;
				this.recinfo.stProgram1.iScheRecRate = 37;
				this.recinfo.stProgram2.iScheRecRate = 27;
				this.recinfo.stProgram3.iScheRecRate = 27;
				this.recinfo.stProgram1.iVMDRecPreRecRate = 63;
				this.recinfo.stProgram2.iVMDRecPreRecRate = 75;
				this.recinfo.stProgram3.iVMDRecPreRecRate = 63;
				this.recinfo.stProgram1.iVMDRecPostRecRate = 63;
				this.recinfo.stProgram2.iVMDRecPostRecRate = 75;
				this.recinfo.stProgram3.iVMDRecPostRecRate = 63;
				break;
			// From index 3 to index 4 the live rate steps by two (74 to 76), and so does program
			// 1's scheduled rate (37 to 39).
			case 4:
				this.recinfo.stProgram1.iLiveRecRate = 76;
				this.recinfo.stProgram2.iLiveRecRate = 76;
				this.recinfo.stProgram3.iLiveRecRate = 76;
				this.recinfo.stProgram1.iScheRecRate = 39;
				this.recinfo.stProgram2.iScheRecRate = 27;
				this.recinfo.stProgram3.iScheRecRate = 27;
				this.recinfo.stProgram1.iVMDRecPreRecRate = 63;
				this.recinfo.stProgram2.iVMDRecPreRecRate = 77;
				this.recinfo.stProgram3.iVMDRecPreRecRate = 63;
				this.recinfo.stProgram1.iVMDRecPostRecRate = 63;
				this.recinfo.stProgram2.iVMDRecPostRecRate = 77;
				this.recinfo.stProgram3.iVMDRecPostRecRate = 63;
				break;
			}
			// Programs 1 and 3 get a fixed time code of 63 whatever the selection. Only program
			// 2's times are looked up.
			this.recinfo.stProgram1.iVMDRecPreRecTime = 63;
			// Maps a pre time to a code. For example, 30 gives 65 and 600 gives 75. A value with
			// no case, such as 15, gives 63, the same code as 10.
			switch (this.stStep3SelectParam._VMDPreTime)
			{
			case 0:
				// A pre time of 0 assigns nothing, so program 2's pre time code stays at -1 from
				// the reset above.
				break;
			case 5:
				this.recinfo.stProgram2.iVMDRecPreRecTime = 58;
				break;
			case 10:
				this.recinfo.stProgram2.iVMDRecPreRecTime = 63;
				break;
			case 20:
				this.recinfo.stProgram2.iVMDRecPreRecTime = 64;
				break;
			case 30:
				this.recinfo.stProgram2.iVMDRecPreRecTime = 65;
				break;
			case 60:
				this.recinfo.stProgram2.iVMDRecPreRecTime = 66;
				break;
			case 180:
				this.recinfo.stProgram2.iVMDRecPreRecTime = 68;
				break;
			case 300:
				this.recinfo.stProgram2.iVMDRecPreRecTime = 70;
				break;
			case 600:
				this.recinfo.stProgram2.iVMDRecPreRecTime = 75;
				break;
			default:
				this.recinfo.stProgram2.iVMDRecPreRecTime = 63;
				break;
			}
			this.recinfo.stProgram3.iVMDRecPreRecTime = 63;
			this.recinfo.stProgram1.iVMDRecPostRecTime = 63;
			// Uses the same table as the pre time, except that there is no case for 0, so a post
			// time of 0 falls to the default and gives 63, not -1.
			switch (this.stStep3SelectParam._VMDPostTime)
			{
			case 5:
				this.recinfo.stProgram2.iVMDRecPostRecTime = 58;
				break;
			case 10:
				this.recinfo.stProgram2.iVMDRecPostRecTime = 63;
				break;
			case 20:
				this.recinfo.stProgram2.iVMDRecPostRecTime = 64;
				break;
			case 30:
				this.recinfo.stProgram2.iVMDRecPostRecTime = 65;
				break;
			case 60:
				this.recinfo.stProgram2.iVMDRecPostRecTime = 66;
				break;
			case 180:
				this.recinfo.stProgram2.iVMDRecPostRecTime = 68;
				break;
			case 300:
				this.recinfo.stProgram2.iVMDRecPostRecTime = 70;
				break;
			case 600:
				this.recinfo.stProgram2.iVMDRecPostRecTime = 75;
				break;
			default:
				this.recinfo.stProgram2.iVMDRecPostRecTime = 63;
				break;
			}
			this.recinfo.stProgram3.iVMDRecPostRecTime = 63;
		}
	}
}
