/*
 * Declares an outer class with no members of its own, serving only as the container for the nested
 * SB_YBNSR_ZZSGJBEntity. The nested type is a plain property bag: each property reads and writes
 * its own private backing field with no checks, no defaults and no change call. Reference and
 * nullable fields therefore start as null, and IsChecked starts false. Amounts JE and SE are
 * nullable decimals while SL is a string, so any arithmetic over them has to handle null and parse
 * SL first. ListGJMC and ListZSXM are never created by the class, so callers must assign them
 * before adding items.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 读取发票明细
    /// </summary>
    public class FpmxEntity
    {
        /// <summary>
        /// 一般纳税人增值税通用申报表前台实体
        /// </summary>
        public class SB_YBNSR_ZZSGJBEntity
        {
            private bool _IsChecked; 
            private string _FPLB;
            private string _ZZSYSLWFWMC;
            private string _ZSXM;
            /// <summary>
            /// JE and SE use decimal? so an amount that was never given stays null and is distinct
            /// from a real 0.
            /// </summary>
            private decimal? _JE;
            /// <summary>
            /// The rate is held as text; nothing here parses it or checks its range.
            /// </summary>
            private string _SL;
            private decimal? _SE;
            /// <summary>
            /// Nullable short; the property summary names 0 and 1, but the setter stores any Int16
            /// value or null.
            /// </summary>
            private short? _FPGJLB;
            private string _GJMC;
            /// <summary>
            /// Both list fields start null, and no code in this class creates them.
            /// </summary>
            private List<string> _ListGJMC;
            private List<string> _ListZSXM; 
            /// <summary>
            /// SFJZJT and SFDK hold their yes/no meaning as strings, so comparisons depend on the
            /// exact text the caller stored.
            /// </summary>
            private string _SFJZJT;
            private string _SFDK;
            private string _JSFS;
            private string _FPHM;
            /// <summary>
            /// BYZD1 through BYZD11 are eleven spare string slots with no behavior.
            /// </summary>
            private string _BYZD1;
            private string _BYZD2;
            private string _BYZD3;
            private string _BYZD4;
            private string _BYZD5;
            private string _BYZD6;
            private string _BYZD7;
            private string _BYZD8;
            private string _BYZD9;
            private string _BYZD10;
            private string _BYZD11;


            /// <summary>
            /// 是否选择已读明细，已读取被置为True
            /// </summary>
            public bool IsChecked
            {
                // Setting this raises nothing, unlike the setters in this namespace that call
                // RaisePropertyChanged.
                get { return _IsChecked; }
                set { _IsChecked = value; }
            }

            /// <summary>
            /// 发票类别，0：增值税专用发票,1：增值税普通发票,2：购货类普通发票,3：收购发票，4：通用机打发票，5：定额发票
            /// </summary>
            public string FPLB
            {
                // The codes in the summary are not enforced; any string, including null, is stored
                // as given.
                get { return _FPLB; }
                set { _FPLB = value; }
            }
            
            /// <summary>
            /// 增值税应税劳务、服务名称
            /// </summary>
            public string ZZSYSLWFWMC
            {
                get { return _ZZSYSLWFWMC; }
                set { _ZZSYSLWFWMC = value; }
            }
            /// <summary>
            /// 征收项目
            /// </summary>
            public string ZSXM
            {
                get { return _ZSXM; }
                set { _ZSXM = value; }
            }

            /// <summary>
            /// 金额
            /// </summary>
            public decimal? JE
            {
                get { return _JE; }
                set { _JE = value; }
            }

            /// <summary>
            /// 税率（征收率）
            /// </summary>
            public string SL
            {
                get { return _SL; }
                set { _SL = value; }
            }
            
            /// <summary>
            /// 税额
            /// </summary>
            public decimal? SE
            {
                get { return _SE; }
                set { _SE = value; }
            }
            
            /// <summary>
            /// 0:非放时发票，1：需要核对
            /// </summary>
            public Int16? FPGJLB 
            {
                get { return _FPGJLB; }
                set { _FPGJLB = value; }
            }
            /// <summary>
            /// 关键信息名称
            /// </summary>
            public string GJMC
            {
                // GJMC and ListGJMC are separate fields; setting one leaves the other unchanged.
                get { return _GJMC; }
                set { _GJMC = value; }
            }
            /// <summary>
            /// 更新为集合多选项
            /// </summary>
            public List<string> ListGJMC
            {
                // The getter hands back the stored list reference itself, so items added through
                // it are seen by every holder of that reference.
                get { return _ListGJMC; }
                set { _ListGJMC = value; }
            }
            /// <summary>
            /// 多选征收项目
            /// </summary>
            public List<string> ListZSXM
            {
                // ListZSXM and ZSXM are likewise independent of each other.
                get { return _ListZSXM; }
                set { _ListZSXM = value; }
            }
            
            /// <summary>
            /// 是否即征即退
            /// </summary>
            public string SFJZJT
            {
                get { return _SFJZJT; }
                set { _SFJZJT = value; }
            }
            /// <summary>
            /// 是否抵扣
            /// </summary>
            public string SFDK
            {
                get { return _SFDK; }
                set { _SFDK = value; }
            }
            /// <summary>
            /// 计税方方式
            /// </summary>
            public string JSFS
            {
                get { return _JSFS; }
                set { _JSFS = value; }
            }
            /// <summary>
            /// 发票号码
            /// </summary>
            public string FPHM
            {
                get { return _FPHM; }
                set { _FPHM = value; }
            }

            /// <summary>
            /// 备用字段1
            /// </summary>
            public string BYZD1
            {
                get { return _BYZD1; }
                set { _BYZD1 = value; }
            }
            /// <summary>
            /// 备用字段2
            /// </summary>
            public string BYZD2
            {
                get { return _BYZD2; }
                set { _BYZD2 = value; }
            }
            /// <summary>
            /// 备用字段3
            /// </summary>
            public string BYZD3
            {
                get { return _BYZD3; }
                set { _BYZD3 = value; }
            }
            /// <summary>
            /// 备用字段4
            /// </summary>
            public string BYZD4
            {
                get { return _BYZD4; }
                set { _BYZD4 = value; }
            }
            /// <summary>
            ///备用字段5
            /// </summary>
            public string BYZD5
            {
                get { return _BYZD5; }
                set { _BYZD5 = value; }
            }
            /// <summary>
            /// 备用字段6
            /// </summary>
            public string BYZD6
            {
                get { return _BYZD6; }
                set { _BYZD6 = value; }
            }
            /// <summary>
            ///备用字段7
            /// </summary>
            public string BYZD7
            {
                get { return _BYZD7; }
                set { _BYZD7 = value; }
            }
            /// <summary>
            /// 备用字段8
            /// </summary>
            public string BYZD8
            {
                get { return _BYZD8; }
                set { _BYZD8 = value; }
            }
            /// <summary>
            /// 备用字段9
            /// </summary>
            public string BYZD9
            {
                get { return _BYZD9; }
                set { _BYZD9 = value; }
            }
            /// <summary>
            /// 备用字段10
            /// </summary>
            public string BYZD10
            {
                get { return _BYZD10; }
                set { _BYZD10 = value; }
            }
            /// <summary>
            /// 备用字段11
            /// </summary>
            public string BYZD11
            {
                // Last spare slot; adding another needs a new field and property pair like those
                // above.
                get { return _BYZD11; }
                set { _BYZD11 = value; }
            }
        }

    }
}
