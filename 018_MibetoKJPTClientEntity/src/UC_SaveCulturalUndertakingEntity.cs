/*
 * Bundles one filing for saving: a UC_SB_SBZBEntity, one UC_SB_WHSYJSF_BTEntity parent record and
 * three lists of child rows, one of which holds the UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity objects
 * defined below. UC_SaveCulturalUndertakingEntity uses auto-properties, so assigning its members
 * raises no change notification, while the two classes below store into private fields and call
 * the inherited RaisePropertyChanged. Nothing is initialised: the list properties start null, so a
 * caller must create each list before adding rows. The parent record and the DKDJBGB rows share
 * CZWDBH as their only common property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 保存文化设施建设父记录、社保和营业税减免文化事业建设费文化事业建设费申报表。
    /// </summary>
    [DataContract]
    public class UC_SaveCulturalUndertakingEntity : BaseEntity
    {
        /// <summary>
        /// 社保和营业税减免文化事业建设费文化事业建设费申报表。
        /// </summary>
        public UC_SB_SBZBEntity uc_sb_sbzbEntity { get; set; }

        /// <summary>
        /// C文化设施建设父记录表
        /// </summary>
        public UC_SB_WHSYJSF_BTEntity uc_sb_whsyjsf_btEntity { get; set; }

        /// <summary>
        /// C文化事业建设费子表（文化事业建设费申报表）
        /// </summary>
        public List<UC_SB_WHSYJSF_WHSYJSFSBBEntity> listUC_SB_WHSYJSF_WHSYJSFSBB { get; set; }

        /// <summary>
        /// 文化事业建费征管项目情况对应报表子表
        /// </summary>
        public List<UC_SB_WHSYJSF_YSFWJCXMQDEntity> listUC_SB_WHSYJSF_YSFWJCXMQD { get; set; }

        /// <summary>
        /// C文化事业建设费子表（文化事业建设费多抵退报告表）
        /// </summary>
        public List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity> listUC_SB_WHSYJSF_WHSYJSFDKDJBGB { get; set; }
    }

    /// <summary>
    /// The parent record holds no references to child rows; CZWDBH and F_SQZB_ZJ are plain strings,
    /// and nothing here checks that they are set.
    /// </summary>
    public class UC_SB_WHSYJSF_BTEntity : BaseEntity
    {
        string _CZWDBH;
        /// <summary>
        /// 操作文档编号
        /// </summary> 
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }

        string _F_SQZB_ZJ;
        /// <summary>
        /// 父次表编号
        /// </summary> 
        public string F_SQZB_ZJ
        {
            get { return _F_SQZB_ZJ; }
            set
            {
                _F_SQZB_ZJ = value;
                RaisePropertyChanged("F_SQZB_ZJ");
            }
        }

        /// <summary>
        /// GXR and GXSJ are not filled in automatically; setting GXR does not stamp GXSJ, so
        /// callers update both.
        /// </summary>
        string _GXR;
        /// <summary>
        /// 更新人
        /// </summary> 
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                RaisePropertyChanged("GXR");
            }
        }

        /// <summary>
        /// GXSJ is a non-nullable DateTime, so an object that was never assigned one reads
        /// DateTime.MinValue, not null.
        /// </summary>
        DateTime _GXSJ;
        /// <summary>
        /// 更新时间
        /// </summary> 
        public DateTime GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                RaisePropertyChanged("GXSJ");
            }
        }

        string _QYMC;
        /// <summary>
        /// 企业名称
        /// </summary> 
        public string QYMC
        {
            get { return _QYMC; }
            set
            {
                _QYMC = value;
                RaisePropertyChanged("QYMC");
            }
        }

        string _QYSH;
        /// <summary>
        /// 企业税号
        /// </summary> 
        public string QYSH
        {
            get { return _QYSH; }
            set
            {
                _QYSH = value;
                RaisePropertyChanged("QYSH");
            }
        }

        /// <summary>
        /// SSKSRQ and SSJSRQ bound a period, but nothing checks that the start comes before the end
        /// or that either was set.
        /// </summary>
        DateTime _SSJSRQ;
        /// <summary>
        /// 所属结束日期
        /// </summary> 
        public DateTime SSJSRQ
        {
            get { return _SSJSRQ; }
            set
            {
                _SSJSRQ = value;
                RaisePropertyChanged("SSJSRQ");
            }
        }

        DateTime _SSKSRQ;
        /// <summary>
        /// 所属开始日期
        /// </summary> 
        public DateTime SSKSRQ
        {
            get { return _SSKSRQ; }
            set
            {
                _SSKSRQ = value;
                RaisePropertyChanged("SSKSRQ");
            }
        }

        /// <summary>
        /// TBRQ likewise reads DateTime.MinValue until assigned.
        /// </summary>
        DateTime _TBRQ;
        /// <summary>
        /// 填报日期
        /// </summary> 
        public DateTime TBRQ
        {
            get { return _TBRQ; }
            set
            {
                _TBRQ = value;
                RaisePropertyChanged("TBRQ");
            }
        }

        /// <summary>
        /// TBZT is a string, so no set of states is enforced here.
        /// </summary>
        string _TBZT;
        /// <summary>
        /// 填报状态
        /// </summary> 
        public string TBZT
        {
            get { return _TBZT; }
            set
            {
                _TBZT = value;
                RaisePropertyChanged("TBZT");
            }
        }
    }

    /// <summary>
    /// Each object carries CZWDBH, also present on the parent record, and a nullable CZWDXH;
    /// neither is checked for uniqueness, so duplicates are accepted.
    /// </summary>
    public class UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity : BaseEntity
    {
        /// <summary>
        /// BBXMBM and BBXMMC share one description but are separate strings; neither is derived
        /// from the other.
        /// </summary>
        string _BBXMBM;
        /// <summary>
        /// 报表项目名称
        /// </summary> 
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }

        string _BBXMMC;
        /// <summary>
        /// 报表项目名称
        /// </summary> 
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }

        /// <summary>
        /// BNLJ and BYQS are stored as text without parsing, so non-numeric input is kept as given.
        /// </summary>
        string _BNLJ;
        /// <summary>
        /// 本年累计
        /// </summary> 
        public string BNLJ
        {
            get { return _BNLJ; }
            set
            {
                _BNLJ = value;
                RaisePropertyChanged("BNLJ");
            }
        }

        string _BYQS;
        /// <summary>
        /// 本次缺失
        /// </summary> 
        public string BYQS
        {
            get { return _BYQS; }
            set
            {
                _BYQS = value;
                RaisePropertyChanged("BYQS");
            }
        }

        string _CZWDBH;
        /// <summary>
        /// 操作文档编号
        /// </summary> 
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }

        /// <summary>
        /// CZWDXH is Nullable&lt;int&gt;, the same as int?, so a row can be added before it has a
        /// number.
        /// </summary>
        Nullable<int> _CZWDXH;
        /// <summary>
        /// 操作文档序号
        /// </summary> 
        public Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// ZJ here is a string set by callers; this class does not generate or check it.
        /// </summary>
        string _ZJ;
        /// <summary>
        /// 自减
        /// </summary> 
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
