using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    /// <summary>
    /// Saves a GY financial statement into a local SQLite file through UC_CWBBSaveReportBLL, in a
    /// domain based on the test folder so that SQLite finds its native library beside it.
    /// </summary>
    public class GYStatementFile : MarshalByRefObject
    {
        private string dbName;

        public void Create(string name)
        {
            dbName = name;
            using (SQLiteConnection conn = new SQLiteConnection("data source=" + AppDomain.CurrentDomain.BaseDirectory + dbName))
            {
                conn.Open();
                new SQLiteCommand("create table [UC_SB_GY_SBZB]([BZ] text,[SBBLB] text,[ZJ] text)", conn).ExecuteNonQuery();
                new SQLiteCommand("create table [UC_SB_GY_BT]([CZWDBH] text,[F_SQZB_ZJ] text,[GXR] text,[GXSJ] text,[QYMC] text,[QYSH] text,[SSJSRQ] text,[SSKSRQ] text,[TBRQ] text,[TBZT] text)", conn).ExecuteNonQuery();
                new SQLiteCommand("create table [UC_SB_GY_2L]([CZWDBH] text,[CZWDXH] integer,[F_GNZJ] text,[L1] text,[L2] text,[MBMC] text,[ZJ] text)", conn).ExecuteNonQuery();
            }
        }

        private static UC_SB_GY_2LEntity Row(string zj, int xh, string l1, BaseEntity.BaseEntityState state)
        {
            return new UC_SB_GY_2LEntity { ZJ = zj, CZWDBH = "R1", CZWDXH = xh, MBMC = "M", L1 = l1, BES = state };
        }

        public string Save(bool firstSave, string[] rows, bool withMissingTable)
        {
            UCGYSaveFinancialStatementEntity report = new UCGYSaveFinancialStatementEntity
            {
                UC_SB_GY_SBZBEntity = new UC_SB_GY_SBZBEntity { ZJ = "S1", SBBLB = "CWBB" },
                UC_SB_GY_BT = new UC_SB_GY_BTEntity { CZWDBH = "R1", QYMC = "示例单位", TBZT = "0" },
                // each row: ZJ|L1|state
                listUC_SB_GY_2L = rows.Select((r, i) => Row(r.Split('|')[0], i + 1, r.Split('|')[1], (BaseEntity.BaseEntityState)Enum.Parse(typeof(BaseEntity.BaseEntityState), r.Split('|')[2]))).ToList(),
            };
            if (withMissingTable)
            {
                report.listUC_SB_GY_3L = new List<UC_SB_GY_3LEntity> { new UC_SB_GY_3LEntity { ZJ = "x", CZWDBH = "R1", BES = BaseEntity.BaseEntityState.Insert } };
            }
            return new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(report, firstSave, dbName);
        }

        public string[] Table(string table, string columns)
        {
            List<string> rows = new List<string>();
            using (SQLiteConnection conn = new SQLiteConnection("data source=" + AppDomain.CurrentDomain.BaseDirectory + dbName))
            {
                conn.Open();
                using (SQLiteDataReader reader = new SQLiteCommand("select " + columns + " from [" + table + "] order by 1", conn).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetValue(i).ToString())));
                    }
                }
            }
            return rows.ToArray();
        }
    }

    public class ClientBllTests : IDisposable
    {
        private readonly string folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        private readonly List<string> files = new List<string>();
        private AppDomain domain;

        private GYStatementFile Create(string dbName)
        {
            if (domain == null)
            {
                domain = AppDomain.CreateDomain("gysave", null, new AppDomainSetup { ApplicationBase = folder });
            }
            GYStatementFile file = (GYStatementFile)domain.CreateInstanceFromAndUnwrap(folder + typeof(GYStatementFile).Assembly.GetName().Name + ".dll", typeof(GYStatementFile).FullName);
            files.Add(dbName);
            file.Create(dbName);
            return file;
        }

        public void Dispose()
        {
            if (domain != null)
            {
                AppDomain.Unload(domain);
            }
            foreach (string f in files)
            {
                File.Delete(folder + f);
            }
        }

        [Fact]
        public void AGYStatementIsSavedInOneTransactionAndRowStatesDecideTheWrites()
        {
            GYStatementFile file = Create("gysave_" + Guid.NewGuid().ToString("N") + ".db");
            Assert.Equal("S1", file.Save(true, new[] { "a|first|Insert", "b|second|Insert" }, false));
            Assert.Equal(new[] { "S1|CWBB" }, file.Table("UC_SB_GY_SBZB", "ZJ,SBBLB"));
            Assert.Equal(new[] { "R1|示例单位" }, file.Table("UC_SB_GY_BT", "CZWDBH,QYMC"));
            Assert.Equal(new[] { "a|1|first", "b|2|second" }, file.Table("UC_SB_GY_2L", "ZJ,CZWDXH,L1"));

            // a later save: a new-looking row that exists is updated, Delete removes, UnChange is left
            file.Save(false, new[] { "a|changed|Insert", "b|ignored|UnChange", "c|third|Modify" }, false);
            Assert.Equal(new[] { "a|changed", "b|second", "c|third" }, file.Table("UC_SB_GY_2L", "ZJ,L1"));
            file.Save(false, new[] { "b||Delete" }, false);
            Assert.Equal(new[] { "a", "c" }, file.Table("UC_SB_GY_2L", "ZJ"));
        }

        [Fact]
        public void AFailedSaveRollsBackEverythingItWrote()
        {
            GYStatementFile file = Create("gysave_" + Guid.NewGuid().ToString("N") + ".db");
            // the file has no UC_SB_GY_3L table, so the 3L row fails after the head and the 2L rows
            Assert.ThrowsAny<Exception>(() => file.Save(true, new[] { "a|first|Insert" }, true));
            Assert.Empty(file.Table("UC_SB_GY_SBZB", "ZJ"));
            Assert.Empty(file.Table("UC_SB_GY_BT", "CZWDBH"));
            Assert.Empty(file.Table("UC_SB_GY_2L", "ZJ"));
        }

        [Fact]
        public void TheHistoryRecordFileKeepsRowsMarkedForDelete()
        {
            GYStatementFile file = Create("HistroyRecord.db");
            file.Save(true, new[] { "a|first|Insert" }, false);
            file.Save(false, new[] { "a||Delete" }, false);
            Assert.Equal(new[] { "a" }, file.Table("UC_SB_GY_2L", "ZJ"));
        }

        [Fact]
        public void RowStatesSpelledAnotherWayAreSavedAsTheStateTheyName()
        {
            GYStatementFile file = Create("gysave_" + Guid.NewGuid().ToString("N") + ".db");
            file.Save(true, new[] { "a|first|ADD", "b|second|New" }, false);
            file.Save(false, new[] { "a|ignored|NoChange", "b||Deleted" }, false);
            Assert.Equal(new[] { "a|first" }, file.Table("UC_SB_GY_2L", "ZJ,L1"));
        }
    }
}
