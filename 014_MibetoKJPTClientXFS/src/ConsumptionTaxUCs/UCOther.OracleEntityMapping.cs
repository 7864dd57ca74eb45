/*
 * Gathers the rows of this control's report grids into server-side entity objects for saving,
 * returned in one dictionary keyed by table name. Each grid's DataSource is walked in order, and
 * one entity is built per row with the caller's CZWDBH stamped on it. Cell text passes through
 * HasReportValue and is parsed into decimal or date fields. The row's BES state is carried over
 * through ToProxyState. The dictionary ends up with six entries, the four attachment grids and the
 * main grid under literal keys, and the reduction/exemption grid under JMSBMXModelName, built by a
 * shared XFSCommon helper.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 其他消费税
    /// </summary>
    public partial class UCOther : UserControl
    {
        /// <summary>
        /// 单元格是否有可保存的值（非空且不是“— —”）
        /// </summary>
        private static bool HasReportValue(string value)
        {
            // Null, empty and the exact string "— —" count as having no value; the match is exact,
            // so any other text, such as "—" or "abc", passes and reaches Convert, which throws
            // FormatException and aborts the whole mapping.
            return !string.IsNullOrEmpty(value) && !value.Equals("— —");
        }

        /// <summary>
        /// 将报表表格数据转换为数据库实体
        /// </summary>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // Entries are added with Add, so a repeated key throws ArgumentException; this
            // includes JMSBMXModelName if it ever matched one of the literal keys.
            Dictionary<string, object> result = new Dictionary<string, object>();

            //项目指标
            List<SB_XFS_QTZBEntity> zbList = new List<SB_XFS_QTZBEntity>();
            // The explicit element type makes foreach cast each item, so a DataSource holding
            // other objects throws InvalidCastException; list order follows the grid's enumeration
            // order.
            foreach (QTZBEntity row in rdgQTZB.DataSource)
            {
                SB_XFS_QTZBEntity entity = new SB_XFS_QTZBEntity();
                // Every row of every table gets the same CZWDBH passed in by the caller, which
                // ties all the lists to one document.
                entity.CZWDBH = CZWDBH;
                entity.ZJ = row.ZJ;
                entity.BBXMBM = row.BBXMBM;
                entity.BBXMMC = row.Project;
                // Convert.ToInt16 throws OverflowException for values outside -32768..32767, so
                // row IDs must stay in that range.
                entity.CZWDXH = Convert.ToInt16(row.ID);
                // When a cell has no value the property is left at the entity's default instead of
                // being set; otherwise the text is parsed with the current culture, e.g. "12.5"
                // becomes 12.5m and "— —" is skipped.
                if (HasReportValue(row.DZSL)) entity.DZSL = Convert.ToDecimal(row.DZSL);
                if (HasReportValue(row.BLSLS)) entity.BLSLS = Convert.ToDecimal(row.BLSLS);
                if (HasReportValue(row.XSSL)) entity.XSSL = Convert.ToDecimal(row.XSSL);
                if (HasReportValue(row.XSE)) entity.XSE = Convert.ToDecimal(row.XSE);
                if (HasReportValue(row.YNSE)) entity.YNSE = Convert.ToDecimal(row.YNSE);
                // The row's BES state is converted so that the saved entity carries the same row
                // state as the grid row.
                entity.BES = row.BES.ToProxyState();
                zbList.Add(entity);
            }
            result.Add("QTZB", zbList);

            //附表1
            List<SB_XFS_QTFB1Entity> fb1List = new List<SB_XFS_QTFB1Entity>();
            foreach (QTFB1Entity row in rdgQTFB1.DataSource)
            {
                SB_XFS_QTFB1Entity entity = new SB_XFS_QTFB1Entity();
                entity.CZWDBH = CZWDBH;
                entity.ZJ = row.ZJ;
                // Attachment tables send no BBXMBM; only the main table copies the row's code.
                entity.BBXMBM = null;
                // This table keeps two project-name columns, filled from Project1 and Project2
                // respectively.
                entity.BBXMMC1 = row.Project1;
                entity.BBXMMC2 = row.Project2;
                entity.CZWDXH = Convert.ToInt16(row.ID);
                if (HasReportValue(row.HZP)) entity.HZP = Convert.ToDecimal(row.HZP);
                if (HasReportValue(row.JYSS)) entity.JYSS = Convert.ToDecimal(row.JYSS);
                if (HasReportValue(row.GZSS10)) entity.GZSS10 = Convert.ToDecimal(row.GZSS10);
                if (HasReportValue(row.BPYH)) entity.BPYH = Convert.ToDecimal(row.BPYH);
                if (HasReportValue(row.QCLT)) entity.QCLT = Convert.ToDecimal(row.QCLT);
                if (HasReportValue(row.MTC250YX)) entity.MTC250YX = Convert.ToDecimal(row.MTC250YX);
                if (HasReportValue(row.MTC250YS)) entity.MTC250YS = Convert.ToDecimal(row.MTC250YS);
                if (HasReportValue(row.GRFQJQJ)) entity.GRFQJQJ = Convert.ToDecimal(row.GRFQJQJ);
                if (HasReportValue(row.GDSB)) entity.GDSB = Convert.ToDecimal(row.GDSB);
                if (HasReportValue(row.YT)) entity.YT = Convert.ToDecimal(row.YT);
                if (HasReportValue(row.MZYCXKZ)) entity.MZYCXKZ = Convert.ToDecimal(row.MZYCXKZ);
                if (HasReportValue(row.SMDB)) entity.SMDB = Convert.ToDecimal(row.SMDB);
                if (HasReportValue(row.XJT)) entity.XJT = Convert.ToDecimal(row.XJT);
                if (HasReportValue(row.NT)) entity.NT = Convert.ToDecimal(row.NT);
                if (HasReportValue(row.XQSSJZBYS)) entity.XQSSJZBYS = Convert.ToDecimal(row.XQSSJZBYS);
                if (HasReportValue(row.JYHBJSS)) entity.JYHBJSS = Convert.ToDecimal(row.JYHBJSS);
                if (HasReportValue(row.GZSS5)) entity.GZSS5 = Convert.ToDecimal(row.GZSS5);
                if (HasReportValue(row.GDHFHFP)) entity.GDHFHFP = Convert.ToDecimal(row.GDHFHFP);
                if (HasReportValue(row.ZWXLT)) entity.ZWXLT = Convert.ToDecimal(row.ZWXLT);
                if (HasReportValue(row.HJ)) entity.HJ = Convert.ToDecimal(row.HJ);
                // The CHF columns are copied as text with no parsing, so "— —" and empty cells are
                // the only values filtered out.
                if (HasReportValue(row.CHFSYC)) entity.CHFSYC = row.CHFSYC;
                if (HasReportValue(row.CHFXQC)) entity.CHFXQC = row.CHFXQC;
                if (HasReportValue(row.CHFZQXSYKC)) entity.CHFZQXSYKC = row.CHFZQXSYKC;
                entity.BES = row.BES.ToProxyState();
                fb1List.Add(entity);
            }
            // Stored under "QTFB1" even when the grid has no rows, so the key is present with an
            // empty list.
            result.Add("QTFB1", fb1List);

            //附表2
            List<SB_XFS_QTFB2Entity> fb2List = new List<SB_XFS_QTFB2Entity>();
            foreach (QTFB2Entity row in rdgQTFB2.DataSource)
            {
                SB_XFS_QTFB2Entity entity = new SB_XFS_QTFB2Entity();
                entity.CZWDBH = CZWDBH;
                entity.ZJ = row.ZJ;
                entity.BBXMBM = null;
                // Both the code and the name are sent as null for this table, so its rows are told
                // apart only by CZWDXH and ZJ.
                entity.BBXMMC = null;
                entity.CZWDXH = Convert.ToInt16(row.ID);
                if (HasReportValue(row.HZP)) entity.HZP = Convert.ToDecimal(row.HZP);
                if (HasReportValue(row.JYSS)) entity.JYSS = Convert.ToDecimal(row.JYSS);
                if (HasReportValue(row.GZSS10)) entity.GZSS10 = Convert.ToDecimal(row.GZSS10);
                if (HasReportValue(row.BPYH)) entity.BPYH = Convert.ToDecimal(row.BPYH);
                if (HasReportValue(row.QCLT)) entity.QCLT = Convert.ToDecimal(row.QCLT);
                if (HasReportValue(row.MTC250YX)) entity.MTC250YX = Convert.ToDecimal(row.MTC250YX);
                if (HasReportValue(row.MTC250YS)) entity.MTC250YS = Convert.ToDecimal(row.MTC250YS);
                if (HasReportValue(row.GRFQJQJ)) entity.GRFQJQJ = Convert.ToDecimal(row.GRFQJQJ);
                if (HasReportValue(row.GDSB)) entity.GDSB = Convert.ToDecimal(row.GDSB);
                if (HasReportValue(row.YT)) entity.YT = Convert.ToDecimal(row.YT);
                if (HasReportValue(row.MZYCXKZ)) entity.MZYCXKZ = Convert.ToDecimal(row.MZYCXKZ);
                if (HasReportValue(row.SMDB)) entity.SMDB = Convert.ToDecimal(row.SMDB);
                if (HasReportValue(row.XJT)) entity.XJT = Convert.ToDecimal(row.XJT);
                if (HasReportValue(row.NT)) entity.NT = Convert.ToDecimal(row.NT);
                if (HasReportValue(row.XQSSJZBYS)) entity.XQSSJZBYS = Convert.ToDecimal(row.XQSSJZBYS);
                if (HasReportValue(row.JYHBJSS)) entity.JYHBJSS = Convert.ToDecimal(row.JYHBJSS);
                if (HasReportValue(row.GZSS5)) entity.GZSS5 = Convert.ToDecimal(row.GZSS5);
                if (HasReportValue(row.GDHFHFP)) entity.GDHFHFP = Convert.ToDecimal(row.GDHFHFP);
                if (HasReportValue(row.ZWXLT)) entity.ZWXLT = Convert.ToDecimal(row.ZWXLT);
                // Here HJ is assigned directly from the row instead of going through
                // Convert.ToDecimal as in the QTFB1 loop.
                if (HasReportValue(row.HJ)) entity.HJ = row.HJ;
                if (HasReportValue(row.CHFSYC)) entity.CHFSYC = row.CHFSYC;
                if (HasReportValue(row.CHFXQC)) entity.CHFXQC = row.CHFXQC;
                if (HasReportValue(row.CHFZQXSYKC)) entity.CHFZQXSYKC = row.CHFZQXSYKC;
                entity.BES = row.BES.ToProxyState();
                fb2List.Add(entity);
            }
            result.Add("QTFB2", fb2List);

            //附表3
            List<SB_XFS_QTFB3Entity> fb3List = new List<SB_XFS_QTFB3Entity>();
            foreach (QTFB3Entity row in rdgQTFB3.DataSource)
            {
                SB_XFS_QTFB3Entity entity = new SB_XFS_QTFB3Entity();
                entity.CZWDBH = CZWDBH;
                entity.ZJ = row.ZJ;
                entity.BBXMBM = null;
                // The project name for this table comes from ProjectValue rather than Project.
                entity.BBXMMC = row.ProjectValue;
                entity.CZWDXH = Convert.ToInt16(row.ID);
                // Voucher type and number are kept as text; only the date and the amount columns
                // below are converted.
                if (HasReportValue(row.PZZL)) entity.PZZL = row.PZZL;
                if (HasReportValue(row.PZHM)) entity.PZHM = row.PZHM;
                // Convert.ToDateTime parses with the current culture, so text that does not parse
                // under that culture throws FormatException.
                if (HasReportValue(row.KPRQ)) entity.KPRQ = Convert.ToDateTime(row.KPRQ);
                // SLS, JE, SYSL and XFSE are parsed as decimals under the same HasReportValue
                // guard as the other numeric columns.
                if (HasReportValue(row.SLS)) entity.SLS = Convert.ToDecimal(row.SLS);
                if (HasReportValue(row.JE)) entity.JE = Convert.ToDecimal(row.JE);
                if (HasReportValue(row.SYSL)) entity.SYSL = Convert.ToDecimal(row.SYSL);
                if (HasReportValue(row.XFSE)) entity.XFSE = Convert.ToDecimal(row.XFSE);
                entity.BES = row.BES.ToProxyState();
                fb3List.Add(entity);
            }
            result.Add("QTFB3", fb3List);

            //附表4
            List<SB_XFS_QTFB4Entity> fb4List = new List<SB_XFS_QTFB4Entity>();
            foreach (QTFB4Entity row in rdgQTFB4.DataSource)
            {
                SB_XFS_QTFB4Entity entity = new SB_XFS_QTFB4Entity();
                entity.CZWDBH = CZWDBH;
                entity.ZJ = row.ZJ;
                // As in the other attachment tables, the code is null and only the display name is
                // copied.
                entity.BBXMBM = null;
                entity.BBXMMC = row.Project;
                entity.CZWDXH = Convert.ToInt16(row.ID);
                if (HasReportValue(row.HZP)) entity.HZP = Convert.ToDecimal(row.HZP);
                if (HasReportValue(row.JYSS)) entity.JYSS = Convert.ToDecimal(row.JYSS);
                if (HasReportValue(row.GZSS10)) entity.GZSS10 = Convert.ToDecimal(row.GZSS10);
                if (HasReportValue(row.BPYH)) entity.BPYH = Convert.ToDecimal(row.BPYH);
                if (HasReportValue(row.QCLT)) entity.QCLT = Convert.ToDecimal(row.QCLT);
                if (HasReportValue(row.MTC250YX)) entity.MTC250YX = Convert.ToDecimal(row.MTC250YX);
                if (HasReportValue(row.MTC250YS)) entity.MTC250YS = Convert.ToDecimal(row.MTC250YS);
                if (HasReportValue(row.GRFQJQJ)) entity.GRFQJQJ = Convert.ToDecimal(row.GRFQJQJ);
                if (HasReportValue(row.GDSB)) entity.GDSB = Convert.ToDecimal(row.GDSB);
                if (HasReportValue(row.YT)) entity.YT = Convert.ToDecimal(row.YT);
                if (HasReportValue(row.MZYCXKZ)) entity.MZYCXKZ = Convert.ToDecimal(row.MZYCXKZ);
                if (HasReportValue(row.SMDB)) entity.SMDB = Convert.ToDecimal(row.SMDB);
                if (HasReportValue(row.XJT)) entity.XJT = Convert.ToDecimal(row.XJT);
                if (HasReportValue(row.NT)) entity.NT = Convert.ToDecimal(row.NT);
                if (HasReportValue(row.XQSSJZBYS)) entity.XQSSJZBYS = Convert.ToDecimal(row.XQSSJZBYS);
                if (HasReportValue(row.JYHBJSS)) entity.JYHBJSS = Convert.ToDecimal(row.JYHBJSS);
                if (HasReportValue(row.GZSS5)) entity.GZSS5 = Convert.ToDecimal(row.GZSS5);
                if (HasReportValue(row.GDHFHFP)) entity.GDHFHFP = Convert.ToDecimal(row.GDHFHFP);
                if (HasReportValue(row.ZWXLT)) entity.ZWXLT = Convert.ToDecimal(row.ZWXLT);
                // Unlike the QTFB1 and QTFB2 loops, this loop sets no HJ column; the CHF columns
                // are copied as text.
                if (HasReportValue(row.CHFSYC)) entity.CHFSYC = row.CHFSYC;
                if (HasReportValue(row.CHFXQC)) entity.CHFXQC = row.CHFXQC;
                if (HasReportValue(row.CHFZQXSYKC)) entity.CHFZQXSYKC = row.CHFZQXSYKC;
                entity.BES = row.BES.ToProxyState();
                fb4List.Add(entity);
            }
            result.Add("QTFB4", fb4List);

            //减免税备案明细
            result.Add(JMSBMXModelName, XFSCommon.ReportTemplateToReportOracleEntityForXFSJMSBMX(rdgOtherJMSBMX, CZWDBH));
            // Any conversion exception above leaves this method before the return, so callers get
            // either all six entries or an exception, never a partial dictionary.
            return result;
        }
    }
}
