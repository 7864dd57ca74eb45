/*
 * Sets read-only cells on the consumption tax exemption-detail grid. GetPublicXFSEntity turns grid
 * rows that have either SYSL value filled into XFS_PublicEntity items, each carrying the row's
 * BBXMBM. SetJMMXBCJORCL(grid, list) matches each grid row to the first item with the same BBXMBM
 * and passes that item's RowCJORCL to the private overload. The private overload picks column
 * pairs through SetJMMXBCJORCL(grid, row, bool). Every call here only sets cells to read-only;
 * none clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// The exemption-detail row setting that part 004's older copy of Common holds and 005's lacked
    /// (the consumption tax forms call it); the text is taken from there.
    /// </summary>
    public static partial class Common
    {
        #region 减免税设备明细测算行设置
        /// <summary>
        /// 设置减免设备明细行对应列为只读
        /// </summary>
        /// <param name="rdgLiquorJMSBMX"></param>
        /// <param name="row">行号</param>
        /// <param name="ISCJ">是否创建</param>
        public static void SetJMMXBCJORCL(ReportDataGrid<LiquorJMSBMXEntity> rdgLiquorJMSBMX, int row, bool ISCJ)
        {
            try
            {
                // false locks columns "4" and "5", and true locks "6" and "7". Both pass the grid
                // row index as a string.
                if (!ISCJ)
                {
                    rdgLiquorJMSBMX.SetCellIsReadOnly("4", row.ToString(), true);
                    rdgLiquorJMSBMX.SetCellIsReadOnly("5", row.ToString(), true);
                }
                else
                {
                    rdgLiquorJMSBMX.SetCellIsReadOnly("6", row.ToString(), true);
                    rdgLiquorJMSBMX.SetCellIsReadOnly("7", row.ToString(), true);
                }
            }
            catch (Exception)
            {
                
                throw;
            }
        }

        /// <summary>
        /// 设置对应减免行单元格是否可以编辑 只读非只读
        /// </summary>
        /// <param name="rdgLiquorJMSBMX">消费税 减免明细</param>
        /// <param name="RowCJOrCL">判断是否为测算行</param>
        /// <param name="row">明行</param>
        private static void SetJMMXBCJORCL(ReportDataGrid<LiquorJMSBMXEntity> rdgLiquorJMSBMX, SetRowCJOrCL RowCJOrCL, int row)
        {
            try
            {
                // ALLNOT locks all four columns. Any value other than ALLNOT, CJ or CL leaves the
                // row unchanged.
                if (RowCJOrCL == SetRowCJOrCL.ALLNOT)
                {
                    //CJ和CL都为只读
                    SetJMMXBCJORCL(rdgLiquorJMSBMX, row,true);
                    SetJMMXBCJORCL(rdgLiquorJMSBMX, row,false);
                }
                else if (RowCJOrCL == SetRowCJOrCL.CJ)
                {
                    // CJ passes true, which locks "6" and "7".
                    SetJMMXBCJORCL(rdgLiquorJMSBMX, row, true);
                }
                else if (RowCJOrCL == SetRowCJOrCL.CL)
                {
                    // CL passes false, which locks "4" and "5".
                    SetJMMXBCJORCL(rdgLiquorJMSBMX, row,false);
                }
            }
            catch (Exception)
            {
                
                throw;
            }
        }

        /// <summary>
        /// 设置对应行是减免行还是测算行
        /// 只设置行是否为只读
        /// </summary>
        /// <param name="rdgJMSBMX"></param>
        /// <returns></returns>
        public static void SetJMMXBCJORCL(ReportDataGrid<LiquorJMSBMXEntity> rdgJMSBMX, List<XFS_PublicEntity> listXFSPublic)
        {
            try
            {
                // An empty list or an empty grid skips the pass. Rows are visited by index, so row
                // is the same grid row number that the cell calls use.
                if (listXFSPublic.Count>0 && rdgJMSBMX.DataSource.Count > 0)
                {
                    for (int row = 0; row < rdgJMSBMX.DataSource.Count; row++)
                    {
                        // Only the first item with a matching BBXMBM is used. Rows whose BBXMBM
                        // has no item are not touched.
                        List<XFS_PublicEntity> XfsInfo = listXFSPublic.Where(c=>c.BBXMBM == rdgJMSBMX.DataSource[row].BBXMBM).ToList();
                        if (XfsInfo != null && XfsInfo.Count > 0)
                        {
                            SetJMMXBCJORCL(rdgJMSBMX, XfsInfo[0].RowCJORCL, row);
                        }
                    }
                }
            }
            catch (Exception)
            {
                
                throw;
            }
        }

        /// <summary>
        /// 获取消费信息
        /// </summary>
        /// <param name="JMSBMX"></param>
        /// <returns></returns>
        public static List<XFS_PublicEntity> GetPublicXFSEntity(ReportDataGrid<LiquorJMSBMXEntity> JMSBMX)
        {
            List<XFS_PublicEntity> ListXFSEntity = new List<XFS_PublicEntity>();
            foreach (var item in JMSBMX.DataSource)
            {
                // Rows with neither SYSL_CJDL nor SYSL_CLDL filled get no entity, so the later
                // pass leaves them untouched.
                if (!string.IsNullOrEmpty(item.SYSL_CJDL) || !string.IsNullOrEmpty(item.SYSL_CLDL))
                {
                    XFS_PublicEntity XFSEntity = new XFS_PublicEntity();
                    // DESL takes the CLDL value and BLSL takes the CJDL value.
                    XFSEntity.DESL = item.SYSL_CLDL;
                    XFSEntity.BLSL = item.SYSL_CJDL;
                    XFSEntity.BBXMBM = item.BBXMBM;
                    XFSEntity.ZSPMMC = item.BBXMMC;
                    // Runs after the four fields are set, so CheckCJOrCL sees them.
                    CheckCJOrCL(XFSEntity);
                    ListXFSEntity.Add(XFSEntity);
                }
            }

            return ListXFSEntity;
        }
        #endregion
    }
}
