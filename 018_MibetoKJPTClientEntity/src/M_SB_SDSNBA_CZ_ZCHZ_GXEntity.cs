/*
 * Holds one record of eleven values, ten strings and an int ID. The HC group (HCCGBL, HCCGSJ_Q,
 * HCCGSJ_Z) and the HR group (HRCGBL, HRCGSJ_Q, HRCGSJ_Z) mirror each other in shape. Each setter
 * stores its value and raises a notice under its own name, and no member links the two groups.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_ZCHZ_GXEntity : BaseEntity
    {
        private string _ZJ;

        /// <summary>
        /// ChangeRelation is plain text, and no member here reads it or sets any other field from
        /// it.
        /// </summary>
        private string _ChangeRelation;

        private string _GDMC;	//股东名称

        private string _HCCGBL;

        private string _HCCGSJ_Q;

        private string _HCCGSJ_Z;

        private string _HRCGBL;

        private string _HRCGSJ_Q;

        private string _HRCGSJ_Z;

        private int _ID;	//ID

        private string _ItemName;

        #region Getter & Setter

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        public string ChangeRelation
        {
            get { return _ChangeRelation; }
            set { _ChangeRelation = value; RaisePropertyChanged("ChangeRelation"); }
        }
        public string GDMC
        {
            get { return _GDMC; }
            set { _GDMC = value; RaisePropertyChanged("GDMC"); }
        }
        /// <summary>
        /// HCCGBL and HRCGBL are independent texts, and setting one leaves the other untouched and
        /// raises no notice for it. Values such as "60" and "40" are stored with no check between
        /// them.
        /// </summary>
        public string HCCGBL
        {
            get { return _HCCGBL; }
            set { _HCCGBL = value; RaisePropertyChanged("HCCGBL"); }
        }
        /// <summary>
        /// Dates are kept as strings, so no format is enforced and nothing checks that HCCGSJ_Q
        /// falls on or before HCCGSJ_Z.
        /// </summary>
        public string HCCGSJ_Q
        {
            get { return _HCCGSJ_Q; }
            set { _HCCGSJ_Q = value; RaisePropertyChanged("HCCGSJ_Q"); }
        }
        public string HCCGSJ_Z
        {
            get { return _HCCGSJ_Z; }
            set { _HCCGSJ_Z = value; RaisePropertyChanged("HCCGSJ_Z"); }
        }
        public string HRCGBL
        {
            get { return _HRCGBL; }
            set { _HRCGBL = value; RaisePropertyChanged("HRCGBL"); }
        }
        /// <summary>
        /// Incoming dates follow the same rules: no parsing, no ordering check against
        /// HRCGSJ_Z.
        /// </summary>
        public string HRCGSJ_Q
        {
            get { return _HRCGSJ_Q; }
            set { _HRCGSJ_Q = value; RaisePropertyChanged("HRCGSJ_Q"); }
        }
        public string HRCGSJ_Z
        {
            get { return _HRCGSJ_Z; }
            set { _HRCGSJ_Z = value; RaisePropertyChanged("HRCGSJ_Z"); }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; RaisePropertyChanged("ItemName"); }
        }

        #endregion
    }
}
