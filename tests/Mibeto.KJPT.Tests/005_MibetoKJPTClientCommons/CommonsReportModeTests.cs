/*
 * Checks that ReportModeCheckClass.ReportModeUpdate turns server TableControlEntity templates into
 * local UC_TableControlEntity entries. The report's BBXH becomes the entry's ID, Colunms turns
 * from a number into a string, and row fields are copied unchanged, nulls included. An empty input
 * list gives null rather than an empty list.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class CommonsReportModeTests
    {
        [Fact]
        public void ServerTemplatesBecomeLocalTemplateRowsNumberedByTheirReportOrder()
        {
            TableControlEntity template = new TableControlEntity
            {
                ListSB_BBMB = new[] { new SB_BBMBEntity { BBXH = 7, MODENAME = "S26ce2749d044680b327d206bea84b90", Colunms = 12 } },
                ListSB_MBB = new[] { new SB_MBBEntity { ZJ = "row-1", L1 = "项目", L2 = null } },
            };
            // This entry carries one ListSB_MBB row but leaves ListSB_BBMB unset.
            TableControlEntity noTemplateRows = new TableControlEntity { ListSB_MBB = new[] { new SB_MBBEntity { ZJ = "lost" } } };

            List<UC_TableControlEntity> local = ReportModeCheckClass.ReportModeUpdate(new List<TableControlEntity> { template, noTemplateRows });

            // a server entry without template rows is not kept
            UC_TableControlEntity only = Assert.Single(local);
            // ID is a short, so the expected 7 is cast to short to match its type in Assert.Equal.
            Assert.Equal((short)7, only.ID);
            Assert.Equal("S26ce2749d044680b327d206bea84b90", only.ListUC_SB_BBMB[0].MODENAME);
            Assert.Equal("12", only.ListUC_SB_BBMB[0].Colunms);
            Assert.Equal("row-1", only.ListUC_SB_MBB[0].ZJ);
            Assert.Equal("项目", only.ListUC_SB_MBB[0].L1);
            Assert.Null(only.ListUC_SB_MBB[0].L2);

            // An empty input list gives null, so callers must check for null before looping over
            // the result.
            Assert.Null(ReportModeCheckClass.ReportModeUpdate(new List<TableControlEntity>()));
        }
    }
}
