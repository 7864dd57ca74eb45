/*
 * Holds one row of the 009 annual related-party report breakdown section. It repeats the six
 * members of M_SB_NDGLYWWL009HJEntity and adds one bool flag. Every setter calls
 * RaisePropertyChanged with its property name after storing the value.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 年度关联业务往来报告表 009 其中
    /// </summary>
    public class M_SB_NDGLYWWL009QZEntity : BaseEntity
    {
        private int? _ID;
        public int? ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        private string _ZJ;
        public string ZJ { get { return _ZJ; } set { _ZJ = value; RaisePropertyChanged("ZJ"); } }
        private string _XM;
        public string XM { get { return _XM; } set { _XM = value; RaisePropertyChanged("XM"); } }
        private string _BNDXJWZFKXJE;
        public string BNDXJWZFKXJE { get { return _BNDXJWZFKXJE; } set { _BNDXJWZFKXJE = value; RaisePropertyChanged("BNDXJWZFKXJE"); } }
        private string _XJWGLQYZFKXJE;
        public string XJWGLQYZFKXJE { get { return _XJWGLQYZFKXJE; } set { _XJWGLQYZFKXJE = value; RaisePropertyChanged("XJWGLQYZFKXJE"); } }
        private string _YKJQYSDSJE;
        public string YKJQYSDSJE { get { return _YKJQYSDSJE; } set { _YKJQYSDSJE = value; RaisePropertyChanged("YKJQYSDSJE"); } }
        /// <summary>
        /// Unlike the other members this is a non-nullable bool, so an unset row reads false, not
        /// null.
        /// </summary>
        private bool _SFXSSSXDYH;
        public bool SFXSSSXDYH { get { return _SFXSSSXDYH; } set { _SFXSSSXDYH = value; RaisePropertyChanged("SFXSSSXDYH"); } }
    }
}
