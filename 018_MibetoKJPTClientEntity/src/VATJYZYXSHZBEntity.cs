/*
 * Holds one record of sixteen string values, a nullable int ID and ZJ as a [Serializable]
 * BaseEntity. Each setter stores its value and then calls RaisePropertyChanged with its property's
 * name.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    [Serializable]
    public class VATJYZYXSHZBEntity : BaseEntity
    {
        private String zj;
        public String ZJ { get { return zj; } set { zj = value; RaisePropertyChanged("ZJ"); } }
        /// <summary>
        /// The four prefixes CYSL, XSJEBTGJYJ, XSJETGJYJ and YSXSSL each come as a BYS and LJS
        /// pair, which gives eight fields.
        /// </summary>
        private System.String _CYSLBYS;
        private System.String _CYSLLJS;
        /// <summary>
        /// This is nullable, so null means unassigned rather than 0.
        /// </summary>
        private System.Nullable<int> _ID;
        private System.String _XSJEBTGJYJBYS;
        private System.String _XSJEBTGJYJLJS;
        private System.String _XSJETGJYJBYS;
        private System.String _XSJETGJYJLJS;
        /// <summary>
        /// The YKCYL fields form a grid of a BY variant and an LJ variant, each with DC, DK, JC and
        /// ZY endings, eight fields in all. Adding an ending means adding it to both halves.
        /// </summary>
        private System.String _YKCYLBYDC;
        private System.String _YKCYLBYDK;
        private System.String _YKCYLBYJC;
        private System.String _YKCYLBYZY;
        private System.String _YKCYLLJDC;
        private System.String _YKCYLLJDK;
        private System.String _YKCYLLJJC;
        private System.String _YKCYLLJZY;
        private System.String _YSXSSLBYS;
        private System.String _YSXSSLLJS;
        /// <summary>
        /// All sixteen values are text, so no relation between paired BY/LJ or BYS/LJS values is
        /// calculated or enforced here; that is left to the code that fills them.
        /// </summary>
        public System.String CYSLBYS { get { return _CYSLBYS; } set { _CYSLBYS = value; RaisePropertyChanged("CYSLBYS"); } }
        public System.String CYSLLJS { get { return _CYSLLJS; } set { _CYSLLJS = value; RaisePropertyChanged("CYSLLJS"); } }
        /// <summary>
        /// Setting any property raises a notification even when the value is unchanged, so filling
        /// all eighteen properties raises eighteen notifications.
        /// </summary>
        public System.Nullable<int> ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        public System.String XSJEBTGJYJBYS { get { return _XSJEBTGJYJBYS; } set { _XSJEBTGJYJBYS = value; RaisePropertyChanged("XSJEBTGJYJBYS"); } }
        public System.String XSJEBTGJYJLJS { get { return _XSJEBTGJYJLJS; } set { _XSJEBTGJYJLJS = value; RaisePropertyChanged("XSJEBTGJYJLJS"); } }
        public System.String XSJETGJYJBYS { get { return _XSJETGJYJBYS; } set { _XSJETGJYJBYS = value; RaisePropertyChanged("XSJETGJYJBYS"); } }
        public System.String XSJETGJYJLJS { get { return _XSJETGJYJLJS; } set { _XSJETGJYJLJS = value; RaisePropertyChanged("XSJETGJYJLJS"); } }
        public System.String YKCYLBYDC { get { return _YKCYLBYDC; } set { _YKCYLBYDC = value; RaisePropertyChanged("YKCYLBYDC"); } }
        public System.String YKCYLBYDK { get { return _YKCYLBYDK; } set { _YKCYLBYDK = value; RaisePropertyChanged("YKCYLBYDK"); } }
        public System.String YKCYLBYJC { get { return _YKCYLBYJC; } set { _YKCYLBYJC = value; RaisePropertyChanged("YKCYLBYJC"); } }
        public System.String YKCYLBYZY { get { return _YKCYLBYZY; } set { _YKCYLBYZY = value; RaisePropertyChanged("YKCYLBYZY"); } }
        public System.String YKCYLLJDC { get { return _YKCYLLJDC; } set { _YKCYLLJDC = value; RaisePropertyChanged("YKCYLLJDC"); } }
        public System.String YKCYLLJDK { get { return _YKCYLLJDK; } set { _YKCYLLJDK = value; RaisePropertyChanged("YKCYLLJDK"); } }
        public System.String YKCYLLJJC { get { return _YKCYLLJJC; } set { _YKCYLLJJC = value; RaisePropertyChanged("YKCYLLJJC"); } }
        public System.String YKCYLLJZY { get { return _YKCYLLJZY; } set { _YKCYLLJZY = value; RaisePropertyChanged("YKCYLLJZY"); } }
        public System.String YSXSSLBYS { get { return _YSXSSLBYS; } set { _YSXSSLBYS = value; RaisePropertyChanged("YSXSSLBYS"); } }
        public System.String YSXSSLLJS { get { return _YSXSSLLJS; } set { _YSXSSLLJS = value; RaisePropertyChanged("YSXSSLLJS"); } }
    }
}
