/*
 * Reads, saves and deletes one report template's full configuration as a TableControlEntity, using
 * ten DALs that all run on one connection. Reads collect the template rows, then rows keyed by
 * template, then rows keyed by body style or formula, in that order, because later lookups need
 * the keys of earlier ones. Saves and deletes run in one transaction and remove child rows before
 * their parents. Each public method opens its own connection, points every DAL at it with
 * SetDALConfig, and closes it in finally.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 报表模板配置（TableControlEntity）的读、存、删：模板 SB_BBMB；按模板主键（F_BBMB_ZJ）存放的表体样式、
    /// 表头表尾样式、模板行、公式；按表体样式主键（F_TBODY_ZJ）存放的表体项、合并单元格、只读单元格；
    /// 按公式主键（F_FORMULA_ZJ）存放的公式单元格
    /// </summary>
    public class TableControlBLL : BaseBusiness
    {
        /// <summary>
        /// The ten DAL fields are shared by all methods of one instance, and each public method
        /// reconfigures them for the connection it opens.
        /// </summary>
        private SB_BBMBDAL bbmbDal = new SB_BBMBDAL();
        private SB_TBODY_STYLEDAL tbodyDal = new SB_TBODY_STYLEDAL();
        private SB_HEADANDFOOT_STYLEDAL headDal = new SB_HEADANDFOOT_STYLEDAL();
        private SB_MBBDAL mbbDal = new SB_MBBDAL();
        private SB_FORMULADAL formulaDal = new SB_FORMULADAL();
        private SB_FORMULACELLDAL formulaCellDal = new SB_FORMULACELLDAL();
        private SB_TABLEITEMDAL tableItemDal = new SB_TABLEITEMDAL();
        private SB_MERGECELLSDAL mergeCellsDal = new SB_MERGECELLSDAL();
        private SB_READNOLYCELLDAL readOnlyCellDal = new SB_READNOLYCELLDAL();
        private SB_SBGNGLDAL sbgnglDal = new SB_SBGNGLDAL();

        /// <summary>
        /// 按凭证种类代码、模板名（版本号不为空时再按版本号）读一张报表模板的全部配置，没有该模板时返回null
        /// </summary>
        public TableControlEntity TableControlScreenTable(string strPZZLDM, string MODENAME, string BBH)
        {
            OleDbConnection conn = null;
            try
            {
                conn = OpenConnection(conn);
                // Points all ten DALs at this connection; no transaction is set because this path
                // only reads.
                SetDALConfig(new BaseDalEntity { Conn = conn, IsOpenConnection = false });
                List<SB_BBMBEntity> listBBMB = bbmbDal.QuerySB_BBMBByMODENAME(strPZZLDM, MODENAME, BBH);
                // A null result gives null, but an empty, non-null list still goes to ReadTable
                // and returns an entity whose lists are all empty.
                return listBBMB == null ? null : ReadTable(listBBMB);
            }
            finally
            {
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// 读功能与模板关联（SB_SBGNGL）中符合条件的各模板的全部配置，每个模板一份，ID 取模板的报表序号（BBXH）；
        /// 没有时返回null
        /// </summary>
        public List<TableControlEntity> ScreenTables(SB_SBGNGLEntity sbgngl)
        {
            OleDbConnection conn = null;
            try
            {
                conn = OpenConnection(conn);
                SetDALConfig(new BaseDalEntity { Conn = conn, IsOpenConnection = false });
                List<SB_SBGNGLEntity> listSBGNGL = sbgnglDal.ScreenSB_SBGNGL(sbgngl);
                if (listSBGNGL == null)
                {
                    return null;
                }
                List<TableControlEntity> result = new List<TableControlEntity>();
                List<string> read = new List<string>();
                foreach (SB_SBGNGLEntity item in listSBGNGL)
                {
                    // Skips links with no template key and keys already read; for example links to
                    // templates A, A, B give two tables, A and B.
                    if (string.IsNullOrEmpty(item.F_MBZJ) || read.Contains(item.F_MBZJ))
                    {
                        continue;
                    }
                    // Recorded before the lookup, so a key whose template is missing is also tried
                    // only once.
                    read.Add(item.F_MBZJ);
                    SB_BBMBEntity bbmb = bbmbDal.QuerySB_BBMBByGUID(item.F_MBZJ);
                    if (bbmb == null)
                    {
                        continue;
                    }
                    TableControlEntity table = ReadTable(new List<SB_BBMBEntity> { bbmb });
                    // gnzj and gxsj come from the first link that names this template; later links
                    // to the same template are skipped and do not change them.
                    table.ID = bbmb.BBXH;
                    table.gnzj = item.F_GNZJ;
                    table.gxsj = item.GXSJ;
                    result.Add(table);
                }
                // An empty result turns into null, so callers see null both when no link matches
                // and when none of the linked templates exist.
                return result.Count > 0 ? result : null;
            }
            finally
            {
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// 在同一事务中存一张报表模板的全部配置：已存的同一模板（按模板主键）连同其配置先删除
        /// </summary>
        public void TableControlAddTable(TableControlEntity table)
        {
            OleDbConnection conn = null;
            OleDbTransaction tansaction = null;
            try
            {
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                SetDALConfig(new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false });
                // Every template in the entity is first removed with all its stored configuration,
                // then inserted, so saving the same template again replaces it rather than adding
                // duplicate rows.
                foreach (SB_BBMBEntity bbmb in Rows(table.ListSB_BBMB))
                {
                    DeleteTable(bbmb.ZJ);
                    bbmbDal.InsertSB_BBMB(bbmb);
                }
                // Child rows are inserted only after all template rows; Rows lets any list in the
                // entity be null.
                foreach (SB_TBODY_STYLEEntity item in Rows(table.ListSB_TBODY_STYLE)) tbodyDal.InsertSB_TBODY_STYLE(item);
                foreach (SB_HEADANDFOOT_STYLEEntity item in Rows(table.ListSB_HEADANDFOOT_STYLE)) headDal.InsertSB_HEADANDFOOT_STYLE(item);
                foreach (SB_MBBEntity item in Rows(table.ListSB_MBB)) mbbDal.InsertSB_MBB(item);
                foreach (SB_FORMULAEntity item in Rows(table.ListSB_FORMULA)) formulaDal.InsertSB_FORMULA(item);
                foreach (SB_FORMULACELLEntity item in Rows(table.ListSB_FORMULACELL)) formulaCellDal.InsertSB_FORMULACELL(item);
                foreach (SB_TABLEITEMEntity item in Rows(table.ListSB_TABLEITEM)) tableItemDal.InsertSB_TABLEITEM(item);
                foreach (SB_MERGECELLSEntity item in Rows(table.ListSB_MERGECELLS)) mergeCellsDal.InsertSB_MERGECELLS(item);
                foreach (SB_READNOLYCELLEntity item in Rows(table.ListSB_READNOLYCELL)) readOnlyCellDal.InsertSB_READNOLYCELL(item);
                // Commits only once every delete and insert has succeeded; any exception rolls
                // back the whole save, old rows included.
                Commit(tansaction);
            }
            catch (Exception e)
            {
                if (tansaction != null)
                {
                    Rollback(tansaction);
                }
                throw e;
            }
            finally
            {
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// 在同一事务中删除凭证种类代码、模板名（版本号不为空时再按版本号）相符的模板及其全部配置
        /// </summary>
        public void TableControlDeleteTable(string strPZZLDM, string MODENAME, string BBH)
        {
            OleDbConnection conn = null;
            OleDbTransaction tansaction = null;
            try
            {
                conn = OpenConnection(conn);
                tansaction = BeginTransaction(conn, tansaction);
                SetDALConfig(new BaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false });
                // If no template matches, nothing is deleted and the empty transaction is still
                // committed.
                foreach (SB_BBMBEntity bbmb in Rows(bbmbDal.QuerySB_BBMBByMODENAME(strPZZLDM, MODENAME, BBH)))
                {
                    DeleteTable(bbmb.ZJ);
                }
                Commit(tansaction);
            }
            catch (Exception e)
            {
                if (tansaction != null)
                {
                    Rollback(tansaction);
                }
                throw e;
            }
            finally
            {
                CloseConnection(conn);
            }
        }

        /// <summary>
        /// Fills a TableControlEntity for the given template rows; all child lists start empty, so
        /// none is null for a caller.
        /// </summary>
        private TableControlEntity ReadTable(List<SB_BBMBEntity> listBBMB)
        {
            TableControlEntity table = new TableControlEntity
            {
                ListSB_BBMB = listBBMB,
                ListSB_TBODY_STYLE = new List<SB_TBODY_STYLEEntity>(),
                ListSB_HEADANDFOOT_STYLE = new List<SB_HEADANDFOOT_STYLEEntity>(),
                ListSB_MBB = new List<SB_MBBEntity>(),
                ListSB_FORMULA = new List<SB_FORMULAEntity>(),
                ListSB_FORMULACELL = new List<SB_FORMULACELLEntity>(),
                ListSB_TABLEITEM = new List<SB_TABLEITEMEntity>(),
                ListSB_MERGECELLS = new List<SB_MERGECELLSEntity>(),
                ListSB_READNOLYCELL = new List<SB_READNOLYCELLEntity>()
            };
            foreach (SB_BBMBEntity bbmb in listBBMB)
            {
                // Head and foot styles are sorted by SequenceNumber and template rows by ID within
                // each template; body styles and formulas keep the DAL's order.
                table.ListSB_TBODY_STYLE.AddRange(Rows(tbodyDal.QuerySB_TBODY_STYLEByF_BBMB_ZJ(bbmb.ZJ)));
                table.ListSB_HEADANDFOOT_STYLE.AddRange(Rows(headDal.QuerySB_HEADANDFOOT_STYLEByF_BBMB_ZJ(bbmb.ZJ)).OrderBy(p => p.SequenceNumber));
                table.ListSB_MBB.AddRange(Rows(mbbDal.QuerySB_MBBByF_BBMB_ZJ(bbmb.ZJ)).OrderBy(p => p.ID));
                table.ListSB_FORMULA.AddRange(Rows(formulaDal.QuerySB_FORMULAByF_BBMB_ZJ(bbmb.ZJ)));
            }
            // Runs only after the first loop has filled the body style list, because table items,
            // merged cells and read-only cells are looked up by body style key.
            foreach (SB_TBODY_STYLEEntity tbody in table.ListSB_TBODY_STYLE)
            {
                table.ListSB_TABLEITEM.AddRange(Rows(tableItemDal.QuerySB_TABLEITEMByF_TBODY_ZJ(tbody.ZJ)));
                table.ListSB_MERGECELLS.AddRange(Rows(mergeCellsDal.QuerySB_MERGECELLSByF_TBODY_ZJ(tbody.ZJ)));
                table.ListSB_READNOLYCELL.AddRange(Rows(readOnlyCellDal.QuerySB_READNOLYCELLByF_TBODY_ZJ(tbody.ZJ)));
            }
            // Likewise needs the formula list built above, since formula cells are keyed by
            // formula.
            foreach (SB_FORMULAEntity formula in table.ListSB_FORMULA)
            {
                table.ListSB_FORMULACELL.AddRange(Rows(formulaCellDal.QuerySB_FORMULACELLByF_FORMULA_ZJ(formula.ZJ)));
            }
            return table;
        }

        /// <summary>
        /// 删除一个模板（按主键）及按它存放的全部配置
        /// </summary>
        private void DeleteTable(string bbmbZJ)
        {
            // Body styles and formulas are read before they are deleted, because their keys are
            // needed to find and delete their child rows first.
            foreach (SB_TBODY_STYLEEntity tbody in Rows(tbodyDal.QuerySB_TBODY_STYLEByF_BBMB_ZJ(bbmbZJ)))
            {
                tableItemDal.DeleteSB_TABLEITEMByF_TBODY_ZJ(tbody.ZJ);
                mergeCellsDal.DeleteSB_MERGECELLSByF_TBODY_ZJ(tbody.ZJ);
                readOnlyCellDal.DeleteSB_READNOLYCELLByF_TBODY_ZJ(tbody.ZJ);
            }
            foreach (SB_FORMULAEntity formula in Rows(formulaDal.QuerySB_FORMULAByF_BBMB_ZJ(bbmbZJ)))
            {
                formulaCellDal.DeleteSB_FORMULACELLByF_FORMULA_ZJ(formula.ZJ);
            }
            // Parent rows go only after their children, and the template row itself goes last.
            tbodyDal.DeleteSB_TBODY_STYLEByF_BBMB_ZJ(bbmbZJ);
            headDal.DeleteSB_HEADANDFOOT_STYLEByF_BBMB_ZJ(bbmbZJ);
            mbbDal.DeleteSB_MBBByF_BBMB_ZJ(bbmbZJ);
            formulaDal.DeleteSB_FORMULAByF_BBMB_ZJ(bbmbZJ);
            bbmbDal.DeleteSB_BBMB(bbmbZJ);
        }

        /// <summary>
        /// Gives every DAL the same entity, so reads, deletes and inserts in one call share one
        /// connection and, when set, one transaction.
        /// </summary>
        private void SetDALConfig(BaseDalEntity baseDalEntity)
        {
            bbmbDal.SetDALConfig(baseDalEntity);
            tbodyDal.SetDALConfig(baseDalEntity);
            headDal.SetDALConfig(baseDalEntity);
            mbbDal.SetDALConfig(baseDalEntity);
            formulaDal.SetDALConfig(baseDalEntity);
            formulaCellDal.SetDALConfig(baseDalEntity);
            tableItemDal.SetDALConfig(baseDalEntity);
            mergeCellsDal.SetDALConfig(baseDalEntity);
            readOnlyCellDal.SetDALConfig(baseDalEntity);
            sbgnglDal.SetDALConfig(baseDalEntity);
        }

        /// <summary>
        /// 没有记录（null）时为空集合
        /// </summary>
        private static IEnumerable<TItem> Rows<TItem>(IEnumerable<TItem> rows)
        {
            // Turns a null DAL result into an empty sequence so loops and AddRange need no null
            // checks; a non-null list passes through as is.
            return rows ?? Enumerable.Empty<TItem>();
        }
    }
}
