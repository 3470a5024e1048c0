/*
 * Reads and writes a tab-separated camera setup grid held in a 10000-by-258 string array, for the
 * model type and version fixed by the constructor. The load_exec_* entry points clear the
 * per-model item error state and then fill the grid from the file through LoadData. save_exec runs
 * a model-specific save step against the grid and writes its rows back to the file as tab-joined
 * Unicode text. load_exec_upload1 chains these steps: it loads, copies one filled column into
 * every slot, saves with the type set to -1, and loads again. Small helpers pack and unpack a
 * 32-bit return code as a 16-bit class and a 16-bit detail.
 */
using System;
using System.Diagnostics;
using System.Data.OleDb;
using System.Text;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcDocument;
using System.Windows.Forms;

using Microsoft.VisualC;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
	public partial class SetupCsv : IDisposable
	{

		public bool reboot;
		int f_upload;
		string datafile;
		string[,] cells;
		int line_num;
		int read_num;
		bool f_init;
		int cam_type;
		int cam_ver;
		int cam_num;
		bool f_error;
		S_ETH_CAM_INF[] ether_cam_bakup;


		public bool IsSuccess(int nRetCode)
		{
			// Only the high 16 bits are compared, so any detail value in the low half still counts
			// as success.
			return (327680000 == (nRetCode & 0xFFFF0000));
		}

		public int MakeDllRetCode(int nRetClass, int nRetDetail)
		{
			// The class goes in the high 16 bits and the detail in the low 16; for example, class
			// 5 with detail 3 gives 0x00050003.
			return ((nRetClass << 16) | nRetDetail);
		}
		public int GetDllErrClass(int  nRetCode)
		{
			// The mask after the shift drops sign-extended bits when the top bit is set, so the
			// result always lies between 0 and 65535.
			return (nRetCode >> 16) & 0x0000FFFF;
		}

		public int GetDllErrDetail(int  nRetCode)
		{
			return nRetCode & 0x0000FFFF;
		}
		public SetupCsv(string infile, int type, int ver)
		{
			// One entry per grid column, matching the grid's 258-column width.
			S_ETH_CAM_INF[] Obj_ether_cam_bakup  = new S_ETH_CAM_INF[258];
			ether_cam_bakup = Obj_ether_cam_bakup;

			
			this.Set0Cam(type);
			// The grid is fixed at 10000 rows by 258 columns; the row scans below stop at 10000 so
			// they never index past it.
			this.cells = new string[10000,258];
			this.cam_type = type;
			this.cam_ver = ver;
			this.datafile = infile;
		}

		private void dw() {

			this.cells = null;
		}

		
		#region	SetCamTypeByName()	機種設定
		public string get_camType(int c) {
			string p;
					
			p = SaCamStdafx2.camType[c];

			return p;
		}

		/// <summary>
		/// The substring tests run in order and the first match wins; a name that matches none of
		/// them returns -1.
		/// </summary>
		public int get_ModelNo(int c) {
			string p;

			p = SaCamStdafx2.camType[c];

			if(p.IndexOf("NP24", 0) >= 0) return AcTag.sTP_NP244;			//Os.CamRev.CAM_TYPE_NP244=1
			if(p.IndexOf("NP10", 0) >= 0) return AcTag.sTP_NP1000;			//Os.CamRev.CAM_TYPE_NP1000=2
			if(p.IndexOf("NS20", 0) >= 0) return AcTag.sTP_NS202;			//Os.CamRev.CAM_TYPE_NS202=3
			if(p.IndexOf("NF28", 0) >= 0) return AcTag.sTP_NF282;			//Os.CamRev.CAM_TYPE_NF282=0
			if(p.IndexOf("NF30", 0) >= 0) return AcTag.sTP_NF302;			//Os.CamRev.CAM_TYPE_NF302=8

			if(p.IndexOf("NP30", 0) >= 0) return AcTag.sTP_NP302;			//Os.CamRev.CAM_TYPE_NP302=9
			if(p.IndexOf("NP50", 0) >= 0) return AcTag.sTP_NP502;			//Os.CamRev.CAM_TYPE_NP502=10
			if(p.IndexOf("NW50", 0) >= 0) return AcTag.sTP_NP502FA;			//Os.CamRev.CAM_TYPE_NP502FA=11
			if(p.IndexOf("NS95", 0) >= 0) return AcTag.sTP_NS950;			//Os.CamRev.CAM_TYPE_NS950=6

			if(p.IndexOf("NW96", 0) >= 0) return AcTag.sTP_NW960;			//Os.CamRev.CAM_TYPE_NW960=7
			if(p.IndexOf("NW48", 0) >= 0) return AcTag.sTP_NS484;			//Os.CamRev.CAM_TYPE_NS484=5
			if(p.IndexOf("NT30", 0) >= 0) return AcTag.sTP_NT304;			//Os.CamRev.CAM_TYPE_NT304=12
			if(p.IndexOf("NT31", 0) >= 0) return AcTag.sTP_NT304A;			//Os.CamRev.CAM_TYPE_NT304A=12

			return -1;
		}
		#endregion



		public bool save_exec()
		{
			int a,b,c,d,e;
			line_num = -1;
			c = this.cam_type;
			// For the common type, rows are counted up to the first null in column 0, so line_num
			// becomes the index of the last filled row. Row 1 supplies the header fields that are
			// stored.
			if(c == AcTag.sTP_COMMON) {
				e = 0;
				while (this.cells[e, 0] != null) {		//"item0"以外をカウント、入力値が存在すること
				    e++;
					if (e >= 10000) break;	// フリーズ防止 2011/02/02
				}
				this.line_num = e - 1;
				
				SaCamStdafx2.put_SaStrLength(AcTag.sST_OYADATE, this.cells[1, 1]);  //保持
				
				SaCamStdafx2.put_SaStrLength(AcTag.sST_OYAVERSION, this.cells[1, 0]);	//保持
				
				SaCamStdafx2.put_SaStrLength(AcTag.sST_OYAID, this.cells[1, 2]);		//保持
				SaCamStdafx2.put_SaStrLength(AcTag.sST_OYANAME, this.cells[1, 3]);
				
				SaCamStdafx2.put_SaStrLength(AcTag.sST_OYATELA, this.cells[1, 4]);
				SaCamStdafx2.put_SaStrLength(AcTag.sST_OYATELB, this.cells[1, 5]);
				SaCamStdafx2.put_SaStrLength(AcTag.sST_OYATELC, this.cells[1, 6]);
				SaCamStdafx2.put_SaStrLength(AcTag.sST_OYATELD, this.cells[1, 7]);
				
				// The four parts are joined with hyphens even when some are empty; "03", "1234",
				// "5678" and "" give "03-1234-5678-".
				SaCamStdafx2.put_SaStrLength(AcTag.sST_OYATEL, this.cells[1, 4] + "-" + this.cells[1, 5] + "-" + this.cells[1, 6] + "-" + this.cells[1, 7]);	//保持
				
			}else	switch(c){
				case AcTag.sTP_NP244:											//Os.CamRev.CAM_TYPE_NS244=1
					// Each model branch first checks that a camera is present and then runs its
					// save routine; a zero result returns false before the file is touched.
					if(CamExist(AcTag.sCA_SN_MAX, cam_type) == false) return(false);
					Debug.WriteLine("Save_NP244() 開始");
					e = Save_NP244(cam_ver);
					Debug.WriteLine("Save_NP244() 終了");
					if (e == 0)return(false);		//エラーが発生
					break;
				case AcTag.sTP_NP1000:												//=2
					if(CamExist(AcTag.sCA_SN_MAX, AcTag.sTP_NP1000) == false) return(false);
					Debug.WriteLine("Save_NP1000() 開始");
					e = Save_NP100(cam_ver);
					Debug.WriteLine("Save_NP1000() 終了");
					if (e == 0) return(false);		//エラーが発生
					break;
				case AcTag.sTP_NS202:case AcTag.sTP_NSE202:			//=3,4
					if(CamExist(AcTag.sCA_SN_MAX, cam_type) == false) return(false);
					Debug.WriteLine("Save_NS202() 開始");
					e = Save_NS202(cam_ver);
					Debug.WriteLine("Save_NS202() 終了");
					if (e == 0)	return(false);		//エラーが発生
					break;
				case AcTag.sTP_NS484:												//=5
					if(CamExist(AcTag.sCA_SN_MAX, AcTag.sTP_NS484) == false) return(false);
					Debug.WriteLine("Save_NS484() 開始");
					e = Save_NS484(cam_ver);
					Debug.WriteLine("Save_NS484() 終了");
					if(e == 0)	return(false);		//エラーが発生
					break;
				case AcTag.sTP_NT304:case AcTag.sTP_NT304A:
				case AcTag.sTP_NT304A_ZNZ:case AcTag.sTP_NT304A_SGA:	//セパ
					if(CamExist(AcTag.sCA_SN_MAX, cam_type) == false) return(false);
					Debug.WriteLine("Save_NT304() 開始");
					// This branch only logs and runs no save routine.
					Debug.WriteLine("Save_NT304() 終了");
					break;
				case AcTag.sTP_NF282:												//=0
					if(Cexist(AcTag.sCA_SN_MAX) == false) return(false);
					Debug.WriteLine("Save_NF282() 開始");
					e = Save_NF284(cam_ver);
					Debug.WriteLine("Save_NF282() 終了");
					if (e == 0)	return(false);		//エラーが発生
					break;
				case AcTag.sTP_NF302: case AcTag.sTP_NP302:						//AcTag.CAM_TYPE_NF302=8, NP302=9
					if(Cexist(AcTag.sCA_SN_MAX) == false) return(false);
					Debug.WriteLine("Save_NF302() 開始");
					e = Save_NF302(cam_ver);
					Debug.WriteLine("Save_NF302() 終了");
					if (e == 0)	return(false);		//エラーが発生
					break;
				case AcTag.sTP_NP502:case AcTag.sTP_NP502FA:							//=10, =11
					if(Cexist(AcTag.sCA_SN_MAX) == false) return(false);
					Debug.WriteLine("Save_NP502() 開始");
					e = Save_NP502(cam_ver);
					Debug.WriteLine("Save_NP502() 終了");
					if (e == 0)	return(false);		//エラーが発生
					break;
				case AcTag.sTP_NS950: case AcTag.sTP_NW960:							//=6, =7
					if(Cexist(AcTag.sCA_SN_MAX) == false) return(false);
					Debug.WriteLine("Save_NS950() 開始");
					e = Save_NS950(cam_ver);
					Debug.WriteLine("Save_NS950() 終了");
					if (e == 0)	return(false);		//エラーが発生
					break;

				default:
					if(Cexist(AcTag.sCA_SN_MAX) == false) return(false);
					break;
			}

			// Adding one turns the last row index into a row count; with rows 0 to 4 filled,
			// line_num goes from 4 to 5 and five rows are written.
			a = this.line_num;
			a++;
			// The count is capped at 10000, the number of rows in the grid.
			if(a >= 10000) a = 10000;		//2011/02/02 フリーズ防止
			this.line_num = a;
			
			StringBuilder cb = new StringBuilder("");
			
			try {
				// FileMode.Create truncates any existing file, so a failure partway through leaves
				// it partly written.
				FileStream  stream      = new FileStream(this.datafile, FileMode.Create, FileAccess.ReadWrite);
				StreamWriter writer      = new StreamWriter(stream, Encoding.GetEncoding("unicode"));
			    for (d = 0; d < this.line_num; d++) {
					cb.Length = 0;
			        // This finds the first non-empty cell. If all COLUMN_LIMIT cells are empty,
			        // the cleared builder is written as a blank line.
			        for (a = 0; a < AcCommon.COLUMN_LIMIT && SaCamStdafx2.ssNULL(this.cells[d, a]); a++);
			        if (a != AcCommon.COLUMN_LIMIT) {
				        cb = this.SAVE_conv(this.cells[d,0]);
			            // Writing stops at the first empty cell, so values after a gap in the row
			            // are dropped.
			            for (a = 1; a < AcCommon.COLUMN_LIMIT && !SaCamStdafx2.ssNULL(this.cells[d, a]); a++) {
			                cb.Append("\t");
			                cb.Append(this.SAVE_conv(this.cells[d, a]));
			            }
			        }
					writer.WriteLine(cb.ToString());
			    }
				writer.Close();
			}
			catch(Exception) {
                // Any exception while creating or writing the file clears reboot and reports
                // failure.
                this.reboot = false;
                return false;
			}//catch block
			return true;
		}


		public int load_exec_type()
		{
			// f_upload is 0 on every entry point here except load_exec_upload2, which sets it to
			// 1.
			this.f_upload = 0;
			CamNS244Ext.clear_item_error_244();
			CamNP1000Ext.clear_item_error_100();
			CamNS202Ext.clear_item_error_202();
			CamNT304Ext.clear_item_error_304();
			CamNF284Ext.clear_item_error_284();

			return (this.load_exec());
		}

		public int load_exec_open()
		{
			this.f_upload = 0;

			CamNS244Ext.clear_item_error_244();
			CamNP1000Ext.clear_item_error_100();
			CamNS202Ext.clear_item_error_202();
			CamNT304Ext.clear_item_error_304();
			CamNF284Ext.clear_item_error_284();

			return (this.load_exec());
		}

		public int load_exec_upload1()
		{
			int a,z;
			int c=2;
			int num=0;
			int wnum = 0;

			this.f_upload = 0;

			CamNS244Ext.clear_item_error_244();
			CamNP1000Ext.clear_item_error_100();
			CamNS202Ext.clear_item_error_202();
			CamNT304Ext.clear_item_error_304();
			CamNF284Ext.clear_item_error_284();

			// The file is loaded first so that row 1 can be examined.
			if(this.load_exec() < 0) return(-1);

			// This counts the non-empty cells in row 1 from columns 2 to 257 and keeps the last
			// one found in wnum.
			do{
				if(SaCamStdafx2.ssNULL(this.cells[1, c]) == false){
					num++;
					wnum = c;		//2011/02/21
				}
				c++;
			}while(c<258);

			// With two or more filled slots, the method returns 256 and leaves the grid and the
			// file untouched.
			if (num>=2) return 256;	//2011/02/21	return DLL code for die ("DATASIZE OVER")

				for (a = 0; a < this.read_num; a++) {

					// For each row that was read, column wnum is copied into every other column
					// from 2 to 257, and slot c-2 (0 to 255) is initialised. If no slot was
					// filled, wnum is still 0, so column 0 is what gets copied.
					for (c = 2; c < 258; c++) {
						if(c != wnum)	 this.cells[a, c] = this.cells[a, wnum];
						
						this.CamExistTestInit(c-2, this.cam_type);
					}
				}

			// The type is set to -1 only for this save, so save_exec switches on -1 instead of the
			// real model. The type is restored afterwards, and save_exec's result is not checked.
			z = this.cam_type;
			this.cam_type = -1;
			this.save_exec();
			this.cam_type = z;

			CamNS244Ext.clear_item_error_244();
			CamNP1000Ext.clear_item_error_100();
			CamNS202Ext.clear_item_error_202();
			CamNT304Ext.clear_item_error_304();
			CamNF284Ext.clear_item_error_284();
			// The file is reloaded so that the grid and the error state match what was just
			// written.
			if(this.load_exec() < 0) return (-1);

			// Returns the slot index of the copied column, or -2 when no slot was filled.
			return (wnum-2);
		}

		public int load_exec_upload2()
		{
			this.f_upload = 1;

			return (this.load_exec());
		}

		public int load_exec_upload_SEPA()
		{
			return (this.load_exec());
		}

		/// <summary>
		/// Returns 0 when LoadData returns non-zero. It returns -1 when the file cannot be opened
		/// or LoadData returns 0, and both of those paths set f_init.
		/// </summary>
		private int load_exec()
		{
			int d=-1;
			FileStream c1 = null;
			object[] k = new object[1];
			k[0] = this.datafile;
			Debug.WriteLine(string.Format("アップロード時用ファイル生成：  {0}", k));

			try {
				c1     = new  FileStream(this.datafile, FileMode.Open, FileAccess.Read);
			}
			catch (Exception){
				this.f_init = true;
				return -1;
			}
				
			d = this.LoadData(c1);
			
			if(c1 != null) c1.Dispose();

			if(d != 0)return(0);
			
			this.f_init = true;
			return(-1);
		}
		
		private void Load_NONE()
		{
			object[] z = new object[1];
			z[0] = Convert.ToString(0);

			Debug.WriteLine(string.Format("アップロード時 Load_NONE()  {0}", z));

			// A negative result from ItemS is taken as "row not found". When the row exists and
			// column 2 is non-empty, that value is stored as the model name for slot 0.
			this.line_num = ItemS(SaCamStrData.TXT_12000004);
			if (this.line_num >= 0) {
		        string label244 = this.cells[this.line_num, 2];
		        if (!SaCamStdafx2.ssNULL(label244)) {
		            CamNS244Ext.put_camType_244(0, label244);
		        }
			}

			// Same lookup as above, this time storing the version string for slot 0.
			this.line_num = ItemS(SaCamStrData.TXT_12000005);
			if (this.line_num >= 0) {
			    string label245 = this.cells[this.line_num, 2];
			    if (!SaCamStdafx2.ssNULL(label245)) {
			        CamNS244Ext.put_camVersion_244(0, label245);
			    }
			}
		}
		
	}
}
