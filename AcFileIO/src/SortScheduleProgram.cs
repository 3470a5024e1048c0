/*
 * Declares an object comparer for the non-generic IComparer interface, a static sort-type field
 * and a nested SortType enum with Week and Date values.
 */
using System.Collections;

using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
	internal class SortScheduleProgram : IComparer
	{
		/// <summary>
		/// Static, so one value is shared by every instance.
		/// </summary>
		private static SortScheduleProgram.SortType m_sortType;
		public static void Sort(SortScheduleProgram.SortType sortType, ScheduleRecDay[] scheduleDay)
		{
		}
		public virtual int Compare(object c1, object c2)
		{
			return 0;
		}
		public SortScheduleProgram()
		{
		}
		static SortScheduleProgram()
		{
		}
		/// <summary>
		/// Date is explicitly 0, so an unset SortType, including m_sortType before assignment,
		/// reads as Date.
		/// </summary>
		public enum SortType
		{
			Week = 1,
			Date = 0,
		}
	}
}
