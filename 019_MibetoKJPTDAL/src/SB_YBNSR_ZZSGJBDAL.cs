/*
 * Maps table SB_YBNSR_ZZSGJB through BaseTableDAL, with "ZJ" as key, and adds one hand-built query
 * that joins it to SB_SBJLB on CZWDBH. That query copies its filters from an SB_SBJLBEntity. Each
 * filled field appends an "and sbjlb.<column>" clause and, in the same step, an OleDb parameter.
 * The finished SQL then runs through ExecuteQuery with this class's entityMap. The other public
 * methods forward straight to base helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSGJB（一般纳税人增值税发票归集）表操作类
    /// </summary>
    public class SB_YBNSR_ZZSGJBDAL : BaseTableDAL<SB_YBNSR_ZZSGJBEntity>
    {
        /// <summary>
        /// The twenty-four map pairs below use identical names on both sides; ZJ is listed here as
        /// well as being the key passed to the base.
        /// </summary>
        public SB_YBNSR_ZZSGJBDAL()
            : base("SB_YBNSR_ZZSGJB", "ZJ")
        {
            entityMap.Add("BYZD1", "BYZD1");
            entityMap.Add("BYZD10", "BYZD10");
            entityMap.Add("BYZD11", "BYZD11");
            entityMap.Add("BYZD2", "BYZD2");
            entityMap.Add("BYZD3", "BYZD3");
            entityMap.Add("BYZD4", "BYZD4");
            entityMap.Add("BYZD5", "BYZD5");
            entityMap.Add("BYZD6", "BYZD6");
            entityMap.Add("BYZD7", "BYZD7");
            entityMap.Add("BYZD8", "BYZD8");
            entityMap.Add("BYZD9", "BYZD9");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FPGJLB", "FPGJLB");
            entityMap.Add("FPHM", "FPHM");
            entityMap.Add("FPLB", "FPLB");
            entityMap.Add("GJMC", "GJMC");
            entityMap.Add("JE", "JE");
            entityMap.Add("SE", "SE");
            entityMap.Add("SFDK", "SFDK");
            entityMap.Add("SFJZJT", "SFJZJT");
            entityMap.Add("SL", "SL");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZZSYSLWFWMC", "ZZSYSLWFWMC");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZSGJB中的记录
        /// </summary>
        public List<SB_YBNSR_ZZSGJBEntity> ScreenSB_YBNSR_ZZSGJB(SB_YBNSR_ZZSGJBEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSGJB中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSGJB(SB_YBNSR_ZZSGJBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSGJB中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSGJB(SB_YBNSR_ZZSGJBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSGJB中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSGJB(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZSGJB中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSGJBByCZWDBH(string CZWDBH)
        {
            return DeleteRows("CZWDBH", CZWDBH);
        }

        /// <summary>
        /// 查询符合申报记录（SB_SBJLB）条件的申报的发票归集记录，条件与SB_SBJLB的筛选相同；没有时返回null
        /// </summary>
        public List<SB_YBNSR_ZZSGJBEntity> QuerySB_YBNSR_ZZSGJBWhereSBJLB(SB_SBJLBEntity entity)
        {
            // OleDb binds "?" placeholders by position, not by name, so every clause appended
            // below must add its parameter in the same step and order as its "?".
            List<OleDbParameter> sqlParas = new List<OleDbParameter>();
            // Only gjb columns are selected. A gjb row matched by several SB_SBJLB rows with the
            // same CZWDBH is returned once per match.
            string sqlStr = "select gjb.* from SB_YBNSR_ZZSGJB gjb, SB_SBJLB sbjlb where gjb.CZWDBH = sbjlb.CZWDBH";
            // ZJ and CZWDBH here filter the SB_SBJLB row, not gjb. For example, an entity with
            // only NSRSBH set yields "... where gjb.CZWDBH = sbjlb.CZWDBH and sbjlb.NSRSBH = ?"
            // with exactly one parameter.
            AddEqual(ref sqlStr, sqlParas, "ZJ", entity.ZJ);
            AddEqual(ref sqlStr, sqlParas, "CZWDBH", entity.CZWDBH);
            AddEqual(ref sqlStr, sqlParas, "F_SBZB_ZJ", entity.F_SBZB_ZJ);
            AddEqual(ref sqlStr, sqlParas, "NSRDZDAH", entity.NSRDZDAH);
            AddEqual(ref sqlStr, sqlParas, "NSRSBH", entity.NSRSBH);
            AddEqual(ref sqlStr, sqlParas, "PZZLDM", entity.PZZLDM);
            AddEqual(ref sqlStr, sqlParas, "YBDBZ", entity.YBDBZ);
            AddEqual(ref sqlStr, sqlParas, "SBLBDM", entity.SBLBDM);
            // A default DateTime counts as unset, so it adds no lower bound. Otherwise only
            // records whose period starts on or after SSSQQ pass.
            if (entity.SSSQQ != null && entity.SSSQQ != new DateTime())
            {
                sqlStr += " and sbjlb.SSSQQ >= ?";
                sqlParas.Add(new OleDbParameter("SSSQQ", entity.SSSQQ));
            }
            // The upper bound keeps periods ending on or before SSSQZ; with SSSQQ also set, only
            // periods lying inside the range remain.
            if (entity.SSSQZ != null && entity.SSSQZ != new DateTime())
            {
                sqlStr += " and sbjlb.SSSQZ <= ?";
                sqlParas.Add(new OleDbParameter("SSSQZ", entity.SSSQZ));
            }
            // Only null skips this filter, whereas the string fields handled by AddEqual are
            // skipped when empty as well.
            if (entity.SBZT != null)
            {
                sqlStr += " and sbjlb.SBZT = ?";
                sqlParas.Add(new OleDbParameter("SBZT", entity.SBZT));
            }
            // ExecuteQuery receives entityMap, so the gjb.* columns are matched to properties with
            // the same map the constructor filled.
            return NullIfEmpty(ExecuteQuery<SB_YBNSR_ZZSGJBEntity>(sqlStr, sqlParas, CommandType.Text, entityMap));
        }

        /// <summary>
        /// Appends one equality filter on an SB_SBJLB column. The column name is written into the
        /// SQL text, so it must be a literal column name; the value travels only as a parameter.
        /// </summary>
        private static void AddEqual(ref string sqlStr, List<OleDbParameter> sqlParas, string column, string value)
        {
            // Null and empty both mean "no filter", so this method cannot search for an empty
            // value.
            if (!string.IsNullOrEmpty(value))
            {
                sqlStr += " and sbjlb." + column + " = ?";
                sqlParas.Add(new OleDbParameter(column, value));
            }
        }
    }
}
