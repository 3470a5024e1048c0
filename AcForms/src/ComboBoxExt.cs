/*
 * Wraps a WinForms ComboBox so each entry carries an int value and its display text, held as
 * ComboItemInfo objects that the list shows through ToString. Each item is kept twice: once in the
 * base Items list and once in a Hashtable keyed by its value. SetInternalVal and
 * EqualInternalValues read only that table, so items must be added through Add and emptied through
 * Clear to keep both stores in step. GetInternalVal reads the selected item's value and can be
 * called from any thread. Clone, CopyProperties and CopyItems copy the layout, the items and the
 * table into another ComboBoxExt.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
	/// <summary>
	/// コンボボックスの拡張クラス:<br />
	/// 特徴として、項目に値と文字列を持っている事が挙げられる。
	/// コンストラクタ、Addメソッド、GetInternalValメソッドで
	///  項目の内部値を操作できることが特徴。
	/// </summary>
	public class ComboBoxExt : ComboBox 
	{
		#region デリゲート 
		/// <summary>
		/// GetInternalValメソッドを非同期で呼び出す際に使用するデリゲート
		/// </summary>		
		private delegate int DelegateGetInternalVal();
		#endregion

		#region プロパティ,メソッド
		// アイテムの入れ物
		private Hashtable m_itemHash = new Hashtable();

		/// <summary>
		/// コンストラクタ : 通常のコンボボックスと同等の働きをする。
		/// </summary>
		public ComboBoxExt() 
		{
		}


		/// <summary>
		/// 値と文字列を指定してアイテムを追加するためのメソッド
		/// </summary>
		/// <param name="value">内部値</param>
		/// <param name="valueDisplayString">表示文字列</param>
		/// <returns>通常のArrayListに追加するのと同じインデックス値</returns>
		public int Add(int value, string valueDisplayString) 
		{
			// アイテム作成
			ComboItemInfo item = new ComboItemInfo(value, valueDisplayString);
			// アイテム追加
			m_itemHash.Add(value, item);
			// The table is filled first, so a duplicate value makes Hashtable.Add throw before the
			// list is touched, and the two stores stay matched.
			return base.Items.Add(item);
		}

		/// <summary>
		/// 項目情報(ComboItemInfo)を指定してアイテムを追加するメソッド
		/// </summary>
		public int Add(object obj)
		{
			// Anything other than a ComboItemInfo fails this cast with InvalidCastException before
			// either store changes.
			ComboItemInfo cmbInfo = (ComboItemInfo)obj;
			this.m_itemHash.Add(cmbInfo.Value, cmbInfo);
			return base.Items.Add(cmbInfo);
		}
		/// <summary>
		/// アイテムをコード値で選択するためのメソッド
		/// </summary>
		/// <param name="value">選択したいアイテムの値</param>
		/// <returns>成功・失敗</returns>
		public bool SetInternalVal(int value)
		{
			// 含まれていなかったら、選択しない
			if(!m_itemHash.Contains(value))
			{
				// An unknown value also clears any previous selection, so the box never keeps
				// showing a stale item.
				base.SelectedItem = null;
				return false;
			}

			// 値に切り替え
			ComboItemInfo item = (ComboItemInfo)m_itemHash[value];
			// This selects the very instance that Add put into Items, so the list finds it by
			// reference.
			base.SelectedItem = item;
			return true;
		}

		/// <summary>
		/// 現在表示されているアイテムの値を取得するメソッド
		/// </summary>
		/// <returns>現在の内部値</returns>
		public int GetInternalVal() 
		{
			// 違うスレッドから呼ばれた場合には、メインスレッドで処理する
			if (this.InvokeRequired) 
			{
				// Off the UI thread, Invoke reruns this method on the control's thread and unboxes
				// its result.
				return (int)this.Invoke(new DelegateGetInternalVal(this.GetInternalVal));
			}

			if (null == base.SelectedItem) 
			{
				// -1 is returned when nothing is selected.
				return -1;
			}

			return ((ComboItemInfo)base.SelectedItem).Value;
		}
		/// <summary>
		/// 全てのアイテムを削除します。
		/// </summary>
		public void Clear()
		{
			base.Items.Clear();
			// Both stores are emptied together, so later lookups cannot find removed values.
			m_itemHash.Clear();
		}

		/// <summary>
		/// 複製を生成する
		/// </summary>
		/// <returns>複製したコンボボックス</returns>
		public ComboBoxExt Clone()
		{
			ComboBoxExt cmbExt = new ComboBoxExt();
			this.CopyProperties(cmbExt);
			return cmbExt;
		}

		/// <summary>
		/// 渡されたコンボボックスにプロパティと
		/// 保有している項目をコピーする。
		/// </summary>
		public void CopyProperties(ComboBoxExt cmb)
		{
			if (null == cmb)
			{
				Debug.WriteLine("ComboBoxExt::CopyProperties: Bad param.");
				return;
			}
			cmb.Size = this.Size;
			cmb.Location = this.Location;
			cmb.DropDownHeight = this.DropDownHeight;
			cmb.DropDownStyle = this.DropDownStyle;
			cmb.DropDownWidth = this.DropDownWidth;
			cmb.BackColor = this.BackColor;
			cmb.ForeColor = this.ForeColor;
			cmb.TabIndex = this.TabIndex;
			cmb.Enabled = this.Enabled;
			this.CopyItems(cmb);
			// Items are copied before this line, so the index already exists in the target.
			cmb.SelectedIndex = this.SelectedIndex;

			// 文字列表示と内部値のHashtableをクローンで複製する
			cmb.m_itemHash = (Hashtable)this.m_itemHash.Clone();
		}

		/// <summary>
		/// 渡されたコンボボックスに項目をコピーする
		/// </summary>
		public void CopyItems(ComboBoxExt cmb)
		{
			// 項目を削除
			cmb.Clear();

			// 現在のコンボボックスの項目数を調べておく
			int count = this.Items.Count;

			// アイテムを追加していく
			for (int i = 0; i < count; i++) 
			{
				// Items go straight into the list, bypassing Add, and the table is cloned
				// afterwards in one step.
				cmb.Items.Add(this.Items[i]);
			}

			// 文字列と内容値のHashtableをクローンで複製する
			if (null != this.m_itemHash) 
			{
				cmb.m_itemHash = (Hashtable)this.m_itemHash.Clone();
			}
		}


		/// <summary>
		/// 内部値が渡された配列の中に全て含まれているかどうか確認する
		/// </summary>
		/// <param name="vals">調べたい内部値</param>
		/// <returns>全て含まれていればtrue</returns>
		public bool EqualInternalValues(int[] vals)
		{
			int thisValLength = m_itemHash.Count;
			int checkValLength = vals.Length;
			if (thisValLength != checkValLength)
			{
				// Differing counts fail at once; for example, two stored values against three
				// given ones returns false.
				return false;
			}

			// Order does not matter: keys {1,2,3} checked against {3,1,2} returns true.
			foreach(int item in vals)
			{
				if (!m_itemHash.ContainsKey(item))
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// 内部値が渡されたコレクションの中に全て含まれているかどうか確認する
		/// </summary>
		/// <param name="vals">調べたい内部値</param>
		/// <returns>全て含まれていればtrue</returns>
		public bool EqualInternalValues(ReadOnlyCollection<int> vals)
		{
			int[] valsArray = new int[vals.Count];
			vals.CopyTo(valsArray, 0);
			// The values are copied into an array so the int[] overload does the comparison.
			return EqualInternalValues(valsArray);
		}

		#endregion
	}

	/// <summary>
	/// コンボボックスの項目クラス
	/// </summary>
	public class ComboItemInfo
	{
		/// <summary>アイテムの値</summary>
		protected int m_value;
		/// <summary>
		/// アイテムの値
		/// </summary>
		public int Value 
		{
			get{ return m_value; } 
			set{ m_value = value; }
		}
		/// <summary>アイテムの文字列</summary>
		protected string m_valueString;
		/// <summary>
		/// アイテムの文字列
		/// </summary>
		public string ValueString 
		{
			get{ return m_valueString; } 
			set{ m_valueString = value; }
		}

		/// <summary>
		/// コンストラクタ:<br />
		/// 保持データをデフォルト値で初期化する
		/// </summary>
		public ComboItemInfo() 
		{
			Value = 0;
			ValueString = null;
		}
		
		/// <summary>
		/// コンストラクタ:<br />
		/// 指定した値でオブジェクトを初期化する
		/// </summary>
		public ComboItemInfo(int nval, string strvalue) 
		{
			Value = nval;
			ValueString = strvalue;
		}

		/// <summary>
		/// 表示される文字列を返す。
		/// </summary>
		/// <returns>表示文字列</returns>
		public override string ToString()
		{
			// The ComboBox shows this text, so a null or empty ValueString displays as an empty
			// entry.
			if (String.IsNullOrEmpty(ValueString)) 
			{
				return String.Empty;
			}
			return ValueString;
		}
	}
}
