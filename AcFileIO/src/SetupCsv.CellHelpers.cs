/*
 * Shared helpers for reading and writing the camera settings table held in cells. LoadData reads a
 * UTF-16 text file, splits each line into up to ten tab-separated fields with quote handling,
 * checks the three header rows with FileCheck, and then hands control to the Load_ routine that
 * cam_type selects. The sSt_ helpers parse cell text into raw buffers and raise f_error on bad
 * input, the sLd_ helpers turn values back into strings for the Save_ routines, and SAVE_conv and
 * LOAD_conv add and strip quote escaping. Cexist, CamExist and the init helpers test and mark
 * slots in SaCamStdafx2.ether_cam, and Inc_line_num moves the shared row cursor line_num.
 */
namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
	using System;
	using System.IO;
	using System.Text;
	using System.Runtime.InteropServices;

	using Lorvolin.Bus.AdminConsole.AcDocument;
	using System.Diagnostics; // To get Debug object

	public partial class SetupCsv : IDisposable
	{
		public enum eMaxSize
		{
			Dummy = 0,

			NM_VER_SIZE = 8,
		};

		/// <summary>
		/// OK and ErrClsSuccess share the value 5000, so a value equal to one of them also compares
		/// equal to the other.
		/// </summary>
		public enum eErrClasses
		{
			OK = 5000,

			Dummy = 0,

			ErrClsSuccess = 5000,
		};

		public enum eErrDetails
		{
			Dummy = 0,

			ErrNone = 1000,
		};

		// CSVファイル読込み用関数
		private int val_tbl2(string ss, string[] TBL1, int[] TBL2)
		{
			int i;
			// Linear search of TBL1 with String.Compare, which is culture-aware and
			// case-sensitive. A match returns the TBL2 value at the same index, so TBL2 must be at
			// least as long as TBL1. For example, with TBL1 {"Off","On"} and TBL2 {0,5}, "On"
			// gives 5 and "on" gives -1. A TBL2 entry of -1 cannot be told apart from the
			// not-found result.
			int n = TBL1.Length;

			for (i = 0; i < n; i++)
			{
				if (String.Compare(ss, TBL1[i]) == 0)
				{
					return (TBL2[i]); // 該当インデックスを返却
				}
			}

			return (-1); // 該当文字列なし
		}

		/// <summary>
		/// Same lookup over num native strings. Each TBL1[i] is turned into a string with new
		/// string(sbyte*), which reads up to its zero byte, so every entry below num must be a
		/// zero-terminated byte string and TBL2 must hold num values.
		/// </summary>
		unsafe private int val_tbl2(string ss, sbyte** TBL1, int* TBL2, int num)
		{
			int i;

			for (i = 0; i < num; i++)
			{
				if (String.Compare(ss, new string(TBL1[i])) == 0)
				{
					return (TBL2[i]);
				}
			}

			return (-1);
		}

		// 文字列配列に対するインデックス取得
		private int val_tbl(string ss, string[] ssArry)
		{
			int i;
			// Returns the position of the first entry equal to ss, or -1. With duplicate entries
			// the lower index wins.
			int n = ssArry.Length;

			for (i = 0; i < n; i++)
			{
				if (0 == String.Compare(ss, ssArry[i]))
				{
					return (i); // 該当インデックスを返却
				}
			}

			return (-1); // 該当文字列なし
		}

		/// <summary>
		/// Pointer form of val_tbl. num supplies the entry count, because a pointer array carries
		/// no length.
		/// </summary>
		unsafe private int val_tbl(string ss, sbyte** TBL, int num)
		{
			int i;

			for (i = 0; i < num; i++)
			{
				if (String.Compare(ss, new string(TBL[i])) == 0)
				{
					return (i);
				}
			}

			return (-1);
		}

		private int LoadData(FileStream fs)
		{
			int i;
			// The buffer has room for 10000 lines, but the read loop stops after 5000, so at most
			// the first 5000 lines of the file are used.
			string[] strBuf = new string[10000];
			int pos1;
			int pos2;
			int yyy;
			bool fJoin;

			// The "unicode" encoding name selects UTF-16 little-endian. This StreamReader overload
			// still honours a byte order mark if the file starts with one.
			StreamReader stReader = new StreamReader(fs, System.Text.Encoding.GetEncoding(("unicode")));

			for (yyy = 0; yyy < 5000; yyy++)
			{
				strBuf[yyy] = stReader.ReadLine();
				// A null from ReadLine marks end of file. yyy then equals the number of lines
				// read, and strBuf[yyy] stays null.
				if (strBuf[yyy] == null)
				{
					break;
				}
			}

			// Closing the reader also closes fs, the stream the caller passed in.
			stReader.Close();

			line_num = yyy;

			yyy = 0;
			// i walks source lines while yyy walks cells rows. The two drift apart by one for
			// every pair of lines joined below.
			for (i = 0; i < line_num; i++, yyy++)
			{
				pos1 = 0;
				fJoin = false;

				if (strBuf[i] == null)
				{
					break;
				}

				// 最終項目の後ろにタブを入れる
				strBuf[i] = strBuf[i].Insert(strBuf[i].Length, "\t");

				// The tab appended above means the last field also ends in a tab, so quoted and
				// plain fields are found by the same search. Worked example: a<tab>"b<tab>c"<tab>d
				// gives field 0 = a, field 1 = b<tab>c, field 2 = d, and fields 3 to 9 become "".
				for (int j = 0; j < 10; j++)	// １項目ずつ読込み
				{
					// A field that starts with a quote is quoted. The opening quote is removed.
					// The closing quote is the first quote directly followed by a tab, and
					// removing it too leaves pos2 on that tab. Tabs inside the quotes survive,
					// because only a quote-tab pair ends the field.
					if (strBuf[i].IndexOf("\"", pos1) == pos1)
					{
						strBuf[i] = strBuf[i].Remove(pos1, 1);

						pos2 = strBuf[i].IndexOf("\"\t", pos1);
						if (pos2 < 0)
						{
							// 閉じる"がない場合は、下の行が改行された行
							fJoin = true;
							break;
						}
						strBuf[i] = strBuf[i].Remove(pos2, 1);
					}
					else
					{
						pos2 = strBuf[i].IndexOf("\t", pos1);
					}

					if (pos2 >= 0)
					{
						// Each field passes through LOAD_conv, so a doubled quote inside it
						// becomes one. pos1 then moves past the tab to the start of the next
						// field.
						cells[yyy, j] = LOAD_conv(strBuf[i].Substring(pos1, pos2 - pos1));
						pos1 = pos2 + 1;
					}
					else // 行途中にタブ文字がない場合
					{
						// Reached when no tab remains after pos1, which means the line had fewer
						// than ten fields. The rest of the row is set to "", so no values from an
						// earlier read remain. Inside the loop j is always below 10, so the test
						// always passes.
						if (j < 10)		// 元データにタブがない場合
						{
							for (; j < 10; j++)
							{
								cells[yyy, j] = "";
							}
						}
						
						break;
					}
				}

				// 以下は下の行が改行された行の場合
				if (fJoin)
				{
					// A quoted field with no closing quote-tab pair continues on the next line.
					// The opening quote is put back at pos1 and the appended tab is dropped, so
					// the line is back in its read form. It is then prefixed to the next line with
					// a line feed. yyy is stepped back so that the next pass parses the joined
					// text from its start into the same cells row.
					strBuf[i] = strBuf[i].Insert(pos1, "\"");
					strBuf[i] = strBuf[i].Remove(strBuf[i].Length - 1, 1);

					// 下と連結
					strBuf[i + 1] = strBuf[i] + "\n" + strBuf[i + 1];
					Debug.WriteLine("★★連結★★=" + strBuf[i + 1]);// For Debug

					// yyyはコピーせずに読み直してもらうために１つ戻す
					yyy--;
				}
			}
			// read_num counts source lines, not cells rows. After joins it is larger than the
			// number of rows written in this pass, and ItemS scans every row below it.
			read_num = i;

			// Reset to -1 so that a first Inc_line_num lands on row 0.
			line_num = -1;

			// Only a file whose first three rows carry the expected header texts reaches a Load_
			// routine. cam_type picks the routine, and several pairs of type codes share one. A
			// cam_type that matches no case loads nothing, line_num stays -1, and the method
			// returns 0.
			if (FileCheck())
			{
				// 入力ファイルがNULL以上の時、CSV入力
				switch (cam_type)
				{
					case 0x0000:
						Load_NF284(cam_ver);
						break;

					case 0x0001:
						Load_NP244(cam_ver);
						break;

					case 0x0002:
						Load_NP100(cam_ver);
						break;

					case 0x0003:
					case 0x0004:
						Load_NS202(cam_ver);
						break;

					case 0x0005:
						Load_NS484(cam_ver);
						break;

					case 0x0006:
					case 0x0007:
						Load_NS950(cam_ver);
						break;

					case 0x0008:
					case 0x0009:
						Load_NF302(cam_ver);
						break;

					case 0x000A:
					case 0x000B:
						Load_NP502(cam_ver);
						break;
					case (-1):
						Load_NONE();
						break;
				}
			}
			else
			{
				stReader.Close();
				// On a header mismatch no Load_ routine runs and line_num is left at -1.
				return (0);
			}

			stReader.Close();

			// Turns the last used row index into a row count. A routine that leaves line_num at 41
			// makes this return 42, and -1 gives 0. The wrap at 10000 matches Inc_line_num.
			if (++line_num >= 10000)
			{
				line_num = 0;
			}

			return (line_num);
		}

		#region Enum ?
		// ==============================================================
		//		CString から char への変換処理
		// ==============================================================
		unsafe private void sSt_u(byte* des, string ss)
		{
			// Copies ss as ASCII bytes into des, then two zero bytes, so des needs ss.Length + 2
			// bytes. ASCIIEncoding writes one byte per character and replaces each non-ASCII
			// character with '?', so n equals ss.Length.
			int i, n;
			// UNICODE⇒ANSI変換すると、KanjiCode非依存に固定長文字列化される
			System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
			byte[] buf = enc.GetBytes(ss);

			n = enc.GetByteCount(ss);
			for (i = 0; i < n; i++)
			{
				des[i] = buf[i];
			}
			des[i] = 0x00;

			des[i + 1] = 0;		// UNICODE文字列終端のNull Stringをセットする
		}

		unsafe private void sSt_b(byte* des, string ss)
		{
			// Parses decimal text into one byte. Convert.ToByte throws on text that is not a
			// number from 0 to 255, and f_error is not set on that path.
			des[0] = Convert.ToByte(ss);
		}

		// 空文字列と" "の場合はdestに-1をセット
		unsafe private void sSt_de(int* des, string ss)
		{
			// Blank means unset. "" and a single space store -1, and other whitespace goes through
			// the numeric check. Text rejected by CheckStringNum stores 0 and raises f_error.
			// Other text goes through Convert.ToUInt32 and is cast to int, so "42" stores 42.
			if (0 == String.Compare(ss, ""))
			{
				*des = -1;
			}
			else if (0 == String.Compare(ss, " "))
			{
				*des = -1;
			}
			else if (!(SaCamStdafx2.CheckStringNum(ss)))
			{
				/////// 不正な文字が含まれる
				*des = 0;
				f_error = true;
			}
			else
			{
				*des = (int)Convert.ToUInt32(ss);
			}
		}

		private void sSt_ss(string des, string ss)
		{
		}

		private string sLd_ss(string des, string src)
		{
			// des is ignored. The concatenation returns src, or "" when src is null, so callers
			// always get a non-null string.
			return "" + src;
		}

		private string sLd_de(string des, int src)
		{
			// Decimal text of src, for example 8080 gives "8080". des is ignored.
			return String.Format("{0}", Convert.ToString(src));
		}

		unsafe private string sLd_c(string des, byte* src)
		{
			// Reads src as a zero-terminated byte string. src must point at terminated data.
			return new string((sbyte*)src);
		}

		private string sLd_b(string des, byte src)
		{
			// Decimal text of a byte, 0 to 255. des is ignored.
			return String.Format("{0}", Convert.ToString(src));
		}

		// 先頭2文字の16進文字列からbyteへの変換
		unsafe private void sSt_bx(byte* des, string ss)
		{
			byte hi, lo;

			// Accepts text of exactly three characters and converts the first two as one hex byte.
			// The third character is not examined. Digits 0-9, A-F and a-f are accepted. For
			// example "1A," gives 1*16 + 10 = 26 and "ff," gives 255. Null or any other length
			// stores 0 and sets f_error.
			if ((ss != null) && (ss.Length == 3))
			{
				hi = (byte)ss[0];
				if ((hi >= '0') && (hi <= '9'))
				{
					*des = (byte)((hi - '0') * 16);
				}
				else if ((hi >= 'A') && (hi <= 'F'))
				{
					*des = (byte)((hi - 'A' + 10) * 16);
				}
				else if ((hi >= 'a') && (hi <= 'f'))
				{
					*des = (byte)((hi - 'a' + 10) * 16);
				}
				else
				{
					// An invalid high digit sets f_error, and processing still goes on to the low
					// digit.
					f_error = true;
				}

				lo = (byte)ss[1];
				if ((lo >= '0') && (lo <= '9'))
				{
					*des = (byte)(*des + lo - '0');
				}
				else if ((lo >= 'A') && (lo <= 'F'))
				{
					*des = (byte)(*des + lo - 'A' + 10);
				}
				else if ((lo >= 'a') && (lo <= 'f'))
				{
					*des = (byte)(*des + lo - 'a' + 10);
				}
				else
				{
					f_error = true;
				}
			}
			else
			{
				*des = 0;
				f_error = true;
			}
		}

		// 先頭4文字の16進文字列からushortへの変換
		unsafe private void sSt_wx(ushort* des, string ss)
		{
			byte c1, c2, c3, c4;

			// Four hex digits in text of exactly five characters, weighted 4096, 256, 16 and 1.
			// Worked example: "1A2F " gives 1*4096 + 10*256 + 2*16 + 15 = 6703. Any invalid digit
			// sets f_error. Null or another length stores 0.
			if ((ss != null) && (ss.Length == 5))
			{
				c1 = (byte)ss[0];
				if ((c1 >= '0') && (c1 <= '9'))
				{
					*des = (ushort)((c1 - '0') * 4096);
				}
				else if ((c1 >= 'A') && (c1 <= 'F'))
				{
					*des = (ushort)((c1 - 'A' + 10) * 4096);
				}
				else if ((c1 >= 'a') && (c1 <= 'f'))
				{
					*des = (ushort)((c1 - 'a' + 10) * 4096);
				}
				else
				{
					f_error = true;
				}

				c2 = (byte)ss[1];
				if ((c2 >= '0') && (c2 <= '9'))
				{
					*des = (ushort)((c2 - '0') * 256 + *des);
				}
				else if ((c2 >= 'A') && (c2 <= 'F'))
				{
					*des = (ushort)((c2 - 'A' + 10) * 256 + *des);
				}
				else if ((c2 >= 'a') && (c2 <= 'f'))
				{
					*des = (ushort)((c2 - 'a' + 10) * 256 + *des);
				}
				else
				{
					f_error = true;
				}

				c3 = (byte)ss[2];
				if ((c3 >= '0') && (c3 <= '9'))
				{
					*des = (ushort)((c3 - '0') * 16 + *des);
				}
				else if ((c3 >= 'A') && (c3 <= 'F'))
				{
					*des = (ushort)((c3 - 'A' + 10) * 16 + *des);
				}
				else if ((c3 >= 'a') && (c3 <= 'f'))
				{
					*des = (ushort)((c3 - 'a' + 10) * 16 + *des);
				}
				else
				{
					f_error = true;
				}

				c4 = (byte)ss[3];
				if ((c4 >= '0') && (c4 <= '9'))
				{
					*des = (ushort)(*des + c4 - '0');
				}
				else if ((c4 >= 'A') && (c4 <= 'F'))
				{
					*des = (ushort)(*des + c4 - 'A' + 10);
				}
				else if ((c4 >= 'a') && (c4 <= 'f'))
				{
					*des = (ushort)(*des + c4 - 'a' + 10);
				}
				else
				{
					f_error = true;
				}
			}
			else
			{
				*des = 0;
				f_error = true;
			}
		}

		//===========================================================================
		//		CSV出力処理
		//===========================================================================
		private System.Text.StringBuilder SAVE_conv(string src)
		{
			// Doubles every quote, then wraps the value in quotes if it holds a comma, a quote, CR
			// or LF. For example a"b becomes a""b and then "a""b". A tab alone does not cause
			// quoting.
			int i = 0;

			////////////// "を""にする
			if (src.IndexOf("\"", 0) >= 0)
			{
				//エスケープ
				do
				{
					// After the extra quote is inserted, i + 2 steps past both quotes, so the same
					// quote is never doubled twice.
					i = src.IndexOf("\"", i);
					src = src.Insert(i, "\"");
					i = i + 2;
				} while (src.IndexOf("\"", i) >= 0);
			}

			if ((src.IndexOf(",", 0) >= 0) || (src.IndexOf("\"", 0) >= 0) || (src.IndexOf(("\r"), 0) >= 0) || (src.IndexOf("\n", 0) >= 0))
			{
				// ダブルクォート処理
				src = src.Insert(0, "\"");
				src = src.Insert(src.Length, "\"");
			}

			return new StringBuilder(src);
		}
		//========================================================================
		//		CSV入力処理
		//========================================================================
		private string LOAD_conv(string src)
		{
			int i = 0;

			///////////// ""を"にする
			if (src.IndexOf("\"\"", 0) >= 0)
			{
				// Each pair of quotes collapses to one. Trace for a""""b: the pair at 1 is cut to
				// give a"""b, the search resumes at 2, the pair there is cut to give a""b, and
				// nothing is found from 3. Four quotes become two.
				do
				{
					//エスケープ
					i = src.IndexOf("\"\"", i);
					src = src.Remove(i, 1);
					i = i + 1;
				} while (src.IndexOf("\"\"", i) >= 0);
			}

			return src;
		}
		#endregion

		private bool FileCheck()
		{
			////////// ﾌｧｲﾙﾁｪｯｸ
			if (0 != String.Compare(cells[0, 0], SaCamStrData.TXT_CSV_VER))
			{
				return false;
			}
			else if (0 != String.Compare(cells[0, 1], SaCamStrData.TXT_12000001))
			{
				return false;
			}
			else if (0 != String.Compare(cells[1, 0], SaCamStrData.TXT_12000004))
			{
				return false;
			}
			else if (0 != String.Compare(cells[1, 1], SaCamStrData.TXT_12000004))
			{
				return false;
			}
			else if (0 != String.Compare(cells[2, 0], SaCamStrData.TXT_12000005))
			{
				return false;
			}
			else if (0 != String.Compare(cells[2, 1], SaCamStrData.TXT_12000005))
			{
				return false;
			}
			/////////
			return true;
		}
		//======================================================================
		//		カメラ存在チェック（機種違いチェックを含む）
		//======================================================================
		private bool Cexist(int n)
		{
			// Binds the slot test to this instance's cam_type, so a slot holding a camera of
			// another type counts as absent.
			return CamExist(n, cam_type);
		}

		//======================================================================
		//		指定パラメータ存在チェック
		//		 見つかれば該当行を返し、見つからなければ -1 を返す
		//======================================================================
		private int ItemS(string s1)
		{
			int i;

			// Returns the first row below read_num whose column 1 equals s1. Text for which
			// SaCamStdafx2.ssNULL returns true, and a single space, return -1 before the scan, so
			// a blank label never matches a blank row.
			if (SaCamStdafx2.ssNULL(s1))
			{
				return (-1);
			}

			// BlankSpeceは無効
			if (0 == String.Compare(s1, " "))
			{
				return (-1);
			}

			for (i = 0; i < read_num; i++)
			{
				if (0 == String.Compare(s1, cells[i, 1]))
				{
					return (i);
				}
			}
			return (-1);
		}

		private int cnv_val(string ss)
		{
			// Numeric text goes through UInt32 to int. Text rejected by CheckStringNum returns the
			// fixed value 0x5555AAAA, and f_error is not set.
			if ((SaCamStdafx2.CheckStringNum(ss)))
			{
				return ((int)Convert.ToUInt32(ss));
			}
			else
			{
				return 0x5555AAAA;
			}
		}

		private void data_init()
		{
		}

		private void Inc_line_num()
		{
			// Row cursor shared by the loaders and savers. Each call opens the next row. After row
			// 9999 it wraps to 0, so a table longer than 10000 rows overwrites its first rows.
			if (++line_num >= 10000)
			{
				line_num = 0;
			}
			return;
		}

		//===============================================================================
		//			カメラ存在チェック文字列クリア
		//===============================================================================
		private void CamExistTestInit(int n, int type)
		{
			// Marks slot n as checked with model type, error 327681000 and all four nt304 entries
			// set to -1. 327681000 differs from 327680000 by 1000, which lies inside the low 16
			// bits that CamExist masks off, so a slot set up here passes CamExist for that type.
			SaCamStdafx2.ether_cam[n].check = true;			// カメラ接続識別（チェック終了）
			SaCamStdafx2.ether_cam[n].cam_inf = (int)type;	// カメラ機種
			SaCamStdafx2.ether_cam[n].error = 327681000;
			SaCamStdafx2.ether_cam[n].nt304[0] = (-1);
			SaCamStdafx2.ether_cam[n].nt304[1] = (-1);
			SaCamStdafx2.ether_cam[n].nt304[2] = (-1);
			SaCamStdafx2.ether_cam[n].nt304[3] = (-1);
			return;
		}

		private void Set0Cam(int cam)
		{
			// Always writes slot 256, not a slot chosen by the caller. It clears its address,
			// ports and login to "" or -1, gives it the same error value as CamExistTestInit, and
			// resets f_Up_Item to -1.
			SaCamStdafx2.ether_cam[256].check = true;			// カメラ接続識別（チェック終了）
			SaCamStdafx2.ether_cam[256].cam_inf = cam;			// カメラ機種
			SaCamStdafx2.ether_cam[256].ip_addr = "";			// カメラＩＰアドレス
			SaCamStdafx2.ether_cam[256].http_port = (-1);		// CGIポート番号
			SaCamStdafx2.ether_cam[256].ftpPort = (-1);			// FTPポート
			SaCamStdafx2.ether_cam[256].addr = "";				// ログインＩＤ
			SaCamStdafx2.ether_cam[256].pass = "";				// ＰＡＳＳＷＯＲＤ
			SaCamStdafx2.ether_cam[256].error = 327681000;

			SaCamStdafx2.f_Up_Item = (-1);
		}

		//===============================================================================
		//			カメラ存在チェック
		//===============================================================================
		private bool CamExist(int n, int type)
		{
			// True only when three things hold: the slot was checked, its model equals type, and
			// the upper 16 bits of error equal those of 327680000. The low 16 bits are ignored.
			// For example, error 327681000 passes, and any value with a different upper half
			// fails.
			if ((SaCamStdafx2.ether_cam[n].check) && (SaCamStdafx2.ether_cam[n].cam_inf == type)
				&& (327680000 == (SaCamStdafx2.ether_cam[n].error & unchecked((int)0xffff0000))))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// To dispose fields this class has.
		/// </summary>
		/// <param name="disposeManagedObjectsAlso">If this value is true, managed objects will be disposed.</param>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposeManagedObjectsAlso)
		{
			// Only the cells reference is dropped. Nothing is released when the flag is false.
			if (disposeManagedObjectsAlso)
			{//If disposing equals true, dispose all managed and unmanaged resources.

				//Dispose managed resources
				cells = null;
			}
		}

		/// <summary>
		///	To disposed resouces which is used by this class.
		/// </summary>
		/// <remarks>
		/// This method will ban the destructor from being called.
		/// </remarks>
		/// 
		public void Dispose()
		{
			//This method will be called by caller method which used this class.
			//Call dispose method with true value.And cause not to call destructor by using suppress.

			Dispose(true);
			GC.SuppressFinalize(this);
		}
	};

}
