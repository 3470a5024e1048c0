/*
 * Wraps XmlDocument with path-based reads and writes under the xml_data root. Load opens a file,
 * first creating an empty UTF-16 one if it is missing, and remembers its path; Save, SetText and
 * SetValue write back to that path, so Load must succeed before any change can persist. GetText,
 * GetValue, GetChildNodeNames and GetChildTexts read the first node that matches the path.
 * GetKeywordString and GetKeywordValue parse key=value lines from a plain string without touching
 * the document. Most failures go either into LastErrorCode and LastErrorText, which no success
 * ever resets, or to the shared application log.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
	//　XmlDcoumnetクラスから拡張
    //　基本的なデータの取得をメソッド化
    [DefaultMember("Item")]
    public class XmlDoc : XmlDocument
    {
        //========== 定数 ==========
        //----- eRetCode -----
        public enum eRetCode
        {
            OK                  = 0,	// 処理終了
            ERROR               = 1,	// 不正エラー
            NODE_TYPE_NOT_TEXT  = 2,	// ノードのタイプがテキストじゃない
            CANNOT_ACCESS       = 3,	// アクセスできない
        }

        //----- トップノード -----
        private const string c_TopNodeId = "//xml_data";


        //========== メンバ変数 ==========
        protected int m_nLastErrCode;
        protected string m_strLastErrText;
        /// <summary>
        /// Set only after a successful Load; while it is null, Save returns false, so SetText
        /// cannot persist anything.
        /// </summary>
        protected string m_strOpenedXmlFile;
        protected string m_strEncKey;


        //========== プロパティ ==========
        //　最終処理コード取得
        public int LastErrorCode
        {
            get { return m_nLastErrCode; }
        }

        //　最終処理文字列取得
        public string LastErrorText
        {
            get { return m_strLastErrText; }
        }


        //========== コンストラクタ ==========
        //----- XmlDoc -----
        public XmlDoc() : base()
        {
            // A null resolver keeps XmlDocument from fetching external resources such as DTDs or
            // external entities while loading.
            XmlResolver = null;
            m_strLastErrText = string.Empty;
            m_strOpenedXmlFile = null;
            m_strEncKey = null;
        }


        //========== メソッド(public) ==========
        //----- Load -----
        public virtual bool Load(string strXmlFileName)
        {
            //如果设置文件不存在，则创建文件
            if (!File.Exists(strXmlFileName))
            {
                // This missing-file branch sits outside the try, so a create or write failure here
                // throws out of Load instead of returning false. The new file holds only an empty
                // xml_data root, which SetText later needs as the parent to build under.
                StreamWriter sw = new StreamWriter(new FileStream(strXmlFileName, FileMode.CreateNew),
                                                            System.Text.Encoding.Unicode);
                sw.Write(@"<?xml version=""1.0"" encoding=""UTF-16""?>" + "\n");
                sw.Write(@"<xml_data>" + "\n");
                sw.Write(@"</xml_data>" + "\n");
                sw.Close();
            }
            try
            {
                base.Load(strXmlFileName);
            }
            catch (Exception ex)
            {
                // On failure the remembered path keeps its earlier value, so a later Save still
                // targets the previously loaded file.
                m_nLastErrCode = (int)eRetCode.ERROR;
                m_strLastErrText = ex.Message;
                return false;
            }

            m_strOpenedXmlFile = strXmlFileName;
            return true;
        }

        //----- Save -----
        public virtual bool Save()
        {
            if (null == m_strOpenedXmlFile)
            {
                // No file has been loaded yet: returns false without touching the error code or
                // text.
                return false;
            }

            try
            {
                base.Save(m_strOpenedXmlFile);
            }
            catch (Exception ex)
            {
                m_nLastErrCode = (int)eRetCode.ERROR;
                m_strLastErrText = ex.Message;
                return false;
            }

            return true;
        }

        //----- GetText -----
        public bool GetText(string strElementPath, ref string strValue)
        {
            strValue = string.Empty;
            bool bFindNodeData = false;
            string strTemp;
            // Paths are relative to the root, e.g. "Net/Port" selects //xml_data/Net/Port; only
            // the first match is used.
            XmlNode xmlNodeRoot = this.SelectSingleNode(c_TopNodeId +  "/" + strElementPath);

            if (null != xmlNodeRoot)
            {
                foreach (XmlNode nodeData in xmlNodeRoot.ChildNodes)
                {
                    // Only direct text children count, joined in order, so <a>1<b/>2</a> yields
                    // "12". Text inside child elements, CDATA and comments is ignored.
                    if (XmlNodeType.Text == nodeData.NodeType)
                    {
                        strValue += nodeData.Value;
                        bFindNodeData = true;
                    }
                }

                // An element with no text child still counts as found. The result is its OuterXml
                // with every "/>" removed and a leading "<" dropped, so a self-closing element
                // comes back starting with its own name rather than as an empty string.
                if (!bFindNodeData)
                {
                    //テキストが無い場合は要素名を返す
                    strValue = xmlNodeRoot.OuterXml;
                    strTemp = strValue.Replace("/>", string.Empty);
                    strValue = strTemp;
                    if (0 < strTemp.Length)
                    {
                        if ('<' == strValue[0])
                        {
                            strValue = strValue.Substring(1);
                        }
                    }

                    bFindNodeData = true;
                }
            }
            else
            {
                // A missing node leaves strValue empty and returns false.
                m_nLastErrCode = (int)eRetCode.CANNOT_ACCESS;
                m_strLastErrText = "Not exist node.";
                bFindNodeData = false;
            }
            return bFindNodeData;
        }

        //----- SetText -----
        public bool SetText(string strElementPath, string newText)
        {
            XmlNode tmpNode;
            int i;
            bool bResult = false;
            try
            {
                //先尝试、新设置值
                tmpNode = this.SelectSingleNode(c_TopNodeId + "/" + strElementPath);
                // Setting InnerText replaces all of the node's children with a single text node.
                if ( null != tmpNode )
                {
                    //成功時は新するValue、SAVEする
                    tmpNode.InnerText = newText;
                    bResult = true;
                }
                else
                {
                    
                    //失敗時、element到底不存在時
                    //子要素が階層構造なら、子要素を作成します
                    string[] strNodes = strElementPath.Split('/');

                    XmlNode tmpParentNode;

                    //Top因为是element_对象，所以才除外
                    string strXpath = c_TopNodeId;
                    //先parent　elementfrom开始
                    for (i = 0; strNodes.Length > i; i++)
                    {
                        //存储Path之前的情报
                        string teXpath = strXpath;
                        // Walks the path one segment at a time. For example, "Net/Http/Port" with
                        // only Net present keeps Net, then creates Http under Net, and then Port
                        // under the new Http.
                        strXpath += "/" + strNodes[i];

                        tmpNode = this.SelectSingleNode(strXpath);
                        if (null != tmpNode)
                        {
                        }
                        else
                        {
                            //失敗時、elementのnode作成
                            XmlElement xmlElement = CreateElement(strNodes[i]);
                            tmpParentNode = this.SelectSingleNode(teXpath);//この帯にelementを作成
                            // The parent path always resolves, because the previous step either
                            // found or created it and the root comes from the loaded file.
                            // InsertAfter with a null reference child puts the new element first;
                            // otherwise it goes right after the existing first child.
                            tmpParentNode.InsertAfter(xmlElement, tmpParentNode.FirstChild);

                        }
                    }
                    //element を Create完了　
                    //值を設置
                    tmpNode = this.SelectSingleNode(c_TopNodeId + "/" + strElementPath);
                    // Reselects by the full path now that every segment exists.
                    tmpNode.InnerText = newText;
                    bResult = true;
                }

                // Every successful or failed set writes the whole file; a failed Save makes the
                // set return false.
                if (!Save())
                {
                    bResult = false;
                }
            }
            catch (System.Xml.XmlException ex)
            {
                // An invalid element name makes CreateElement throw here. Elements already created
                // stay in memory, unsaved, until a later successful Save. The error is only
                // logged, never stored in LastErrorCode.
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(ex.ToString( ));
                }
                bResult = false;
            }
            catch(Exception ex)
            {
                if(null != SharedInstance.AppLog )
                {
                    SharedInstance.AppLog.Write(ex.ToString());
                }
                bResult = false;
            }
          
            return bResult;
        }

        //----- GetChildNodeNames -----
        public bool GetChildNodeNames(string strElementPath, ref string[] childNodes)
        {
            bool bResult = true;
            XmlNode xmlNode;
            List<string> strChildNodes;
            try
            {
                xmlNode = this.SelectSingleNode(c_TopNodeId + "/" + strElementPath);
                if (null != xmlNode)
                {
                    //ノード名を取得
                    strChildNodes = new List<string>();
                    foreach (XmlNode childNode in xmlNode.ChildNodes)
                    {
                        // Names come from every child node, so text and comment children appear as
                        // "#text" and "#comment". On failure childNodes is left unchanged.
                        strChildNodes.Add(childNode.Name);
                    }
                    childNodes = strChildNodes.ToArray();
                }
                else
                {
                    m_nLastErrCode = (int)eRetCode.CANNOT_ACCESS;
                    m_strLastErrText = "Not exist node.";
                    bResult = false;
                }
            }
            catch (Exception ex)
            {
                m_nLastErrCode = (int)eRetCode.CANNOT_ACCESS;
                m_strLastErrText = ex.ToString();
                bResult = false;
            }
            
            return bResult;
        }

        //----- GetChildTexts -----
        public bool GetChildTexts(string strElementPath, ref List<string> values)
        {
            bool bResult = true;
            XmlNode xmlNode;
            List<string> strTexts;
            try
            {
                xmlNode = this.SelectSingleNode(c_TopNodeId + "/" + strElementPath);
                if (null != xmlNode)
                {
                    //Ⅹｍｌノードの値を取得
                    strTexts = new List<string>();

                    foreach (XmlNode childNode in xmlNode.ChildNodes)
                    {
                        // Takes the InnerText of each child, text nodes included. values gets a
                        // new list and keeps its old contents on failure.
                        strTexts.Add(childNode.InnerText);
                    }
                    values = strTexts;
                }
                else
                {
                    m_nLastErrCode = (int)eRetCode.CANNOT_ACCESS;
                    m_strLastErrText = "Not exist node.";
                    bResult = false;
                }
            }
            catch (Exception ex)
            {
                m_nLastErrCode = (int)eRetCode.CANNOT_ACCESS;
                m_strLastErrText = ex.ToString();
                bResult = false;
            }

            return bResult;
        }

        //----- GetValue -----
        public bool GetValue(string strElementPath, ref int tagValue)
        {
            bool bResult = true;
            bool blResult = false;
            string strData = null;
            Exception ex = null;

            try
            {
                strData = string.Empty;
                // bResult is always true here, so this tests whether GetText found the node.
                // Convert.ToInt32 turns "80" into 80. The element-name fallback of an empty
                // element fails conversion: the exception is logged, false is returned and
                // tagValue is unchanged.
                if (bResult == GetText(strElementPath, ref strData))
                {
                    tagValue = Convert.ToInt32(strData);
                    blResult = true;
                }
            }
            catch (Exception ex1)
            {
                ex = ex1;
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(ex.ToString());
                }
            }

            return blResult;
        }

        //----- SetValue -----
        public bool SetValue(string strElementPath, int newValue)
        {
            bool bResult = true;
            bool blResult = false;

            try
            {
                // SetText traps its own exceptions, so the result simply mirrors its return. The
                // value is written as its decimal string and saved to the file.
                if (bResult == SetText(strElementPath, newValue.ToString()))
                {
                    blResult = true;
                }
            }
            catch (Exception ex)
            {
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(ex.ToString());
                }
            }
            return blResult;
        }




        public string GetKeywordString(string strKeyword, string strWholeText)
        {
            bool bResult = true;
            // Null or empty text gives an empty result.
            if (bResult == string.IsNullOrEmpty(strWholeText))
            {
                return string.Empty;
            }

            string strRet;
            int nPos, nPosNext;

            //strKeyword=
            string strKeyMod = string.Format("{0:s}=", strKeyword);

            //case cover
            nPos = strWholeText.IndexOf(strKeyMod, StringComparison.CurrentCultureIgnoreCase);
            // First searches case-insensitively for "key=" anywhere in the text, which can also
            // hit inside a longer key such as HttpPort= when looking for Port. If that fails, it
            // searches for the bare keyword, as needed for "Port = 80".
            if (0 > nPos)
            {
                nPos = strWholeText.IndexOf(strKeyword, StringComparison.CurrentCultureIgnoreCase);
                if (0 > nPos)
                {
                    return string.Empty;
                }
            }
            nPosNext = strWholeText.IndexOf("\n", nPos);
            if (0 > nPosNext)
            {
                nPosNext = strWholeText.Length;
            }


            // Skips the keyword plus one character, capped at the line end. For "Port = 80", the
            // bare match at 0 gives start 5, the "=" sign; the substring "= 80" later loses that
            // "=", leaving " 80". For Host="abc"; the result is abc once quotes and the semicolon
            // are removed.
            int nStart = Math.Min(strKeyMod.Length + nPos, nPosNext);
            strRet = strWholeText.Substring(nStart, nPosNext - nStart);
            strRet = strRet.Trim();

            //後半の整理
            strRet = strRet.Replace("\"", "");
            // Lines are split only at \n, so a trailing \r from CRLF text is stripped here.
            strRet = strRet.Replace("\r", "");
            strRet = strRet.Replace("\n", "");
            strRet = strRet.Replace(";", "");

            if (0 < strRet.Length)
            {
                if ('=' == strRet[0])
                {
                    strRet = strRet.Substring(1);
                }
            }

            return strRet;
        }


        /// <summary>
        /// Returns -1 when the keyword is missing or its value is not an integer, so a stored -1
        /// cannot be told apart from failure. " 80" parses to 80, because Convert.ToInt32 accepts
        /// surrounding spaces.
        /// </summary>
        public int GetKeywordValue(string strKeyword, string strWholeText)
        {
            int nRet;

            string strRet = GetKeywordString(strKeyword, strWholeText);
            nRet = -1;
            try
            {
                nRet = Convert.ToInt32(strRet);
            }
            catch (Exception)
            {
                //Value取得に失敗する原因は多数ある。エラーログは吐かない。
            }
            return nRet;
        }
    }
}
