using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Xunit;
using SB_BBMBEntity = Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity;
using SB_MBBEntity = Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity;

namespace Mibeto.KJPT.Tests
{
    /// <summary>
    /// Saves a GY financial statement through UC_CWBBSaveReportBLL and loads it back through
    /// ReportLondingClass, in a domain whose base folder (a temp folder) is the program's folder and
    /// holds copies of the SbData.db and HistroyRecord.db that the build puts beside the client.
    /// </summary>
    public class GYStatementFile : MarshalByRefObject
    {
        private static UC_SB_GY_2LEntity Row(string zj, int xh, string l1, BaseEntity.BaseEntityState state)
        {
            return new UC_SB_GY_2LEntity { ZJ = zj, CZWDBH = "R1", CZWDXH = xh, MBMC = "M", L1 = l1, BES = state };
        }

        public string Save(string dbName, bool firstSave, string[] rows, bool withEmptyRow, int step = 1)
        {
            UCGYSaveFinancialStatementEntity report = new UCGYSaveFinancialStatementEntity
            {
                UC_SB_GY_SBZBEntity = new UC_SB_GY_SBZBEntity { ZJ = "S1", SBBLB = "CWBB" },
                UC_SB_GY_BT = new UC_SB_GY_BTEntity { CZWDBH = "R1", QYMC = "示例单位", TBZT = "0" },
                // each row: ZJ|L1|state
                listUC_SB_GY_2L = rows.Select((r, i) => Row(r.Split('|')[0], i * step + 1, r.Split('|')[1], (BaseEntity.BaseEntityState)Enum.Parse(typeof(BaseEntity.BaseEntityState), r.Split('|')[2]))).ToList(),
            };
            if (withEmptyRow)
            {
                report.listUC_SB_GY_3L = new List<UC_SB_GY_3LEntity> { new UC_SB_GY_3LEntity { BES = BaseEntity.BaseEntityState.Insert } };
            }
            return new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(report, firstSave, dbName);
        }

        /// <summary>
        /// Loads report R1's two-column grid as ReportLondingClass.ReportLonding does (its Common is out of
        /// Mono's reach): LondingFrom "0" with no file (SbData.db), "2" from HistroyRecord.db.
        /// </summary>
        public string[] Load(string dbname, params string[] template)
        {
            List<SB_MBBEntity> grid = template.Select(t => new SB_MBBEntity { L1 = t }).ToList();
            ReportLondingClass.Access_GY_2L(grid, new SB_BBMBEntity { Colunms = 2, MODENAME = "M" }, "R1", dbname);
            return grid.Select(r => r.ZJ + "|" + r.L1).ToArray();
        }

        /// <summary>Records a history copy of report R1 and lists its copies, as SaveReportHistory and ReportloadingHistroyWindow do.</summary>
        public string[] Record(string lsh)
        {
            UC_BCLSJLBLL bll = new UC_BCLSJLBLL();
            ((SqlLiteSbDBDAL)bll.dal).SetSqlLiteConnString("HistroyRecord.db");
            bll.InsertUC_BCLSJL(new UC_BCLSJLEntity { ZJ = Guid.NewGuid().ToString("N"), LSH = lsh, GXSJ = new DateTime(2020, 5, 1, 8, 30, 0), CZWDBH = "R1" });
            return bll.ScreenUC_BCLSJL(new UC_BCLSJLEntity { CZWDBH = "R1" }).Select(h => h.LSH + "|" + h.GXSJ.ToString("yyyy-MM-dd HH:mm")).ToArray();
        }

        public string[] Table(string table, string columns)
        {
            List<string> rows = new List<string>();
            using (SQLiteConnection conn = new SQLiteConnection("data source=" + AppDomain.CurrentDomain.BaseDirectory + "SbData.db"))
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
        private readonly string dir = Path.Combine(Path.GetTempPath(), "gysave" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        private readonly AppDomain domain;
        private readonly GYStatementFile file;

        public ClientBllTests()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(bin, "SbData.db"), dir + "SbData.db");
            File.Copy(Path.Combine(bin, "HistroyRecord.db"), dir + "HistroyRecord.db");
            domain = AppDomain.CreateDomain("gysave", null, new AppDomainSetup { ApplicationBase = dir });
            file = (GYStatementFile)domain.CreateInstanceFromAndUnwrap(Path.Combine(bin, "Mibeto.KJPT.Tests.dll"), typeof(GYStatementFile).FullName);
        }

        public void Dispose()
        {
            AppDomain.Unload(domain);
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        [Fact]
        public void AGYStatementIsSavedInOneTransactionAndRowStatesDecideTheWrites()
        {
            Assert.Equal("S1", file.Save(null, true, new[] { "a|first|Insert", "b|second|Insert" }, false));
            Assert.Equal(new[] { "S1|CWBB" }, file.Table("UC_SB_GY_SBZB", "ZJ,SBBLB"));
            Assert.Equal(new[] { "R1|示例单位" }, file.Table("UC_SB_GY_BT", "CZWDBH,QYMC"));
            Assert.Equal(new[] { "a|1|first", "b|2|second" }, file.Table("UC_SB_GY_2L", "ZJ,CZWDXH,L1"));

            // a later save: a new-looking row that exists is updated, Delete removes, UnChange is left
            file.Save(null, false, new[] { "a|changed|Insert", "b|ignored|UnChange", "c|third|Modify" }, false);
            Assert.Equal(new[] { "a|changed", "b|second", "c|third" }, file.Load(null));
            file.Save(null, false, new[] { "b||Delete" }, false);
            Assert.Equal(new[] { "a", "c" }, file.Table("UC_SB_GY_2L", "ZJ"));
        }

        [Fact]
        public void ASavedLineIsLoadedOverTheTemplateRowItNumbers()
        {
            // lines 1 and 3 are saved; a tick goes in front of its own row's template text
            file.Save(null, true, new[] { "a|True|Insert", "c|True|Insert" }, false, 2);
            Assert.Equal(new[] { "a|True甲", "|乙", "c|True丙" }, file.Load(null, "甲", "乙", "丙"));
        }

        [Fact]
        public void AFailedSaveRollsBackEverythingItWrote()
        {
            // a 3L row with no values makes an insert without columns, which fails after the head and the 2L rows
            Assert.ThrowsAny<Exception>(() => file.Save(null, true, new[] { "a|first|Insert" }, true));
            Assert.Empty(file.Table("UC_SB_GY_SBZB", "ZJ"));
            Assert.Empty(file.Table("UC_SB_GY_BT", "CZWDBH"));
            Assert.Empty(file.Table("UC_SB_GY_2L", "ZJ"));
        }

        [Fact]
        public void TheHistoryCopiesKeepRowsMarkedForDelete()
        {
            file.Save("HistroyRecord.db", true, new[] { "a|first|Insert" }, false);
            file.Save("HistroyRecord.db", false, new[] { "a||Delete" }, false);
            Assert.Equal(new[] { "a|first" }, file.Load("HistroyRecord.db"));
            Assert.Empty(file.Table("UC_SB_GY_2L", "ZJ"));
            Assert.Equal(new[] { "L1|2020-05-01 08:30" }, file.Record("L1"));
        }
    }
}
