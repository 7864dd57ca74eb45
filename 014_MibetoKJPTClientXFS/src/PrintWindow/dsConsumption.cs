/*
 * Declares one nested DataTable type per print table; each constructor only sets the TableName and
 * adds the columns in a fixed order. Columns.Add with a name alone makes string columns, so every
 * value put in is held as text. Adding the same name twice to one table would throw, and no list
 * here repeats a name. Column names are matched by string, so renaming one breaks anything that
 * reads it by that name.
 */
namespace Mibeto.KJPT.Client.XFS.PrintWindow {

    /// <summary>
    /// Data set of the consumption tax print previews: the tables the RDLC reports read, with the
    /// columns the screens fill.
    /// </summary>
    public class dsConsumption : global::System.Data.DataSet {

        /// <summary>
        /// TableName equals the class name without its DataTable suffix, as in every table here;
        /// any lookup of a table by name depends on this exact spelling.
        /// </summary>
        public class CarDataTable1DataTable : global::System.Data.DataTable {
            public CarDataTable1DataTable() {
                this.TableName = "CarDataTable1";
                // Eight columns sit between the row label and HJ, as many as XQCFBColumn has
                // product columns.
                foreach (string columnName in new string[] { "Program", "Car1", "Car2", "Car3", "Car4", "Car5", "Car6", "Car7", "ZQXSYKC", "HJ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class CarDataTable2DataTable : global::System.Data.DataTable {
            public CarDataTable2DataTable() {
                this.TableName = "CarDataTable2";
                // Same layout as CarDataTable1 without the HJ column.
                foreach (string columnName in new string[] { "Program", "Car1", "Car2", "Car3", "Car4", "Car5", "Car6", "Car7", "ZQXSYKC" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class CarXFSNSSBBDataTableDataTable : global::System.Data.DataTable {
            public CarXFSNSSBBDataTableDataTable() {
                this.TableName = "CarXFSNSSBBDataTable";
                // Same six columns as DrinkDataTableZB, OthersConsunptionDataTableZB and
                // ProductOilDataTableZB. The five after Program carry the same names as the desl,
                // blsl, xssl, xse and ynse elements sent for each car product.
                foreach (string columnName in new string[] { "Program", "DESL", "BLSL", "XSSL", "XSE", "YNSE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class CigareDataTtteTableZBDataTable : global::System.Data.DataTable {
            public CigareDataTtteTableZBDataTable() {
                // The table name is spelled CigareDataTtteTableZB, and a lookup by name must use
                // that spelling. Four columns follow Program, as in DC_XFSNSSBB and TL_XFSNSSBB,
                // which start with XM instead.
                this.TableName = "CigareDataTtteTableZB";
                foreach (string columnName in new string[] { "Program", "SYSL", "XSSL", "XSE", "YNSE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class CigaretteDataTableB1DataTable : global::System.Data.DataTable {
            public CigaretteDataTableB1DataTable() {
                this.TableName = "CigaretteDataTableB1";
                // Has no Program or XM label column: each row carries its own eight fields, ending
                // in BZ.
                foreach (string columnName in new string[] { "JYLX", "JYTBZSPTM", "JYPHGG", "JYLB", "XSJG", "XSSL", "XSE", "BZ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DCTL_XFS_JBXX_1DataTable : global::System.Data.DataTable {
            public DCTL_XFS_JBXX_1DataTable() {
                this.TableName = "DCTL_XFS_JBXX_1";
                // Four header columns; DCTL_XFS_JBXX_2 repeats them in the same order and adds
                // seven more.
                foreach (string columnName in new string[] { "SKSSQ", "NSRMC", "NSRSBH", "TBRQ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DCTL_XFS_JBXX_2DataTable : global::System.Data.DataTable {
            public DCTL_XFS_JBXX_2DataTable() {
                this.TableName = "DCTL_XFS_JBXX_2";
                // The seven columns after TBRQ follow the order of the seven tax computation
                // elements in the car message, bqZykcse to qmWjse, under the same names in upper
                // case.
                foreach (string columnName in new string[] { "SKSSQ", "NSRMC", "NSRSBH", "TBRQ", "BQZYKCSE", "BQJMSE", "QCWJSE", "BQJNQQYNSE", "BQYJSE", "BQYBTSE", "QMWJSE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DC_BQDSDJSEDataTable : global::System.Data.DataTable {
            public DC_BQDSDJSEDataTable() {
                this.TableName = "DC_BQDSDJSE";
                // XM plus two columns; TL_BQDSDJSE has the same shape, with TL in place of DC in
                // those two names.
                foreach (string columnName in new string[] { "XM", "FJMSDC", "JMSDC" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DC_BQJMSEJSBDataTable : global::System.Data.DataTable {
            public DC_BQJMSEJSBDataTable() {
                this.TableName = "DC_BQJMSEJSB";
                // Same five columns in the same order as TL_BQJMSEJSB.
                foreach (string columnName in new string[] { "XM", "BQJMSL", "BQJMXSE", "SYSL", "BQJMSE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DC_XFSNSSBBDataTable : global::System.Data.DataTable {
            public DC_XFSNSSBBDataTable() {
                this.TableName = "DC_XFSNSSBB";
                // Same shape as TL_XFSNSSBB.
                foreach (string columnName in new string[] { "XM", "SYSL", "XSSL", "XSE", "YNSE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DataTable2015_XFS_BQJMSEDataTable : global::System.Data.DataTable {
            public DataTable2015_XFS_BQJMSEDataTable() {
                this.TableName = "DataTable2015_XFS_BQJMSE";
                // The two rate columns sit apart, SYSL_CJDE before SL and SYSL_CLDE after it, so
                // any fill by position must keep this order.
                foreach (string columnName in new string[] { "Project", "XZDM", "XMMC", "JE", "SYSL_CJDE", "SL", "SYSL_CLDE", "SE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DrinkDataTableB2DataTable : global::System.Data.DataTable {
            public DrinkDataTableB2DataTable() {
                this.TableName = "DrinkDataTableB2";
                // Nine columns. DrinkDataTableB3 drops FJ and places HJ before QTJ, so the two
                // tables do not share column positions after PJ2.
                foreach (string columnName in new string[] { "Program", "LSBJ", "SLBJ", "PJ1", "PJ2", "FJ", "QTJ", "HJ", "JJ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DrinkDataTableB3DataTable : global::System.Data.DataTable {
            public DrinkDataTableB3DataTable() {
                this.TableName = "DrinkDataTableB3";
                // Eight columns; apart from FJ, every name here also exists in DrinkDataTableB2,
                // so a fill by name serves both.
                foreach (string columnName in new string[] { "Program", "LSBJ", "SLBJ", "PJ1", "PJ2", "HJ", "QTJ", "JJ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DrinkDataTableB4DataTable : global::System.Data.DataTable {
            public DrinkDataTableB4DataTable() {
                this.TableName = "DrinkDataTableB4";
                // The first column is Row, not Program, and the list ends in BZ.
                foreach (string columnName in new string[] { "Row", "PM", "GG", "CCJG", "HDXFJSZDJSJG", "BZ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class DrinkDataTableZBDataTable : global::System.Data.DataTable {
            public DrinkDataTableZBDataTable() {
                this.TableName = "DrinkDataTableZB";
                foreach (string columnName in new string[] { "Program", "DESL", "BLSL", "XSSL", "XSE", "YNSE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class OthersConsunptionDataTableB1DataTable : global::System.Data.DataTable {
            public OthersConsunptionDataTableB1DataTable() {
                this.TableName = "OthersConsunptionDataTableB1";
                // XM and Program come first, then nineteen columns shared with B2 and B4, three
                // CHF-prefixed columns of its own and HJ, 25 columns in all.
                foreach (string columnName in new string[] { "XM", "Program", "HZP", "JYSS", "GZSS10", "BPYH", "QCLT", "MTC250YX", "MTC250YS", "GEFQJQJ", "GDSB", "YT", "MZXYCXKZ", "SMDB", "XJT", "NT", "XQSSJZBYS", "JYHBJSS", "GZJS5", "GTFFFP", "ZWXLT", "CHFXQC", "CHFSYC", "CHFZQXSYKC", "HJ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class OthersConsunptionDataTableB2DataTable : global::System.Data.DataTable {
            public OthersConsunptionDataTableB2DataTable() {
                this.TableName = "OthersConsunptionDataTableB2";
                // Program, the same nineteen columns as B1 in the same order, then HJ.
                foreach (string columnName in new string[] { "Program", "HZP", "JYSS", "GZSS10", "BPYH", "QCLT", "MTC250YX", "MTC250YS", "GEFQJQJ", "GDSB", "YT", "MZXYCXKZ", "SMDB", "XJT", "NT", "XQSSJZBYS", "JYHBJSS", "GZJS5", "GTFFFP", "ZWXLT", "HJ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class OthersConsunptionDataTableB3DataTable : global::System.Data.DataTable {
            public OthersConsunptionDataTableB3DataTable() {
                this.TableName = "OthersConsunptionDataTableB3";
                // Eight columns from YSXFPMC to XFSE, with no label column.
                foreach (string columnName in new string[] { "YSXFPMC", "PZZL", "PZHM", "KPRQ", "SL", "JE", "SYSL", "XFSE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class OthersConsunptionDataTableB4DataTable : global::System.Data.DataTable {
            public OthersConsunptionDataTableB4DataTable() {
                this.TableName = "OthersConsunptionDataTableB4";
                // Same as OthersConsunptionDataTableB2 without HJ.
                foreach (string columnName in new string[] { "Program", "HZP", "JYSS", "GZSS10", "BPYH", "QCLT", "MTC250YX", "MTC250YS", "GEFQJQJ", "GDSB", "YT", "MZXYCXKZ", "SMDB", "XJT", "NT", "XQSSJZBYS", "JYHBJSS", "GZJS5", "GTFFFP", "ZWXLT" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class OthersConsunptionDataTableZBDataTable : global::System.Data.DataTable {
            public OthersConsunptionDataTableZBDataTable() {
                this.TableName = "OthersConsunptionDataTableZB";
                foreach (string columnName in new string[] { "Program", "DESL", "BLSL", "XSSL", "XSE", "YNSE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class ProductOilDataTableZBDataTable : global::System.Data.DataTable {
            public ProductOilDataTableZBDataTable() {
                this.TableName = "ProductOilDataTableZB";
                foreach (string columnName in new string[] { "Program", "DESL", "BLSL", "XSSL", "XSE", "YNSE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class TL_BQDSDJSEDataTable : global::System.Data.DataTable {
            public TL_BQDSDJSEDataTable() {
                this.TableName = "TL_BQDSDJSE";
                // Mirror of DC_BQDSDJSE, with TL-suffixed column names.
                foreach (string columnName in new string[] { "XM", "FJMSTL", "JMSTL" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class TL_BQJMSEJSBDataTable : global::System.Data.DataTable {
            public TL_BQJMSEJSBDataTable() {
                this.TableName = "TL_BQJMSEJSB";
                foreach (string columnName in new string[] { "XM", "BQJMSL", "BQJMXSE", "SYSL", "BQJMSE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class TL_XFSNSSBBDataTable : global::System.Data.DataTable {
            public TL_XFSNSSBBDataTable() {
                this.TableName = "TL_XFSNSSBB";
                foreach (string columnName in new string[] { "XM", "SYSL", "XSSL", "XSE", "YNSE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class XFS_CPY_2015_FB1DataTable : global::System.Data.DataTable {
            public XFS_CPY_2015_FB1DataTable() {
                this.TableName = "XFS_CPY_2015_FB1";
                // XM, five columns and HJ.
                foreach (string columnName in new string[] { "XM", "QY", "CY", "SNY", "RHY", "RLY", "HJ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class XFS_CPY_2015_FB2_FB3DataTable : global::System.Data.DataTable {
            public XFS_CPY_2015_FB2_FB3DataTable() {
                this.TableName = "XFS_CPY_2015_FB2_FB3";
                // XM, twenty numbered columns from ZSPM1 to ZSPM20 without gaps, and HJ: 22
                // columns in all.
                foreach (string columnName in new string[] { "XM", "ZSPM1", "ZSPM2", "ZSPM3", "ZSPM4", "ZSPM5", "ZSPM6", "ZSPM7", "ZSPM8", "ZSPM9", "ZSPM10", "ZSPM11", "ZSPM12", "ZSPM13", "ZSPM14", "ZSPM15", "ZSPM16", "ZSPM17", "ZSPM18", "ZSPM19", "ZSPM20", "HJ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class XFS_YL_FB1_1DataTable : global::System.Data.DataTable {
            public XFS_YL_FB1_1DataTable() {
                this.TableName = "XFS_YL_FB1_1";
                // XFS_YL_FB1_1 and XFS_YL_FB1_2 have the same three columns in the same order.
                foreach (string columnName in new string[] { "Program", "Row", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class XFS_YL_FB1_2DataTable : global::System.Data.DataTable {
            public XFS_YL_FB1_2DataTable() {
                this.TableName = "XFS_YL_FB1_2";
                foreach (string columnName in new string[] { "Program", "Row", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class XFS_YL_FB2DataTable : global::System.Data.DataTable {
            public XFS_YL_FB2DataTable() {
                this.TableName = "XFS_YL_FB2";
                // Program, four columns and HJ.
                foreach (string columnName in new string[] { "Program", "JY1", "JY2", "XJY", "YS", "HJ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class XFS_YL_FBDataTable : global::System.Data.DataTable {
            public XFS_YL_FBDataTable() {
                this.TableName = "XFS_YL_FB";
                // Nine columns ending in BZ, with no label column.
                foreach (string columnName in new string[] { "TM", "GG", "CL", "XL", "JSJG", "XSJG", "TBJG", "XSE", "BZ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class _DrinkDataTableB1_1DataTable : global::System.Data.DataTable {
            public _DrinkDataTableB1_1DataTable() {
                this.TableName = "_DrinkDataTableB1_1";
                // The only two-column table here. Its name, like that of _DrinkDataTableB1_2,
                // starts with an underscore, which any lookup by name must include.
                foreach (string columnName in new string[] { "Program", "SLOrSK" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public class _DrinkDataTableB1_2DataTable : global::System.Data.DataTable {
            public _DrinkDataTableB1_2DataTable() {
                this.TableName = "_DrinkDataTableB1_2";
                // Six columns from PJ to DESL, with no label column.
                foreach (string columnName in new string[] { "PJ", "HM", "KPRQ", "SL", "DJ", "DESL" }) {
                    this.Columns.Add(columnName);
                }
            }
        }
    }
}
