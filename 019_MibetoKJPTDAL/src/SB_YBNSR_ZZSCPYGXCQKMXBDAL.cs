/*
 * Maps table SB_YBNSR_ZZSCPYGXCQKMXB onto its entity through BaseTableDAL, naming "ZJ" as the key.
 * Rows are read only by screening with a filled entity, never by key or in full. They are written
 * by insert, update, delete by key or delete by CZWDBH. Each public method forwards unchanged to
 * one base helper, so SQL building and row mapping happen there.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZSCPYGXCQKMXB表操作类
    /// </summary>
    public class SB_YBNSR_ZZSCPYGXCQKMXBDAL : BaseTableDAL<SB_YBNSR_ZZSCPYGXCQKMXBEntity>
    {
        /// <summary>
        /// The twenty-four map entries below are in alphabetical order with ZJ last, and each names
        /// the same column on both sides.
        /// </summary>
        public SB_YBNSR_ZZSCPYGXCQKMXBDAL()
            : base("SB_YBNSR_ZZSCPYGXCQKMXB", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CKDCJE", "CKDCJE");
            entityMap.Add("CKDCSL", "CKDCSL");
            entityMap.Add("CKYSJE", "CKYSJE");
            entityMap.Add("CKYSSL", "CKYSSL");
            entityMap.Add("CKZGJE", "CKZGJE");
            entityMap.Add("CKZGSL", "CKZGSL");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("QCDCJE", "QCDCJE");
            entityMap.Add("QCDCSL", "QCDCSL");
            entityMap.Add("QCZGJE", "QCZGJE");
            entityMap.Add("QCZGSL", "QCZGSL");
            entityMap.Add("QMDCJE", "QMDCJE");
            entityMap.Add("QMDCSL", "QMDCSL");
            entityMap.Add("QMZGJE", "QMZGJE");
            entityMap.Add("QMZGSL", "QMZGSL");
            entityMap.Add("RKDCJE", "RKDCJE");
            entityMap.Add("RKDCSL", "RKDCSL");
            entityMap.Add("RKZGJE", "RKZGJE");
            entityMap.Add("RKZGSL", "RKZGSL");
            entityMap.Add("YPXH", "YPXH");
            // ZJ is both the key given to the base constructor and a mapped field, so renaming the
            // key column has to touch both places.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_YBNSR_ZZSCPYGXCQKMXB中的记录
        /// </summary>
        public List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> ScreenSB_YBNSR_ZZSCPYGXCQKMXB(SB_YBNSR_ZZSCPYGXCQKMXBEntity entity)
        {
            // Adds no conditions of its own; which entity fields become filters is decided inside
            // ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_YBNSR_ZZSCPYGXCQKMXB中一条记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSCPYGXCQKMXB(SB_YBNSR_ZZSCPYGXCQKMXBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_YBNSR_ZZSCPYGXCQKMXB中一条记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSCPYGXCQKMXB(SB_YBNSR_ZZSCPYGXCQKMXBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_YBNSR_ZZSCPYGXCQKMXB中一条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSCPYGXCQKMXB(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_YBNSR_ZZSCPYGXCQKMXB中的记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSCPYGXCQKMXBByCZWDBH(string CZWDBH)
        {
            // Removes all rows whose CZWDBH matches, so the count returned may exceed one.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
