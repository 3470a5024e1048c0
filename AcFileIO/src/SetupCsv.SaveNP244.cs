/*
 * Fills the shared cells grid with one settings table for the camera slots in a fixed span, one
 * row per setting, and returns how many of those slots Cexist accepts. Each row is started by
 * Inc_line_num. Column 0 then gets a group heading or an empty string, column 1 gets an item
 * label, and column cam - 254 gets one value per slot, each passed through sLd_ss together with
 * the cell's current content. Raw settings come from the CamNS244Ext getters and become text in
 * one of four ways: direct table indexing, a 0-to-1 shifted index, an exact match, or a threshold
 * search over the SaSetupCsv tables. Which rows appear depends on the highest camera version found
 * and on bits of SaCamStdafx2.f_Sv_Item, so the row count is not fixed. The SaCamStdafx2.ether_cam
 * entries for the span are copied into ether_cam_bakup first and copied back before each normal
 * return.
 */
namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
	public partial class SetupCsv : System.IDisposable
	{
		/// <summary>
		/// Writes one labelled spreadsheet row per setting, with the camera's value in its own
		/// column. Returns the number of cameras found, or 0 if none exist or an exception is
		/// thrown. cam_ver is not read here.
		/// </summary>
		private int Save_NP244(int cam_ver)
		{
			// Set on every path that reaches the final return: camCount in the no-camera branch
			// and at the end of the success path, 0 in the catch. Because the C#
			// definite-assignment rule requires a value on each path, any new branch added inside
			// the try must also set it, or the method will not compile.
			int result;
			// Scratch text for the value being written. Every row shares it, so each row sets it
			// before its cells use it. In rows that set it only inside the Cexist branch, the
			// empty-cell branch never reads it, so text left over from an earlier row cannot reach
			// a slot that Cexist rejects.
			string text = null;
			// Counts the slots in the span that Cexist accepts. The span holds only slot 256, so
			// this ends as 0 or 1, and that number is what the method returns on both normal
			// paths.
			int camCount = 0;
			// Holds a raw setting while the 0-to-1 rule is applied, so the later index value - 1
			// is never -1 for a raw 0. It is reassigned in each row that uses it and carries
			// nothing from one row to the next.
			int value;
			// Argument array for the debug lines only. It is rebuilt right before every use, so no
			// earlier contents are ever read, and none of the values it holds reach cells.
			object[] args;
			// Created once for the whole call and used only to build the day lists of the upload
			// schedules. Its Length is set back to 0 for each camera, so one allocation serves
			// every slot and every schedule.
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			// Everything up to the final return runs inside this try. An exception from a getter,
			// a table lookup, Inc_line_num or sLd_ss stops all remaining rows. Rows already filled
			// stay in cells, the catch logs the current row label, and the method returns 0.
			try
			{
				// The camera range is the half-open span [256, camEnd). With 257 it covers only
				// slot 256, and every loop below walks the same span.
				int camEnd = 257;
				// Loop counter shared by every per-camera loop in the method. Each loop sets it
				// back to 256 before walking the span, because the previous loop leaves it at
				// camEnd; a loop without that reset would run zero times and write no value cells.
				int cam = 256;
				// Copies the camera entries before any row is written. They are copied back at the
				// end of the success path and in the no-camera branch.
				while (cam < camEnd)
				{
					// Each slot's ether_cam entry is stored at the same index of ether_cam_bakup,
					// so the copy-back loops can restore it slot by slot. ether_cam_bakup
					// therefore needs room for index camEnd - 1, which is 256 here.
					this.ether_cam_bakup[cam] = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[cam];
					cam++;
				}
				// Reset before counting, because the copy loop above left cam equal to camEnd.
				cam = 256;
				// Counts only the slots that Cexist accepts. A count of zero skips every row.
				while (cam < camEnd)
				{
					// The same Cexist test decides, here and in every row below, whether a slot
					// gets a real value or an empty cell. As a result, camCount matches the number
					// of value columns that receive data.
					if (this.Cexist(cam))
					{
						camCount++;
					}
					cam++;
				}
				// No camera found: put the copied entries back and return 0 without touching
				// cells.
				if (camCount == 0)
				{
					// Restores the span exactly as the first loop saved it. No cell is touched on
					// this path, and Inc_line_num is never called, so line_num stays where the
					// caller left it.
					cam = 256;
					while (cam < camEnd)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[cam] = this.ether_cam_bakup[cam];
						cam++;
					}
					// camCount is 0 here, so the caller gets the same value as on the exception
					// path and cannot tell the two apart by the return value alone.
					result = camCount;
				}
				else
				{
					// maxVersion is the highest version among the existing cameras. Several
					// optional rows below are written only when at least one camera reaches a
					// given version, so each row's label stays in step with its values.
					int maxVersion = 0;
					// The version scan looks only at slots that Cexist accepts, so a rejected
					// slot's version can never turn on one of the optional rows further down.
					cam = 256;
					while (cam < camEnd)
					{
						if (this.Cexist(cam))
						{
							// Get_camVersion is called a second time when maxVersion is raised.
							// Example: a single camera at version 150 raises maxVersion from 0 to
							// 150. That turns on the rows gated at 130 and at 150, but not the
							// frame-rate rows gated at 160.
							if (maxVersion < Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.Get_camVersion(cam))
							{
								maxVersion = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.Get_camVersion(cam);
							}
							// Debug.WriteLine is conditional on the DEBUG symbol, so in other
							// builds the call and its string.Format argument are dropped. This
							// array is a separate statement, though, so it and the getter calls
							// inside it are still evaluated in every build.
							args = new object[]
							{
								System.Convert.ToString(cam),
								System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.Get_camVersion(cam))
							};
							// Debug output only; it does not change cells.
							System.Diagnostics.Debug.WriteLine(string.Format("SaCamStdafx2::Get_camVersion({0})={1}", args));
						}
						cam++;
					}
					// Inc_line_num is called before each row is filled, so line_num always points
					// at the row being written.
					this.Inc_line_num();
					// Column 0 holds the group heading and is set only on a group's first row.
					// Column 1 holds the item label.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_CSV_VER);
					// Column 0 of this first row gets TXT_CSV_VER and column 1 gets TXT_12000001,
					// so the first row opens its own group.
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12000001);
					// Every row below has the same shape: reset cam, walk the span, and write
					// either a value or "" at column cam - 254. Only the source of the value and
					// the way it becomes text change from row to row.
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						// A slot that Cexist accepts gets the fixed text TXT_12000002 instead of a
						// per-camera reading, so every existing camera shows the same value in
						// this row.
						if (this.Cexist(cam))
						{
							// The value column is cam - 254, so camera 256 writes to column 2.
							// Changing the camera range moves the value column with it.
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12000002);
						}
						else
						{
							// col is computed in both branches, so the empty cell lands in the
							// same column the value would have used. The set of cells touched in a
							// row therefore never depends on Cexist.
							col = cam - 254;
							// A slot that Cexist rejects still gets an empty cell, so the row
							// keeps its width.
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					// Column 3 is cleared after each row. With one camera it sits just to the
					// right of the value in column 2.
					this.cells[this.line_num, 3] = null;
					// Moves to the next row. From here on, every setting repeats the same steps:
					// Inc_line_num, column 0, column 1, one value per slot, then clearing column
					// 3.
					this.Inc_line_num();
					// Column 0 and column 1 both get TXT_12000004, so this row opens a one-row
					// group whose heading and label are the same text.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12000004);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12000004);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							// The value from get_camType_244 goes to sLd_ss unchanged, with no
							// table lookup and no range rule.
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_camType_244(cam));
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					// Another one-row group whose heading and label are both TXT_12000005.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12000005);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12000005);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							// The shown value comes from Get_camVersion_244. Row gating and the
							// "-" rules use SaCamStdafx2.Get_camVersion instead. These are
							// separate calls, and nothing in this method requires them to return
							// the same number.
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.Get_camVersion_244(cam));
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					// TXT_12010000 opens a group. The following rows, up to the next heading,
					// write "" in column 0 and so belong to it.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12010000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13010100);
					// These debug lines read the camera name at indexes 14 and 15 directly, apart
					// from the loop range. They write nothing to cells.
					args = new object[]
					{
						Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.GetSysD244TblSystemLcnfBasicsetTblCameraName(14)
					};
					System.Diagnostics.Debug.WriteLine(string.Format("■■  ■■ sysD244[14].tblSystem.lcnf_Basicset_tbl.sCameraName[0]  =[{0}]", args));
					args = new object[]
					{
						Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.GetSysD244TblSystemLcnfBasicsetTblCameraName(15)
					};
					System.Diagnostics.Debug.WriteLine(string.Format("■■  ■■ sysD244[15].tblSystem.lcnf_Basicset_tbl.sCameraName[0]  =[{0}]", args));
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							// The name from get_sCameraName_244 is passed on as returned. No
							// table, trimming or length rule is applied in this method.
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sCameraName_244(cam));
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						// Cexist is checked again only to log the name and the cell just written.
						// col holds the value set in the branch above.
						if (this.Cexist(cam))
						{
							args = new object[]
							{
								System.Convert.ToString(cam),
								Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sCameraName_244(cam)
							};
							System.Diagnostics.Debug.WriteLine(string.Format("■■  ■■ get_sCameraName_244({0})  =[{1}]", args));
							// The logged cell holds whatever sLd_ss stored. A reader can therefore
							// compare it with the name logged just before it to see how sLd_ss
							// treated the text.
							args = new object[]
							{
								System.Convert.ToString(this.line_num),
								System.Convert.ToString(col),
								this.cells[this.line_num, col]
							};
							System.Diagnostics.Debug.WriteLine(string.Format("■■  ■■ cells[{0},{1}]  =[{2}]", args));
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					// An empty column 0 marks this row as a continuation of the group started
					// above.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					// Column 1 gets TXT_13010200. Column 0 was set to "" just above, which places
					// this row inside the TXT_12010000 group.
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13010200);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// The raw setting is used directly as an index into the text table, so
							// it must lie within the table's bounds.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCTIMEDISP_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucTimeDisp_244(cam)];
							// The table lookup runs before col is set. An out-of-range raw value
							// therefore throws before this slot's cell is assigned, so the row
							// keeps its label while the value cell keeps its earlier content, and
							// the catch ends the method.
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12010300);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// A raw 0 is treated as 1, because these tables start at setting 1:
							// both 0 and 1 map to entry 0, and 3 maps to entry 2.
							value = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucDisplayFormat_244(cam);
							// Besides the 0 case, a raw value larger than UCDISPLAYFORMAT_TBL's
							// length indexes past the end and throws into the catch. A negative
							// raw value gives a negative index, which throws the same way.
							if (value == 0)
							{
								value = 1;
							}
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCDISPLAYFORMAT_TBL[value - 1];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12010400);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct lookup: the raw value from get_ucSummerTime_244 is the index
							// itself, so raw 0 reads entry 0. UCSUMMERTIME_TBL therefore needs an
							// entry for every value the getter can return.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCSUMMERTIME_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucSummerTime_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12010500);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Same direct lookup, using get_ucLed_244 as an index into UCLED_TBL.
							// There is no 0 shift and no bound check.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCLED_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucLed_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					// TXT_12020000 opens the next group. The rows with an empty column 0 that
					// follow, up to TXT_12030000, belong to it.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12020000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12020100);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UCTIMEREGULATION_TBL by get_ucTimeRegulation_244,
							// done only for slots that Cexist accepts.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCTIMEREGULATION_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucTimeRegulation_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12020200);
					cam = 256;
					while (cam < camEnd)
					{
						// Here the value is read before the Cexist check, so it is fetched even
						// for a slot whose cell ends up empty.
						text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sNtpServerAddress_244(cam);
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12020300);
					cam = 256;
					while (cam < camEnd)
					{
						// The number is turned into text; appending "" does not change it.
						text = System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ulPortNo_244(cam)) + "";
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12020400);
					cam = 256;
					while (cam < camEnd)
					{
						// The label template holds "#n". It is replaced by the interval number, so
						// an interval of 10 gives the template text with 10 in place of #n.
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12020401;
						// The template is taken fresh from TXT_12020401 for each slot, because
						// Replace returns a new string and leaves the original unchanged. A
						// template with no #n comes through as it is, with no number in it.
						text = text.Replace("#n", System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_usGetInterval_244(cam)) + "");
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12020500);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Time zone follows the same rule, with 0 treated as 1. The table
							// lives in SaCamStdafx2 rather than SaSetupCsv202.
							value = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucTimeZone_244(cam);
							if (value == 0)
							{
								value = 1;
							}
							// Index value - 1 into CB112_2_S_TBL. Example: raw 5 reads entry 4. A
							// raw value greater than the table's length throws into the catch.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.CB112_2_S_TBL[value - 1];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					// TXT_12030000 opens a group, with TXT_12030100 as its first item label.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12030000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12030100);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UHSDCARD_TBL by get_uhSdcard_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHSDCARD_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhSdcard_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12030200);
					cam = 256;
					while (cam < camEnd)
					{
						// Threshold lookup: picks the first VAL entry that is at least the raw
						// value. For ascending VAL entries 10,20,... a raw 15 picks index 1. A
						// value above every entry is capped at the last index, 4.
						int index;
						// The getter is called again on each pass, up to five times per slot. The
						// loop compares against UHNOTICERATIO_VAL entries 0 to 4, so that array
						// needs at least 5 entries.
						for (index = 0; index < 5; index++)
						{
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhNoticeRatio_244(cam) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHNOTICERATIO_VAL[index])
							{
								break;
							}
						}
						// After a full pass without a break, index is 5. It is pulled back to 4,
						// so UHNOTICERATIO_TBL is read at its last entry instead of past its end.
						if (index >= 5)
						{
							index = 4;
						}
						// The text is chosen for every slot before Cexist is checked, so the
						// search also runs for a slot whose cell ends up empty.
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHNOTICERATIO_TBL[index];
						int col;
						// Cameras below version 120 get "-" instead of the looked-up text. The
						// same "-" rule appears on the other version-checked rows.
						if (this.Cexist(cam))
						{
							// The version check runs only for slots that Cexist accepts. Example:
							// a camera at version 110 gets "-", and a camera at version 120 gets
							// the looked-up text.
							if (Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.Get_camVersion(cam) < 120)
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "-");
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					// TXT_12110000 opens a group, with TXT_12110100 as its first item label.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12110000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12110100);
					cam = 256;
					while (cam < camEnd)
					{
						int index;
						// Same threshold lookup over 12 entries. Values past the end are capped at
						// index 11.
						for (index = 0; index < 12; index++)
						{
							// Same threshold search over UHJPEGINTERVAL_VAL entries 0 to 11,
							// calling the getter on each pass. If VAL ascends, a raw value at or
							// below VAL[0] gives index 0.
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhJpegInterval_244(cam) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHJPEGINTERVAL_VAL[index])
							{
								break;
							}
						}
						if (index >= 12)
						{
							index = 11;
						}
						// The lookup happens before Cexist, for every slot, so a rejected slot
						// still goes through the search.
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHJPEGINTERVAL_TBL[index];
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12110200);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// The raw value from get_uhJpegResolution_244 is shifted so that raw 0
							// and raw 1 both read UHJPEGRESOLUTION_TBL entry 0. Raw 4 reads entry
							// 3.
							value = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhJpegResolution_244(cam);
							if (value == 0)
							{
								value = 1;
							}
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHJPEGRESOLUTION_TBL[value - 1];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12110300);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index by get_uhJpegQuality_244. Unlike the resolution row
							// just above, 0 is not shifted, so raw 0 reads entry 0 and raw 1 reads
							// entry 1.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHJPEGQUALITY_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhJpegQuality_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					// TXT_12120000 opens a group, with TXT_12120100 as its first item label.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12120000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12120100);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UHMPEGTRANSMIT_TBL by get_uhMpegTransmit_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHMPEGTRANSMIT_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhMpegTransmit_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					// The rows in this block appear only if some camera reaches version 130. The
					// inner check repeats the outer condition, so it is always true here.
					if (maxVersion >= 130)
					{
						// When no camera reaches version 130, these rows are skipped entirely and
						// every later row moves up by that many rows. Row positions in the sheet
						// are therefore not fixed.
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_15003160);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								// This row reuses the MPEG transmit table for the RTSP setting, so
								// the raw value must be a valid index there.
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHMPEGTRANSMIT_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucRtsp_244(cam)];
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						if (maxVersion >= 130)
						{
							this.Inc_line_num();
							this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
							this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_15003170);
							cam = 256;
							while (cam < camEnd)
							{
								// The port text is built for every slot before Cexist.
								// Convert.ToString gives the number's decimal text, so a port of
								// 554 becomes "554".
								text = System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhRtspPort_244(cam)) + "";
								int col;
								if (this.Cexist(cam))
								{
									col = cam - 254;
									this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
								}
								else
								{
									col = cam - 254;
									this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
								}
								cam++;
							}
							this.cells[this.line_num, 3] = null;
						}
					}
					// This row runs whether or not the 130 block wrote rows. It therefore follows
					// either the MPEG transmit row or the RTSP port row.
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12120200);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Bandwidth text comes from different tables by camera version: below
							// 130 it uses the 202 table, otherwise the 302 table. Both treat 0 as
							// 1.
							if (Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.Get_camVersion(cam) < 130)
							{
								// Below version 130, the shifted raw value indexes
								// UHMPEGBANDWIDTH_TBL. Example: raw 3 reads entry 2.
								value = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhMpegBandwidth_244(cam);
								if (value == 0)
								{
									value = 1;
								}
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHMPEGBANDWIDTH_TBL[value - 1];
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								// From version 130, the same raw value, shifted the same way,
								// indexes UHMPEGBANDWIDTH_302_TBL instead. The choice is made per
								// camera rather than by maxVersion, so each value column follows
								// its own camera's version.
								value = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhMpegBandwidth_244(cam);
								if (value == 0)
								{
									value = 1;
								}
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv302.UHMPEGBANDWIDTH_302_TBL[value - 1];
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12120300);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Raw 0 and raw 1 share UHMPEGRESOLUTION_TBL entry 0. A raw value past
							// the table's length throws into the catch.
							value = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhMpegResolution_244(cam);
							if (value == 0)
							{
								value = 1;
							}
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHMPEGRESOLUTION_TBL[value - 1];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12120400);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// UHMPEGQUALITY_TBL uses the same 0-to-1 shift. Example: raw 2 reads
							// entry 1.
							value = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhMpegQuality_244(cam);
							if (value == 0)
							{
								value = 1;
							}
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHMPEGQUALITY_TBL[value - 1];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12120500);
					cam = 256;
					while (cam < camEnd)
					{
						int index;
						// IVOP uses an exact-match lookup, with its table chosen per camera
						// version. An unmatched value falls back to index 0, not to the last
						// entry.
						if (Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.Get_camVersion(cam) < 130)
						{
							// The loop is bounded by UHMPEGIVOP_TBL.Length but compares against
							// UHMPEGIVOP_VAL, so VAL needs at least that many entries. The version
							// branch is taken before Cexist, for every slot.
							for (index = 0; index < Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHMPEGIVOP_TBL.Length; index++)
							{
								if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhMpegIvop_244(cam) == Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHMPEGIVOP_VAL[index])
								{
									break;
								}
							}
							// No match leaves index equal to the table length. It is then set to 0
							// rather than capped at the last entry.
							if (index >= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHMPEGIVOP_TBL.Length)
							{
								index = 0;
							}
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHMPEGIVOP_TBL[index];
						}
						else
						{
							// From version 130, the same exact-match search runs over
							// UHMPEGIVOP_202_VAL and UHMPEGIVOP_202_TBL, both from SaSetupCsv202,
							// again with a fallback to entry 0.
							for (index = 0; index < Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHMPEGIVOP_202_TBL.Length; index++)
							{
								if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhMpegIvop_244(cam) == Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHMPEGIVOP_202_VAL[index])
								{
									break;
								}
							}
							if (index >= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHMPEGIVOP_202_TBL.Length)
							{
								index = 0;
							}
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHMPEGIVOP_202_TBL[index];
						}
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12120600);
					cam = 256;
					while (cam < camEnd)
					{
						int index;
						// Exact match over the two unicast/multicast values. Anything else is
						// shown as entry 0.
						for (index = 0; index < 2; index++)
						{
							// UHMPEGUNIMULTI_244_VAL and its table come from SaSetupCsv244 rather
							// than SaSetupCsv202. The getter is called on each of the two passes.
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhMpegUnimulti_244(cam) == Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.UHMPEGUNIMULTI_244_VAL[index])
							{
								break;
							}
						}
						if (index >= 2)
						{
							index = 0;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.UHMPEGUNIMULTI_244_TBL[index];
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12120900);
					cam = 256;
					while (cam < camEnd)
					{
						// Address text from get_sMulticastAddr_s_addr_244 is read for every slot
						// but written only for slots that Cexist accepts.
						text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sMulticastAddr_s_addr_244(cam);
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12121000);
					cam = 256;
					while (cam < camEnd)
					{
						// Multicast port as decimal text, built for every slot before the Cexist
						// check.
						text = System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhMulticastPort_244(cam)) + "";
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12121100);
					cam = 256;
					while (cam < camEnd)
					{
						// get_uhMulticastTtl_244 as decimal text, built for every slot before the
						// Cexist check.
						text = System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhMulticastTtl_244(cam)) + "";
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					// The frame-rate priority and frame-rate rows appear only if some camera
					// reaches version 160.
					if (maxVersion >= 160)
					{
						// Skipped unless maxVersion is at least 160. A sheet whose cameras are all
						// below 160 lacks these two rows, and the rows after them move up.
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_15004250);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								int index;
								// The loop is bounded by the TBL length but indexes VAL, so VAL
								// must be at least as long as TBL.
								for (index = 0; index < Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCFRAMERATEPRIORITY_TBL.Length; index++)
								{
									// Exact match on get_ucFrameratePriority_244. An unmatched
									// value leaves index at the TBL length and then shows
									// UCFRAMERATEPRIORITY_TBL entry 0.
									if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucFrameratePriority_244(cam) == Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCFRAMERATEPRIORITY_VAL[index])
									{
										break;
									}
								}
								if (index >= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCFRAMERATEPRIORITY_TBL.Length)
								{
									index = 0;
								}
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCFRAMERATEPRIORITY_TBL[index];
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_15004260);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								int index;
								// Same search for UCFRAMERATE: bounded by the TBL length and
								// compared with VAL, so VAL must be at least as long. No match
								// shows entry 0.
								for (index = 0; index < Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCFRAMERATE_TBL.Length; index++)
								{
									if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucFramerate_244(cam) == Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCFRAMERATE_VAL[index])
									{
										break;
									}
								}
								if (index >= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCFRAMERATE_TBL.Length)
								{
									index = 0;
								}
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCFRAMERATE_TBL[index];
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
					}
					// Runs whether or not the 160 block wrote rows.
					this.Inc_line_num();
					// TXT_13910000 opens the group of picture-adjustment rows.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13910000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13910100);
					cam = 256;
					while (cam < camEnd)
					{
						// rawValue is kept only for the debug line below. The loop reads the
						// setting again through the getter.
						int rawValue = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_hBright_244(cam);
						int index;
						// Brightness is matched exactly against 17 values. An unknown value falls
						// back to entry 0.
						for (index = 0; index < 17; index++)
						{
							// Seventeen comparisons against HBRIGHT_VAL, calling the getter on
							// each pass. HBRIGHT_VAL and HBRIGHT_TBL need at least 17 entries.
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_hBright_244(cam) == Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.HBRIGHT_VAL[index])
							{
								break;
							}
						}
						if (index >= 17)
						{
							index = 0;
						}
						// The text is picked before Cexist, for every slot.
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.HBRIGHT_TBL[index];
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						// Logs rawValue, read before the search, rather than the index or text
						// chosen. It shows what the getter returned, not what was written.
						if (this.Cexist(cam))
						{
							args = new object[]
							{
								System.Convert.ToString(cam),
								System.Convert.ToString(rawValue)
							};
							System.Diagnostics.Debug.WriteLine(string.Format("get_hBright_244({0}) = {1}", args));
						}
						cam++;
					}
					// The picture-adjustment rows starting here do not clear column 3 after their
					// loops.
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13910200);
					cam = 256;
					while (cam < camEnd)
					{
						int rawValue = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucWhiteBalance_244(cam);
						int index;
						// Two-entry exact match against UCWHITEBALANCE_VAL. Any other raw value
						// shows entry 0.
						for (index = 0; index < 2; index++)
						{
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucWhiteBalance_244(cam) == Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.UCWHITEBALANCE_VAL[index])
							{
								break;
							}
						}
						if (index >= 2)
						{
							index = 0;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.UCWHITEBALANCE_TBL[index];
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						if (this.Cexist(cam))
						{
							args = new object[]
							{
								System.Convert.ToString(cam),
								System.Convert.ToString(rawValue)
							};
							System.Diagnostics.Debug.WriteLine(string.Format("get_ucWhiteBalance_244({0}) = {1}", args));
						}
						cam++;
					}
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13910300);
					cam = 256;
					while (cam < camEnd)
					{
						int rawValue = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_hSharpness_244(cam);
						int index;
						// Nine-entry exact match against HSHARPNESS_VAL. An unknown value shows
						// entry 0.
						for (index = 0; index < 9; index++)
						{
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_hSharpness_244(cam) == Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.HSHARPNESS_VAL[index])
							{
								break;
							}
						}
						if (index >= 9)
						{
							index = 0;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.HSHARPNESS_TBL[index];
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						if (this.Cexist(cam))
						{
							args = new object[]
							{
								System.Convert.ToString(cam),
								System.Convert.ToString(rawValue)
							};
							System.Diagnostics.Debug.WriteLine(string.Format("get_hSharpness_244({0}) = {1}", args));
						}
						cam++;
					}
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13910400);
					cam = 256;
					while (cam < camEnd)
					{
						int rawValue = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucSightCheck_244(cam);
						int index;
						// Two-entry exact match for get_ucSightCheck_244 against UCSIGHTCHECK_VAL,
						// falling back to entry 0.
						for (index = 0; index < 2; index++)
						{
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucSightCheck_244(cam) == Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.UCSIGHTCHECK_VAL[index])
							{
								break;
							}
						}
						if (index >= 2)
						{
							index = 0;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.UCSIGHTCHECK_TBL[index];
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						if (this.Cexist(cam))
						{
							args = new object[]
							{
								System.Convert.ToString(cam),
								System.Convert.ToString(rawValue)
							};
							System.Diagnostics.Debug.WriteLine(string.Format("get_ucSightCheck_244({0}) = {1}", args));
						}
						cam++;
					}
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13910500);
					cam = 256;
					while (cam < camEnd)
					{
						int rawValue = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucSlowShutter_244(cam);
						int index;
						// Five-entry exact match for get_ucSlowShutter_244. No match falls back to
						// entry 0, not to entry 4.
						for (index = 0; index < 5; index++)
						{
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucSlowShutter_244(cam) == Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.UCSLOWSHUTTER_VAL[index])
							{
								break;
							}
						}
						if (index >= 5)
						{
							index = 0;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.UCSLOWSHUTTER_TBL[index];
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						if (this.Cexist(cam))
						{
							args = new object[]
							{
								System.Convert.ToString(cam),
								System.Convert.ToString(rawValue)
							};
							System.Diagnostics.Debug.WriteLine(string.Format("get_ucSlowShutter_244({0}) = {1}", args));
						}
						cam++;
					}
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13910600);
					cam = 256;
					while (cam < camEnd)
					{
						int rawValue = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucBlc_244(cam);
						int index;
						// Two-entry exact match for get_ucBlc_244 against UCBLC_VAL, falling back
						// to entry 0.
						for (index = 0; index < 2; index++)
						{
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucBlc_244(cam) == Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.UCBLC_VAL[index])
							{
								break;
							}
						}
						if (index >= 2)
						{
							index = 0;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.UCBLC_TBL[index];
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						if (this.Cexist(cam))
						{
							args = new object[]
							{
								System.Convert.ToString(cam),
								System.Convert.ToString(rawValue)
							};
							System.Diagnostics.Debug.WriteLine(string.Format("get_ucBlc_244({0}) = {1}", args));
						}
						cam++;
					}
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13910700);
					cam = 256;
					while (cam < camEnd)
					{
						int rawValue = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucAlcElc_244(cam);
						int index;
						// Two-entry exact match for get_ucAlcElc_244 against UCALCELC_VAL, falling
						// back to entry 0.
						for (index = 0; index < 2; index++)
						{
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucAlcElc_244(cam) == Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.UCALCELC_VAL[index])
							{
								break;
							}
						}
						if (index >= 2)
						{
							index = 0;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.UCALCELC_TBL[index];
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						if (this.Cexist(cam))
						{
							args = new object[]
							{
								System.Convert.ToString(cam),
								System.Convert.ToString(rawValue)
							};
							System.Diagnostics.Debug.WriteLine(string.Format("get_ucAlcElc_244({0}) = {1}", args));
						}
						cam++;
					}
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13910800);
					cam = 256;
					while (cam < camEnd)
					{
						// The getter is called twice: once for rawValue, which only the debug line
						// uses, and once for the text.
						int rawValue = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucRgain_244(cam);
						// Convert.ToString gives plain decimal text with no table. Raw 200 becomes
						// "200".
						text = System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucRgain_244(cam));
						int col;
						if (this.Cexist(cam))
						{
							// Red and blue gain are printed as numbers. Cameras below version 122
							// show "-".
							if (Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.Get_camVersion(cam) < 122)
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "-");
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						if (this.Cexist(cam))
						{
							args = new object[]
							{
								System.Convert.ToString(cam),
								System.Convert.ToString(rawValue)
							};
							System.Diagnostics.Debug.WriteLine(string.Format("get_ucRgain_244({0}) = {1}", args));
						}
						cam++;
					}
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13910900);
					cam = 256;
					while (cam < camEnd)
					{
						int rawValue = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucBgain_244(cam);
						text = System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucBgain_244(cam));
						int col;
						if (this.Cexist(cam))
						{
							// Same version-122 rule as the red gain row: a camera at version 121
							// shows "-", and one at version 122 shows the number.
							if (Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.Get_camVersion(cam) < 122)
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "-");
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						if (this.Cexist(cam))
						{
							args = new object[]
							{
								System.Convert.ToString(cam),
								System.Convert.ToString(rawValue)
							};
							System.Diagnostics.Debug.WriteLine(string.Format("get_ucBgain_244({0}) = {1}", args));
						}
						cam++;
					}
					// The picture-adjustment rows before this one left column 3 untouched. This
					// row starts clearing column 3 after each row again.
					this.Inc_line_num();
					// TXT_12140000 opens a group, with TXT_15000200 as its first item label.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12140000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_15000200);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UCUSEVOICE_244_TBL, from SaSetupCsv244, by
							// get_ucUseVoice_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.UCUSEVOICE_244_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucUseVoice_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12140200);
					cam = 256;
					while (cam < camEnd)
					{
						int index;
						// If UCAUDIOBITRATE_VAL ascends, a raw value up to VAL[0] shows entry 0
						// and any larger value shows entry 1.
						for (index = 0; index < 2; index++)
						{
							// Threshold lookup over 2 entries. Values above the second are capped
							// at index 1.
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucAudioBitrate_244(cam) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCAUDIOBITRATE_VAL[index])
							{
								break;
							}
						}
						if (index >= 2)
						{
							index = 1;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCAUDIOBITRATE_TBL[index];
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13140300);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UCMIKESENSITIVITY_TBL by get_ucMikeSensitivity_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCMIKESENSITIVITY_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucMikeSensitivity_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13140400);
					cam = 256;
					while (cam < camEnd)
					{
						int index;
						// Four-step threshold over UCSENDINTERVAL_VAL. When no step is reached,
						// index is left at 4 and then capped to 3.
						for (index = 0; index < 4; index++)
						{
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucSendInterval_244(cam) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCSENDINTERVAL_VAL[index])
							{
								break;
							}
						}
						if (index >= 4)
						{
							index = 3;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCSENDINTERVAL_TBL[index];
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12140800);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							int index;
							// Audio level uses an exact match within the Cexist branch. An unknown
							// value shows entry 0.
							for (index = 0; index < 3; index++)
							{
								// This search runs only inside the Cexist branch, so a rejected
								// slot never calls get_ucAudioLevel_244.
								if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucAudioLevel_244(cam) == Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCAUDIOLEVEL_VAL[index])
								{
									break;
								}
							}
							if (index >= 3)
							{
								index = 0;
							}
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCAUDIOLEVEL_TBL[index];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					// Writes 8 address/name row pairs. Only the first address row carries the
					// group heading, and #n becomes 1 to 8.
					for (int j = 0; j < 8; j++)
					{
						// Each pass writes two rows, so the 8 passes add 16 rows in total.
						this.Inc_line_num();
						// When j is 0, column 0 gets TXT_12210000 and opens the group. Passes 1 to
						// 7 write "" instead.
						if (j == 0)
						{
							this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12210000);
						}
						else
						{
							this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12210100;
						// Example: pass j = 2 puts 3 in place of #n.
						text = text.Replace("#n", System.Convert.ToString(j + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							// get_sMultiAddr_244 takes j, from 0 to 7, as its second argument,
							// while the label shows j + 1.
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sMultiAddr_244(cam, j);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						// The name label uses the same j + 1 numbering, so address n and name n
						// sit on consecutive rows.
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13210200;
						text = text.Replace("#n", System.Convert.ToString(j + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sMultiName_244(cam, j);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
					}
					this.Inc_line_num();
					// TXT_12310000 opens a group, with TXT_13310100 as its first item label.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12310000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13310100);
					cam = 256;
					while (cam < camEnd)
					{
						int index;
						for (index = 0; index < 2; index++)
						{
							// Threshold over the 2 entries of UCTERMINALALARM_244_VAL. Values
							// beyond the second entry are capped at index 1.
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucTerminalAlarm_244(cam) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.UCTERMINALALARM_244_VAL[index])
							{
								break;
							}
						}
						if (index >= 2)
						{
							index = 1;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv244.UCTERMINALALARM_244_TBL[index];
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12310400);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UCVMDALARM_TBL by get_ucVmdAlarm_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCVMDALARM_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucVmdAlarm_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12310500);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UCCOMMANDALARM_TBL by get_ucCommandAlarm_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCCOMMANDALARM_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucCommandAlarm_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12310600);
					cam = 256;
					while (cam < camEnd)
					{
						// Port as decimal text from get_usPortNo_244, built for every slot before
						// the Cexist check.
						text = System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_usPortNo_244(cam)) + "";
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12330100);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UCALARMSEND_TBL by get_ucAlarmSend_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCALARMSEND_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucAlarmSend_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12330200);
					cam = 256;
					while (cam < camEnd)
					{
						// Text from get_sAtDirectory_244, read for every slot and written
						// unchanged.
						text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sAtDirectory_244(cam);
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12330300);
					cam = 256;
					while (cam < camEnd)
					{
						// Text from get_sAtFilename_244, read for every slot and written
						// unchanged.
						text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sAtFilename_244(cam);
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12330400);
					// Debug output reads indexes 0 and 1 directly. It is separate from the loop
					// and writes nothing.
					args = new object[]
					{
						System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sPostAlarmGetInt_244(0))
					};
					System.Diagnostics.Debug.WriteLine(string.Format("画像更新速度 [アラーム画像設定] get_sPostAlarmGetInt(0) =  {0}", args));
					args = new object[]
					{
						System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sPostAlarmGetInt_244(1))
					};
					System.Diagnostics.Debug.WriteLine(string.Format("画像更新速度 [アラーム画像設定] get_sPostAlarmGetInt(1) =  {0}", args));
					cam = 256;
					while (cam < camEnd)
					{
						int index;
						// Five-entry exact match over SPOSTALARMGETINT_VAL, calling the getter on
						// each pass.
						for (index = 0; index < 5; index++)
						{
							// This lookup uses an exact match, but an unmatched value falls back
							// to the last entry, 4, unlike the other exact-match rows that fall
							// back to 0.
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sPostAlarmGetInt_244(cam) == Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.SPOSTALARMGETINT_VAL[index])
							{
								break;
							}
						}
						if (index >= 5)
						{
							index = 4;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.SPOSTALARMGETINT_TBL[index];
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12330500);
					cam = 256;
					while (cam < camEnd)
					{
						int index;
						// Threshold lookup over 12 picture-count steps. Values above the last step
						// are capped at index 11.
						for (index = 0; index < 12; index++)
						{
							// The getter is called on each pass, so UHFTPPOSTNUM_VAL needs 12
							// entries.
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhFtppostNum_244(cam) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHFTPPOSTNUM_VAL[index])
							{
								break;
							}
						}
						if (index >= 12)
						{
							index = 11;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHFTPPOSTNUM_TBL[index];
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						// The debug line calls get_uhFtppostNum_244 once more, so it logs a fresh
						// reading rather than the value the search used.
						if (this.Cexist(cam))
						{
							args = new object[]
							{
								System.Convert.ToString(cam),
								System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhFtppostNum_244(cam))
							};
							System.Diagnostics.Debug.WriteLine(string.Format("NP244画像枚数 [アラーム画像設定] get_uhFtppostNum_244({0})={1}", args));
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12330600);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Applies the 0-to-1 shift to get_ucResolutionAlarm_244 before
							// indexing UCRESOLUTIONALARM_TBL.
							value = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucResolutionAlarm_244(cam);
							if (value == 0)
							{
								value = 1;
							}
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCRESOLUTIONALARM_TBL[value - 1];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12340100);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UCALARMOUT_TBL by get_ucAlarmOut_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCALARMOUT_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucAlarmOut_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12340200);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UCALARMKIND_TBL by get_ucAlarmKind_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCALARMKIND_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucAlarmKind_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12340300);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UCALARM_TBL by get_ucAlarm_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCALARM_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucAlarm_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13340400);
					cam = 256;
					while (cam < camEnd)
					{
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12340401;
						// #n is replaced by get_usPulseRange_244. Example: a value of 0 gives the
						// template with 0 in it.
						text = text.Replace("#n", System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_usPulseRange_244(cam)) + "");
						int col;
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					// The motion-area rows are written only when bit 4096 of f_Sv_Item is clear.
					// The row count therefore depends on that flag.
					if ((Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.f_Sv_Item & 4096) == 0)
					{
						// With the bit clear, this block adds eight area rows and the sensitivity
						// row, plus the interval row if maxVersion reaches 150.
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						// The label goes through text before it is written, so text is overwritten
						// before the loop sets it again.
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13350300;
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							// Area rectangle and state rows alternate for areas 0 to 3. Each state
							// uses its own table, indexed directly by the raw state.
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_VmdArea_rect_244(cam, 0);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13350400;
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							// State 0 indexes VMDAREA_RECT_TBL1. Each area has its own table, TBL1
							// to TBL4: the area number picks the table and the raw state picks the
							// entry.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.VMDAREA_RECT_TBL1[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucState_244(cam, 0)];
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13350500;
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							// Rectangle text for area 1, read for every slot.
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_VmdArea_rect_244(cam, 1);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13350600;
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							// The state of area 1 indexes VMDAREA_RECT_TBL2 directly. This happens
							// before Cexist, so a state past the table's end throws for any slot.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.VMDAREA_RECT_TBL2[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucState_244(cam, 1)];
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13350700;
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_VmdArea_rect_244(cam, 2);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13350800;
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							// The state of area 2 indexes VMDAREA_RECT_TBL3.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.VMDAREA_RECT_TBL3[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucState_244(cam, 2)];
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13350900;
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_VmdArea_rect_244(cam, 3);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13351000;
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							// The state of area 3 indexes VMDAREA_RECT_TBL4.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.VMDAREA_RECT_TBL4[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucState_244(cam, 3)];
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13351100;
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						// The sensitivity branch is chosen per camera, before Cexist, so each
						// value column follows its own camera's version.
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							int index;
							// Version 150 and later matches exactly against 6 values and falls
							// back to the last entry. Earlier versions use a threshold over 3
							// values, capped at index 2.
							if (Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.Get_camVersion(cam) >= 150)
							{
								// Exact match over UCVMDSENSITIVITY_VALA entries 0 to 5. No match
								// leaves index at 6, which is pulled back to 5.
								for (index = 0; index < 6; index++)
								{
									if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucVmdSensitivity_244(cam) == Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCVMDSENSITIVITY_VALA[index])
									{
										break;
									}
								}
								if (index >= 6)
								{
									index = 5;
								}
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCVMDSENSITIVITY_TBLA[index];
							}
							else
							{
								// The raw value is compared with UCVMDSENSITIVITY_VAL1 entries 0
								// to 2. If VAL1 ascends, a value at or below VAL1[0] shows entry
								// 0.
								for (index = 0; index < 3; index++)
								{
									if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucVmdSensitivity_244(cam) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCVMDSENSITIVITY_VAL1[index])
									{
										break;
									}
								}
								if (index >= 3)
								{
									index = 2;
								}
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCVMDSENSITIVITY_TBL1[index];
							}
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						// The terminal-input interval row appears only if some camera reaches
						// version 150.
						if (maxVersion >= 150)
						{
							// This row is nested inside the f_Sv_Item block, so it needs both the
							// bit clear and maxVersion at least 150.
							this.Inc_line_num();
							this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
							this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_15004010);
							cam = 256;
							while (cam < camEnd)
							{
								// Zero gets its own label. Any other value is put into the #n
								// template, so 5 gives the template with 5.
								if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucTrmInInt_244(cam) == 0)
								{
									// Raw 0 shows TXT_15004011, which has no number in it.
									text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_15004011;
								}
								else
								{
									text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_15004012;
									// The getter is called a second time for the replacement.
									text = text.Replace("#n", System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucTrmInInt_244(cam)) + "");
								}
								int col;
								if (this.Cexist(cam))
								{
									col = cam - 254;
									this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
								}
								else
								{
									col = cam - 254;
									this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
								}
								cam++;
							}
							this.cells[this.line_num, 3] = null;
						}
					}
					this.Inc_line_num();
					// TXT_12360000 opens a group. It is written whether or not the area block ran.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12360000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12360100);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UCMAILNOTICESET_TBL by get_ucMailNoticeSet_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCMAILNOTICESET_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucMailNoticeSet_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12360200);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UCPICTATTACH_TBL by get_ucPictAttach_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCPICTATTACH_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucPictAttach_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					// Writes 4 sets of three rows: setting, diagnosis and address. #n is the set
					// number from 1 to 4.
					for (int l = 0; l < 4; l++)
					{
						// Each pass writes three rows, so the 4 passes add 12 rows.
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12360300;
						text = text.Replace("#n", System.Convert.ToString(l + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							if (this.Cexist(cam))
							{
								// get_ucMlSet_244 is read with set index l, from 0 to 3, and
								// indexes UCMLSET_TBL directly.
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCMLSET_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucMlSet_244(cam, l)];
								// col is declared inside each branch here rather than before the
								// if, but its value is the same cam - 254.
								int col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								int col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12360400;
						text = text.Replace("#n", System.Convert.ToString(l + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								// get_ucMailDiagnosis_244 takes l as its set index, and its raw
								// value indexes UCMAILDIAGNOSIS_TBL directly.
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCMAILDIAGNOSIS_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucMailDiagnosis_244(cam, l)];
								// The diagnosis text is looked up before the version check, so the
								// raw value must be in range even when "-" is shown.
								if (Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.Get_camVersion(cam) < 120)
								{
									col = cam - 254;
									this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "-");
								}
								else
								{
									col = cam - 254;
									this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
								}
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12360500;
						text = text.Replace("#n", System.Convert.ToString(l + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							// Mail notice address text for set l, read for every slot.
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sMailNotice_244(cam, l);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
					}
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12360600);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// The subject is read only for slots that Cexist accepts.
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sMailSubject_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12360700);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sMailText_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					// TXT_12370000 opens a group, with TXT_12370100 as its first item label.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12370000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12370100);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UCORIGALARM_TBL by get_ucOrigAlarm_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCORIGALARM_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucOrigAlarm_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12370200);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						// The port text is built for every slot before the Cexist check.
						text = System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_usNoticePort_244(cam)) + "";
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12370300);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						int index;
						// Threshold lookup over 30 retry steps. Values past the last step are
						// capped at index 29.
						for (index = 0; index < 30; index++)
						{
							// Thirty-step threshold over USRETRYNUM_VAL. The getter is called on
							// each pass, up to 30 times per slot.
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_usRetryNum_244(cam) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.USRETRYNUM_VAL[index])
							{
								break;
							}
						}
						if (index >= 30)
						{
							index = 29;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.USRETRYNUM_TBL[index];
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					// Writes 8 notice targets, with three rows each, numbered 1 to 8.
					for (int l = 0; l < 8; l++)
					{
						// Each pass writes three rows, so the 8 passes add 24 rows.
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12370400;
						text = text.Replace("#n", System.Convert.ToString(l + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								// Direct index of UCADDSET_TBL by get_ucAddSet_244(cam, l).
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCADDSET_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucAddSet_244(cam, l)];
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12370500;
						text = text.Replace("#n", System.Convert.ToString(l + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCIPDIAGNOSIS_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucIpDiagnosis_244(cam, l)];
								// Same version-120 "-" rule as the mail diagnosis rows, with the
								// UCIPDIAGNOSIS_TBL lookup done first.
								if (Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.Get_camVersion(cam) < 120)
								{
									col = cam - 254;
									this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "-");
								}
								else
								{
									col = cam - 254;
									this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
								}
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12370600;
						text = text.Replace("#n", System.Convert.ToString(l + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sNoticeAddress_244(cam, l);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
					}
					this.Inc_line_num();
					// TXT_12410000 opens a group, with TXT_12410100 as its first item label.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12410000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12410100);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of USERDATA_UCAUTHUSER_TBL by
							// get_UserData_ucAuthUser_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.USERDATA_UCAUTHUSER_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_UserData_ucAuthUser_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					// Writes 16 user entries: name, password and access level. Access level is a
					// threshold over 3 values, capped at index 2.
					for (int l = 0; l < 16; l++)
					{
						// Each pass writes three rows, so the 16 passes add 48 rows.
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12410200;
						text = text.Replace("#n", System.Convert.ToString(l + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							// User name for entry l, read for every slot.
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_UserData_sUserName_244(cam, l);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12410300;
						text = text.Replace("#n", System.Convert.ToString(l + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							// Password text for entry l, read for every slot and written
							// unchanged.
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_UserData_sPassword_244(cam, l);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12410400;
						text = text.Replace("#n", System.Convert.ToString(l + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							int index;
							// Threshold over USERDATA_UCACCESSLEVEL_VAL entries 0 to 2, calling
							// the getter on each pass.
							for (index = 0; index < 3; index++)
							{
								if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_UserData_ucAccessLevel_244(cam, l) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.USERDATA_UCACCESSLEVEL_VAL[index])
								{
									break;
								}
							}
							if (index >= 3)
							{
								index = 2;
							}
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.USERDATA_UCACCESSLEVEL_TBL[index];
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
					}
					this.Inc_line_num();
					// TXT_12420000 opens a group, with TXT_12420100 as its first item label.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12420000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12420100);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of AUTHHOST_UCAUTHHOST_TBL by
							// get_AuthHost_ucAuthHost_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.AUTHHOST_UCAUTHHOST_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_AuthHost_ucAuthHost_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					// Writes 8 allowed hosts, with address and access level rows numbered 1 to 8.
					for (int l = 0; l < 8; l++)
					{
						// Each pass writes two rows, so the 8 passes add 16 rows.
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12420200;
						text = text.Replace("#n", System.Convert.ToString(l + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_AuthHost_sHostAddress_244(cam, l);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12420300;
						text = text.Replace("#n", System.Convert.ToString(l + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							int index;
							// Threshold over AUTHHOST_UCACCESSLEVEL_VAL entries 0 to 2, capped at
							// index 2.
							for (index = 0; index < 3; index++)
							{
								if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_AuthHost_ucAccessLevel_244(cam, l) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.AUTHHOST_UCACCESSLEVEL_VAL[index])
								{
									break;
								}
							}
							if (index >= 3)
							{
								index = 2;
							}
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.AUTHHOST_UCACCESSLEVEL_TBL[index];
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
					}
					// The VMD-info row appears only from version 130. It reuses the auth-host
					// table for its text.
					if (maxVersion >= 130)
					{
						// When present, this row has its own heading, TXT_15002300, in column 0,
						// so it forms a one-row group.
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_15002300);
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_15003150);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								// get_ucVmdInfo_244 indexes AUTHHOST_UCAUTHHOST_TBL directly.
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.AUTHHOST_UCAUTHHOST_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucVmdInfo_244(cam)];
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
					}
					this.Inc_line_num();
					// TXT_12510000 opens a group, with TXT_12510100 as its first item label.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12510000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12510100);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sSmtpAddress_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12510200);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sPopAddress_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12510300);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of SRVMAIL_UCAUTH_TBL by get_SrvMail_ucAuth_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.SRVMAIL_UCAUTH_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_SrvMail_ucAuth_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12510400);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_SrvMail_sUserName_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12510500);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Password text, read only for slots that Cexist accepts.
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_SrvMail_sPassword_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12510600);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sSendPersonAddress_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					// TXT_12520000 opens a group, with TXT_12520100 as its first item label.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12520000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12520100);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sFtpServerAddress_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12520200);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_FtpServer_sUserName_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12520300);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_FtpServer_sPassword_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12520400);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Port as decimal text, built only for slots that Cexist accepts.
							text = System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_FtpServer_uhPortNum_244(cam));
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12520500);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of FTPSERVER_UCMODE_TBL by get_FtpServer_ucMode_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.FTPSERVER_UCMODE_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_FtpServer_ucMode_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					// The network block is skipped when bit 524288 of f_Sv_Item is set. The
					// FTP-server row below then carries the network group heading instead.
					if ((Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.f_Sv_Item & 524288) == 0)
					{
						// With the bit clear, this block adds 9 rows.
						this.Inc_line_num();
						// The heading TXT_12610000 is written here when the block runs.
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12610000);
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12610100);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCDHCP_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucDhcp_244(cam)];
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12610200);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								// Address text, read only for slots that Cexist accepts.
								text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sIpAddress_s_addr_244(cam);
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12610300);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sSubnetMask_s_addr_244(cam);
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12610400);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sDefaultGateway_s_addr_244(cam);
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12610500);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								// Port as decimal text.
								text = System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ulHttpPortNo_244(cam));
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12610600);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							int index;
							// Threshold over UCDNS_VAL, calling the getter on each pass.
							for (index = 0; index < 2; index++)
							{
								// DNS uses a threshold over 2 values. Anything above is capped at
								// index 1.
								if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucDns_244(cam) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCDNS_VAL[index])
								{
									break;
								}
							}
							if (index >= 2)
							{
								index = 1;
							}
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCDNS_TBL[index];
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12610700);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sPrimaryServer_s_addr_244(cam);
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12610800);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sSecondServer_s_addr_244(cam);
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12610900);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								// Direct index of UCCRSPSPEED_TBL by get_ucCrspSpeed_244.
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCCRSPSPEED_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucCrspSpeed_244(cam)];
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
					}
					// This row is always written, whether or not the block above ran.
					this.Inc_line_num();
					// The group heading goes here only when the network block above was skipped,
					// so the heading appears exactly once either way.
					if ((Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.f_Sv_Item & 524288) != 0)
					{
						// When the bit is set, the heading is written here instead.
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12610000);
					}
					else
					{
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					}
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12611000);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UHFTPSERVER_TBL by get_uhFtpserver_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UHFTPSERVER_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_uhFtpserver_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_13611100);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						int index;
						// Eight-step threshold over SDISTQUANTCTRL_VAL.
						for (index = 0; index < 8; index++)
						{
							// Threshold lookup over 8 steps, capped at index 7.
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sDistQuantCtrl_244(cam) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.SDISTQUANTCTRL_VAL[index])
							{
								break;
							}
						}
						if (index >= 8)
						{
							index = 7;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.SDISTQUANTCTRL_TBL[index];
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					// The easy-IP limit row appears only if some camera reaches version 150.
					if (maxVersion >= 150)
					{
						// This row needs maxVersion at least 150.
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_15004110);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							int index;
							// Threshold over UCEASYIPLIMIT_VAL, capped at index 1.
							for (index = 0; index < 2; index++)
							{
								if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucEasyIpLimit_244(cam) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCEASYIPLIMIT_VAL[index])
								{
									break;
								}
							}
							if (index >= 2)
							{
								index = 1;
							}
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCEASYIPLIMIT_TBL[index];
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
					}
					this.Inc_line_num();
					// TXT_12620000 opens a group, with TXT_12620100 as its first item label.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12620000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12620100);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCUSEDDNS_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucUseDdns_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12620200);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sHostName_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12620300);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sUserName_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12620400);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sPassword_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12620500);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						int index;
						// Threshold lookup over 6 access steps, capped at index 5.
						for (index = 0; index < 6; index++)
						{
							// Threshold over SSERVERACCESS_VAL entries 0 to 5, calling the getter
							// on each pass.
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sServerAccess_244(cam) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.SSERVERACCESS_VAL[index])
							{
								break;
							}
						}
						if (index >= 6)
						{
							index = 5;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.SSERVERACCESS_TBL[index];
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					// TXT_12630000 opens a group, with TXT_12630100 as its first item label.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12630000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12630100);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sCommunity_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12630200);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sSysname_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12630300);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sSyslocation_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12630400);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sSyscontact_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					// TXT_12640000 opens a group, with TXT_12640100 as its first item label.
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12640000);
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12640100);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCREGULARSEND_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucRegularSend_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12640200);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_sDirectoryName_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12640300);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_FtpRsltion_sFilename_244(cam);
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12640400);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Direct index of UCFILENAMEFORM_TBL by get_ucFilenameForm_244.
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCFILENAMEFORM_TBL[Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucFilenameForm_244(cam)];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12640500);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						int index;
						// Threshold lookup over 28 interval steps, capped at index 27.
						for (index = 0; index < 28; index++)
						{
							// Threshold over LTCINTL_VAL, calling the getter on each pass, up to
							// 28 times per slot.
							if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_lTcIntl_244(cam) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.LTCINTL_VAL[index])
							{
								break;
							}
						}
						if (index >= 28)
						{
							index = 27;
						}
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.LTCINTL_TBL[index];
						if (this.Cexist(cam))
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					this.Inc_line_num();
					this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
					this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12640600);
					cam = 256;
					while (cam < camEnd)
					{
						int col;
						if (this.Cexist(cam))
						{
							// Applies the 0-to-1 shift to get_ucFtpResolution_244 before indexing
							// UCFTPRESOLUTION_TBL.
							value = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucFtpResolution_244(cam);
							if (value == 0)
							{
								value = 1;
							}
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCFTPRESOLUTION_TBL[value - 1];
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
						}
						else
						{
							col = cam - 254;
							this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
						}
						cam++;
					}
					this.cells[this.line_num, 3] = null;
					// Writes 3 upload schedules. Each has four rows: start, end, days and time
					// mode, numbered 1 to 3.
					for (int l = 0; l < 3; l++)
					{
						// Each pass writes four rows, so the 3 passes add 12 rows.
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12640700;
						text = text.Replace("#n", System.Convert.ToString(l + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							// Start time text for schedule l, read for every slot.
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_Ftp_Time_start_244(cam, l);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12640800;
						text = text.Replace("#n", System.Convert.ToString(l + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_Ftp_Time_end_244(cam, l);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12640900;
						text = text.Replace("#n", System.Convert.ToString(l + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							// The builder is reset for each camera, so day lists do not carry over
							// between cameras.
							stringBuilder.Length = 0;
							// Each VAL entry is ANDed with the day value, and a non-zero result
							// adds TBL[m]. Example: if only VAL[1] and VAL[3] overlap the day
							// value, the cell reads TBL[1],TBL[3].
							for (int m = 0; m < 7; m++)
							{
								// Each of the 7 day bits that is set adds that day's text, with
								// entries separated by commas. No bits set gives an empty cell.
								if ((Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_Ftp_Time_ucDay_244(cam, l) & Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.FTP_TIME_UCDAY_VAL[m]) != 0)
								{
									// A comma is added only when the builder already holds an
									// entry.
									if (stringBuilder.Length != 0)
									{
										stringBuilder.Append(",");
									}
									stringBuilder.Append(Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.FTP_TIME_UCDAY_TBL[m]);
								}
							}
							// ToString takes the finished list. The list is built for every slot,
							// whether or not Cexist accepts it.
							text = stringBuilder.ToString();
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12641000;
						text = text.Replace("#n", System.Convert.ToString(l + 1) + "");
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							int index;
							// Threshold over UCTIMEMODE_VAL, calling the getter on each pass.
							for (index = 0; index < 2; index++)
							{
								// Threshold lookup over 2 time modes, capped at index 1.
								if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_ucTimeMode_244(cam, l) <= Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCTIMEMODE_VAL[index])
								{
									break;
								}
							}
							if (index >= 2)
							{
								index = 1;
							}
							text = Lorvolin.Bus.AdminConsole.AcDocument.SaSetupCsv202.UCTIMEMODE_TBL[index];
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
					}
					// The HTTP alarm rows are written only if some camera has a non-zero main
					// mode. From version 150, a non-zero value in any of the 7 extra modes also
					// counts. The scan stops at the first camera found.
					bool httpAlarmUsed = false;
					// The scan starts at the first slot.
					cam = 256;
					// This scan does not check Cexist, so a camera slot that Cexist rejects can
					// still turn the rows on.
					while (cam < camEnd && !httpAlarmUsed)
					{
						// The scan stops as soon as httpAlarmUsed is set. With the one-slot span,
						// it reads at most one slot.
						if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_lMode_244(cam) != 0)
						{
							httpAlarmUsed = true;
						}
						else if (maxVersion >= 150)
						{
							// The extra modes count only when maxVersion is at least 150.
							for (int l = 0; l < 7; l++)
							{
								if (Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_lMode2_244(cam, l) != 0)
								{
									httpAlarmUsed = true;
									break;
								}
							}
						}
						cam++;
					}
					// When this is false, the HTTP alarm group is left out entirely, so the sheet
					// ends with the schedule rows.
					if (httpAlarmUsed)
					{
						this.Inc_line_num();
						// TXT_12691000 opens the HTTP alarm group.
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12691000);
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12691100;
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							int col;
							if (this.Cexist(cam))
							{
								// The mode is written as decimal text.
								text = System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_lMode_244(cam));
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12691110;
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							// URL text, read for every slot.
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_tblHttpAlm_sUrl_244(cam);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12691200;
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_tblHttpAlm_sUserName_244(cam);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						this.Inc_line_num();
						this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
						text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_12691300;
						this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
						cam = 256;
						while (cam < camEnd)
						{
							text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_tblHttpAlm_sPassword_244(cam);
							int col;
							if (this.Cexist(cam))
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
							}
							else
							{
								col = cam - 254;
								this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
							}
							cam++;
						}
						this.cells[this.line_num, 3] = null;
						if (maxVersion >= 150)
						{
							// The 7 extra alarm entries are numbered from 2, because the
							// unnumbered rows above form the first entry.
							for (int l = 0; l < 7; l++)
							{
								// Each pass writes four rows, so the 7 passes add 28 rows.
								this.Inc_line_num();
								this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_15004200;
								// Example: pass l = 0 shows 2 in place of #n.
								text = text.Replace("#n", System.Convert.ToString(l + 2) + "");
								this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
								cam = 256;
								while (cam < camEnd)
								{
									int col;
									if (this.Cexist(cam))
									{
										// get_lMode2_244 for entry l, written as decimal text.
										text = System.Convert.ToString(Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_lMode2_244(cam, l));
										col = cam - 254;
										this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
									}
									else
									{
										col = cam - 254;
										this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
									}
									cam++;
								}
								this.cells[this.line_num, 3] = null;
								this.Inc_line_num();
								this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_15004210;
								text = text.Replace("#n", System.Convert.ToString(l + 2) + "");
								this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
								cam = 256;
								while (cam < camEnd)
								{
									text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_tblHttpAlm_sUrl2_244(cam, l);
									int col;
									if (this.Cexist(cam))
									{
										col = cam - 254;
										this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
									}
									else
									{
										col = cam - 254;
										this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
									}
									cam++;
								}
								this.cells[this.line_num, 3] = null;
								this.Inc_line_num();
								this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_15004220;
								text = text.Replace("#n", System.Convert.ToString(l + 2) + "");
								this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
								cam = 256;
								while (cam < camEnd)
								{
									text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_tblHttpAlm_sUserName2_244(cam, l);
									int col;
									if (this.Cexist(cam))
									{
										col = cam - 254;
										this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
									}
									else
									{
										col = cam - 254;
										this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
									}
									cam++;
								}
								this.cells[this.line_num, 3] = null;
								this.Inc_line_num();
								this.cells[this.line_num, 0] = this.sLd_ss(this.cells[this.line_num, 0], "");
								text = Lorvolin.Bus.AdminConsole.AcDocument.SaCamStrData.TXT_15004230;
								text = text.Replace("#n", System.Convert.ToString(l + 2) + "");
								this.cells[this.line_num, 1] = this.sLd_ss(this.cells[this.line_num, 1], text);
								cam = 256;
								while (cam < camEnd)
								{
									text = Lorvolin.Bus.AdminConsole.AcDocument.CamNS244Ext.get_tblHttpAlm_sPassword2_244(cam, l);
									int col;
									if (this.Cexist(cam))
									{
										col = cam - 254;
										this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], text);
									}
									else
									{
										col = cam - 254;
										this.cells[this.line_num, col] = this.sLd_ss(this.cells[this.line_num, col], "");
									}
									cam++;
								}
								this.cells[this.line_num, 3] = null;
							}
						}
					}
					// Puts back the camera entries copied at the start, now that every row is
					// written.
					cam = 256;
					// Runs only on the success path. This copy-back pairs with the copy at the
					// start of the method.
					while (cam < camEnd)
					{
						Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ether_cam[cam] = this.ether_cam_bakup[cam];
						cam++;
					}
					// Returns camCount, which is 1 when Cexist accepts slot 256.
					result = camCount;
				}
			}
			catch (System.Exception ex)
			{
				// Logs the item label of the row being written when the exception occurred,
				// together with the message, and returns 0.
				Lorvolin.Bus.AdminConsole.AcDocument.SaCamStdafx2.ssFileWrite(-1, this.cells[this.line_num, 1] + " " + ex.Message);
				// The exception path does not reach the copy-back loop.
				result = 0;
			}
			// Returns the value set on whichever path ran.
			return result;
		}
	}
}
