/*
 * An XmlDocument tied to one file. Load creates a minimal UTF-16 document with an empty xml_data
 * root when the file is missing, then loads it and remembers the path, which Save and SetXmlText
 * write back to. Element paths given to GetXmlText and SetXmlText are relative to xml_data.
 * Failures return false and store a code and message in LastErrorCode and LastErrorText; success
 * never clears them, so they describe only the latest failure.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon
{
	using System;
	using System.IO;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using System.Xml;
	using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

	/// <summary>
	/// XML管理クラス
	/// </summary>
    [DefaultMember("Item")]
	public class XmlCtrl : XmlDocument
	{
		/// <summary>
		/// XML操作結果戻り値定義
		/// </summary>
		public enum RetCode
		{
			/// <summary>成功</summary>
			Ok = 0,
			/// <summary>失敗</summary>
			Error = 1,
			/// <summary>ノードの種類がText以外</summary>
			ErrorNodeTypeNotText,
			/// <summary>ノードにアクセスできない</summary>
			ErrorCannotAccess
		}

		private int m_nLastErrCode;
		private string m_strLastErrText;
		private string m_strOpenedXmlFile;

		/// <summary>
		/// LastErrorCodeプロパティ
		/// </summary>
		public int LastErrorCode
		{
			get
			{
				return m_nLastErrCode;
			}
		}
		/// <summary>
		/// LastErrorTextプロパティ
		/// </summary>
		public string LastErrorText
		{
			get
			{
				return m_strLastErrText;
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public XmlCtrl()
			: base()
		{
			m_strLastErrText = string.Empty;
			m_strOpenedXmlFile = null;
		}

		/// <summary>
		/// XMLファイルの読み込みメソッド
		/// </summary>
		/// <param name="strXmlFileName">XMLファイルのファイル名</param>
		/// <returns>読み込み結果（真：成功、偽：失敗）</returns>
		[return : MarshalAs(UnmanagedType.U1)]
		public bool Load(string strXmlFileName)
		{
			bool ret;
			try {
				if (!File.Exists(strXmlFileName)){
					// CreateNew rather than Create, so if the file appears between the Exists
					// check and here an IOException is thrown and reported as a failure instead of
					// the file being overwritten.
					StreamWriter sw = new StreamWriter(new FileStream(strXmlFileName, FileMode.CreateNew), System.Text.Encoding.Unicode);
					string buf = null;

					buf = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>" + '\n';
					sw.Write(buf);
					buf = "<xml_data>" + '\n';
					sw.Write(buf);
					buf = "</xml_data>" + '\n';
					sw.Write(buf);

					sw.Close();
				}

				//XmlDocumentクラスのLoadメソッドでファイルを読み込む
				base.Load(strXmlFileName);
				// Set only after base.Load succeeds, so a failed Load keeps the path of any
				// earlier successful Load.
				m_strOpenedXmlFile = strXmlFileName;
				ret = true;
			}
			catch(XmlException ex)
			{
				m_nLastErrCode = (int)RetCode.Error;
				m_strLastErrText = ex.Message;
				ret = false;
			}
			catch(Exception exc)
			{
				m_nLastErrCode = (int)RetCode.Error;
				m_strLastErrText = exc.Message;
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// XMLファイルを保存するためのメソッド
		/// </summary>
		/// <returns>保存結果（真:成功、偽:失敗）</returns>
		[return : MarshalAs(UnmanagedType.U1)]
		public bool Save()
		{
			bool ret;
			// Before any successful Load there is no path; false is returned without touching the
			// last-error fields.
			if (null == m_strOpenedXmlFile)
			{
				ret = false;
			}
			else
			{
				try
				{
					//XmlDocumentクラスのSaveメソッドでファイルを保存
					base.Save(m_strOpenedXmlFile);
					ret = true;
				}
				catch(XmlException ex)
				{
					m_nLastErrCode = (int)RetCode.Error;
					m_strLastErrText = ex.Message;
					ret = false;
				}
				catch(Exception exc)
				{
					m_nLastErrCode = (int)RetCode.Error;
					m_strLastErrText = exc.Message;
					ret = false;
				}
			}
			return ret;
		}

		/// <summary>
		/// 指定したXmlElementVの内部テキストを読み取るメソッド
		/// </summary>
		/// <param name="strElementPath">XmlElementのパス</param>
		/// <param name="strValue">読み取った結果</param>
		/// <returns>読み取り結果（真:成功、偽:失敗）</returns>
		[return : MarshalAs(UnmanagedType.U1)]
		public bool GetXmlText(string strElementPath, ref string strValue)
		{
			bool ret;
			XmlNode xmlNodeTarget, xmlNodeChild;
			// The path is appended to //xml_data/, so "net/ip" selects the first ip element under
			// a net element under xml_data.
			xmlNodeTarget = SelectSingleNode("//xml_data/" + strElementPath);

			if( xmlNodeTarget != null )
			{
				//指定されたXmlElementが子を持てば
				//その子（内部テキスト）を読みに行く
				xmlNodeChild = xmlNodeTarget.FirstChild;

				//XmlElementの内容がテキストならば、Valueプロパティで取り出す
				if (xmlNodeChild != null && XmlNodeType.Text == xmlNodeChild.NodeType)
				{
					// Only the first child is read: an empty element, or one whose first child is
					// an element or comment, fails with ErrorNodeTypeNotText, and strValue keeps
					// its old value on every failure.
					strValue = xmlNodeChild.Value;
					ret = true;
				}
				else
				{
					m_nLastErrCode = (int)RetCode.ErrorNodeTypeNotText;
					m_strLastErrText = "Element type is not Text.";
					ret = false;
				}
			}
			else
			{
				m_nLastErrCode = (int)RetCode.ErrorCannotAccess;
				m_strLastErrText = "Not exist node.";
				ret = false;
			}
			return ret;
		}
		/// <summary>
		/// 指定したXmlElementの内部テキストをセットするメソッド
		/// </summary>
		/// <param name="strElementPath">XmlElementのパス</param>
		/// <param name="strValue">セットするテキスト</param>
		/// <returns>セット結果（真:成功、偽:失敗）</returns>
		[return : MarshalAs(UnmanagedType.U1)]
		public bool SetXmlText(string strElementPath, string strValue)
		{
			// 指定xmlパスのデータをNameの値で設定
			XmlNode xmlNodeTarget = SelectSingleNode("//xml_data/" + strElementPath);
			if (xmlNodeTarget != null){
				xmlNodeTarget.InnerText = strValue;
			}else{
				// Each segment is checked in turn and missing ones are created; for "a/b" under an
				// empty root, a is added under xml_data and then b under a.
				string[] tLine = strElementPath.Split('/');
				string currentPath = "//xml_data";
				int idx;
				for (idx = 0; idx < tLine.Length; idx++){
					string previousPath = currentPath;
					currentPath += "/" + tLine[idx];
					if (null == SelectSingleNode(currentPath)){
						XmlElement elementNode = CreateElement(tLine[idx]);
						XmlNode parentNode = SelectSingleNode(previousPath);
						// Inserting after the first child makes the new element the second child,
						// or the first when the parent has no children, since a null reference
						// node means insert at the start.
						parentNode.InsertAfter(elementNode, parentNode.FirstChild);
					}
				}
				xmlNodeTarget = SelectSingleNode("//xml_data/" + strElementPath);
				xmlNodeTarget.InnerText = strValue;
			}
			// Every call writes the whole file through Save, so the result is false whenever no
			// file was loaded, even though the in-memory text has changed.
			return Save();
		}
	}
}
