/*
 * Supplies static key selectors and predicates for the annual income tax control's entity lists,
 * plus small matcher classes bound to one row. It also declares plain data classes for a
 * risk-check response. The selectors return each detail entity's nullable CZWDXH unchanged. The
 * predicates pass an entity unless its BES state is Deleted. Each binder holds a row index and the
 * owning control, and both must be set before its match method is called.
 */
#region 03.引用命名
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server;
using System.Windows.Controls.Primitives;
using NPOI.HSSF.UserModel;
using Microsoft.Win32;
using Mibeto.KJPT.Client.Commons;
using NPOI.XSSF.UserModel;
using Mibeto.KJPT.MultiLanguage;
using NPOI.SS.Formula;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
#endregion

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region  ============排序与筛选=============
        /// <summary>
        /// Nulls are not replaced with a default, so entities without a CZWDXH yield a null key.
        /// The three selectors below behave the same way.
        /// </summary>
        private static short? GetMx1Sequence(SB_SDSNBA000000MX1Entity p)
        {
            return p.CZWDXH;
        }

        private static short? GetMx2Sequence(SB_SDSNBA000000MX2Entity p)
        {
            return p.CZWDXH;
        }

        private static short? GetYfxmSequence(SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetHznsSequence(SB_SDSNBAHZNSYBAYHXXQDEntity p)
        {
            return p.CZWDXH;
        }

        /// <summary>
        /// Only the Deleted state is rejected, so Added, Modified and unchanged entities all pass.
        /// This only tests the state and removes nothing from any list.
        /// </summary>
        private static bool IsRecord108000Active(M_SB_SDSNBA108000Entity p)
        {
            return p.BES != BaseEntity.BaseEntityState.Deleted;
        }

        private static bool IsRecord108010Active(M_SB_SDSNBA108010Entity p)
        {
            return p.BES != BaseEntity.BaseEntityState.Deleted;
        }

        private static bool IsRecord108030Active(M_SB_SDSNBA108030Entity p)
        {
            return p.BES != BaseEntity.BaseEntityState.Deleted;
        }

        /// <summary>
        /// Performs the same test as IsRecord108010Active on the same entity type.
        /// </summary>
        private static bool IsSecondRecord108010Active(M_SB_SDSNBA108010Entity p)
        {
            return p.BES != BaseEntity.BaseEntityState.Deleted;
        }

        private static bool IsRecord108020Active(M_SB_SDSNBA108020Entity p)
        {
            return p.BES != BaseEntity.BaseEntityState.Deleted;
        }

        /// <summary>
        /// Performs the same test as IsRecord108030Active on the same entity type.
        /// </summary>
        private static bool IsSecondRecord108030Active(M_SB_SDSNBA108030Entity p)
        {
            return p.BES != BaseEntity.BaseEntityState.Deleted;
        }
        #endregion

        #region  ============行匹配=============
        /// <summary>
        /// Carries a row index with the control, so that a predicate over UC_CSGLEntity can compare
        /// against that row's jjxz.
        /// </summary>
        private sealed class Mx1RowBinder
        {
            public int row;
            public UCAnnualIncomeTaxs owner;

            public bool MatchesMx1Row(UC_CSGLEntity p)
            {
                // The list is re-read on every call, so later edits to the row are seen. For
                // example, with row = 2 the target is the third MX1 entry's jjxz. An out-of-range
                // row or a null owner makes this throw.
                return p.SCBM == owner.annualIncomeTaxBaseDataEntity.ListA000000MX1[row].jjxz;
            }
        }

        private sealed class Mx2RowBinder
        {
            public int row;
            public UCAnnualIncomeTaxs owner;

            /// <summary>
            /// Works like MatchesMx1Row but indexes ListA000000MX2, so row must be valid for that
            /// list instead.
            /// </summary>
            public bool MatchesMx2Row(UC_CSGLEntity p)
            {
                return p.SCBM == owner.annualIncomeTaxBaseDataEntity.ListA000000MX2[row].jjxz;
            }
        }
        #endregion
    }

    /// <summary>
    /// 节点数据元素信息
    /// </summary>
    public class nodeInformation
    {
        /// <summary>
        /// 节点名
        /// </summary>
        public string nodeName { get; set; }
        /// <summary>
        /// 子节点
        /// </summary>
        public List<nodeInformation> childNodes { get; set; }
    }

    /// <summary>
    /// 调用风控返回值
    /// </summary>
    public class RiskEntity
    {
        /// <summary>
        /// 请求ID
        /// </summary>
        public string requestId { get; set; }
        /// <summary>
        /// 检查结果编码 100000风控检查发生风险 
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 风控检查返回信息
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 返回数据
        /// </summary>
        public string body { get; set; }
    }

    /// <summary>
    /// The amounts sde, sdse and ynse are doubles, so they carry binary floating-point rounding
    /// rather than exact decimal values.
    /// </summary>
    public class bizResultEntity
    {
        public string analyseId { get; set; } // 报文Id
        public int id { get; set; } //序号
        public string nsrdzdah { get; set; }
        public double sde { get; set; }
        public double sdse { get; set; }
        public double ynse { get; set; }
        public string zqId { get; set; } //风控主键ID
    }
    public class bodyEntity
    {
        public bizResultEntity bizResult { get; set; } //执行结果
        public string createDate { get; set; }
        public string djxh { get; set; }
        public string id { get; set; }
        public string ruleCount { get; set; } //规则总数
        public string ruleErrorCount { get; set; } //规则风险总数
        /// <summary>
        /// This is a text flag, not a bool, so callers must compare it against the strings "Y" and
        /// "N".
        /// </summary>
        public string success { get; set; } //Y=成功 N=失败
        public string zqId { get; set; } //风控主键ID
        public List<ruleResultsEntity> ruleResults { get; set; } //规则检查结果
        public string errorMsg { get; set; } //返回代码427不做情况下返回

    }
    public class ruleResultsEntity
    {
        public string analyseId { get; set; }
        public string fxdj { get; set; } //风险等级
        public string id { get; set; } //序号
        public string paraStringValue { get; set; } //格式化显示字符串
        public string[] paraValues { get; set; } //参数组
        /// <summary>
        /// Like success, this is a text flag: "Y" marks a rule that found a risk and "N" marks one
        /// that passed.
        /// </summary>
        public string resultValue { get; set; } //风控结果 Y风险 N通过
        public string ruleId { get; set; } //规则ID
        public string ruleTip { get; set; } //规则模板
    }
}
