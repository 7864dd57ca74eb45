/*
 * Gathers the pieces of one save request into a single object: several single entities and many
 * lists of row entities, each exposed as an auto-property with no logic. Nothing here creates the
 * lists, so each one is null until a caller assigns it, and readers have to handle null as well as
 * empty lists. Unlike the row entities, these auto-properties never call RaisePropertyChanged, so
 * replacing one raises no notification even though the class derives from BaseEntity.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SaveGLYWWLReporEntity: BaseEntity
    {
        /// <summary>
        /// A single entity rather than a list; null until assigned.
        /// </summary>
        public UC_SB_SBZBEntity uc_sb_sbzbEntity { get; set; }

        /// <summary>
        /// GN2016报表头实体
        /// </summary>
         public UC_SB_GN2016BTEntity uc_sb_gn2016btEntity { get; set; }
             /// <summary>
         /// GN2016填表须知实体
         /// </summary>
         public UC_SB_GN2016TBXZEntity uc_sb_gn2016tbxzEntity { get; set; }
         /// <summary>
         /// Null rather than empty until a caller assigns a list.
         /// </summary>
         public List<UC_SB_GN2016_QYNBXXEntity> listUC_SB_GN2016_QYNBXXEntity { get; set; }
         /// <summary>
         /// 关联人员往来汇总表实体
         /// </summary>
         public List<UC_SB_GN2016_GLRYXXEntity> listUC_SB_GN2016_GLRYXXEntity { get; set; }
         public List<UC_SB_GN2016_QYGDXXEntity> listUC_SB_GN2016_QYGDXXEntity { get; set; }
         /// <summary>
         /// Single entity, set independently of the list that follows; assigning one does not fill
         /// the other.
         /// </summary>
         public UC_SB_GN2016_GLHZBTEntity uc_sb_gn2016_glhzbtEntity { get; set; }
         public List<UC_SB_GN2016_GLHZMXEntity> listUC_SB_GN2016_GLHZMXEntity { get; set; }
         public List<UC_SB_GN2016_GLGXBEntity> listUC_SB_GN2016_GLGXBEntity { get; set; }
         /// <summary>
         /// 有形资产
         /// </summary>
         public List<UC_SB_GN2016_YXZCEntity> listUC_SB_GN2016_YXZCEntity { get; set; }
         /// <summary>
         /// 无形资产
         /// </summary>
         public List<UC_SB_GN2016_WXZCEntity> listUC_SB_GN2016_WXZCEntity { get; set; }
         /// <summary>
         /// 有形资产折旧损益
         /// </summary>
         public List<UC_SB_GN2016_YXZCSYEntity> listUC_SB_GN2016_YXZCSYEntity { get; set; }
         /// <summary>
         /// 无形资产摊销损益
         /// </summary>
         public List<UC_SB_GN2016_WXZCSYEntity> listUC_SB_GN2016_WXZCSYEntity { get; set; }
         /// <summary>
         /// Holds UC_SB_GN2016 row types, so lists of the M_SB_GN2016 entities cannot be assigned
         /// to these properties directly; List of T does not convert between element types.
         /// </summary>
         public List<UC_SB_GN2016_JYZCJYEntity> listUC_SB_GN2016_JYZCJYEntity { get; set; }
         /// <summary>
         /// 关联融通资金
         /// </summary>
         public List<UC_SB_GN2016_RTZJEntity> listUC_SB_GN2016_RTZJEntity { get; set; }

         /// <summary>
         /// 关联劳务
         /// </summary>
         public List<UC_SB_GN2016_GLLWEntity> listUC_SB_GN2016_GLLWEntity { get; set; }

         /// <summary>
         /// 企业投资情况
         /// </summary>
         public List<UC_SB_GN2016_QYTZQKEntity> listUC_SB_GN2016_QYTZQKEntity { get; set; }

         /// <summary>
         /// 企业分配情况
         /// </summary>
         public List<UC_SB_GN2016_QYFPQKEntity> listUC_SB_GN2016_QYFPQKEntity { get; set; }
         
         /// <summary>
         /// 企业股东情况
         /// </summary>
         public List<UC_SB_GN2016_QYGDQKEntity> listUC_SB_GN2016_QYGDQKEntity { get; set; }
         
         /// <summary>
         /// Another single entity followed by a list; the two are set separately and can be null
         /// independently.
         /// </summary>
         public UC_SB_GN2016_CBBTEntity uc_sb_gn2016_cbbtEntity { get; set; }
         public List<UC_SB_GN2016_CBJBXXEntity> listUC_SB_GN2016_CBJBXXEntity { get; set; }
         /// <summary>
         /// 成员方信息
         /// </summary>
         public List<UC_SB_GN2016_CYFXXEntity> listUC_SB_GN2016_CYFXXEntity { get; set; }
         public List<UC_SB_GN2016_DWZFEntity> listUC_SB_GN2016_DWZFEntity { get; set; }

         /// <summary>
         /// Holds one instance, while listUC_SB_GN2016_JWGLXXEntity near the end holds a list of
         /// the same type; the two properties are independent, and setting one leaves the other
         /// unchanged.
         /// </summary>
         public UC_SB_GN2016_JWGLXXEntity uc_sb_gn2016_jwglxxEntity { get; set; }

         /// <summary>
         /// Single entity placed before its list, like the pair that follows; each can be null on
         /// its own.
         /// </summary>
         public UC_SB_GN2016_CWZKGBBTEntity uc_sb_gn2016_cwzkgbbtEntity { get; set; }

         public List<UC_SB_GN2016_CWZKGBEntity> listUC_SB_GN2016_CWZKGBEntity { get; set; }

         public UC_SB_GN2016_CWZKHBBTEntity uc_sb_gn2016_cwzkhbbtEntity { get; set; }

         public List<UC_SB_GN2016_CWZKHBEntity> listUC_SB_GN2016_CWZKHBEntity { get; set; }

         /// <summary>
         /// Typed to UC_SB_GN2016_YSFBBEntity, so a list of M_SB_GN2016_YSFBBEntity has to be
         /// converted element by element before it can be stored here.
         /// </summary>
         public List<UC_SB_GN2016_YSFBBEntity> listUC_SB_GN2016_YSFBBEntity { get; set; }


         /// <summary>
         /// Null until assigned, like every list in this class.
         /// </summary>
         public List<UC_SB_GN2016_CYSTMDEntity> listUC_SB_GN2016_CYSTMDEntity { get; set; }
         /// <summary>
         /// 附加说明
         /// </summary>
         public List<UC_SB_GN2016_FJSMEntity> listuc_sb_gn2016_fjsmEntity { get; set; }

         //20161107 境外管理信息表
         public List<UC_SB_GN2016_JWGLXXEntity> listUC_SB_GN2016_JWGLXXEntity { get; set; }
    }
}
