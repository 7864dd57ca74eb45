/*
 * Deletes one stored statement inside a single SQLite transaction. It opens or reuses the
 * connection, begins a transaction and puts both into one SQLiteBaseDalEntity, which is handed to
 * each DAL before it deletes by CZWDBH. The summary and header go first, then tables 1 to 30 in
 * order, and the transaction is committed only after every delete. Any exception rolls everything
 * back and is rethrown, and the connection is closed on both paths.
 */
using System;
using System.Data.SQLite;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Update.Client.Entity;

namespace Mibeto.KJPT.ClientBLL
{
  /// <summary>
  /// Deletes a stored general financial statement from the local database: the summary, the header
  /// and the rows of all thirty tables that carry the given CZWDBH, in one transaction.
  /// </summary>
  public class UC_CWBBDeleteReportBLL : SqlLiteSbDBBusiness
  {
    /// <summary>
    /// Kept on the instance between calls; after the finally block closes it, the next call's
    /// OpenConnection sees a non-open connection and makes a new one.
    /// </summary>
    SQLiteConnection conn;
    /// <summary>
    /// Also kept between calls; BeginTransaction reuses it only while its Connection is not null.
    /// </summary>
    SQLiteTransaction tansaction;
    /// <summary>
    /// 删除省本财务报表数据
    /// </summary>
    /// <param name="CZWDBH">报表的操作文档编号</param>
    /// <returns>true=删除成功</returns>
    public bool GYDeleteFinancialStatementReport(string CZWDBH, string DBName = null)
    {
      try
      {
        // A null DBName opens SbData.db in the program folder.
        conn = OpenConnection(conn, DBName);
        tansaction = BeginTransaction(conn, tansaction);
        // The same entity, with the open connection and transaction, is given to every DAL below
        // through SetDALConfig, and IsOpenConnection is false for all of them.
        SQLiteBaseDalEntity Entity = new SQLiteBaseDalEntity { Conn = conn, Tansaction = tansaction, IsOpenConnection = false };
        // The first delete to throw stops all later ones and jumps to the rollback, so no partial
        // deletion is committed.
        UC_SB_GY_SBZBDAL sbzbDAL = new UC_SB_GY_SBZBDAL(); sbzbDAL.SetDALConfig(Entity); sbzbDAL.DeleteUC_SB_GY_SBZB(CZWDBH);
        UC_SB_GY_BTDAL btDAL = new UC_SB_GY_BTDAL(); btDAL.SetDALConfig(Entity); btDAL.DeleteUC_SB_GY_BT(CZWDBH);
        // The thirty numbered tables are removed in order from 1 to 30, each by the same CZWDBH.
        UC_SB_GY_1LDAL dal1 = new UC_SB_GY_1LDAL(); dal1.SetDALConfig(Entity); dal1.DeleteUC_SB_GY_1LByCZWDBH(CZWDBH);
        UC_SB_GY_2LDAL dal2 = new UC_SB_GY_2LDAL(); dal2.SetDALConfig(Entity); dal2.DeleteUC_SB_GY_2LByCZWDBH(CZWDBH);
        UC_SB_GY_3LDAL dal3 = new UC_SB_GY_3LDAL(); dal3.SetDALConfig(Entity); dal3.DeleteUC_SB_GY_3LByCZWDBH(CZWDBH);
        UC_SB_GY_4LDAL dal4 = new UC_SB_GY_4LDAL(); dal4.SetDALConfig(Entity); dal4.DeleteUC_SB_GY_4LByCZWDBH(CZWDBH);
        UC_SB_GY_5LDAL dal5 = new UC_SB_GY_5LDAL(); dal5.SetDALConfig(Entity); dal5.DeleteUC_SB_GY_5LByCZWDBH(CZWDBH);
        UC_SB_GY_6LDAL dal6 = new UC_SB_GY_6LDAL(); dal6.SetDALConfig(Entity); dal6.DeleteUC_SB_GY_6LByCZWDBH(CZWDBH);
        UC_SB_GY_7LDAL dal7 = new UC_SB_GY_7LDAL(); dal7.SetDALConfig(Entity); dal7.DeleteUC_SB_GY_7LByCZWDBH(CZWDBH);
        UC_SB_GY_8LDAL dal8 = new UC_SB_GY_8LDAL(); dal8.SetDALConfig(Entity); dal8.DeleteUC_SB_GY_8LByCZWDBH(CZWDBH);
        UC_SB_GY_9LDAL dal9 = new UC_SB_GY_9LDAL(); dal9.SetDALConfig(Entity); dal9.DeleteUC_SB_GY_9LByCZWDBH(CZWDBH);
        UC_SB_GY_10LDAL dal10 = new UC_SB_GY_10LDAL(); dal10.SetDALConfig(Entity); dal10.DeleteUC_SB_GY_10LByCZWDBH(CZWDBH);
        UC_SB_GY_11LDAL dal11 = new UC_SB_GY_11LDAL(); dal11.SetDALConfig(Entity); dal11.DeleteUC_SB_GY_11LByCZWDBH(CZWDBH);
        UC_SB_GY_12LDAL dal12 = new UC_SB_GY_12LDAL(); dal12.SetDALConfig(Entity); dal12.DeleteUC_SB_GY_12LByCZWDBH(CZWDBH);
        UC_SB_GY_13LDAL dal13 = new UC_SB_GY_13LDAL(); dal13.SetDALConfig(Entity); dal13.DeleteUC_SB_GY_13LByCZWDBH(CZWDBH);
        UC_SB_GY_14LDAL dal14 = new UC_SB_GY_14LDAL(); dal14.SetDALConfig(Entity); dal14.DeleteUC_SB_GY_14LByCZWDBH(CZWDBH);
        UC_SB_GY_15LDAL dal15 = new UC_SB_GY_15LDAL(); dal15.SetDALConfig(Entity); dal15.DeleteUC_SB_GY_15LByCZWDBH(CZWDBH);
        UC_SB_GY_16LDAL dal16 = new UC_SB_GY_16LDAL(); dal16.SetDALConfig(Entity); dal16.DeleteUC_SB_GY_16LByCZWDBH(CZWDBH);
        UC_SB_GY_17LDAL dal17 = new UC_SB_GY_17LDAL(); dal17.SetDALConfig(Entity); dal17.DeleteUC_SB_GY_17LByCZWDBH(CZWDBH);
        UC_SB_GY_18LDAL dal18 = new UC_SB_GY_18LDAL(); dal18.SetDALConfig(Entity); dal18.DeleteUC_SB_GY_18LByCZWDBH(CZWDBH);
        UC_SB_GY_19LDAL dal19 = new UC_SB_GY_19LDAL(); dal19.SetDALConfig(Entity); dal19.DeleteUC_SB_GY_19LByCZWDBH(CZWDBH);
        UC_SB_GY_20LDAL dal20 = new UC_SB_GY_20LDAL(); dal20.SetDALConfig(Entity); dal20.DeleteUC_SB_GY_20LByCZWDBH(CZWDBH);
        UC_SB_GY_21LDAL dal21 = new UC_SB_GY_21LDAL(); dal21.SetDALConfig(Entity); dal21.DeleteUC_SB_GY_21LByCZWDBH(CZWDBH);
        UC_SB_GY_22LDAL dal22 = new UC_SB_GY_22LDAL(); dal22.SetDALConfig(Entity); dal22.DeleteUC_SB_GY_22LByCZWDBH(CZWDBH);
        UC_SB_GY_23LDAL dal23 = new UC_SB_GY_23LDAL(); dal23.SetDALConfig(Entity); dal23.DeleteUC_SB_GY_23LByCZWDBH(CZWDBH);
        UC_SB_GY_24LDAL dal24 = new UC_SB_GY_24LDAL(); dal24.SetDALConfig(Entity); dal24.DeleteUC_SB_GY_24LByCZWDBH(CZWDBH);
        UC_SB_GY_25LDAL dal25 = new UC_SB_GY_25LDAL(); dal25.SetDALConfig(Entity); dal25.DeleteUC_SB_GY_25LByCZWDBH(CZWDBH);
        UC_SB_GY_26LDAL dal26 = new UC_SB_GY_26LDAL(); dal26.SetDALConfig(Entity); dal26.DeleteUC_SB_GY_26LByCZWDBH(CZWDBH);
        UC_SB_GY_27LDAL dal27 = new UC_SB_GY_27LDAL(); dal27.SetDALConfig(Entity); dal27.DeleteUC_SB_GY_27LByCZWDBH(CZWDBH);
        UC_SB_GY_28LDAL dal28 = new UC_SB_GY_28LDAL(); dal28.SetDALConfig(Entity); dal28.DeleteUC_SB_GY_28LByCZWDBH(CZWDBH);
        UC_SB_GY_29LDAL dal29 = new UC_SB_GY_29LDAL(); dal29.SetDALConfig(Entity); dal29.DeleteUC_SB_GY_29LByCZWDBH(CZWDBH);
        UC_SB_GY_30LDAL dal30 = new UC_SB_GY_30LDAL(); dal30.SetDALConfig(Entity); dal30.DeleteUC_SB_GY_30LByCZWDBH(CZWDBH);
        // Reached only after all thirty-two deletes have succeeded; true is the only value
        // returned, and failure comes back as an exception.
        Commit(tansaction);
        return true;
      }
      catch (Exception ex)
      {
        // Undoes every delete already made in this call; when the transaction was never begun,
        // Rollback does nothing.
        Rollback(tansaction);
        // The caller gets the exception instead of false.
        throw ex;
      }
      finally
      {
        // Runs after the commit and after the rollback alike; a null conn is skipped by Close.
        Close(conn);
      }
    }
  }
}
