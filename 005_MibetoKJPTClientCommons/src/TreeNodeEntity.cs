/*
 * Bindable data for one tree node: identifiers, display text, check and expand state, a pinyin
 * search string and a CheckBox reference. Every setter stores the value and calls
 * RaisePropertyChanged with the property's name, with no equality check, so assigning the same
 * value still notifies bound controls. The two GetPinyin overloads turn Chinese characters into
 * toneless pinyin through the PinYinConverter library and keep other characters as they are; the
 * first returns original-case and lowercase forms joined by a bar, the second a single form.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    public class TreeNodeEntity : BaseEntity
    {
        private string _TreeNodeID;
        public string TreeNodeID
        {
            get { return _TreeNodeID; }
            set
            {
                _TreeNodeID = value;
                this.RaisePropertyChanged("TreeNodeID");
            }
        }
        private string _TreeNodeParentID;
        public string TreeNodeParentID
        {
            get { return _TreeNodeParentID; }
            set
            {
                _TreeNodeParentID = value;
                this.RaisePropertyChanged("TreeNodeParentID");
            }
        }
        private string _TreeNodeName;
        public string TreeNodeName
        {
            get { return _TreeNodeName; }
            set
            {
                _TreeNodeName = value;
                this.RaisePropertyChanged("TreeNodeName");
            }
        }
        private string _TreeNodeCode;
        public string TreeNodeCode
        {
            get { return _TreeNodeCode; }
            set
            {
                _TreeNodeCode = value;
                this.RaisePropertyChanged("TreeNodeCode");
            }
        }
        private bool _IsCheckTreeNode;
        public bool IsCheckTreeNode
        {
            get { return _IsCheckTreeNode; }
            set
            {
                _IsCheckTreeNode = value;
                this.RaisePropertyChanged("IsCheckTreeNode");
            }
        }


        private bool _ShowNodeCodeAndName;
        public bool ShowNodeCodeAndName
        {
            get { return _ShowNodeCodeAndName; }
            set
            {
                _ShowNodeCodeAndName = value;
                this.RaisePropertyChanged("ShowNodeCodeAndName");
            }
        }

        private bool _IsBottomNode;
        public bool IsBottomNode
        {
            get { return _IsBottomNode; }
            set
            {
                _IsBottomNode = value;
                this.RaisePropertyChanged("IsBottomNode");
            }
        }

        /// <summary>
        /// CodeAndName is stored on its own and not rebuilt from TreeNodeCode, TreeNodeName or
        /// ShowNodeCodeAndName, so callers must set it themselves.
        /// </summary>
        private string _CodeAndName;
        public string CodeAndName
        {
            get { return _CodeAndName; }
            set
            {
                _CodeAndName = value;
                this.RaisePropertyChanged("CodeAndName");
            }
        }


        private string _NamePingYin;
        public string NamePingYin
        {
            get { return _NamePingYin; }
            set
            {
                _NamePingYin = value;
                this.RaisePropertyChanged("NamePingYin");
            }
        }

        private CheckBox _obj;
        public CheckBox obj
        {
            get { return _obj; }
            set
            {
                _obj = value;
                this.RaisePropertyChanged("obj");
            }
        }
        /// <summary>
        /// 获取字符串的拼音（不带声调），返回“原拼音|小写拼音”
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string GetPinyin(string str)
        {
            try
            {
                // Null or empty input returns an empty string rather than throwing.
                if (!string.IsNullOrEmpty(str))
                {
                    string TempStr = "";
                    foreach (char c in str)
                    {
                        try
                        {
                            // Any character beyond ASCII is tried as Chinese; ASCII letters,
                            // digits and symbols pass through unchanged.
                            if ((int)c > 127)
                            {// 非单字节字符 
                                Microsoft.International.Converters.PinYinConverter.ChineseChar chineseChar = new Microsoft.International.Converters.PinYinConverter.ChineseChar(c);
                                // Only the first listed reading is used for characters with
                                // several pronunciations; dropping the last character removes the
                                // tone digit, so a reading like ZHONG1 becomes ZHONG.
                                string t = chineseChar.Pinyins[0].ToString();// 取得第一个读音，末位为声调
                                TempStr += t.Substring(0, t.Length - 1);
                            }
                            else
                            {
                                TempStr += c.ToString();
                            }
                        }
                        catch
                        {
                            // Characters the converter rejects are kept as they are instead of
                            // failing the whole string.
                            TempStr += c.ToString();
                        }
                    }
                    // Both forms are joined so one string can be matched in either case; e.g. 中a
                    // gives ZHONGa|zhonga when the first reading is ZHONG1.
                    TempStr = TempStr + "|" + TempStr.ToLower();
                    return TempStr;
                }
                else
                {
                    return "";
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取拼音，Aora：true不强制转 false 强转为小写
        /// </summary>
        /// <param name="str"></param>
        /// <param name="Aora"></param>
        /// <returns></returns>
        public string GetPinyin(string str, bool Aora)
        {
            try
            {
                if (!string.IsNullOrEmpty(str))
                {
                    string TempStr = "";
                    foreach (char c in str)
                    {
                        try
                        {
                            if ((int)c > 127)
                            {// 非单字节字符 
                                Microsoft.International.Converters.PinYinConverter.ChineseChar chineseChar = new Microsoft.International.Converters.PinYinConverter.ChineseChar(c);
                                string t = chineseChar.Pinyins[0].ToString();// 取得第一个读音，末位为声调
                                TempStr += t.Substring(0, t.Length - 1);
                            }
                            else
                            {
                                TempStr += c.ToString();
                            }
                        }
                        catch
                        {
                            TempStr += c.ToString();
                        }
                    }
                    // Aora true keeps the converter's case and the input's case; false lowercases
                    // everything. Unlike the one-argument overload, no bar-joined pair is built.
                    if (!Aora)
                    {
                        TempStr = TempStr.ToLower();
                    }
                    return TempStr;
                }
                else
                {
                    return "";
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private bool _IsExpanded;
        public bool IsExpanded
        {
            get { return _IsExpanded; }
            set
            {
                _IsExpanded = value;
                this.RaisePropertyChanged("IsExpanded");
            }
        }
    }
}
