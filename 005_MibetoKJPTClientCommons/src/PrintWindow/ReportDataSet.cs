/*
 * Supplies DataTable subclasses for report printing, one for each width from 1 to 21 columns.
 * Every one derives from ReportDataTable, whose constructor names the table from the column count
 * and adds string columns L1 up to that count. A row is therefore filled by column name, L1, L2
 * and so on. The subclasses add nothing beyond fixing the width.
 */
using System.Data;

namespace Mibeto.KJPT.Client.Commons.PrintWindow
{
    /// <summary>
    /// The print data set of the report printouts: table RDLC_nL holds n text columns L1..Ln, which
    /// the .rdlc layouts read by name.
    /// </summary>
    public partial class ReportDataSet : DataSet
    {
        /// <summary>
        /// A print table named RDLC_nL with the text columns L1..Ln.
        /// </summary>
        public class ReportDataTable : DataTable
        {
            /// <summary>
            /// Because this is protected, tables are built only through subclasses. For example, 3
            /// gives a table named RDLC_3L with columns L1, L2 and L3, all of type string.
            /// </summary>
            protected ReportDataTable(int columns)
                : base("RDLC_" + columns + "L")
            {
                // Numbering starts at 1 to match the L1..Ln names; a count of 0 or less yields a
                // table with no columns.
                for (int i = 1; i <= columns; i++)
                {
                    Columns.Add("L" + i, typeof(string));
                }
            }
        }

        /// <summary>
        /// Each subclass passes one fixed width, and the base builds the name from it, here
        /// RDLC_1L.
        /// </summary>
        public class RDLC_1LDataTable : ReportDataTable
        {
            public RDLC_1LDataTable() : base(1) { }
        }

        public class RDLC_2LDataTable : ReportDataTable
        {
            public RDLC_2LDataTable() : base(2) { }
        }

        public class RDLC_3LDataTable : ReportDataTable
        {
            public RDLC_3LDataTable() : base(3) { }
        }

        public class RDLC_4LDataTable : ReportDataTable
        {
            public RDLC_4LDataTable() : base(4) { }
        }

        public class RDLC_5LDataTable : ReportDataTable
        {
            public RDLC_5LDataTable() : base(5) { }
        }

        public class RDLC_6LDataTable : ReportDataTable
        {
            public RDLC_6LDataTable() : base(6) { }
        }

        public class RDLC_7LDataTable : ReportDataTable
        {
            public RDLC_7LDataTable() : base(7) { }
        }

        public class RDLC_8LDataTable : ReportDataTable
        {
            public RDLC_8LDataTable() : base(8) { }
        }

        public class RDLC_9LDataTable : ReportDataTable
        {
            public RDLC_9LDataTable() : base(9) { }
        }

        /// <summary>
        /// RDLC_10L is built the same way, with columns L1 through L10.
        /// </summary>
        public class RDLC_10LDataTable : ReportDataTable
        {
            public RDLC_10LDataTable() : base(10) { }
        }

        public class RDLC_11LDataTable : ReportDataTable
        {
            public RDLC_11LDataTable() : base(11) { }
        }

        public class RDLC_12LDataTable : ReportDataTable
        {
            public RDLC_12LDataTable() : base(12) { }
        }

        public class RDLC_13LDataTable : ReportDataTable
        {
            public RDLC_13LDataTable() : base(13) { }
        }

        public class RDLC_14LDataTable : ReportDataTable
        {
            public RDLC_14LDataTable() : base(14) { }
        }

        /// <summary>
        /// RDLC_15L here; RDLC_15L_CHSYDataTable and RDLC_15L_CHSY_2DataTable have the same width
        /// but rename themselves.
        /// </summary>
        public class RDLC_15LDataTable : ReportDataTable
        {
            public RDLC_15LDataTable() : base(15) { }
        }

        public class RDLC_16LDataTable : ReportDataTable
        {
            public RDLC_16LDataTable() : base(16) { }
        }

        /// <summary>
        /// RDLC_17L here; RDLC_17L_CPJGDataTable has the same width under its own name.
        /// </summary>
        public class RDLC_17LDataTable : ReportDataTable
        {
            public RDLC_17LDataTable() : base(17) { }
        }

        public class RDLC_18LDataTable : ReportDataTable
        {
            public RDLC_18LDataTable() : base(18) { }
        }

        public class RDLC_19LDataTable : ReportDataTable
        {
            public RDLC_19LDataTable() : base(19) { }
        }

        public class RDLC_20LDataTable : ReportDataTable
        {
            public RDLC_20LDataTable() : base(20) { }
        }

        public class RDLC_21LDataTable : ReportDataTable
        {
            /// <summary>
            /// At 21 columns this is the widest class defined for the print set.
            /// </summary>
            public RDLC_21LDataTable() : base(21) { }
        }
    }
}
