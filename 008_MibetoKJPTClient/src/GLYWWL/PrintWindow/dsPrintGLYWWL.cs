/*
 * Declares the print data set for the related-party report previews as a DataSet subclass whose
 * only members are nested DataTable subclasses: one per report section, plus a cover table and a
 * form-list table. Each nested constructor sets TableName and adds its columns by name through
 * Columns.Add(string), so every column is a string column. Callers fill rows with row["name"] =
 * value, and an unknown name throws ArgumentException at that point. No table class refers to
 * another, and dsPrintGLYWWL declares no constructor that adds them to itself, so callers create
 * the table they need directly.
 */
namespace Mibeto.KJPT.Client.GLYWWL.PrintWindow {

    /// <summary>
    /// Data set of the related-party report print previews: the tables the RDLC reports read, with
    /// the columns the screens fill.
    /// </summary>
    public class dsPrintGLYWWL : global::System.Data.DataSet {

        /// <summary>
        /// Form-list table with BDBH, BDMC and YES/NO columns; it declares no key or constraint, so
        /// duplicate rows are accepted as added.
        /// </summary>
        public class BiaoDanDataTableDataTable : global::System.Data.DataTable {
            public BiaoDanDataTableDataTable() {
                this.TableName = "BiaoDanDataTable";
                foreach (string columnName in new string[] { "BDBH", "BDMC", "YES", "NO" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// Widest table here, with 61 string columns: three leading ones, then numbered groups such
        /// as YM100_1 to YM100_23 and TF115_1 to TF115_17, plus smaller TF pairs. Each field is its
        /// own column rather than a row, so adding a field means adding a name to this array.
        /// </summary>
        public class DT_GLBBG000000_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG000000_1DataTable() {
                this.TableName = "DT_GLBBG000000_1";
                // A name repeated in any of these arrays makes Columns.Add throw
                // DuplicateNameException when the table is constructed, so check a new name
                // against the whole list first.
                foreach (string columnName in new string[] { "zhengchang", "gengzheng", "buchong", "YM100_1", "YM100_2", "YM100_3", "YM100_4", "YM100_5", "YM100_6", "YM100_7", "YM100_8", "YM100_9", "YM100_10", "YM100_11", "YM100_12", "YM100_13", "YM100_14", "YM100_15", "YM100_16", "YM100_17", "YM100_18", "YM100_19", "YM100_20", "YM100_21", "YM100_22", "YM100_23", "TF112_1", "TF112_2", "TF114_1", "TF114_2", "TF115_1", "TF115_2", "TF115_3", "TF115_4", "TF115_5", "TF115_6", "TF115_7", "TF115_8", "TF115_9", "TF115_10", "TF115_11", "TF115_12", "TF115_13", "TF115_14", "TF115_15", "TF115_16", "TF115_17", "TF116_1", "TF116_2", "TF120_1", "TF120_2", "TF123_1", "TF123_2", "TF124_1", "TF124_2", "TF124_3", "TF124_4", "TF125_1", "TF125_2", "TF126_1", "TF126_2" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// Most section tables from here on start with HC; it is a plain string column like the
        /// rest, so the order of rows is whatever order the caller adds them in.
        /// </summary>
        public class DT_GLBBG000000_2DataTable : global::System.Data.DataTable {
            public DT_GLBBG000000_2DataTable() {
                this.TableName = "DT_GLBBG000000_2";
                foreach (string columnName in new string[] { "HC", "BMMC_201", "YWLC_202", "YGSL_203", "SYJBMMC_204" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DT_GLBBG000000_3DataTable : global::System.Data.DataTable {
            public DT_GLBBG000000_3DataTable() {
                this.TableName = "DT_GLBBG000000_3";
                foreach (string columnName in new string[] { "HC", "ZWMC_301", "XM_302", "GJ_303", "SFZJMC_304", "SFZJHM_305", "RZQSRQ_306", "RZJZRQ_307", "WRFMC_308" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// Nine columns like DT_GLBBG000000_3, yet only HC is shared by name, so filling code
        /// written for one table cannot be reused for the other.
        /// </summary>
        public class DT_GLBBG000000_4DataTable : global::System.Data.DataTable {
            public DT_GLBBG000000_4DataTable() {
                this.TableName = "DT_GLBBG000000_4";
                foreach (string columnName in new string[] { "HC", "GDMC_401", "GDLX_402", "GJ_403", "DJZCLX_404", "ZJZL_405", "NSRSBH_406", "CGQZRQ_407", "CGBL_408" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// Columns carry the generic names DataColumn1 to DataColumn3, and whatever fills or reads
        /// this table must use those exact names.
        /// </summary>
        public class DT_GLBBG100000CBFTXYXXDataTable : global::System.Data.DataTable {
            public DT_GLBBG100000CBFTXYXXDataTable() {
                this.TableName = "DT_GLBBG100000CBFTXYXX";
                foreach (string columnName in new string[] { "DataColumn1", "DataColumn2", "DataColumn3" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// DT_GLBBG100000GLZZXX and DT_GLBBG100000CBFTXYXX sit beside this table as separate tables
        /// without HC; no DataRelation links them, so each is filled on its own.
        /// </summary>
        public class DT_GLBBG100000DataTable : global::System.Data.DataTable {
            public DT_GLBBG100000DataTable() {
                this.TableName = "DT_GLBBG100000";
                foreach (string columnName in new string[] { "HC", "GLJYLX", "JWGLJYJE", "JLGLJYJE", "GLJYHJ", "JYZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DT_GLBBG100000GLZZXXDataTable : global::System.Data.DataTable {
            public DT_GLBBG100000GLZZXXDataTable() {
                this.TableName = "DT_GLBBG100000GLZZXX";
                foreach (string columnName in new string[] { "PJGLZQTZ", "PJQYTZ", "ZZBL" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DT_GLBBG101000_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG101000_1DataTable() {
                this.TableName = "DT_GLBBG101000_1";
                foreach (string columnName in new string[] { "HC", "GLFMC", "GLFLX", "GJDQ", "ZJZL", "NSRSBH", "GLGXLX", "QSRQ", "JZRQ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// DT_GLBBG102000_1 through DT_GLBBG106000_1 and DT_GLBBG108000_1 declare the same six
        /// columns in the same order, each in its own class. A schema change made to one is not
        /// shared with the others and has to be repeated where needed.
        /// </summary>
        public class DT_GLBBG102000_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG102000_1DataTable() {
                this.TableName = "DT_GLBBG102000_1";
                foreach (string columnName in new string[] { "HC", "GLJYLX", "GLFMC", "GLJYNR", "JYJE", "BL" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DT_GLBBG103000_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG103000_1DataTable() {
                this.TableName = "DT_GLBBG103000_1";
                foreach (string columnName in new string[] { "HC", "GLJYLX", "GLFMC", "GLJYNR", "JYJE", "BL" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DT_GLBBG104000_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG104000_1DataTable() {
                this.TableName = "DT_GLBBG104000_1";
                foreach (string columnName in new string[] { "HC", "GLJYLX", "GLFMC", "GLJYNR", "JYJE", "BL" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DT_GLBBG105000_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG105000_1DataTable() {
                this.TableName = "DT_GLBBG105000_1";
                foreach (string columnName in new string[] { "HC", "GLJYLX", "GLFMC", "GLJYNR", "JYJE", "BL" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DT_GLBBG106000_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG106000_1DataTable() {
                this.TableName = "DT_GLBBG106000_1";
                foreach (string columnName in new string[] { "HC", "GLJYLX", "GLFMC", "GLJYNR", "JYJE", "BL" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// DT_GLBBG107000_1 and DT_GLBBG107000_2 have identical nine-column schemas and differ only
        /// in TableName.
        /// </summary>
        public class DT_GLBBG107000_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG107000_1DataTable() {
                this.TableName = "DT_GLBBG107000_1";
                foreach (string columnName in new string[] { "HC", "GLJYLX", "GLFMC", "GLJYNR", "JDJE", "BNSJZYTS", "JWGLJYJE", "JNGLJYJE", "NDPJ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DT_GLBBG107000_2DataTable : global::System.Data.DataTable {
            public DT_GLBBG107000_2DataTable() {
                this.TableName = "DT_GLBBG107000_2";
                foreach (string columnName in new string[] { "HC", "GLJYLX", "GLFMC", "GLJYNR", "JDJE", "BNSJZYTS", "JWGLJYJE", "JNGLJYJE", "NDPJ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DT_GLBBG108000_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG108000_1DataTable() {
                this.TableName = "DT_GLBBG108000_1";
                foreach (string columnName in new string[] { "HC", "GLJYLX", "GLFMC", "GLJYNR", "JYJE", "BL" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DT_GLBBG109000_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG109000_1DataTable() {
                this.TableName = "DT_GLBBG109000_1";
                foreach (string columnName in new string[] { "HC", "YF", "SYZQYJE", "SSZBJE", "ZBGJJE", "PJQYTZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// The 109000 section is split over three tables, and this middle one is the only one of
        /// them without an HC column.
        /// </summary>
        public class DT_GLBBG109000_2DataTable : global::System.Data.DataTable {
            public DT_GLBBG109000_2DataTable() {
                this.TableName = "DT_GLBBG109000_2";
                foreach (string columnName in new string[] { "GLHLJE", "JWGLFGD", "JWFGLFGD", "JNGLFGD", "JNFGLFGD" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DT_GLBBG109000_3DataTable : global::System.Data.DataTable {
            public DT_GLBBG109000_3DataTable() {
                this.TableName = "DT_GLBBG109000_3";
                foreach (string columnName in new string[] { "HC", "GDMC", "GDLX", "GJDQ", "GXHLJE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// Starts with XYXH instead of HC and holds three BZ/JE pairs; the first pair has no number
        /// suffix (BZ, JE) and the next two are BZ2/JE2 and BZ3/JE3.
        /// </summary>
        public class DT_GLBBG110000_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG110000_1DataTable() {
                this.TableName = "DT_GLBBG110000_1";
                foreach (string columnName in new string[] { "XYXH", "CBFTXYMC", "XYSJNR", "QDRQ", "XYQXQSRQ", "XYQXJZRQ", "BZ", "JE", "BZ2", "JE2", "BZ3", "JE3" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// Three groups of BZ, JE and RMBJE columns numbered 1 to 3, unlike DT_GLBBG110000_1, whose
        /// first pair has no suffix. Filling code has to use each table's own spelling.
        /// </summary>
        public class DT_GLBBG110000_2DataTable : global::System.Data.DataTable {
            public DT_GLBBG110000_2DataTable() {
                this.TableName = "DT_GLBBG110000_2";
                foreach (string columnName in new string[] { "HC", "XYGCYFMC", "CBFTXYMC", "GJDQ", "GLGXLX", "CYXYQSRQ", "CYXYJZRQ", "BZ1", "JE1", "RMBJE1", "BZ2", "JE2", "RMBJE2", "BZ3", "JE3", "RMBJE3" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// Five short-named columns (T, F, BG, ZZ and WBG) and no HC.
        /// </summary>
        public class DT_GLBBG110000_3DataTable : global::System.Data.DataTable {
            public DT_GLBBG110000_3DataTable() {
                this.TableName = "DT_GLBBG110000_3";
                foreach (string columnName in new string[] { "T", "F", "BG", "ZZ", "WBG" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DT_GLBBG111000_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG111000_1DataTable() {
                this.TableName = "DT_GLBBG111000_1";
                foreach (string columnName in new string[] { "HC", "XM", "BNDXJWZFKXJE", "QZBNDXJWGLFZFKXJE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// 25 columns and no HC, one field per column. The names ending in _R are plain string
        /// columns like all the others.
        /// </summary>
        public class DT_GLBBG112000_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG112000_1DataTable() {
                this.TableName = "DT_GLBBG112000_1";
                foreach (string columnName in new string[] { "NSRMC", "ZCDZGJ", "ZCDZDQ", "NSRSBH", "JYDZGJ", "JYDZDQ", "JYFW", "SYSDSXZDSZMC", "SJSF", "ZCZBBZ", "ZCZBJE", "TZZEBZ", "TZZEJE", "XSSDSXZDSZDSSYH", "SSHY", "SZGNSNDQSRQ", "SZGNSNDJZRQ", "DLFR_R", "FDDBRHFZE", "DLHS_R", "BZGBCWBB_R", "SSGS_R", "SSGPDM", "SSJYS", "JZBWB" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DT_GLBBG113010_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG113010_1DataTable() {
                this.TableName = "DT_GLBBG113010_1";
                foreach (string columnName in new string[] { "HC", "XM", "JWGLJY", "JWFGLJY", "JNGLJY", "JNFGLJY", "HJ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// Shares its first six columns with DT_GLBBG113010_1; the last column is JE here and HJ
        /// there.
        /// </summary>
        public class DT_GLBBG113020_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG113020_1DataTable() {
                this.TableName = "DT_GLBBG113020_1";
                foreach (string columnName in new string[] { "HC", "XM", "JWGLJY", "JWFGLJY", "JNGLJY", "JNFGLJY", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DT_GLBBG114010_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG114010_1DataTable() {
                this.TableName = "DT_GLBBG114010_1";
                foreach (string columnName in new string[] { "HC", "GJDQ", "SRFGLF", "SRGLF", "SRZJ", "SQLR", "YJNQYSDS", "BNDJTDQYSDS", "ZCZB", "LCSY", "GYRS", "YXZC" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// Begins with HC and GJDQ like DT_GLBBG114010_1 but shares no other column with it, and
        /// its remaining 15 columns are all strings.
        /// </summary>
        public class DT_GLBBG114020_1DataTable : global::System.Data.DataTable {
            public DT_GLBBG114020_1DataTable() {
                this.TableName = "DT_GLBBG114020_1";
                foreach (string columnName in new string[] { "HC", "GJDQ", "CYSTMC", "CYSTZCCLD", "YF", "CYHGLWXZC", "CG", "SCZZ", "XSSCYXHFX", "XZGLHZCFW", "XFGLFTGLW", "JTNBRZ", "JRFW", "BX", "CYGFHQTQYGJ", "FYYQY", "QT" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// NSRSBH also appears in DT_GLBBG112000_1, but nothing ties the two tables together, so
        /// the cover row must be filled separately.
        /// </summary>
        public class FengMianDataTableDataTable : global::System.Data.DataTable {
            public FengMianDataTableDataTable() {
                this.TableName = "FengMianDataTable";
                foreach (string columnName in new string[] { "SSSJ", "NSRSBH", "NSRMC" }) {
                    this.Columns.Add(columnName);
                }
            }
        }
    }
}
