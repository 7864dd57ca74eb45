/*
 * Holds one row of values as a bindable entity: each public property wraps a private backing
 * field, and its setter stores the incoming value and then calls the inherited
 * RaisePropertyChanged with the property's own name. No property validates, converts or computes
 * anything, so whatever a caller assigns is kept as given, including null or an empty string. All
 * properties except CZWDXH are strings. CZWDXH is a nullable int, so an unset value reads as null
 * rather than zero. The same setter pattern is shared by the other BaseEntity-derived entities
 * here.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Derives from BaseEntity, which supplies RaisePropertyChanged. The class declares no
    /// constructor, so every field starts at its default, which is null for the strings and for
    /// CZWDXH.
    /// </summary>
    public class UC_SB_2016SDSNBA105081Entity : BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                // The field is written before RaisePropertyChanged is called, so any code that
                // runs from that call and reads BBXMBM sees the new value; swapping the two lines
                // would expose the old one.
                _BBXMBM = value;
                // The name is a string literal with nothing tying it to the property, so renaming
                // BBXMBM without editing this text leaves the call passing the old name.
                this.RaisePropertyChanged("BBXMBM");
            }
        }

        private string _BBXMMC;
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                this.RaisePropertyChanged("BBXMMC");
            }
        }

        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }

        /// <summary>
        /// CZWDXH is the only non-string property in this class. As int?, null means no value was
        /// set, and any int is accepted, negative ones included.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                // There is no equality check before raising, so assigning the value CZWDXH already
                // holds still calls RaisePropertyChanged.
                _CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// Values such as DZSBSSZJKCE are held as strings and nothing here parses them. Non-numeric
        /// text or an empty string is therefore stored unchanged, and any parsing has to happen
        /// outside this class.
        /// </summary>
        private string _DZSBSSZJKCE;
        public string DZSBSSZJKCE
        {
            get { return _DZSBSSZJKCE; }
            set
            {
                _DZSBSSZJKCE = value;
                this.RaisePropertyChanged("DZSBSSZJKCE");
            }
        }

        private string _DZSBYZ;
        public string DZSBYZ
        {
            get { return _DZSBYZ; }
            set
            {
                _DZSBYZ = value;
                this.RaisePropertyChanged("DZSBYZ");
            }
        }

        private string _FJHCLCJXHQTSCSBSSZJKCE;
        public string FJHCLCJXHQTSCSBSSZJKCE
        {
            get { return _FJHCLCJXHQTSCSBSSZJKCE; }
            set
            {
                _FJHCLCJXHQTSCSBSSZJKCE = value;
                this.RaisePropertyChanged("FJHCLCJXHQTSCSBSSZJKCE");
            }
        }

        private string _FJHCLCJXHQTSCSBYZ;
        public string FJHCLCJXHQTSCSBYZ
        {
            get { return _FJHCLCJXHQTSCSBYZ; }
            set
            {
                _FJHCLCJXHQTSCSBYZ = value;
                this.RaisePropertyChanged("FJHCLCJXHQTSCSBYZ");
            }
        }

        private string _FJHCLCYWDYSGJSSZJKCE;
        public string FJHCLCYWDYSGJSSZJKCE
        {
            get { return _FJHCLCYWDYSGJSSZJKCE; }
            set
            {
                _FJHCLCYWDYSGJSSZJKCE = value;
                this.RaisePropertyChanged("FJHCLCYWDYSGJSSZJKCE");
            }
        }

        private string _FJHCLCYWDYSGJYZ;
        public string FJHCLCYWDYSGJYZ
        {
            get { return _FJHCLCYWDYSGJYZ; }
            set
            {
                _FJHCLCYWDYSGJYZ = value;
                this.RaisePropertyChanged("FJHCLCYWDYSGJYZ");
            }
        }

        private string _FWJZWSSZJKCE;
        public string FWJZWSSZJKCE
        {
            get { return _FWJZWSSZJKCE; }
            set
            {
                _FWJZWSSZJKCE = value;
                this.RaisePropertyChanged("FWJZWSSZJKCE");
            }
        }

        private string _FWJZWYZ;
        public string FWJZWYZ
        {
            get { return _FWJZWYZ; }
            set
            {
                _FWJZWYZ = value;
                this.RaisePropertyChanged("FWJZWYZ");
            }
        }

        private string _GXR;
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                this.RaisePropertyChanged("GXR");
            }
        }

        /// <summary>
        /// GXSJ is a string here rather than a DateTime, so no date format is checked when it is
        /// assigned.
        /// </summary>
        private string _GXSJ;
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                this.RaisePropertyChanged("GXSJ");
            }
        }

        private string _QTSSZJKCE;
        public string QTSSZJKCE
        {
            get { return _QTSSZJKCE; }
            set
            {
                _QTSSZJKCE = value;
                this.RaisePropertyChanged("QTSSZJKCE");
            }
        }

        private string _QTYZ;
        public string QTYZ
        {
            get { return _QTYZ; }
            set
            {
                _QTYZ = value;
                this.RaisePropertyChanged("QTYZ");
            }
        }

        /// <summary>
        /// Properties such as SSZJKCEHJJSZJYHTJE are independent fields. No getter derives one
        /// value from the others, so any relation between them has to be kept by the caller that
        /// sets them.
        /// </summary>
        private string _SSZJKCEHJJSZJYHTJE;
        public string SSZJKCEHJJSZJYHTJE
        {
            get { return _SSZJKCEHJJSZJYHTJE; }
            set
            {
                _SSZJKCEHJJSZJYHTJE = value;
                this.RaisePropertyChanged("SSZJKCEHJJSZJYHTJE");
            }
        }

        private string _SSZJKCEHJKJZJE;
        public string SSZJKCEHJKJZJE
        {
            get { return _SSZJKCEHJKJZJE; }
            set
            {
                _SSZJKCEHJKJZJE = value;
                this.RaisePropertyChanged("SSZJKCEHJKJZJE");
            }
        }

        private string _SSZJKCEHJNSJSE;
        public string SSZJKCEHJNSJSE
        {
            get { return _SSZJKCEHJNSJSE; }
            set
            {
                _SSZJKCEHJNSJSE = value;
                this.RaisePropertyChanged("SSZJKCEHJNSJSE");
            }
        }

        private string _SSZJKCEHJSSZJE;
        public string SSZJKCEHJSSZJE
        {
            get { return _SSZJKCEHJSSZJE; }
            set
            {
                _SSZJKCEHJSSZJE = value;
                this.RaisePropertyChanged("SSZJKCEHJSSZJE");
            }
        }

        private string _SSZJKCEHJYZ;
        public string SSZJKCEHJYZ
        {
            get { return _SSZJKCEHJYZ; }
            set
            {
                _SSZJKCEHJYZ = value;
                this.RaisePropertyChanged("SSZJKCEHJYZ");
            }
        }

        private string _SSZJKCEHJZCZJE;
        public string SSZJKCEHJZCZJE
        {
            get { return _SSZJKCEHJZCZJE; }
            set
            {
                _SSZJKCEHJZCZJE = value;
                this.RaisePropertyChanged("SSZJKCEHJZCZJE");
            }
        }

        private string _XH;
        public string XH
        {
            get { return _XH; }
            set
            {
                _XH = value;
                this.RaisePropertyChanged("XH");
            }
        }

        /// <summary>
        /// XM and XM1 have separate backing fields and separate notifications, so setting one does
        /// not touch the other.
        /// </summary>
        private string _XM;
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                this.RaisePropertyChanged("XM");
            }
        }

        private string _XM1;
        public string XM1
        {
            get { return _XM1; }
            set
            {
                _XM1 = value;
                this.RaisePropertyChanged("XM1");
            }
        }

        private string _YSCJYHDXGDQJGJJJSSZJKCE;
        public string YSCJYHDXGDQJGJJJSSZJKCE
        {
            get { return _YSCJYHDXGDQJGJJJSSZJKCE; }
            set
            {
                _YSCJYHDXGDQJGJJJSSZJKCE = value;
                this.RaisePropertyChanged("YSCJYHDXGDQJGJJJSSZJKCE");
            }
        }

        private string _YSCJYHDXGDQJGJJJYZ;
        public string YSCJYHDXGDQJGJJJYZ
        {
            get { return _YSCJYHDXGDQJGJJJYZ; }
            set
            {
                _YSCJYHDXGDQJGJJJYZ = value;
                this.RaisePropertyChanged("YSCJYHDXGDQJGJJJYZ");
            }
        }

        /// <summary>
        /// ZJ is plain string storage like the rest. Nothing in this class generates it, or checks
        /// it for null or for duplicates across rows.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                // The raise comes last in every setter, so an exception thrown from
                // RaisePropertyChanged leaves the new value already stored in _ZJ.
                this.RaisePropertyChanged("ZJ");
            }
        }
    }
}
