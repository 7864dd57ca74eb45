using System;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Client.Server.MibetoService
{
    [Serializable]
    [DataContract(Name = "SB_MBBEntity", Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_MBBEntity : BaseEntity
    {
        [OptionalField]
        private string BbmbCodeField;
        [OptionalField]
        private int? IDField;
        [OptionalField]
        private string Line1Field;
        [OptionalField]
        private string Line10Field;
        [OptionalField]
        private string L10KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L10ListField;
        [OptionalField]
        private string L10ValueField;
        [OptionalField]
        private string Line11Field;
        [OptionalField]
        private string L11KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L11ListField;
        [OptionalField]
        private string L11ValueField;
        [OptionalField]
        private string Line12Field;
        [OptionalField]
        private string L12KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L12ListField;
        [OptionalField]
        private string L12ValueField;
        [OptionalField]
        private string Line13Field;
        [OptionalField]
        private string L13KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L13ListField;
        [OptionalField]
        private string L13ValueField;
        [OptionalField]
        private string Line14Field;
        [OptionalField]
        private string L14KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L14ListField;
        [OptionalField]
        private string L14ValueField;
        [OptionalField]
        private string Line15Field;
        [OptionalField]
        private string L15KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L15ListField;
        [OptionalField]
        private string L15ValueField;
        [OptionalField]
        private string Line16Field;
        [OptionalField]
        private string L16KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L16ListField;
        [OptionalField]
        private string L16ValueField;
        [OptionalField]
        private string Line17Field;
        [OptionalField]
        private string L17KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L17ListField;
        [OptionalField]
        private string L17ValueField;
        [OptionalField]
        private string Line18Field;
        [OptionalField]
        private string L18KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L18ListField;
        [OptionalField]
        private string L18ValueField;
        [OptionalField]
        private string Line19Field;
        [OptionalField]
        private string L19KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L19ListField;
        [OptionalField]
        private string L19ValueField;
        [OptionalField]
        private string L1KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L1ListField;
        [OptionalField]
        private string L1ValueField;
        [OptionalField]
        private string Line2Field;
        [OptionalField]
        private string Line20Field;
        [OptionalField]
        private string L20KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L20ListField;
        [OptionalField]
        private string L20ValueField;
        [OptionalField]
        private string Line21Field;
        [OptionalField]
        private string L21KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L21ListField;
        [OptionalField]
        private string L21ValueField;
        [OptionalField]
        private string Line22Field;
        [OptionalField]
        private string L22KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L22ListField;
        [OptionalField]
        private string L22ValueField;
        [OptionalField]
        private string Line23Field;
        [OptionalField]
        private string L23KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L23ListField;
        [OptionalField]
        private string L23ValueField;
        [OptionalField]
        private string Line24Field;
        [OptionalField]
        private string L24KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L24ListField;
        [OptionalField]
        private string L24ValueField;
        [OptionalField]
        private string Line25Field;
        [OptionalField]
        private string L25KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L25ListField;
        [OptionalField]
        private string L25ValueField;
        [OptionalField]
        private string Line26Field;
        [OptionalField]
        private string L26KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L26ListField;
        [OptionalField]
        private string L26ValueField;
        [OptionalField]
        private string Line27Field;
        [OptionalField]
        private string L27KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L27ListField;
        [OptionalField]
        private string L27ValueField;
        [OptionalField]
        private string Line28Field;
        [OptionalField]
        private string L28KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L28ListField;
        [OptionalField]
        private string L28ValueField;
        [OptionalField]
        private string Line29Field;
        [OptionalField]
        private string L29KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L29ListField;
        [OptionalField]
        private string L29ValueField;
        [OptionalField]
        private string L2KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L2ListField;
        [OptionalField]
        private string L2ValueField;
        [OptionalField]
        private string Line3Field;
        [OptionalField]
        private string Line30Field;
        [OptionalField]
        private string L30KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L30ListField;
        [OptionalField]
        private string L30ValueField;
        [OptionalField]
        private string Line31Field;
        [OptionalField]
        private string L31KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L31ListField;
        [OptionalField]
        private string L31ValueField;
        [OptionalField]
        private string Line32Field;
        [OptionalField]
        private string L32KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L32ListField;
        [OptionalField]
        private string L32ValueField;
        [OptionalField]
        private string Line33Field;
        [OptionalField]
        private string L33KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L33ListField;
        [OptionalField]
        private string L33ValueField;
        [OptionalField]
        private string Line34Field;
        [OptionalField]
        private string L34KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L34ListField;
        [OptionalField]
        private string L34ValueField;
        [OptionalField]
        private string Line35Field;
        [OptionalField]
        private string L35KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L35ListField;
        [OptionalField]
        private string L35ValueField;
        [OptionalField]
        private string Line36Field;
        [OptionalField]
        private string L36KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L36ListField;
        [OptionalField]
        private string L36ValueField;
        [OptionalField]
        private string Line37Field;
        [OptionalField]
        private string L37KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L37ListField;
        [OptionalField]
        private string L37ValueField;
        [OptionalField]
        private string Line38Field;
        [OptionalField]
        private string L38KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L38ListField;
        [OptionalField]
        private string L38ValueField;
        [OptionalField]
        private string L3KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L3ListField;
        [OptionalField]
        private string L3ValueField;
        [OptionalField]
        private string Line4Field;
        [OptionalField]
        private string L4KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L4ListField;
        [OptionalField]
        private string L4ValueField;
        [OptionalField]
        private string Line5Field;
        [OptionalField]
        private string L5KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L5ListField;
        [OptionalField]
        private string L5ValueField;
        [OptionalField]
        private string Line6Field;
        [OptionalField]
        private string L6KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L6ListField;
        [OptionalField]
        private string L6ValueField;
        [OptionalField]
        private string Line7Field;
        [OptionalField]
        private string L7KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L7ListField;
        [OptionalField]
        private string L7ValueField;
        [OptionalField]
        private string Line8Field;
        [OptionalField]
        private string L8KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L8ListField;
        [OptionalField]
        private string L8ValueField;
        [OptionalField]
        private string Line9Field;
        [OptionalField]
        private string L9KeyField;
        [OptionalField]
        private System.Collections.Generic.Dictionary<string,string> L9ListField;
        [OptionalField]
        private string L9ValueField;
        [OptionalField]
        private string CodeField;

        [DataMember(Name = "F_BBMB_ZJ")]
        public string F_BBMB_ZJ
        {
            get { return this.BbmbCodeField; }
            set
            {
                if (!object.ReferenceEquals(this.BbmbCodeField, value))
                {
                    this.BbmbCodeField = value;
                    this.RaisePropertyChanged("F_BBMB_ZJ");
                }
            }
        }

        [DataMember]
        public int? ID
        {
            get { return this.IDField; }
            set
            {
                if (!this.IDField.Equals(value))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        [DataMember(Name = "L1")]
        public string L1
        {
            get { return this.Line1Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line1Field, value))
                {
                    this.Line1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }

        [DataMember(Name = "L10")]
        public string L10
        {
            get { return this.Line10Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line10Field, value))
                {
                    this.Line10Field = value;
                    this.RaisePropertyChanged("L10");
                }
            }
        }

        [DataMember]
        public string L10Key
        {
            get { return this.L10KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L10KeyField, value))
                {
                    this.L10KeyField = value;
                    this.RaisePropertyChanged("L10Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L10List
        {
            get { return this.L10ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L10ListField, value))
                {
                    this.L10ListField = value;
                    this.RaisePropertyChanged("L10List");
                }
            }
        }

        [DataMember]
        public string L10Value
        {
            get { return this.L10ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L10ValueField, value))
                {
                    this.L10ValueField = value;
                    this.RaisePropertyChanged("L10Value");
                }
            }
        }

        [DataMember(Name = "L11")]
        public string L11
        {
            get { return this.Line11Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line11Field, value))
                {
                    this.Line11Field = value;
                    this.RaisePropertyChanged("L11");
                }
            }
        }

        [DataMember]
        public string L11Key
        {
            get { return this.L11KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L11KeyField, value))
                {
                    this.L11KeyField = value;
                    this.RaisePropertyChanged("L11Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L11List
        {
            get { return this.L11ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L11ListField, value))
                {
                    this.L11ListField = value;
                    this.RaisePropertyChanged("L11List");
                }
            }
        }

        [DataMember]
        public string L11Value
        {
            get { return this.L11ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L11ValueField, value))
                {
                    this.L11ValueField = value;
                    this.RaisePropertyChanged("L11Value");
                }
            }
        }

        [DataMember(Name = "L12")]
        public string L12
        {
            get { return this.Line12Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line12Field, value))
                {
                    this.Line12Field = value;
                    this.RaisePropertyChanged("L12");
                }
            }
        }

        [DataMember]
        public string L12Key
        {
            get { return this.L12KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L12KeyField, value))
                {
                    this.L12KeyField = value;
                    this.RaisePropertyChanged("L12Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L12List
        {
            get { return this.L12ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L12ListField, value))
                {
                    this.L12ListField = value;
                    this.RaisePropertyChanged("L12List");
                }
            }
        }

        [DataMember]
        public string L12Value
        {
            get { return this.L12ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L12ValueField, value))
                {
                    this.L12ValueField = value;
                    this.RaisePropertyChanged("L12Value");
                }
            }
        }

        [DataMember(Name = "L13")]
        public string L13
        {
            get { return this.Line13Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line13Field, value))
                {
                    this.Line13Field = value;
                    this.RaisePropertyChanged("L13");
                }
            }
        }

        [DataMember]
        public string L13Key
        {
            get { return this.L13KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L13KeyField, value))
                {
                    this.L13KeyField = value;
                    this.RaisePropertyChanged("L13Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L13List
        {
            get { return this.L13ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L13ListField, value))
                {
                    this.L13ListField = value;
                    this.RaisePropertyChanged("L13List");
                }
            }
        }

        [DataMember]
        public string L13Value
        {
            get { return this.L13ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L13ValueField, value))
                {
                    this.L13ValueField = value;
                    this.RaisePropertyChanged("L13Value");
                }
            }
        }

        [DataMember(Name = "L14")]
        public string L14
        {
            get { return this.Line14Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line14Field, value))
                {
                    this.Line14Field = value;
                    this.RaisePropertyChanged("L14");
                }
            }
        }

        [DataMember]
        public string L14Key
        {
            get { return this.L14KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L14KeyField, value))
                {
                    this.L14KeyField = value;
                    this.RaisePropertyChanged("L14Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L14List
        {
            get { return this.L14ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L14ListField, value))
                {
                    this.L14ListField = value;
                    this.RaisePropertyChanged("L14List");
                }
            }
        }

        [DataMember]
        public string L14Value
        {
            get { return this.L14ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L14ValueField, value))
                {
                    this.L14ValueField = value;
                    this.RaisePropertyChanged("L14Value");
                }
            }
        }

        [DataMember(Name = "L15")]
        public string L15
        {
            get { return this.Line15Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line15Field, value))
                {
                    this.Line15Field = value;
                    this.RaisePropertyChanged("L15");
                }
            }
        }

        [DataMember]
        public string L15Key
        {
            get { return this.L15KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L15KeyField, value))
                {
                    this.L15KeyField = value;
                    this.RaisePropertyChanged("L15Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L15List
        {
            get { return this.L15ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L15ListField, value))
                {
                    this.L15ListField = value;
                    this.RaisePropertyChanged("L15List");
                }
            }
        }

        [DataMember]
        public string L15Value
        {
            get { return this.L15ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L15ValueField, value))
                {
                    this.L15ValueField = value;
                    this.RaisePropertyChanged("L15Value");
                }
            }
        }

        [DataMember(Name = "L16")]
        public string L16
        {
            get { return this.Line16Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line16Field, value))
                {
                    this.Line16Field = value;
                    this.RaisePropertyChanged("L16");
                }
            }
        }

        [DataMember]
        public string L16Key
        {
            get { return this.L16KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L16KeyField, value))
                {
                    this.L16KeyField = value;
                    this.RaisePropertyChanged("L16Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L16List
        {
            get { return this.L16ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L16ListField, value))
                {
                    this.L16ListField = value;
                    this.RaisePropertyChanged("L16List");
                }
            }
        }

        [DataMember]
        public string L16Value
        {
            get { return this.L16ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L16ValueField, value))
                {
                    this.L16ValueField = value;
                    this.RaisePropertyChanged("L16Value");
                }
            }
        }

        [DataMember(Name = "L17")]
        public string L17
        {
            get { return this.Line17Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line17Field, value))
                {
                    this.Line17Field = value;
                    this.RaisePropertyChanged("L17");
                }
            }
        }

        [DataMember]
        public string L17Key
        {
            get { return this.L17KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L17KeyField, value))
                {
                    this.L17KeyField = value;
                    this.RaisePropertyChanged("L17Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L17List
        {
            get { return this.L17ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L17ListField, value))
                {
                    this.L17ListField = value;
                    this.RaisePropertyChanged("L17List");
                }
            }
        }

        [DataMember]
        public string L17Value
        {
            get { return this.L17ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L17ValueField, value))
                {
                    this.L17ValueField = value;
                    this.RaisePropertyChanged("L17Value");
                }
            }
        }

        [DataMember(Name = "L18")]
        public string L18
        {
            get { return this.Line18Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line18Field, value))
                {
                    this.Line18Field = value;
                    this.RaisePropertyChanged("L18");
                }
            }
        }

        [DataMember]
        public string L18Key
        {
            get { return this.L18KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L18KeyField, value))
                {
                    this.L18KeyField = value;
                    this.RaisePropertyChanged("L18Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L18List
        {
            get { return this.L18ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L18ListField, value))
                {
                    this.L18ListField = value;
                    this.RaisePropertyChanged("L18List");
                }
            }
        }

        [DataMember]
        public string L18Value
        {
            get { return this.L18ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L18ValueField, value))
                {
                    this.L18ValueField = value;
                    this.RaisePropertyChanged("L18Value");
                }
            }
        }

        [DataMember(Name = "L19")]
        public string L19
        {
            get { return this.Line19Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line19Field, value))
                {
                    this.Line19Field = value;
                    this.RaisePropertyChanged("L19");
                }
            }
        }

        [DataMember]
        public string L19Key
        {
            get { return this.L19KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L19KeyField, value))
                {
                    this.L19KeyField = value;
                    this.RaisePropertyChanged("L19Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L19List
        {
            get { return this.L19ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L19ListField, value))
                {
                    this.L19ListField = value;
                    this.RaisePropertyChanged("L19List");
                }
            }
        }

        [DataMember]
        public string L19Value
        {
            get { return this.L19ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L19ValueField, value))
                {
                    this.L19ValueField = value;
                    this.RaisePropertyChanged("L19Value");
                }
            }
        }

        [DataMember]
        public string L1Key
        {
            get { return this.L1KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L1KeyField, value))
                {
                    this.L1KeyField = value;
                    this.RaisePropertyChanged("L1Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L1List
        {
            get { return this.L1ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L1ListField, value))
                {
                    this.L1ListField = value;
                    this.RaisePropertyChanged("L1List");
                }
            }
        }

        [DataMember]
        public string L1Value
        {
            get { return this.L1ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L1ValueField, value))
                {
                    this.L1ValueField = value;
                    this.RaisePropertyChanged("L1Value");
                }
            }
        }

        [DataMember(Name = "L2")]
        public string L2
        {
            get { return this.Line2Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line2Field, value))
                {
                    this.Line2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }

        [DataMember(Name = "L20")]
        public string L20
        {
            get { return this.Line20Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line20Field, value))
                {
                    this.Line20Field = value;
                    this.RaisePropertyChanged("L20");
                }
            }
        }

        [DataMember]
        public string L20Key
        {
            get { return this.L20KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L20KeyField, value))
                {
                    this.L20KeyField = value;
                    this.RaisePropertyChanged("L20Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L20List
        {
            get { return this.L20ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L20ListField, value))
                {
                    this.L20ListField = value;
                    this.RaisePropertyChanged("L20List");
                }
            }
        }

        [DataMember]
        public string L20Value
        {
            get { return this.L20ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L20ValueField, value))
                {
                    this.L20ValueField = value;
                    this.RaisePropertyChanged("L20Value");
                }
            }
        }

        [DataMember(Name = "L21")]
        public string L21
        {
            get { return this.Line21Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line21Field, value))
                {
                    this.Line21Field = value;
                    this.RaisePropertyChanged("L21");
                }
            }
        }

        [DataMember]
        public string L21Key
        {
            get { return this.L21KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L21KeyField, value))
                {
                    this.L21KeyField = value;
                    this.RaisePropertyChanged("L21Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L21List
        {
            get { return this.L21ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L21ListField, value))
                {
                    this.L21ListField = value;
                    this.RaisePropertyChanged("L21List");
                }
            }
        }

        [DataMember]
        public string L21Value
        {
            get { return this.L21ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L21ValueField, value))
                {
                    this.L21ValueField = value;
                    this.RaisePropertyChanged("L21Value");
                }
            }
        }

        [DataMember(Name = "L22")]
        public string L22
        {
            get { return this.Line22Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line22Field, value))
                {
                    this.Line22Field = value;
                    this.RaisePropertyChanged("L22");
                }
            }
        }

        [DataMember]
        public string L22Key
        {
            get { return this.L22KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L22KeyField, value))
                {
                    this.L22KeyField = value;
                    this.RaisePropertyChanged("L22Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L22List
        {
            get { return this.L22ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L22ListField, value))
                {
                    this.L22ListField = value;
                    this.RaisePropertyChanged("L22List");
                }
            }
        }

        [DataMember]
        public string L22Value
        {
            get { return this.L22ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L22ValueField, value))
                {
                    this.L22ValueField = value;
                    this.RaisePropertyChanged("L22Value");
                }
            }
        }

        [DataMember(Name = "L23")]
        public string L23
        {
            get { return this.Line23Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line23Field, value))
                {
                    this.Line23Field = value;
                    this.RaisePropertyChanged("L23");
                }
            }
        }

        [DataMember]
        public string L23Key
        {
            get { return this.L23KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L23KeyField, value))
                {
                    this.L23KeyField = value;
                    this.RaisePropertyChanged("L23Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L23List
        {
            get { return this.L23ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L23ListField, value))
                {
                    this.L23ListField = value;
                    this.RaisePropertyChanged("L23List");
                }
            }
        }

        [DataMember]
        public string L23Value
        {
            get { return this.L23ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L23ValueField, value))
                {
                    this.L23ValueField = value;
                    this.RaisePropertyChanged("L23Value");
                }
            }
        }

        [DataMember(Name = "L24")]
        public string L24
        {
            get { return this.Line24Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line24Field, value))
                {
                    this.Line24Field = value;
                    this.RaisePropertyChanged("L24");
                }
            }
        }

        [DataMember]
        public string L24Key
        {
            get { return this.L24KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L24KeyField, value))
                {
                    this.L24KeyField = value;
                    this.RaisePropertyChanged("L24Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L24List
        {
            get { return this.L24ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L24ListField, value))
                {
                    this.L24ListField = value;
                    this.RaisePropertyChanged("L24List");
                }
            }
        }

        [DataMember]
        public string L24Value
        {
            get { return this.L24ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L24ValueField, value))
                {
                    this.L24ValueField = value;
                    this.RaisePropertyChanged("L24Value");
                }
            }
        }

        [DataMember(Name = "L25")]
        public string L25
        {
            get { return this.Line25Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line25Field, value))
                {
                    this.Line25Field = value;
                    this.RaisePropertyChanged("L25");
                }
            }
        }

        [DataMember]
        public string L25Key
        {
            get { return this.L25KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L25KeyField, value))
                {
                    this.L25KeyField = value;
                    this.RaisePropertyChanged("L25Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L25List
        {
            get { return this.L25ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L25ListField, value))
                {
                    this.L25ListField = value;
                    this.RaisePropertyChanged("L25List");
                }
            }
        }

        [DataMember]
        public string L25Value
        {
            get { return this.L25ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L25ValueField, value))
                {
                    this.L25ValueField = value;
                    this.RaisePropertyChanged("L25Value");
                }
            }
        }

        [DataMember(Name = "L26")]
        public string L26
        {
            get { return this.Line26Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line26Field, value))
                {
                    this.Line26Field = value;
                    this.RaisePropertyChanged("L26");
                }
            }
        }

        [DataMember]
        public string L26Key
        {
            get { return this.L26KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L26KeyField, value))
                {
                    this.L26KeyField = value;
                    this.RaisePropertyChanged("L26Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L26List
        {
            get { return this.L26ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L26ListField, value))
                {
                    this.L26ListField = value;
                    this.RaisePropertyChanged("L26List");
                }
            }
        }

        [DataMember]
        public string L26Value
        {
            get { return this.L26ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L26ValueField, value))
                {
                    this.L26ValueField = value;
                    this.RaisePropertyChanged("L26Value");
                }
            }
        }

        [DataMember(Name = "L27")]
        public string L27
        {
            get { return this.Line27Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line27Field, value))
                {
                    this.Line27Field = value;
                    this.RaisePropertyChanged("L27");
                }
            }
        }

        [DataMember]
        public string L27Key
        {
            get { return this.L27KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L27KeyField, value))
                {
                    this.L27KeyField = value;
                    this.RaisePropertyChanged("L27Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L27List
        {
            get { return this.L27ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L27ListField, value))
                {
                    this.L27ListField = value;
                    this.RaisePropertyChanged("L27List");
                }
            }
        }

        [DataMember]
        public string L27Value
        {
            get { return this.L27ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L27ValueField, value))
                {
                    this.L27ValueField = value;
                    this.RaisePropertyChanged("L27Value");
                }
            }
        }

        [DataMember(Name = "L28")]
        public string L28
        {
            get { return this.Line28Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line28Field, value))
                {
                    this.Line28Field = value;
                    this.RaisePropertyChanged("L28");
                }
            }
        }

        [DataMember]
        public string L28Key
        {
            get { return this.L28KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L28KeyField, value))
                {
                    this.L28KeyField = value;
                    this.RaisePropertyChanged("L28Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L28List
        {
            get { return this.L28ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L28ListField, value))
                {
                    this.L28ListField = value;
                    this.RaisePropertyChanged("L28List");
                }
            }
        }

        [DataMember]
        public string L28Value
        {
            get { return this.L28ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L28ValueField, value))
                {
                    this.L28ValueField = value;
                    this.RaisePropertyChanged("L28Value");
                }
            }
        }

        [DataMember(Name = "L29")]
        public string L29
        {
            get { return this.Line29Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line29Field, value))
                {
                    this.Line29Field = value;
                    this.RaisePropertyChanged("L29");
                }
            }
        }

        [DataMember]
        public string L29Key
        {
            get { return this.L29KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L29KeyField, value))
                {
                    this.L29KeyField = value;
                    this.RaisePropertyChanged("L29Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L29List
        {
            get { return this.L29ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L29ListField, value))
                {
                    this.L29ListField = value;
                    this.RaisePropertyChanged("L29List");
                }
            }
        }

        [DataMember]
        public string L29Value
        {
            get { return this.L29ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L29ValueField, value))
                {
                    this.L29ValueField = value;
                    this.RaisePropertyChanged("L29Value");
                }
            }
        }

        [DataMember]
        public string L2Key
        {
            get { return this.L2KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L2KeyField, value))
                {
                    this.L2KeyField = value;
                    this.RaisePropertyChanged("L2Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L2List
        {
            get { return this.L2ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L2ListField, value))
                {
                    this.L2ListField = value;
                    this.RaisePropertyChanged("L2List");
                }
            }
        }

        [DataMember]
        public string L2Value
        {
            get { return this.L2ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L2ValueField, value))
                {
                    this.L2ValueField = value;
                    this.RaisePropertyChanged("L2Value");
                }
            }
        }

        [DataMember(Name = "L3")]
        public string L3
        {
            get { return this.Line3Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line3Field, value))
                {
                    this.Line3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }

        [DataMember(Name = "L30")]
        public string L30
        {
            get { return this.Line30Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line30Field, value))
                {
                    this.Line30Field = value;
                    this.RaisePropertyChanged("L30");
                }
            }
        }

        [DataMember]
        public string L30Key
        {
            get { return this.L30KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L30KeyField, value))
                {
                    this.L30KeyField = value;
                    this.RaisePropertyChanged("L30Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L30List
        {
            get { return this.L30ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L30ListField, value))
                {
                    this.L30ListField = value;
                    this.RaisePropertyChanged("L30List");
                }
            }
        }

        [DataMember]
        public string L30Value
        {
            get { return this.L30ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L30ValueField, value))
                {
                    this.L30ValueField = value;
                    this.RaisePropertyChanged("L30Value");
                }
            }
        }

        [DataMember(Name = "L31")]
        public string L31
        {
            get { return this.Line31Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line31Field, value))
                {
                    this.Line31Field = value;
                    this.RaisePropertyChanged("L31");
                }
            }
        }

        [DataMember]
        public string L31Key
        {
            get { return this.L31KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L31KeyField, value))
                {
                    this.L31KeyField = value;
                    this.RaisePropertyChanged("L31Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L31List
        {
            get { return this.L31ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L31ListField, value))
                {
                    this.L31ListField = value;
                    this.RaisePropertyChanged("L31List");
                }
            }
        }

        [DataMember]
        public string L31Value
        {
            get { return this.L31ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L31ValueField, value))
                {
                    this.L31ValueField = value;
                    this.RaisePropertyChanged("L31Value");
                }
            }
        }

        [DataMember(Name = "L32")]
        public string L32
        {
            get { return this.Line32Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line32Field, value))
                {
                    this.Line32Field = value;
                    this.RaisePropertyChanged("L32");
                }
            }
        }

        [DataMember]
        public string L32Key
        {
            get { return this.L32KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L32KeyField, value))
                {
                    this.L32KeyField = value;
                    this.RaisePropertyChanged("L32Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L32List
        {
            get { return this.L32ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L32ListField, value))
                {
                    this.L32ListField = value;
                    this.RaisePropertyChanged("L32List");
                }
            }
        }

        [DataMember]
        public string L32Value
        {
            get { return this.L32ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L32ValueField, value))
                {
                    this.L32ValueField = value;
                    this.RaisePropertyChanged("L32Value");
                }
            }
        }

        [DataMember(Name = "L33")]
        public string L33
        {
            get { return this.Line33Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line33Field, value))
                {
                    this.Line33Field = value;
                    this.RaisePropertyChanged("L33");
                }
            }
        }

        [DataMember]
        public string L33Key
        {
            get { return this.L33KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L33KeyField, value))
                {
                    this.L33KeyField = value;
                    this.RaisePropertyChanged("L33Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L33List
        {
            get { return this.L33ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L33ListField, value))
                {
                    this.L33ListField = value;
                    this.RaisePropertyChanged("L33List");
                }
            }
        }

        [DataMember]
        public string L33Value
        {
            get { return this.L33ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L33ValueField, value))
                {
                    this.L33ValueField = value;
                    this.RaisePropertyChanged("L33Value");
                }
            }
        }

        [DataMember(Name = "L34")]
        public string L34
        {
            get { return this.Line34Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line34Field, value))
                {
                    this.Line34Field = value;
                    this.RaisePropertyChanged("L34");
                }
            }
        }

        [DataMember]
        public string L34Key
        {
            get { return this.L34KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L34KeyField, value))
                {
                    this.L34KeyField = value;
                    this.RaisePropertyChanged("L34Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L34List
        {
            get { return this.L34ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L34ListField, value))
                {
                    this.L34ListField = value;
                    this.RaisePropertyChanged("L34List");
                }
            }
        }

        [DataMember]
        public string L34Value
        {
            get { return this.L34ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L34ValueField, value))
                {
                    this.L34ValueField = value;
                    this.RaisePropertyChanged("L34Value");
                }
            }
        }

        [DataMember(Name = "L35")]
        public string L35
        {
            get { return this.Line35Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line35Field, value))
                {
                    this.Line35Field = value;
                    this.RaisePropertyChanged("L35");
                }
            }
        }

        [DataMember]
        public string L35Key
        {
            get { return this.L35KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L35KeyField, value))
                {
                    this.L35KeyField = value;
                    this.RaisePropertyChanged("L35Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L35List
        {
            get { return this.L35ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L35ListField, value))
                {
                    this.L35ListField = value;
                    this.RaisePropertyChanged("L35List");
                }
            }
        }

        [DataMember]
        public string L35Value
        {
            get { return this.L35ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L35ValueField, value))
                {
                    this.L35ValueField = value;
                    this.RaisePropertyChanged("L35Value");
                }
            }
        }

        [DataMember(Name = "L36")]
        public string L36
        {
            get { return this.Line36Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line36Field, value))
                {
                    this.Line36Field = value;
                    this.RaisePropertyChanged("L36");
                }
            }
        }

        [DataMember]
        public string L36Key
        {
            get { return this.L36KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L36KeyField, value))
                {
                    this.L36KeyField = value;
                    this.RaisePropertyChanged("L36Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L36List
        {
            get { return this.L36ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L36ListField, value))
                {
                    this.L36ListField = value;
                    this.RaisePropertyChanged("L36List");
                }
            }
        }

        [DataMember]
        public string L36Value
        {
            get { return this.L36ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L36ValueField, value))
                {
                    this.L36ValueField = value;
                    this.RaisePropertyChanged("L36Value");
                }
            }
        }

        [DataMember(Name = "L37")]
        public string L37
        {
            get { return this.Line37Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line37Field, value))
                {
                    this.Line37Field = value;
                    this.RaisePropertyChanged("L37");
                }
            }
        }

        [DataMember]
        public string L37Key
        {
            get { return this.L37KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L37KeyField, value))
                {
                    this.L37KeyField = value;
                    this.RaisePropertyChanged("L37Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L37List
        {
            get { return this.L37ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L37ListField, value))
                {
                    this.L37ListField = value;
                    this.RaisePropertyChanged("L37List");
                }
            }
        }

        [DataMember]
        public string L37Value
        {
            get { return this.L37ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L37ValueField, value))
                {
                    this.L37ValueField = value;
                    this.RaisePropertyChanged("L37Value");
                }
            }
        }

        [DataMember(Name = "L38")]
        public string L38
        {
            get { return this.Line38Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line38Field, value))
                {
                    this.Line38Field = value;
                    this.RaisePropertyChanged("L38");
                }
            }
        }

        [DataMember]
        public string L38Key
        {
            get { return this.L38KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L38KeyField, value))
                {
                    this.L38KeyField = value;
                    this.RaisePropertyChanged("L38Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L38List
        {
            get { return this.L38ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L38ListField, value))
                {
                    this.L38ListField = value;
                    this.RaisePropertyChanged("L38List");
                }
            }
        }

        [DataMember]
        public string L38Value
        {
            get { return this.L38ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L38ValueField, value))
                {
                    this.L38ValueField = value;
                    this.RaisePropertyChanged("L38Value");
                }
            }
        }

        [DataMember]
        public string L3Key
        {
            get { return this.L3KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L3KeyField, value))
                {
                    this.L3KeyField = value;
                    this.RaisePropertyChanged("L3Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L3List
        {
            get { return this.L3ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L3ListField, value))
                {
                    this.L3ListField = value;
                    this.RaisePropertyChanged("L3List");
                }
            }
        }

        [DataMember]
        public string L3Value
        {
            get { return this.L3ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L3ValueField, value))
                {
                    this.L3ValueField = value;
                    this.RaisePropertyChanged("L3Value");
                }
            }
        }

        [DataMember(Name = "L4")]
        public string L4
        {
            get { return this.Line4Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line4Field, value))
                {
                    this.Line4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }

        [DataMember]
        public string L4Key
        {
            get { return this.L4KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L4KeyField, value))
                {
                    this.L4KeyField = value;
                    this.RaisePropertyChanged("L4Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L4List
        {
            get { return this.L4ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L4ListField, value))
                {
                    this.L4ListField = value;
                    this.RaisePropertyChanged("L4List");
                }
            }
        }

        [DataMember]
        public string L4Value
        {
            get { return this.L4ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L4ValueField, value))
                {
                    this.L4ValueField = value;
                    this.RaisePropertyChanged("L4Value");
                }
            }
        }

        [DataMember(Name = "L5")]
        public string L5
        {
            get { return this.Line5Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line5Field, value))
                {
                    this.Line5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }

        [DataMember]
        public string L5Key
        {
            get { return this.L5KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L5KeyField, value))
                {
                    this.L5KeyField = value;
                    this.RaisePropertyChanged("L5Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L5List
        {
            get { return this.L5ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L5ListField, value))
                {
                    this.L5ListField = value;
                    this.RaisePropertyChanged("L5List");
                }
            }
        }

        [DataMember]
        public string L5Value
        {
            get { return this.L5ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L5ValueField, value))
                {
                    this.L5ValueField = value;
                    this.RaisePropertyChanged("L5Value");
                }
            }
        }

        [DataMember(Name = "L6")]
        public string L6
        {
            get { return this.Line6Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line6Field, value))
                {
                    this.Line6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }

        [DataMember]
        public string L6Key
        {
            get { return this.L6KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L6KeyField, value))
                {
                    this.L6KeyField = value;
                    this.RaisePropertyChanged("L6Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L6List
        {
            get { return this.L6ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L6ListField, value))
                {
                    this.L6ListField = value;
                    this.RaisePropertyChanged("L6List");
                }
            }
        }

        [DataMember]
        public string L6Value
        {
            get { return this.L6ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L6ValueField, value))
                {
                    this.L6ValueField = value;
                    this.RaisePropertyChanged("L6Value");
                }
            }
        }

        [DataMember(Name = "L7")]
        public string L7
        {
            get { return this.Line7Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line7Field, value))
                {
                    this.Line7Field = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }

        [DataMember]
        public string L7Key
        {
            get { return this.L7KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L7KeyField, value))
                {
                    this.L7KeyField = value;
                    this.RaisePropertyChanged("L7Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L7List
        {
            get { return this.L7ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L7ListField, value))
                {
                    this.L7ListField = value;
                    this.RaisePropertyChanged("L7List");
                }
            }
        }

        [DataMember]
        public string L7Value
        {
            get { return this.L7ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L7ValueField, value))
                {
                    this.L7ValueField = value;
                    this.RaisePropertyChanged("L7Value");
                }
            }
        }

        [DataMember(Name = "L8")]
        public string L8
        {
            get { return this.Line8Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line8Field, value))
                {
                    this.Line8Field = value;
                    this.RaisePropertyChanged("L8");
                }
            }
        }

        [DataMember]
        public string L8Key
        {
            get { return this.L8KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L8KeyField, value))
                {
                    this.L8KeyField = value;
                    this.RaisePropertyChanged("L8Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L8List
        {
            get { return this.L8ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L8ListField, value))
                {
                    this.L8ListField = value;
                    this.RaisePropertyChanged("L8List");
                }
            }
        }

        [DataMember]
        public string L8Value
        {
            get { return this.L8ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L8ValueField, value))
                {
                    this.L8ValueField = value;
                    this.RaisePropertyChanged("L8Value");
                }
            }
        }

        [DataMember(Name = "L9")]
        public string L9
        {
            get { return this.Line9Field; }
            set
            {
                if (!object.ReferenceEquals(this.Line9Field, value))
                {
                    this.Line9Field = value;
                    this.RaisePropertyChanged("L9");
                }
            }
        }

        [DataMember]
        public string L9Key
        {
            get { return this.L9KeyField; }
            set
            {
                if (!object.ReferenceEquals(this.L9KeyField, value))
                {
                    this.L9KeyField = value;
                    this.RaisePropertyChanged("L9Key");
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.Dictionary<string,string> L9List
        {
            get { return this.L9ListField; }
            set
            {
                if (!object.ReferenceEquals(this.L9ListField, value))
                {
                    this.L9ListField = value;
                    this.RaisePropertyChanged("L9List");
                }
            }
        }

        [DataMember]
        public string L9Value
        {
            get { return this.L9ValueField; }
            set
            {
                if (!object.ReferenceEquals(this.L9ValueField, value))
                {
                    this.L9ValueField = value;
                    this.RaisePropertyChanged("L9Value");
                }
            }
        }

        [DataMember(Name = "ZJ")]
        public string ZJ
        {
            get { return this.CodeField; }
            set
            {
                if (!object.ReferenceEquals(this.CodeField, value))
                {
                    this.CodeField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }

        public SB_MBBEntity()
        {
        }
    }
}
