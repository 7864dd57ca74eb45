/*
 * Holds one row of a form as string properties plus a nullable integer ID, with no logic beyond
 * storing values. Every setter except those of HYDM and QYLX stores the value and then calls the
 * base class's RaisePropertyChanged, passing the property's own name as a string literal. No field
 * is computed from another and nothing is validated. There is no shared state and no required call
 * order: callers fill the properties and read them back.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_2016SDSNBA105081Entity : BaseEntity
    {

        #region 主键
        /// <summary>
        /// ZJ is a string key and stays null until it is assigned. The setter makes no equality
        /// check, so assigning the value it already holds still calls RaisePropertyChanged.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            // The literal "ZJ" must match the property name exactly. If the property is renamed
            // and the string is not, the notification names a property that no longer exists. The
            // same holds for every notifying setter below.
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
        #endregion

        #region 编号
        /// <summary>
        /// ID is nullable, so null (unset) and 0 are distinct. Setting ID = 0 stores 0 and raises
        /// "ID"; setting ID = null stores null and also raises "ID".
        /// </summary>
        private int? _ID;
        public int? ID
        {
            get { return _ID; }
            set { _ID = value; this.RaisePropertyChanged("ID"); }
        }
        #endregion

        #region HYDM
        private string _HYDM;
        /// <summary>
        /// 20170613 添加实体类型字段
        /// </summary>
        public string HYDM
        {
            get { return _HYDM; }
            // Unlike most setters here, this one only stores the value and does not call
            // RaisePropertyChanged. Whatever the base class does on a change is therefore skipped
            // for HYDM.
            set { _HYDM = value; }
        }
        #endregion

        #region 企业类型
        private string _QYLX;
        /// <summary>
        /// 20170616 添加实体类型字段
        /// </summary>
        public string QYLX
        {
            get { return _QYLX; }
            // As with HYDM, this setter does not call RaisePropertyChanged, so a change to QYLX
            // does not pass through the base-class notification.
            set { _QYLX = value; }
        }
        #endregion

        #region 项目
        private string _XM;
        public string XM
        {
            get { return _XM; }
            set { _XM = value; this.RaisePropertyChanged("XM"); }
        }
        #endregion

        #region 项目1
        /// <summary>
        /// XM1 is a separate field from XM, and neither setter touches the other.
        /// </summary>
        private string _XM1;
        public string XM1
        {
            get { return _XM1; }
            set { _XM1 = value; this.RaisePropertyChanged("XM1"); }
        }
        #endregion

        #region 序号
        /// <summary>
        /// XH is a string, so values compare and sort as text. If a caller orders rows by it, "10"
        /// comes before "9".
        /// </summary>
        private string _XH;
        public string XH
        {
            get { return _XH; }
            set { _XH = value; this.RaisePropertyChanged("XH"); }
        }
        #endregion

        #region SSZJKCEHJJSZJYHTJE
        /// <summary>
        /// This field and the amount-like fields after it are strings, not numbers. Any text,
        /// including empty or non-numeric text, is kept as given, so callers must parse values
        /// before doing arithmetic.
        /// </summary>
        private string _SSZJKCEHJJSZJYHTJE;
        public string SSZJKCEHJJSZJYHTJE
        {
            get { return _SSZJKCEHJJSZJYHTJE; }
            set { _SSZJKCEHJJSZJYHTJE = value; this.RaisePropertyChanged("SSZJKCEHJJSZJYHTJE"); }
        }
        #endregion

        #region SSZJKCEHJNSJSE
        private string _SSZJKCEHJNSJSE;
        public string SSZJKCEHJNSJSE
        {
            get { return _SSZJKCEHJNSJSE; }
            set { _SSZJKCEHJNSJSE = value; this.RaisePropertyChanged("SSZJKCEHJNSJSE"); }
        }
        #endregion

        #region SSZJKCEHJSSZJE
        private string _SSZJKCEHJSSZJE;
        public string SSZJKCEHJSSZJE
        {
            get { return _SSZJKCEHJSSZJE; }
            set { _SSZJKCEHJSSZJE = value; this.RaisePropertyChanged("SSZJKCEHJSSZJE"); }
        }
        #endregion

        #region SSZJKCEHJZCZJE
        private string _SSZJKCEHJZCZJE;
        public string SSZJKCEHJZCZJE
        {
            get { return _SSZJKCEHJZCZJE; }
            set { _SSZJKCEHJZCZJE = value; this.RaisePropertyChanged("SSZJKCEHJZCZJE"); }
        }
        #endregion

        #region SSZJKCEHJKJZJE
        private string _SSZJKCEHJKJZJE;
        public string SSZJKCEHJKJZJE
        {
            get { return _SSZJKCEHJKJZJE; }
            set { _SSZJKCEHJKJZJE = value; this.RaisePropertyChanged("SSZJKCEHJKJZJE"); }
        }
        #endregion

        #region YSCJYHDXGDQJGJJJSSZJKCE
        /// <summary>
        /// Each stem ending in SSZJKCE has a counterpart further down with the same stem ending in
        /// YZ, for example DZSBSSZJKCE and DZSBYZ. The class keeps no link between them, so each
        /// must be set on its own.
        /// </summary>
        private string _YSCJYHDXGDQJGJJJSSZJKCE;
        public string YSCJYHDXGDQJGJJJSSZJKCE
        {
            get { return _YSCJYHDXGDQJGJJJSSZJKCE; }
            set { _YSCJYHDXGDQJGJJJSSZJKCE = value; this.RaisePropertyChanged("YSCJYHDXGDQJGJJJSSZJKCE"); }
        }
        #endregion

        #region DZSBSSZJKCE
        private string _DZSBSSZJKCE;
        public string DZSBSSZJKCE
        {
            get { return _DZSBSSZJKCE; }
            set { _DZSBSSZJKCE = value; this.RaisePropertyChanged("DZSBSSZJKCE"); }
        }
        #endregion

        #region FJHCLCYWDYSGJSSZJKCE
        private string _FJHCLCYWDYSGJSSZJKCE;
        public string FJHCLCYWDYSGJSSZJKCE
        {
            get { return _FJHCLCYWDYSGJSSZJKCE; }
            set { _FJHCLCYWDYSGJSSZJKCE = value; this.RaisePropertyChanged("FJHCLCYWDYSGJSSZJKCE"); }
        }
        #endregion

        #region FJHCLCJXHQTSCSBSSZJKCE
        private string _FJHCLCJXHQTSCSBSSZJKCE;
        public string FJHCLCJXHQTSCSBSSZJKCE
        {
            get { return _FJHCLCJXHQTSCSBSSZJKCE; }
            set { _FJHCLCJXHQTSCSBSSZJKCE = value; this.RaisePropertyChanged("FJHCLCJXHQTSCSBSSZJKCE"); }
        }
        #endregion

        #region FWJZWSSZJKCE
        private string _FWJZWSSZJKCE;
        public string FWJZWSSZJKCE
        {
            get { return _FWJZWSSZJKCE; }
            set { _FWJZWSSZJKCE = value; this.RaisePropertyChanged("FWJZWSSZJKCE"); }
        }
        #endregion
        #region QTSSZJKCE
        private string _QTSSZJKCE;
        public string QTSSZJKCE
        {
            get { return _QTSSZJKCE; }
            set { _QTSSZJKCE = value; this.RaisePropertyChanged("QTSSZJKCE"); }
        }
        #endregion

        #region YSCJYHDXGDQJGJJJYZ
        /// <summary>
        /// This is the first of the YZ-suffixed fields. They follow the same store-then-notify
        /// pattern and hold strings without any check.
        /// </summary>
        private string _YSCJYHDXGDQJGJJJYZ;
        public string YSCJYHDXGDQJGJJJYZ
        {
            get { return _YSCJYHDXGDQJGJJJYZ; }
            set { _YSCJYHDXGDQJGJJJYZ = value; this.RaisePropertyChanged("YSCJYHDXGDQJGJJJYZ"); }
        }
        #endregion

        #region DZSBYZ
        private string _DZSBYZ;
        public string DZSBYZ
        {
            get { return _DZSBYZ; }
            set { _DZSBYZ = value; this.RaisePropertyChanged("DZSBYZ"); }
        }
        #endregion

        #region FJHCLCYWDYSGJYZ
        private string _FJHCLCYWDYSGJYZ;
        public string FJHCLCYWDYSGJYZ
        {
            get { return _FJHCLCYWDYSGJYZ; }
            set { _FJHCLCYWDYSGJYZ = value; this.RaisePropertyChanged("FJHCLCYWDYSGJYZ"); }
        }
        #endregion

        #region FJHCLCJXHQTSCSBYZ
        private string _FJHCLCJXHQTSCSBYZ;
        public string FJHCLCJXHQTSCSBYZ
        {
            get { return _FJHCLCJXHQTSCSBYZ; }
            set { _FJHCLCJXHQTSCSBYZ = value; this.RaisePropertyChanged("FJHCLCJXHQTSCSBYZ"); }
        }
        #endregion

        #region FWJZWYZ
        private string _FWJZWYZ;
        public string FWJZWYZ
        {
            get { return _FWJZWYZ; }
            set { _FWJZWYZ = value; this.RaisePropertyChanged("FWJZWYZ"); }
        }
        #endregion

        #region QTYZ
        private string _QTYZ;
        public string QTYZ
        {
            get { return _QTYZ; }
            set { _QTYZ = value; this.RaisePropertyChanged("QTYZ"); }
        }
        #endregion
        #region SSZJKCEHJYZ
        /// <summary>
        /// SSZJKCEHJYZ is stored like the rest. Nothing here derives it from the other YZ fields,
        /// so the caller supplies it directly, just as SSZJKCEHJ-prefixed values above are supplied
        /// rather than computed.
        /// </summary>
        private string _SSZJKCEHJYZ;
        public string SSZJKCEHJYZ
        {
            get { return _SSZJKCEHJYZ; }
            set { _SSZJKCEHJYZ = value; this.RaisePropertyChanged("SSZJKCEHJYZ"); }
        }
        #endregion
    }
}
