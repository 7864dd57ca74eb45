/*
 * Fills the rows of a report template list from one XML section node. The node's element name
 * picks a layout, and each known child element's text is written as a string into a fixed column
 * (L1 to L9, sometimes mirrored into an L*Value field). The target row is chosen by position, by a
 * counter, by a product name or by a row number read from the XML. The method works on the list in
 * place and returns nothing, so the caller sees the results through the list it passed in. Some
 * layouts grow the list as rows arrive; the others expect it to hold enough rows already, and an
 * index outside the list throws and is passed on to the caller.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表填充所需的综合信息类
    /// </summary>
    public static partial class ReportSummaryInformationsClass
    {
        /// <summary>
        /// Dispatches on xd.Name and writes into listTemplate in place; a section name not listed
        /// below leaves the list untouched. The zb layout addresses rows 0 to 18 directly, so the
        /// list must already hold at least 19 entries for it. The jmmxb, dsdjskqkGrid,
        /// StfdkdjskqkGrid and WtjghsdysxfplyqkGrid layouts append new SB_MBBEntity rows as needed.
        /// Values are stored as the raw element text, with no numeric parsing, except the date
        /// column of StfdkdjskqkGrid and the row number of BqzykcrejsbGrid.
        /// </summary>
        private static void AnalysisXML_CPYXFS(XmlNode xd, List<SB_MBBEntity> listTemplate,string name)
        {
            // Any exception, such as an index past the end of a fixed-size template or a failed
            // conversion, reaches the caller through the catch below; rows written before the
            // failure keep their new values, because the list is changed in place.
            try
            {
                var zbXds = xd.Name;
                // Element names are compared with exact case, so a section named Zb matches no
                // case and nothing is written.
                switch (zbXds)
                {
                    // The zb section carries the summary rows: ysxfpxx fills rows 0 to 7 and
                    // skjsxx fills rows 8 to 18, each at a fixed place.
                    case "zb":
                        foreach (XmlNode dxd in xd.ChildNodes)    //循环节点zb
                        {
                            // Children of zb other than ysxfpxx and skjsxx are ignored.
                            switch (dxd.Name)
                            {
                                case "ysxfpxx":
                                    // j is declared outside the loop because it is reused below as
                                    // the row index of the current product.
                                    int j;
                                    // The reset puts "0" into L2 and L3 of rows 0 to 6, so a
                                    // product the XML does not mention shows zero instead of
                                    // whatever the template held before.
                                    for (j = 0; j < 7; j++)
                                    {
                                        listTemplate[j].L2 = "0";
                                        listTemplate[j].L3 = "0";
                                        // Row 6 keeps whatever L4 the template already holds; if
                                        // that is "——", the ynse guard further down also refuses
                                        // to overwrite it, so that cell stays as the template made
                                        // it.
                                        if (j != 6)
                                        {
                                            listTemplate[j].L4 = "0";
                                        }
                                        
                                    }
                                    // Each zspmXx block describes one product: its zspmMc element
                                    // picks the row, and the desl, xssl and ynse elements write
                                    // into that row; ynseHj is a single value outside the blocks.
                                    foreach (XmlNode exd in dxd.ChildNodes)
                                        {
                                            switch (exd.Name)
                                            {
                                                case "zspmXx":
                                                    foreach (
                                                        XmlNode FX_ZSPMMC_XX in exd.ChildNodes)
                                                    {                                                       
                                                        // The row index j is set only by zspmMc, so within a
                                                        // block the name must come before the values; a
                                                        // value that arrives first, or a name not in the
                                                        // list below, writes into whichever row j last
                                                        // pointed at.
                                                        switch (FX_ZSPMMC_XX.Name)
                                                        {
                                                            case "zspmMc":
                                                                // Maps each of the seven product names to a fixed
                                                                // row, for example 柴油 selects row 1; the match is on
                                                                // the exact text, so a name with extra spaces around
                                                                // it finds no case and leaves j unchanged.
                                                                switch (FX_ZSPMMC_XX.InnerText)
                                                                {
                                                                    case "汽油":
                                                                        j = 0;
                                                                        break;
                                                                    case "柴油":
                                                                        j = 1;
                                                                        break;
                                                                    case "石脑油":
                                                                        j = 2;
                                                                        break;
                                                                    case "溶剂油":
                                                                        j = 3;
                                                                        break;
                                                                    case "润滑油":
                                                                        j = 4;
                                                                        break;
                                                                    case "燃料油":
                                                                        j = 5;
                                                                        break;
                                                                    case "航空煤油":
                                                                        j = 6;
                                                                        break;

                                                                }
                                                                break;

                                                            // desl goes to column L2 and xssl to column L3 of
                                                            // the selected row, replacing the "0" set by the
                                                            // reset.
                                                            case "desl":
                                                                listTemplate[j].L2 = FX_ZSPMMC_XX.InnerText;
                                                                break;
                                                            case "xssl":
                                                                listTemplate[j].L3 = FX_ZSPMMC_XX.InnerText;
                                                                break;
                                                            case "ynse":

                                                                // The "——" marker blocks writing, so a cell the
                                                                // template marks that way stays so even when the XML
                                                                // sends a value.
                                                                if (listTemplate[j].L4 != "——")

                                                                {
                                                                    listTemplate[j].L4 = FX_ZSPMMC_XX.InnerText;
                                                                }
                                                                break;
                                                        }
                                                    }
                                                    break;
                                                case "ynseHj":
                                                    // The total goes to row 7, just below the seven
                                                    // product rows, in the same L4 column as the
                                                    // per-product ynse values.
                                                    listTemplate[7].L4 = exd.InnerText;
                                                    break;
                                            }
                                        }
                                    break;
                                case "skjsxx":
                                    // Each skjsxx child has its own fixed row from 8 to 18, always
                                    // in column L4. Children with other names are skipped, and a
                                    // missing child leaves the template's value in place, because
                                    // these rows are not reset first.
                                    foreach (XmlNode exd in dxd.ChildNodes)
                                        {
                                            switch (exd.Name)
                                            {
                                                case "bqJmse":
                                                    listTemplate[8].L4 = exd.InnerText;
                                                    break;
                                                case "qcldse":
                                                    listTemplate[9].L4 = exd.InnerText;
                                                    break;
                                                case "bqZykcse":
                                                    listTemplate[10].L4 = exd.InnerText;
                                                    break;
                                                case "bqydkse":
                                                    listTemplate[11].L4 = exd.InnerText;
                                                    break;
                                                case "qcWjse":
                                                    listTemplate[12].L4 = exd.InnerText;
                                                    break;
                                                case "bqsjdkse":
                                                    listTemplate[13].L4 = exd.InnerText;
                                                    break;
                                                case "qmldse":
                                                    listTemplate[14].L4 = exd.InnerText;
                                                    break;
                                                case "bqjnQqYnse":
                                                    listTemplate[15].L4 = exd.InnerText;
                                                    break;
                                                case "bqYjse":
                                                    listTemplate[16].L4 = exd.InnerText;
                                                    break;
                                                case "bqYbtse":
                                                    listTemplate[17].L4 = exd.InnerText;
                                                    break;
                                                case "qmWjse":
                                                    listTemplate[18].L4 = exd.InnerText;
                                                    break;
                                            }
                                        }
                                        
                                    break;
                            }
                        }
                        break;
                    // Detail rows: every mxxx child becomes the next row starting at 0, while hj
                    // and any other child name neither write nor advance the counter.
                    case "jmmxb":
                        if ((xd != null) && xd.ChildNodes.Count > 0)
                        {
                            // i counts only mxxx elements, so with children mxxx, hj, mxxx the two
                            // detail rows land in rows 0 and 1.
                            var i = 0;

                            foreach (XmlNode zbMXB in xd.ChildNodes)
                        {
                                switch (zbMXB.Name)
                            {
                                case "mxxx":
                                            if (xd.ChildNodes.Count == 0)
                                                return;
                                            // Because i grows by one per mxxx, appending a single
                                            // empty entity when i reaches Count is enough to make
                                            // listTemplate[i] valid; rows already in the template
                                            // are overwritten instead of added.
                                            if (i >= listTemplate.Count)
                                            {
                                                listTemplate.Add(new SB_MBBEntity());
                                            }

                                            foreach (XmlNode zbmxxx in zbMXB.ChildNodes)
                                        {
                                            switch (zbmxxx.Name)
                                            {
                                                    // The first three columns are also copied into
                                                    // L1Value, L2Value and L3Value, while the columns
                                                    // from L4 on get only the display field.
                                                    case "zspmMc":
                                                    listTemplate[i].L1 = zbmxxx.InnerText;
                                                    listTemplate[i].L1Value = zbmxxx.InnerText;
                                                    break;
                                                case "jmxzDm":
                                                    listTemplate[i].L2 = zbmxxx.InnerText;
                                                    listTemplate[i].L2Value = zbmxxx.InnerText;
                                                    break;
                                                case "jmxzMc":
                                                    listTemplate[i].L3 = zbmxxx.InnerText;
                                                    listTemplate[i].L3Value = zbmxxx.InnerText;
                                                    break;
                                                case "jmje":
                                                    listTemplate[i].L4 = zbmxxx.InnerText;
                                                    break;
                                                case "cjdl":
                                                    listTemplate[i].L5 = zbmxxx.InnerText;
                                                    break;
                                                case "jmsl":
                                                    listTemplate[i].L6 = zbmxxx.InnerText;
                                                    break;
                                                case "clde":
                                                    listTemplate[i].L7 = zbmxxx.InnerText;
                                                    break;
                                                case "jmse":
                                                    listTemplate[i].L8 = zbmxxx.InnerText;
                                                    break;
                                            }
                                        }
                                            // Advances to the next row only after a whole mxxx
                                            // element has been read, so all its fields share one
                                            // row.
                                            i++;
                                            break;
                                        case "hj":
                                            
                                            break;
                                        
                                    }
                                }

                        }
                        break;
                    // Each child of this grid is one row, numbered from 0 in document order; i
                    // advances for every child, whatever its name.
                    case "dsdjskqkGrid":
                        if ((xd != null) && xd.ChildNodes.Count > 0)
                        {
                            var i = 0;
                            foreach (XmlNode zbdsdjskqkGrid in xd.ChildNodes)
                            {
                                foreach (XmlNode zbdsdjskqkGrid1 in zbdsdjskqkGrid.ChildNodes)
                                {
                                    // The check runs per field, so a new entity is appended when
                                    // the first field of a row beyond the list's end is met.
                                    if (i >= listTemplate.Count)
                                    {
                                        listTemplate.Add(new SB_MBBEntity());
                                    }
                                    switch (zbdsdjskqkGrid1.Name)
                                    {
                                        case "wtfnsrmc":
                                            listTemplate[i].L1 = zbdsdjskqkGrid1.InnerText;
                                            break;
                                        case "wtfnsrsbh":
                                            listTemplate[i].L2 = zbdsdjskqkGrid1.InnerText;
                                            break;
                                        case "ysxfpmc":
                                            listTemplate[i].L3 = zbdsdjskqkGrid1.InnerText;
                                            break;
                                        // Column L4 is mirrored into L4Value; the other columns
                                        // get only the display field.
                                        case "sphfwssflbm":
                                            listTemplate[i].L4 = zbdsdjskqkGrid1.InnerText;
                                            listTemplate[i].L4Value = zbdsdjskqkGrid1.InnerText;
                                            break;
                                        case "sysl":
                                            listTemplate[i].L5 = zbdsdjskqkGrid1.InnerText;
                                            break;
                                        case "stjgsl":
                                            listTemplate[i].L6 = zbdsdjskqkGrid1.InnerText;
                                            break;
                                        case "bqdsdjsk":
                                            listTemplate[i].L7 = zbdsdjskqkGrid1.InnerText;
                                            break;
                                    }
                                }
                                i++;
                            }
                        }
                        break;
                    // Same row-per-child numbering from 0, but here the entity is appended before
                    // the row's fields are read, so every row element gets an entity even if it
                    // has no fields.
                    case "StfdkdjskqkGrid":
                        if ((xd != null) && xd.ChildNodes.Count > 0)
                        {
                            var i = 0;
                            foreach (XmlNode zbStfkdjskqkGrid in xd.ChildNodes)
                            {
                                if (xd.ChildNodes.Count == 0)
                                    return;
                                if (i >= listTemplate.Count)
                                {
                                    listTemplate.Add(new SB_MBBEntity());
                                }
                                foreach (XmlNode zbStfkdjskqkGrid1 in zbStfkdjskqkGrid.ChildNodes)
                                {
                                    switch (zbStfkdjskqkGrid1.Name)
                                    {
                                        case "stfkjywrmc":
                                            listTemplate[i].L1 = zbStfkdjskqkGrid1.InnerText;
                                            break;
                                        case "stfkjywrsbh":
                                            listTemplate[i].L2 = zbStfkdjskqkGrid1.InnerText;
                                            break;
                                        case "ssjkshm":
                                            listTemplate[i].L3 = zbStfkdjskqkGrid1.InnerText;
                                            break;
                                        case "ssjkskjrq":
                                            // An empty date leaves L4 as it was; otherwise
                                            // Convert.ToDateTime parses the text with the current
                                            // culture and it is rewritten as a four-digit year,
                                            // month and day joined by hyphens, while unparsable
                                            // text throws a FormatException.
                                            if (!String.IsNullOrEmpty(zbStfkdjskqkGrid1.InnerText))
                                            {
                                                listTemplate[i].L4 = Convert.ToDateTime(zbStfkdjskqkGrid1.InnerText).ToString("yyyy-MM-dd");
                                            }
                                            break;
                                        case "ysxfpmc":
                                            listTemplate[i].L5 = zbStfkdjskqkGrid1.InnerText;
                                            break;
                                        case "sphfwssflbm":
                                            // Column L6 is mirrored into L6Value; the other
                                            // columns get only the display field.
                                            listTemplate[i].L6 = zbStfkdjskqkGrid1.InnerText;
                                            listTemplate[i].L6Value = zbStfkdjskqkGrid1.InnerText;
                                            break;
                                        case "sysl":
                                            listTemplate[i].L7 = zbStfkdjskqkGrid1.InnerText;
                                            break;
                                        case "wtjgshsl":
                                            listTemplate[i].L8 = zbStfkdjskqkGrid1.InnerText;
                                            break;
                                        case "dsdjsk":
                                            listTemplate[i].L9 = zbStfkdjskqkGrid1.InnerText;
                                            break;
                                    }
                                }
                                i++;
                            }
                        }
                        break;
                    // Same row-per-child pattern as dsdjskqkGrid: rows count from 0, and an entity
                    // is appended when the first field of a row past the list's end is reached.
                    case "WtjghsdysxfplyqkGrid":
                        if ((xd != null) && xd.ChildNodes.Count > 0)
                        {
                            var i = 0;
                            foreach (XmlNode zbWtjghdysfplqk in xd.ChildNodes)
                            {
                                foreach (XmlNode zbWtjghdysfplqk1 in zbWtjghdysfplqk.ChildNodes)
                                {
                                    if (i >= listTemplate.Count)
                                    {
                                        listTemplate.Add(new SB_MBBEntity());
                                    }
                                    switch (zbWtjghdysfplqk1.Name)
                                    {
                                        case "ysxfpmc":
                                            listTemplate[i].L1 = zbWtjghdysfplqk1.InnerText;
                                            break;
                                        case "sphfwssflbm":
                                            // Column L2 is also copied into L2Value; the other
                                            // columns are display text only.
                                            listTemplate[i].L2 = zbWtjghdysfplqk1.InnerText;
                                            listTemplate[i].L2Value = zbWtjghdysfplqk1.InnerText;
                                            break;
                                        case "sysl":
                                            listTemplate[i].L3 = zbWtjghdysfplqk1.InnerText;
                                            break;
                                        case "sqkcsl":
                                            listTemplate[i].L4 = zbWtjghdysfplqk1.InnerText;
                                            break;
                                        case "bqwtjgshsl":
                                            listTemplate[i].L5 = zbWtjghdysfplqk1.InnerText;
                                            break;
                                        case "bqwtjgshzjjgsl":
                                            listTemplate[i].L6 = zbWtjghdysfplqk1.InnerText;
                                            break;
                                        case "bqwtjgshyylxscsl":
                                            listTemplate[i].L7 = zbWtjghdysfplqk1.InnerText;
                                            break;
                                        case "bqjcsl":
                                            listTemplate[i].L8 = zbWtjghdysfplqk1.InnerText;
                                            break;
                                    }
                                }
                                i++;
                            }
                        }
                        break;
                    // Rows are not taken in order here: each row names its own target through
                    // ewbhxh, a 1-based row number. The list is never grown, so the number must
                    // point at an existing row, and L1 is never written, so it keeps whatever the
                    // template holds.
                    case "BqzykcrejsbGrid":
                        if ((xd != null) && xd.ChildNodes.Count > 0)
                        {
                            var i = 0;
                            foreach (XmlNode zbJctzzsjsb in xd.ChildNodes)
                            {
                                foreach (XmlNode zbJctzzsjsb1 in zbJctzzsjsb.ChildNodes)
                                {
                                    switch (zbJctzzsjsb1.Name)
                                    {
                                        // The index persists from row to row, so ewbhxh has to
                                        // come before the other fields of its row, or those fields
                                        // go to the row picked earlier.
                                        case "ewbhxh":
                                            if (zbJctzzsjsb1.InnerText == null) continue;
                                            // ewbhxh 3 gives i = 2. Non-numeric text makes
                                            // Convert.ToInt32 throw, and a number of 0 or below
                                            // gives a negative index that throws on the next
                                            // write.
                                            i = Convert.ToInt32(zbJctzzsjsb1.InnerText) - 1;
                                            break;
                                        case "sqkcsl":
                                            listTemplate[i].L2 = zbJctzzsjsb1.InnerText;
                                            break;
                                        case "bqwgsl":
                                            listTemplate[i].L3 = zbJctzzsjsb1.InnerText;
                                            break;
                                        case "wtjghssl":
                                            listTemplate[i].L4 = zbJctzzsjsb1.InnerText;
                                            break;
                                        case "bqzykcsl":
                                            listTemplate[i].L5 = zbJctzzsjsb1.InnerText;
                                            break;
                                        case "bqzykcse":
                                            listTemplate[i].L6 = zbJctzzsjsb1.InnerText;
                                            break;
                                        case "bqlywyylxscbzykcsl":
                                            listTemplate[i].L7 = zbJctzzsjsb1.InnerText;
                                            break;
                                        case "qmkcsl":
                                            listTemplate[i].L8 = zbJctzzsjsb1.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                    case "RhyjcyhbxrlyclycqkGrid":
                        if ((xd != null) && xd.ChildNodes.Count > 0)
                        {
                            // This grid starts at row 8, leaving rows 0 to 7 as they are, and
                            // moves down one row per child. The list is not grown, so three rows
                            // need at least 11 entries.
                            int i = 8;
                            foreach (XmlNode zbRhyjcyhbxrlyclycqkGrid in xd.ChildNodes)
                            {
                                foreach (
                                    XmlNode zbRhyjcyhbxrlyclycqkGrid1 in zbRhyjcyhbxrlyclycqkGrid.ChildNodes)
                                {
                                    // Only the even columns L2, L4, L6 and L8 are written; the odd
                                    // columns keep the values the template already holds.
                                    switch (zbRhyjcyhbxrlyclycqkGrid1.Name)
                                    {
                                        case "sqkcsl":
                                            listTemplate[i].L2 = zbRhyjcyhbxrlyclycqkGrid1.InnerText;
                                            break;
                                        case "bqwgsl":
                                            listTemplate[i].L4 = zbRhyjcyhbxrlyclycqkGrid1.InnerText;
                                            break;
                                        case "bqsclysl":
                                            listTemplate[i].L6 = zbRhyjcyhbxrlyclycqkGrid1.InnerText;
                                            break;
                                        case "qmkcsl":
                                            listTemplate[i].L8 = zbRhyjcyhbxrlyclycqkGrid1.InnerText;
                                            break;
                                    }
                                }
                                i++;
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {

                // A bare throw passes the original exception on with its stack trace intact.
                throw;
            }
        }
    }
}
