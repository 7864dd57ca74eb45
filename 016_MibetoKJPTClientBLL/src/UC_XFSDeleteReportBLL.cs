/*
 * Deletes a consumption tax report and its dependent rows inside one transaction, keyed by the
 * report's SBZBZJ. Every method follows the same path. It begins a transaction, loads the header
 * row by SBZBZJ and takes the CZWDBH link from it. It then deletes the SBZB and header rows by
 * SBZBZJ, deletes the child-table rows that share that CZWDBH, and commits. The methods differ
 * only in the header class and the child tables they touch. Most use a fixed set per report kind,
 * while the two-argument overload picks its set by classification code. A missing header leads to
 * a rollback and a false return, and any exception leads to a rollback and is rethrown.
 */
using System;
using System.Data.SQLite;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_XFSDeleteReportBLL :XFSaseBusiness
    {
        /// <summary>
        /// Deletes the ordinary report: after the SBZB and header rows, it removes the XQCZB,
        /// XQCFB1 and XQCFB2 rows that carry the header's CZWDBH. It returns true only after every
        /// delete has run and Commit was called.
        /// </summary>
        public bool DeleteConsumptionTaxReport(string SBZBZJ)
        {
            try
            {
                // Opened first, so the header lookup and every delete fall between this call and
                // the matching Commit or Rollback.
                BeginTransaction();
                Mibeto.KJPT.ClientEntity.UC_SB_XFS_BTEntity btEntity = new UC_SB_XFS_BTBLL().QueryUC_SB_XFS_BTByGUID(SBZBZJ);
                if (btEntity != null)
                {
                    // CZWDBH is copied into a local before the header row is deleted, because the
                    // child-table deletes below still need it after that row is gone.
                    string CZWDBH = btEntity.F_SQZB_ZJ;
                    new UC_SB_SBZBBLL().DeleteUC_SB_SBZB(SBZBZJ);
                    new UC_SB_XFS_BTBLL().DeleteUC_SB_XFS_BT(SBZBZJ);
                    new UC_SB_XFS_XQCZBBLL().DeleteUC_SB_XFS_XQCZBByCZWDBH(CZWDBH);
                    new UC_SB_XFS_XQCFB1BLL().DeleteUC_SB_XFS_XQCFB1ByCZWDBH(CZWDBH);
                    new UC_SB_XFS_XQCFB2BLL().DeleteUC_SB_XFS_XQCFB2ByCZWDBH(CZWDBH);
                  
                }
                else
                {
                    // No header exists for this SBZBZJ, so nothing has been deleted yet. The
                    // rollback closes the transaction opened above before false is returned.
                    Rollback();
                    return false;
                }
                Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Rollback is called before the exception is passed on, so a failed lookup or
                // delete does not leave the transaction begun above open.
                Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Follows the same steps as DeleteConsumptionTaxReport, but the child rows removed by
        /// CZWDBH are in YLZB and YLFB1 through YLFB3 instead of the XQ tables.
        /// </summary>
        public bool DeleteConsumptionTaxReportForSmoke(string SBZBZJ)
        {
            try
            {
                BeginTransaction();
                Mibeto.KJPT.ClientEntity.UC_SB_XFS_BTEntity btEntity = new UC_SB_XFS_BTBLL().QueryUC_SB_XFS_BTByGUID(SBZBZJ);
                if (btEntity != null)
                {
                    string CZWDBH = btEntity.F_SQZB_ZJ;
                    new UC_SB_SBZBBLL().DeleteUC_SB_SBZB(SBZBZJ);
                    new UC_SB_XFS_BTBLL().DeleteUC_SB_XFS_BT(SBZBZJ);
                    new UC_SB_XFS_YLZBBLL().DeleteUC_SB_XFS_YLZBByCZWDBH(CZWDBH);
                    new UC_SB_XFS_YLFB1BLL().DeleteUC_SB_XFS_YLFB1ByCZWDBH(CZWDBH);
                    new UC_SB_XFS_YLFB2BLL().DeleteUC_SB_XFS_YLFB2ByCZWDBH(CZWDBH);
                    new UC_SB_XFS_YLFB3BLL().DeleteUC_SB_XFS_YLFB3ByCZWDBH(CZWDBH);
                }
                else
                {
                    Rollback();
                    return false;
                }
                Commit();
                return true;
            }
            catch (Exception ex)
            {
                Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// This follows the same steps as DeleteConsumptionTaxReportForSmoke for the cigarette
        /// wholesale return (its main table's two parts and its monthly sales list). These tables
        /// have no delete by CZWDBH, so their rows are read by CZWDBH and deleted one by one.
        /// </summary>
        public bool DeleteConsumptionTaxReportForCigarette(string SBZBZJ)
        {
            try
            {
                BeginTransaction();
                Mibeto.KJPT.ClientEntity.UC_SB_XFS_BTEntity btEntity = new UC_SB_XFS_BTBLL().QueryUC_SB_XFS_BTByGUID(SBZBZJ);
                if (btEntity != null)
                {
                    string CZWDBH = btEntity.F_SQZB_ZJ;
                    new UC_SB_SBZBBLL().DeleteUC_SB_SBZB(SBZBZJ);
                    new UC_SB_XFS_BTBLL().DeleteUC_SB_XFS_BT(SBZBZJ);
                    UC_SB_XFS_JYZBMX1DAL zbmx1 = new UC_SB_XFS_JYZBMX1DAL();
                    // The filter entity carries only CZWDBH. If the screen returns null, the
                    // coalesce substitutes an empty list, so the loop runs zero times and the
                    // method moves on to the next table instead of failing.
                    foreach (UC_SB_XFS_JYZBMX1Entity row in zbmx1.ScreenUC_SB_XFS_JYZBMX1(new UC_SB_XFS_JYZBMX1Entity() { CZWDBH = CZWDBH }) ?? new System.Collections.Generic.List<UC_SB_XFS_JYZBMX1Entity>())
                    {
                        zbmx1.DeleteUC_SB_XFS_JYZBMX1(row.ZJ);
                    }
                    UC_SB_XFS_JYZBMX2DAL zbmx2 = new UC_SB_XFS_JYZBMX2DAL();
                    foreach (UC_SB_XFS_JYZBMX2Entity row in zbmx2.ScreenUC_SB_XFS_JYZBMX2(new UC_SB_XFS_JYZBMX2Entity() { CZWDBH = CZWDBH }) ?? new System.Collections.Generic.List<UC_SB_XFS_JYZBMX2Entity>())
                    {
                        zbmx2.DeleteUC_SB_XFS_JYZBMX2(row.ZJ);
                    }
                    UC_SB_XFS_JYFB1DAL fb1 = new UC_SB_XFS_JYFB1DAL();
                    foreach (UC_SB_XFS_JYFB1Entity row in fb1.ScreenUC_SB_XFS_JYFB1(new UC_SB_XFS_JYFB1Entity() { CZWDBH = CZWDBH }) ?? new System.Collections.Generic.List<UC_SB_XFS_JYFB1Entity>())
                    {
                        fb1.DeleteUC_SB_XFS_JYFB1(row.ZJ);
                    }
                }
                else
                {
                    Rollback();
                    return false;
                }
                Commit();
                return true;
            }
            catch (Exception ex)
            {
                Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// KSBXFSFLDM selects which category's child tables are cleared along with the SBZB and
        /// header rows. The JMSBMX rows for the same CZWDBH are cleared whatever the code.
        /// </summary>
        public bool DeleteConsumptionTaxReport(string SBZBZJ,string KSBXFSFLDM)
        {
            try
            {
                BeginTransaction();
                Mibeto.KJPT.ClientEntity.UC_SB_XFS_BTEntity btEntity = new UC_SB_XFS_BTBLL().QueryUC_SB_XFS_BTByGUID(SBZBZJ);
                if (btEntity != null)
                {                   
                    string CZWDBH = btEntity.F_SQZB_ZJ;
                    new UC_SB_SBZBBLL().DeleteUC_SB_SBZB(SBZBZJ);
                    new UC_SB_XFS_BTBLL().DeleteUC_SB_XFS_BT(SBZBZJ);
                    // Codes 001, 008 and 004, and any code not listed, delete no category tables.
                    // For example, "003" removes the five CPY tables, so the call deletes SBZB,
                    // the header, five CPY tables and JMSBMX. "006" falls to default and deletes
                    // only SBZB, the header and JMSBMX.
                    switch (KSBXFSFLDM)
                    {
                        case "001":
                        case "008":
                            break;
                        case "002":
                            new UC_SB_XFS_JLZBDAL().DeleteUC_SB_XFS_JLZBByCZWDBH(CZWDBH);
                            new UC_SB_XFS_JLFB1MX1DAL().DeleteUC_SB_XFS_JLFB1MX1ByCZWDBH(CZWDBH);
                            new UC_SB_XFS_JLFB1MX2DAL().DeleteUC_SB_XFS_JLFB1MX2ByCZWDBH(CZWDBH);
                            new UC_SB_XFS_JLFB1MX3DAL().DeleteUC_SB_XFS_JLFB1MX3ByCZWDBH(CZWDBH);
                            new UC_SB_XFS_JLFB2DAL().DeleteUC_SB_XFS_JLFB2ByCZWDBH(CZWDBH);
                            new UC_SB_XFS_JLFB3DAL().DeleteUC_SB_XFS_JLFB3ByCZWDBH(CZWDBH);
                            break;
                        case "003":
                            new UC_SB_XFS_CPYZBDAL().DeleteUC_SB_XFS_CPYZBByCZWDBH(CZWDBH);
                            new UC_SB_XFS_CPYFB1DAL().DeleteUC_SB_XFS_CPYFB1ByCZWDBH(CZWDBH);
                            new UC_SB_XFS_CPYFB2DAL().DeleteUC_SB_XFS_CPYFB2ByCZWDBH(CZWDBH);
                            new UC_SB_XFS_CPYFB3DAL().DeleteUC_SB_XFS_CPYFB3ByCZWDBH(CZWDBH);
                            new UC_SB_XFS_CPYZSPMDAL().DeleteUC_SB_XFS_CPYZSPMByCZWDBH(CZWDBH);
                            break;
                        case "004":
                            break;
                        case "005":
                            new UC_SB_XFS_QTZBDAL().DeleteUC_SB_XFS_QTZBByCZWDBH(CZWDBH);
                            new UC_SB_XFS_QTFB1DAL().DeleteUC_SB_XFS_QTFB1ByCZWDBH(CZWDBH);
                            new UC_SB_XFS_QTFB2DAL().DeleteUC_SB_XFS_QTFB2ByCZWDBH(CZWDBH);
                            new UC_SB_XFS_QTFB3DAL().DeleteUC_SB_XFS_QTFB3ByCZWDBH(CZWDBH);
                            new UC_SB_XFS_QTFB4DAL().DeleteUC_SB_XFS_QTFB4ByCZWDBH(CZWDBH);
                            break;
                        case "007":
                            new UC_SB_XFS_DCZBDAL().DeleteUC_SB_XFS_DCZBByCZWDBH(CZWDBH);
                            new UC_SB_XFS_DCFB1DAL().DeleteUC_SB_XFS_DCFB1ByCZWDBH(CZWDBH);
                            new UC_SB_XFS_DCFB2DAL().DeleteUC_SB_XFS_DCFB2ByCZWDBH(CZWDBH);
                            break;
                        default:
                    break;
                    }
                    // Runs after the switch for every code, including the codes whose case deletes
                    // nothing.
                    new UC_SB_XFS_JMSBMXDAL().DeleteUC_SB_XFS_JMSBMXByCZWDBH(CZWDBH);
                   
                }
                else
                {
                    Rollback();
                    return false;
                }
                Commit();
                return true;
            }
            catch (Exception ex)
            {
                Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Works like the other deletes but uses the TL header class, and it reads CZWDBH from the
        /// header's CZWDBH field rather than F_SQZB_ZJ. The TLFB1, TLFB2, TLZBMX1 and TLZBMX2 rows
        /// with that value are then removed.
        /// </summary>
        public bool DeleteTLReport(string SBZBZJ)
        {
            try
            {
                BeginTransaction();
                Mibeto.KJPT.ClientEntity.UC_SB_XFS_TLBTEntity btEntity = new UC_SB_XFS_TLBTBLL().QueryUC_SB_XFS_TLBTByGUID(SBZBZJ);
                if (btEntity != null)
                {
                    string CZWDBH = btEntity.CZWDBH;
                    new UC_SB_SBZBBLL().DeleteUC_SB_SBZB(SBZBZJ);
                    new UC_SB_XFS_TLBTDAL().DeleteUC_SB_XFS_TLBT(SBZBZJ);
                    new UC_SB_XFS_TLFB1DAL().DeleteUC_SB_XFS_TLFB1ByCZWDBH(CZWDBH);
                    new UC_SB_XFS_TLFB2DAL().DeleteUC_SB_XFS_TLFB2ByCZWDBH(CZWDBH);
                    new UC_SB_XFS_TLZBMX1DAL().DeleteUC_SB_XFS_TLZBMX1ByCZWDBH(CZWDBH);
                    new UC_SB_XFS_TLZBMX2DAL().DeleteUC_SB_XFS_TLZBMX2ByCZWDBH(CZWDBH);
                }
                else
                {
                    Rollback();
                    return false;
                }
                Commit();
                return true;
            }
            catch (Exception ex)
            {
                Rollback();
                throw ex;
            }
        }
    }
}
