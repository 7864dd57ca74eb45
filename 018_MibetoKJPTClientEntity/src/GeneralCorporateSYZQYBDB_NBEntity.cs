/*
 * Holds eighteen values: seven BNJE_ strings, seven SNJE_ strings with the same suffixes, Field,
 * Project, ZJ and a nullable int ID. Compared with GeneralCorporateSYZQYBDBEntity, it adds the
 * QTZHSY pair and declares ZJ first; every other name, type and setter matches. Each setter stores
 * its value and then calls the inherited RaisePropertyChanged with the property's name. No setter
 * touches any other property.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class GeneralCorporateSYZQYBDB_NBEntity : BaseEntity
    {
        private string zj;

        /// <summary>
        /// ZJ is declared first here and last in GeneralCorporateSYZQYBDBEntity. Code that reaches
        /// members by name is unaffected, but anything that walks them in declaration order meets a
        /// different sequence.
        /// </summary>
        public string ZJ
        {
            get { return zj; }
            set { zj = value; RaisePropertyChanged("ZJ"); }
        }
        private string _BNJE_JKCG;

        public string BNJE_JKCG
        {
            get { return _BNJE_JKCG; }
            set { _BNJE_JKCG = value; RaisePropertyChanged("BNJE_JKCG"); }
        }
        private string _BNJE_QTZHSY;

        /// <summary>
        /// BNJE_QTZHSY and SNJE_QTZHSY have no counterpart in GeneralCorporateSYZQYBDBEntity, so
        /// copying by name from that class leaves both unfilled.
        /// </summary>
        public string BNJE_QTZHSY
        {
            get { return _BNJE_QTZHSY; }
            set { _BNJE_QTZHSY = value; RaisePropertyChanged("BNJE_QTZHSY"); }
        }
        private string _BNJE_SSZB;

        public string BNJE_SSZB
        {
            get { return _BNJE_SSZB; }
            set { _BNJE_SSZB = value; RaisePropertyChanged("BNJE_SSZB"); }
        }
        private string _BNJE_SYZQYHJ;

        /// <summary>
        /// Assigning BNJE_SSZB, BNJE_WFPLR or any other BNJE_ component raises only that
        /// component's own name. This column's notice comes only from assigning it directly.
        /// </summary>
        public string BNJE_SYZQYHJ
        {
            get { return _BNJE_SYZQYHJ; }
            set { _BNJE_SYZQYHJ = value; RaisePropertyChanged("BNJE_SYZQYHJ"); }
        }
        private string _BNJE_WFPLR;

        public string BNJE_WFPLR
        {
            get { return _BNJE_WFPLR; }
            set { _BNJE_WFPLR = value; RaisePropertyChanged("BNJE_WFPLR"); }
        }
        private string _BNJE_YYGJ;

        public string BNJE_YYGJ
        {
            get { return _BNJE_YYGJ; }
            set { _BNJE_YYGJ = value; RaisePropertyChanged("BNJE_YYGJ"); }
        }
        private string _BNJE_ZBGJ;

        public string BNJE_ZBGJ
        {
            get { return _BNJE_ZBGJ; }
            set { _BNJE_ZBGJ = value; RaisePropertyChanged("BNJE_ZBGJ"); }
        }
        private string _Field;

        public string Field
        {
            get { return _Field; }
            set { _Field = value; RaisePropertyChanged("Field"); }
        }
        private Nullable<int> _ID;

        /// <summary>
        /// ID starts as null and accepts null.
        /// </summary>
        public Nullable<int> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        private string _Project;

        public string Project
        {
            get { return _Project; }
            set { _Project = value; RaisePropertyChanged("Project"); }
        }
        private string _SNJE_JKCG;

        public string SNJE_JKCG
        {
            get { return _SNJE_JKCG; }
            set { _SNJE_JKCG = value; RaisePropertyChanged("SNJE_JKCG"); }
        }
        /// <summary>
        /// The prior-year other-comprehensive-income column pairs with
        /// BNJE_QTZHSY.
        /// </summary>
        private string _SNJE_QTZHSY;

        public string SNJE_QTZHSY
        {
            get { return _SNJE_QTZHSY; }
            set { _SNJE_QTZHSY = value; RaisePropertyChanged("SNJE_QTZHSY"); }
        }
        private string _SNJE_SSZB;

        public string SNJE_SSZB
        {
            get { return _SNJE_SSZB; }
            set { _SNJE_SSZB = value; RaisePropertyChanged("SNJE_SSZB"); }
        }
        private string _SNJE_SYZQYHJ;

        public string SNJE_SYZQYHJ
        {
            get { return _SNJE_SYZQYHJ; }
            set { _SNJE_SYZQYHJ = value; RaisePropertyChanged("SNJE_SYZQYHJ"); }
        }
        private string _SNJE_WFPLR;

        public string SNJE_WFPLR
        {
            get { return _SNJE_WFPLR; }
            set { _SNJE_WFPLR = value; RaisePropertyChanged("SNJE_WFPLR"); }
        }
        private string _SNJE_YYGJ;

        public string SNJE_YYGJ
        {
            get { return _SNJE_YYGJ; }
            set { _SNJE_YYGJ = value; RaisePropertyChanged("SNJE_YYGJ"); }
        }
        private string _SNJE_ZBGJ;

        public string SNJE_ZBGJ
        {
            get { return _SNJE_ZBGJ; }
            // SNJE_ZBGJ is the last property. The SNJE_ run repeats the BNJE_ suffix order, from
            // JKCG through ZBGJ.
            set { _SNJE_ZBGJ = value; RaisePropertyChanged("SNJE_ZBGJ"); }
        }
    }
}
