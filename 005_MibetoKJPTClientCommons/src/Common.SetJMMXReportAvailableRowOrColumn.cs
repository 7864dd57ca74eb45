/*
 * Locks columns of the consumption-tax reduction detail grid. Either every row gets one chosen
 * mode, or, for HZ, each row is set from the rate that GetPublicXFSEntity reads, as the refresh
 * after a cell change does. A non-HZ mode is mapped onto SetRowCJOrCL by its enum name, and
 * SetJMMXBCJORCL is called once per row index.
 */
using System;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 设置减免税明细表可用行列：CJ、CL、ALL、ALLNOT 按 SetRowCJOrCL 的同名值对每一行设置
        /// （CJ 锁 6、7 列，CL 锁 4、5 列，ALLNOT 两组都锁，ALL 不锁）；HZ 按每行自己的税率逐行设置，
        /// 与减免税明细单元格变动后的刷新（SetJMMXBCJORCL + GetPublicXFSEntity）相同。
        /// </summary>
        /// <param name="availableCJOrCL">可用行列</param>
        /// <param name="rdgJMSBMX">消费税 减免明细</param>
        public static void SetJMMXReportAvailableRowOrColumn(SetAvailableCJOrCL availableCJOrCL, ReportDataGrid<LiquorJMSBMXEntity> rdgJMSBMX)
        {
            try
            {
                // HZ is handled before the name mapping below, so it never goes through
                // Enum.Parse.
                if (availableCJOrCL == SetAvailableCJOrCL.HZ)
                {
                    SetJMMXBCJORCL(rdgJMSBMX, GetPublicXFSEntity(rdgJMSBMX));
                    return;
                }
                // Enum.Parse matches by member name, so CJ, CL, ALL and ALLNOT must exist in
                // SetRowCJOrCL with the same spelling; a name missing there throws
                // ArgumentException.
                SetRowCJOrCL rowCJOrCL = (SetRowCJOrCL)Enum.Parse(typeof(SetRowCJOrCL), availableCJOrCL.ToString());
                // Every row of DataSource gets the same mode; an empty grid changes nothing.
                for (int row = 0; row < rdgJMSBMX.DataSource.Count; row++)
                {
                    SetJMMXBCJORCL(rdgJMSBMX, rowCJOrCL, row);
                }
            }
            catch (Exception)
            {
                // The exception reaches the caller with its stack unchanged.
                throw;
            }
        }
    }
}
