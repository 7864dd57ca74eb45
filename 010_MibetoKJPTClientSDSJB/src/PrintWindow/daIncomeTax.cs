/*
 * Defines the schema of five print tables for the foreign-shareholding information report: one
 * header table (BT) and four detail tables (MX1 to MX4). Each nested DataTable passes its table
 * name to the base constructor and adds its columns through the shared AddColumns helper. Callers
 * locate tables and columns by these exact strings, so renaming one breaks their lookups.
 */
using System.Data;

namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow
{
    /// <summary>
    /// Typed data set of the print tables of the report on resident enterprises holding shares in foreign enterprises (居民企业参股外国企业信息报告表), filled for Rp_JMQYCGWGQYXXBGB.rdlc.
    /// Every column holds text; the callers fill the rows by column name.
    /// </summary>
    public class daIncomeTax : DataSet
    {
        public class DT_JMQYCGWGQYXXBGB_BTDataTable : DataTable
        {
            public DT_JMQYCGWGQYXXBGB_BTDataTable() : base("DT_JMQYCGWGQYXXBGB_BT")
            {
                // The header columns mirror the fields that the save code puts into the
                // foreign-shareholding header entity, including the ratio BGRCGBL.
                AddColumns(this, "SSRQ", "QYMC", "NSRSBH", "WGQYMC", "WGQYMC_WW", "SZGNSRSBH", "CLD", "CLD_WW", "ZYYWLX", "BGRCGBL");
            }
        }

        public class DT_JMQYCGWGQYXXBGB_MX1DataTable : DataTable
        {
            public DT_JMQYCGWGQYXXBGB_MX1DataTable() : base("DT_JMQYCGWGQYXXBGB_MX1")
            {
                AddColumns(this, "CGGDMC", "CGGDMC_WW", "JZDHCLD", "JZDHCLD_WW", "CGLX", "CGBL", "QSRQ");
            }
        }

        public class DT_JMQYCGWGQYXXBGB_MX2DataTable : DataTable
        {
            public DT_JMQYCGWGQYXXBGB_MX2DataTable() : base("DT_JMQYCGWGQYXXBGB_MX2")
            {
                // This table has a single term column, RZQZRQ, while the saved detail rows carry
                // RZRQ_Q and RZRQ_Z separately.
                AddColumns(this, "ZGJMGRXM", "ZGJNCZD", "ZJZL", "SFSBH", "ZW", "RZQZRQ");
            }
        }

        public class DT_JMQYCGWGQYXXBGB_MX3DataTable : DataTable
        {
            public DT_JMQYCGWGQYXXBGB_MX3DataTable() : base("DT_JMQYCGWGQYXXBGB_MX3")
            {
                AddColumns(this, "BSGGFLX", "JYRQ", "SGFS", "SGQCGFE", "SGHCGFE");
            }
        }

        public class DT_JMQYCGWGQYXXBGB_MX4DataTable : DataTable
        {
            public DT_JMQYCGWGQYXXBGB_MX4DataTable() : base("DT_JMQYCGWGQYXXBGB_MX4")
            {
                AddColumns(this, "BCZGFLX", "CZRQ", "CZFS", "CZQCGFE", "CZHCGFE");
            }
        }

        /// <summary>
        /// Columns are added in argument order. A name repeated within one table makes
        /// DataColumnCollection.Add throw DuplicateNameException.
        /// </summary>
        private static void AddColumns(DataTable table, params string[] names)
        {
            foreach (string name in names)
                table.Columns.Add(name, typeof(string));
        }
    }
}
