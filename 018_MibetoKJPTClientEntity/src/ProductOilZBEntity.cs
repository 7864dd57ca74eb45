/*
 * Holds a smaller record than the ProductOil FB classes: ID, Project, ZJ and six other string
 * columns, BBXMBM, BLSLS, DZSL, XSE, XSSL and YNSE. Each setter writes its field and then calls
 * RaisePropertyChanged with the matching name, with no comparison or validation.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;

namespace Mibeto.KJPT.ClientEntity
{
    public class ProductOilZBEntity : BaseEntity
    {
        private string _BBXMBM;

        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value;RaisePropertyChanged("BBXMBM"); }
        }
        private string _BLSLS;

        public string BLSLS
        {
            get { return _BLSLS; }
            set { _BLSLS = value;RaisePropertyChanged("BLSLS"); }
        }
        private string _DZSL;

        public string DZSL
        {
            get { return _DZSL; }
            set { _DZSL = value;RaisePropertyChanged("DZSL"); }
        }
        /// <summary>
        /// ID, a Nullable&lt;int&gt;, is the only property that is not a string, and it stays null
        /// until something assigns it.
        /// </summary>
        private Nullable<int> _ID;

        public Nullable<int> ID
        {
            get { return _ID; }
            set { _ID = value;RaisePropertyChanged("ID"); }
        }
        private string _Project;

        public string Project
        {
            get { return _Project; }
            set { _Project = value;RaisePropertyChanged("Project"); }
        }
        /// <summary>
        /// Columns such as XSE and XSSL are strings, so any numeric text is stored unparsed and has
        /// to be converted outside this class.
        /// </summary>
        private string _XSE;

        public string XSE
        {
            get { return _XSE; }
            set { _XSE = value;RaisePropertyChanged("XSE"); }
        }
        private string _XSSL;

        public string XSSL
        {
            get { return _XSSL; }
            set { _XSSL = value;RaisePropertyChanged("XSSL"); }
        }
        private string _YNSE;

        public string YNSE
        {
            get { return _YNSE; }
            set { _YNSE = value;RaisePropertyChanged("YNSE"); }
        }
        private string zj;

        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
