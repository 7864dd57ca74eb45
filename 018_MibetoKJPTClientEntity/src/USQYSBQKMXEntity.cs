/*
 * Holds one taxpayer row for a status grid: identity fields, then for each of six items (增值税, 所得税,
 * 消费税, 文化事业, 财务报表, 核定清缴) a status text, a code and a color, plus a check result with its own color
 * for five of them. The class does not derive from BaseEntity, and its setters raise no
 * PropertyChanged. A view bound to it therefore does not refresh when a property changes after
 * binding.
 */
using System.Runtime.Serialization;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 企业所得税明细信息
    /// </summary>
    public class USQYSBQKMXEntity
    {
        /// <summary>
        /// Only Ischecked, DJXH, QYMC and QYSH carry [DataMember]. The other properties have no
        /// attribute.
        /// </summary>
        [DataMember]
        public bool Ischecked { get; set; }
        /// <summary>
        /// 单据序号
        /// </summary>
        [DataMember]
        public string DJXH { get; set; }

        /// <summary>
        /// 纳税人名称
        /// </summary>
        [DataMember]
        public string QYMC { get; set; }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        [DataMember]
        public string QYSH { get; set; }

        /// <summary>
        /// 三方协议号
        /// </summary>
        public string sfxyh { get; set; }

        /// <summary>
        /// 印制凭证序号
        /// </summary>
        public string YZPZXH { get; set; }
        /// <summary>
        /// 税票序号
        /// </summary>
        public string ZSXH { get; set; }
        /// <summary>
        /// 增值税
        /// </summary>
        private string _ZZS = "无";
        /// <summary>
        /// Status texts start as "无" rather than null, so a row shows 无 for any item a caller never
        /// sets. String operations on these fields need no null check unless a caller assigns null.
        /// </summary>
        public string ZZS { get { return _ZZS; } set { _ZZS = value; } }
        /// <summary>
        /// 所得税
        /// </summary>
        private string _SDS = "无";

        public string SDS { get { return _SDS; } set { _SDS = value; } }
        /// <summary>
        /// 消费税
        /// </summary>
        private string _XFS = "无";
        public string XFS { get { return _XFS; } set { _XFS = value; } }
        /// <summary>
        /// 文化事业
        /// </summary>
        private string _WHSYJSF = "无";
        public string WHSYJSF { get { return _WHSYJSF; } set { _WHSYJSF = value; } }
        /// <summary>
        /// 财务报表
        /// </summary>
        private string _CWBB = "无";
        public string CWBB { get { return _CWBB; } set { _CWBB = value; } }
        /// <summary>
        /// 核定清缴
        /// </summary>
        private string _HSQJ = "无";
        /// <summary>
        /// Each item's members share a prefix. For example, HSQJ goes with HSQJPZZLDM, HSQJColor,
        /// HSQJJK and HSQJJKColor.
        /// </summary>
        public string HSQJ { get { return _HSQJ; } set { _HSQJ = value; } }


        /// <summary>
        /// 增值税旋转灯
        /// </summary>
        private string _ZZSPZZLDM;
        /// <summary>
        /// The six PZZLDM fields have no initializer and stay null until set, unlike the status
        /// fields above.
        /// </summary>
        public string ZZSPZZLDM { get { return _ZZSPZZLDM; } set { _ZZSPZZLDM = value; } }
        /// <summary>
        /// 所得税旋转灯
        /// </summary>
        private string _SDSPZZLDM;
        public string SDSPZZLDM { get { return _SDSPZZLDM; } set { _SDSPZZLDM = value; } }
        /// <summary>
        /// 消费税旋转灯
        /// </summary>
        private string _XFSPZZLDM;
        public string XFSPZZLDM { get { return _XFSPZZLDM; } set { _XFSPZZLDM = value; } }
        /// <summary>
        /// 文化事业旋转灯
        /// </summary>
        private string _WHSYJSFPZZLDM;
        public string WHSYJSFPZZLDM { get { return _WHSYJSFPZZLDM; } set { _WHSYJSFPZZLDM = value; } }
        /// <summary>
        /// 财务报表旋转灯
        /// </summary>
        private string _CWBBPZZLDM;
        public string CWBBPZZLDM { get { return _CWBBPZZLDM; } set { _CWBBPZZLDM = value; } }
        /// <summary>
        /// 核定清缴旋转灯
        /// </summary>
        private string _HSQJPZZLDM;
        public string HSQJPZZLDM { get { return _HSQJPZZLDM; } set { _HSQJPZZLDM = value; } }

        /// <summary>
        /// 增值税检查结果
        /// </summary>
        private string _ZZSJK = "无";
        /// <summary>
        /// Check-result texts also default to "无". There are only five of them: 财务报表 has a status,
        /// a code and a color, but no check result and no check-result color. Code that loops over
        /// all six items must handle CWBB separately.
        /// </summary>
        public string ZZSJK { get { return _ZZSJK; } set { _ZZSJK = value; } }
        /// <summary>
        /// 所得税检查结果
        /// </summary>
        private string _SDSJK = "无";
        public string SDSJK { get { return _SDSJK; } set { _SDSJK = value; } }
        /// <summary>
        /// 消费税检查结果
        /// </summary>
        private string _XFSJK = "无";
        public string XFSJK { get { return _XFSJK; } set { _XFSJK = value; } }
        /// <summary>
        /// 文化事业检查结果
        /// </summary>
        private string _WHSYJSFJK = "无";
        public string WHSYJSFJK { get { return _WHSYJSFJK; } set { _WHSYJSFJK = value; } }
        /// <summary>
        /// 核定清缴检查结果
        /// </summary>
        private string _HSQJJK = "无";
        public string HSQJJK { get { return _HSQJJK; } set { _HSQJJK = value; } }

        /// <summary>
        /// 增值税颜色
        /// </summary>
        private string _ZZSColor;
        /// <summary>
        /// Colors are plain strings and are null until assigned. Nothing here converts or validates
        /// them, so a value must already be in whatever text form a binding or converter expects.
        /// </summary>
        public string ZZSColor { get { return _ZZSColor; } set { _ZZSColor = value; } }
        /// <summary>
        /// 所得税颜色
        /// </summary>
        private string _SDSColor;
        public string SDSColor { get { return _SDSColor; } set { _SDSColor = value; } }
        /// <summary>
        /// 消费税颜色
        /// </summary>
        private string _XFSColor;
        public string XFSColor { get { return _XFSColor; } set { _XFSColor = value; } }
        /// <summary>
        /// 文化事业颜色
        /// </summary>
        private string _WHSYJSFColor;
        public string WHSYJSFColor { get { return _WHSYJSFColor; } set { _WHSYJSFColor = value; } }
        /// <summary>
        /// 财务报表颜色
        /// </summary>
        private string _CWBBColor;
        public string CWBBColor { get { return _CWBBColor; } set { _CWBBColor = value; } }
        /// <summary>
        /// 核定清缴颜色
        /// </summary>
        private string _HSQJColor;
        public string HSQJColor { get { return _HSQJColor; } set { _HSQJColor = value; } }

        /// <summary>
        /// 增值税检查结果颜色
        /// </summary>
        private string _ZZSJKColor;
        /// <summary>
        /// Each check-result color pairs with one of the five JK fields by prefix, for example
        /// ZZSJK with ZZSJKColor, and also starts as null.
        /// </summary>
        public string ZZSJKColor { get { return _ZZSJKColor; } set { _ZZSJKColor = value; } }
        /// <summary>
        /// 所得税检查结果颜色
        /// </summary>
        private string _SDSJKColor;
        public string SDSJKColor { get { return _SDSJKColor; } set { _SDSJKColor = value; } }
        /// <summary>
        /// 消费税检查结果颜色
        /// </summary>
        private string _XFSJKColor;
        public string XFSJKColor { get { return _XFSJKColor; } set { _XFSJKColor = value; } }
        /// <summary>
        /// 文化事业检查结果颜色
        /// </summary>
        private string _WHSYJSFJKColor;
        public string WHSYJSFJKColor { get { return _WHSYJSFJKColor; } set { _WHSYJSFJKColor = value; } }
        /// <summary>
        /// 核定清缴检查结果颜色
        /// </summary>
        private string _HSQJJKColor;
        public string HSQJJKColor { get { return _HSQJJKColor; } set { _HSQJJKColor = value; } }



    }

}
