using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Client.Server.MibetoService
{
    [Serializable]
    [DataContract(Name = "SB_CWBB_GY_26LEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_CWBB_GY_26LEntity : BaseEntity
    {

        [OptionalField]
        private string _TargetName;

        [DataMember(Name = "MBMC")]
        public string MBMC
        {
            get { return _TargetName; }
            set
            {
                if (!object.ReferenceEquals(this._TargetName, value))
                {
                    this._TargetName = value;
                    this.RaisePropertyChanged("MBMC");
                }
            }
        }

        [OptionalField]
        private string _RecordCode;

        /// <summary>
        /// 操作网点编号
        /// </summary>
        [DataMember(Name = "CZWDBH")]
        public string CZWDBH
        {
            get { return _RecordCode; }
            set
            {
                if (!object.ReferenceEquals(this._RecordCode, value))
                {
                    this._RecordCode = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }

        [OptionalField]
        private short? _RecordIndex;

        /// <summary>
        /// 操作网点序号
        /// </summary>
        [DataMember(Name = "CZWDXH")]
        public short? CZWDXH
        {
            get { return _RecordIndex; }
            set
            {
                if (this._RecordIndex != value)
                {
                    this._RecordIndex = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [OptionalField]
        private string _Summary;

        [DataMember(Name = "ZJ")]
        public string ZJ
        {
            get { return _Summary; }
            set
            {
                if (!object.ReferenceEquals(this._Summary, value))
                {
                    this._Summary = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }

        [OptionalField]
        private string _GroupSummary;

        [DataMember(Name = "F_GNZJ")]
        public string F_GNZJ
        {
            get { return _GroupSummary; }
            set
            {
                if (!object.ReferenceEquals(this._GroupSummary, value))
                {
                    this._GroupSummary = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }

        [OptionalField]
        private string _Item1;

        [DataMember(Name = "L1")]
        public string L1
        {
            get { return _Item1; }
            set
            {
                if (!object.ReferenceEquals(this._Item1, value))
                {
                    this._Item1 = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }

        [OptionalField]
        private string _Item2;

        [DataMember(Name = "L2")]
        public string L2
        {
            get { return _Item2; }
            set
            {
                if (!object.ReferenceEquals(this._Item2, value))
                {
                    this._Item2 = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }

        [OptionalField]
        private string _Item3;

        [DataMember(Name = "L3")]
        public string L3
        {
            get { return _Item3; }
            set
            {
                if (!object.ReferenceEquals(this._Item3, value))
                {
                    this._Item3 = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }

        [OptionalField]
        private string _Item4;

        [DataMember(Name = "L4")]
        public string L4
        {
            get { return _Item4; }
            set
            {
                if (!object.ReferenceEquals(this._Item4, value))
                {
                    this._Item4 = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }

        [OptionalField]
        private string _Item5;

        [DataMember(Name = "L5")]
        public string L5
        {
            get { return _Item5; }
            set
            {
                if (!object.ReferenceEquals(this._Item5, value))
                {
                    this._Item5 = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }

        [OptionalField]
        private string _Item6;

        [DataMember(Name = "L6")]
        public string L6
        {
            get { return _Item6; }
            set
            {
                if (!object.ReferenceEquals(this._Item6, value))
                {
                    this._Item6 = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }

        [OptionalField]
        private string _Item7;

        [DataMember(Name = "L7")]
        public string L7
        {
            get { return _Item7; }
            set
            {
                if (!object.ReferenceEquals(this._Item7, value))
                {
                    this._Item7 = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }

        [OptionalField]
        private string _Item8;

        [DataMember(Name = "L8")]
        public string L8
        {
            get { return _Item8; }
            set
            {
                if (!object.ReferenceEquals(this._Item8, value))
                {
                    this._Item8 = value;
                    this.RaisePropertyChanged("L8");
                }
            }
        }

        [OptionalField]
        private string _Item9;

        [DataMember(Name = "L9")]
        public string L9
        {
            get { return _Item9; }
            set
            {
                if (!object.ReferenceEquals(this._Item9, value))
                {
                    this._Item9 = value;
                    this.RaisePropertyChanged("L9");
                }
            }
        }

        [OptionalField]
        private string _Item10;

        [DataMember(Name = "L10")]
        public string L10
        {
            get { return _Item10; }
            set
            {
                if (!object.ReferenceEquals(this._Item10, value))
                {
                    this._Item10 = value;
                    this.RaisePropertyChanged("L10");
                }
            }
        }

        [OptionalField]
        private string _Item11;

        [DataMember(Name = "L11")]
        public string L11
        {
            get { return _Item11; }
            set
            {
                if (!object.ReferenceEquals(this._Item11, value))
                {
                    this._Item11 = value;
                    this.RaisePropertyChanged("L11");
                }
            }
        }

        [OptionalField]
        private string _Item12;

        [DataMember(Name = "L12")]
        public string L12
        {
            get { return _Item12; }
            set
            {
                if (!object.ReferenceEquals(this._Item12, value))
                {
                    this._Item12 = value;
                    this.RaisePropertyChanged("L12");
                }
            }
        }

        [OptionalField]
        private string _Item13;

        [DataMember(Name = "L13")]
        public string L13
        {
            get { return _Item13; }
            set
            {
                if (!object.ReferenceEquals(this._Item13, value))
                {
                    this._Item13 = value;
                    this.RaisePropertyChanged("L13");
                }
            }
        }

        [OptionalField]
        private string _Item14;

        [DataMember(Name = "L14")]
        public string L14
        {
            get { return _Item14; }
            set
            {
                if (!object.ReferenceEquals(this._Item14, value))
                {
                    this._Item14 = value;
                    this.RaisePropertyChanged("L14");
                }
            }
        }

        [OptionalField]
        private string _Item15;

        [DataMember(Name = "L15")]
        public string L15
        {
            get { return _Item15; }
            set
            {
                if (!object.ReferenceEquals(this._Item15, value))
                {
                    this._Item15 = value;
                    this.RaisePropertyChanged("L15");
                }
            }
        }

        [OptionalField]
        private string _Item16;

        [DataMember(Name = "L16")]
        public string L16
        {
            get { return _Item16; }
            set
            {
                if (!object.ReferenceEquals(this._Item16, value))
                {
                    this._Item16 = value;
                    this.RaisePropertyChanged("L16");
                }
            }
        }

        [OptionalField]
        private string _Item17;

        [DataMember(Name = "L17")]
        public string L17
        {
            get { return _Item17; }
            set
            {
                if (!object.ReferenceEquals(this._Item17, value))
                {
                    this._Item17 = value;
                    this.RaisePropertyChanged("L17");
                }
            }
        }

        [OptionalField]
        private string _Item18;

        [DataMember(Name = "L18")]
        public string L18
        {
            get { return _Item18; }
            set
            {
                if (!object.ReferenceEquals(this._Item18, value))
                {
                    this._Item18 = value;
                    this.RaisePropertyChanged("L18");
                }
            }
        }

        [OptionalField]
        private string _Item19;

        [DataMember(Name = "L19")]
        public string L19
        {
            get { return _Item19; }
            set
            {
                if (!object.ReferenceEquals(this._Item19, value))
                {
                    this._Item19 = value;
                    this.RaisePropertyChanged("L19");
                }
            }
        }

        [OptionalField]
        private string _Item20;

        [DataMember(Name = "L20")]
        public string L20
        {
            get { return _Item20; }
            set
            {
                if (!object.ReferenceEquals(this._Item20, value))
                {
                    this._Item20 = value;
                    this.RaisePropertyChanged("L20");
                }
            }
        }

        [OptionalField]
        private string _Item21;

        [DataMember(Name = "L21")]
        public string L21
        {
            get { return _Item21; }
            set
            {
                if (!object.ReferenceEquals(this._Item21, value))
                {
                    this._Item21 = value;
                    this.RaisePropertyChanged("L21");
                }
            }
        }

        [OptionalField]
        private string _Item22;

        [DataMember(Name = "L22")]
        public string L22
        {
            get { return _Item22; }
            set
            {
                if (!object.ReferenceEquals(this._Item22, value))
                {
                    this._Item22 = value;
                    this.RaisePropertyChanged("L22");
                }
            }
        }

        [OptionalField]
        private string _Item23;

        [DataMember(Name = "L23")]
        public string L23
        {
            get { return _Item23; }
            set
            {
                if (!object.ReferenceEquals(this._Item23, value))
                {
                    this._Item23 = value;
                    this.RaisePropertyChanged("L23");
                }
            }
        }

        [OptionalField]
        private string _Item24;

        [DataMember(Name = "L24")]
        public string L24
        {
            get { return _Item24; }
            set
            {
                if (!object.ReferenceEquals(this._Item24, value))
                {
                    this._Item24 = value;
                    this.RaisePropertyChanged("L24");
                }
            }
        }

        [OptionalField]
        private string _Item25;

        [DataMember(Name = "L25")]
        public string L25
        {
            get { return _Item25; }
            set
            {
                if (!object.ReferenceEquals(this._Item25, value))
                {
                    this._Item25 = value;
                    this.RaisePropertyChanged("L25");
                }
            }
        }

        [OptionalField]
        private string _Item26;

        [DataMember(Name = "L26")]
        public string L26
        {
            get { return _Item26; }
            set
            {
                if (!object.ReferenceEquals(this._Item26, value))
                {
                    this._Item26 = value;
                    this.RaisePropertyChanged("L26");
                }
            }
        }
    }
}
