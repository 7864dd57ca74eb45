/*
 * Converts between a set of report grids and per-table entity lists. ReportShow takes a dictionary
 * of prebuilt ReportDataGrid objects keyed by table name, keeps each grid in a field, and places
 * it at a numbered slot in one of three panels. ReportTemplateToReportOracleEntity later reads
 * those same fields. It turns each grid's text-cell rows into SB_ entities stamped with one
 * CZWDBH, parses amounts into decimals, and leaves placeholder cells unset. The fields are the
 * shared state, so the conversion expects them to be filled, as ReportShow does. Two of the eight
 * grids are merged into one list, so the result has seven keys.
 */
using Mibeto.KJPT.Client.Commons;

using Mibeto.KJPT.Client.Server.MibetoService;

using Mibeto.KJPT.ClientEntity;

using System;

using System.Collections.Generic;

using System.Windows.Controls;

using System.Windows.Markup;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT

{

///<summary>

/// UCSmallVAT.xaml的交互逻辑

///</summary>

public partial class UCSmallVAT : UserControl

{

/// <summary>
/// Each grid is looked up by its table name, cast to its typed ReportDataGrid, kept in a field for
/// the later conversion, and placed into a panel at a 1-based slot.
/// </summary>
private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)

{

try

{

// A key missing from the dictionary makes the indexer throw KeyNotFoundException. An entry of a
// different grid type becomes null through the as cast instead of throwing.
reductionDetailGrid = (reportDictionary["M_SMALL_ZZSJMMXB_JMXM"] as ReportDataGrid<M_SMALL_ZZSJMMXB_JMXMEntity>);

// ReductionDetailPanel holds three grids in slots 1 to 3: JMXM, then MSXM, then MSXMMX.
this.SetReportPanel<M_SMALL_ZZSJMMXB_JMXMEntity>(this.ReductionDetailPanel, 1, reductionDetailGrid);

rdgM_SMALL_ZZSJMMXB_MSXM = (reportDictionary["M_SMALL_ZZSJMMXB_MSXM"] as ReportDataGrid<M_SMALL_ZZSJMMXB_MSXMEntity>);

this.SetReportPanel<M_SMALL_ZZSJMMXB_MSXMEntity>(this.ReductionDetailPanel, 2, rdgM_SMALL_ZZSJMMXB_MSXM);

exemptItemGrid = (reportDictionary["M_SMALL_ZZSJMMXB_MSXMMX"] as ReportDataGrid<M_SMALL_ZZSJMMXB_MSXMMXEntity>);

this.SetReportPanel<M_SMALL_ZZSJMMXB_MSXMMXEntity>(this.ReductionDetailPanel, 3, exemptItemGrid);

// gM_SMALL_ZZSSBFB1 receives four grids: SBFB1 in slot 1, then MX, MX2 and MX3 in slots 2 to 4, as
// the calls further down show.
rdgM_SMALL_ZZSSBFB1 = (reportDictionary["M_SMALL_ZZSSBFB1"] as ReportDataGrid<M_SMALL_ZZSSBFB1Entity>);

this.SetReportPanel<M_SMALL_ZZSSBFB1Entity>(this.gM_SMALL_ZZSSBFB1, 1, rdgM_SMALL_ZZSSBFB1);

// SBZB sits alone in its own panel at slot 1, even though it is placed between the SBFB1 calls.
rdgM_SMALL_ZZSSBZB = (reportDictionary["M_SMALL_ZZSSBZB"] as ReportDataGrid<M_SMALL_ZZSSBZBEntity>);

this.SetReportPanel<M_SMALL_ZZSSBZBEntity>(this.gM_SMALL_ZZSSBZB, 1, rdgM_SMALL_ZZSSBZB);

rdgM_SMALL_ZZSSBFB1MX = (reportDictionary["M_SMALL_ZZSSBFB1MX"] as ReportDataGrid<M_SMALL_ZZSSBFB1MXEntity>);

this.SetReportPanel<M_SMALL_ZZSSBFB1MXEntity>(this.gM_SMALL_ZZSSBFB1, 2, rdgM_SMALL_ZZSSBFB1MX);

rdgM_SMALL_ZZSSBFB1MX2 = (reportDictionary["M_SMALL_ZZSSBFB1MX2"] as ReportDataGrid<M_SMALL_ZZSSBFB1MX2Entity>);

this.SetReportPanel<M_SMALL_ZZSSBFB1MX2Entity>(this.gM_SMALL_ZZSSBFB1, 3, rdgM_SMALL_ZZSSBFB1MX2);

rdgM_SMALL_ZZSSBFB1MX3 = (reportDictionary["M_SMALL_ZZSSBFB1MX3"] as ReportDataGrid<M_SMALL_ZZSSBFB1MX3Entity>);

this.SetReportPanel<M_SMALL_ZZSSBFB1MX3Entity>(this.gM_SMALL_ZZSSBFB1, 4, rdgM_SMALL_ZZSSBFB1MX3);

}

catch (Exception ex)

{

// Any failure from a cast, lookup or panel call reaches the caller, and grids assigned before the
// failure stay in their fields.
throw ex;

}

}

/// <summary>
/// Builds the save payload from the grid fields: one list of SB_ entities per table, each row
/// stamped with the given CZWDBH. Any cell that fails to parse throws out of the method, so a
/// partially built dictionary is never returned.
/// </summary>
private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)

{

Dictionary<string, object> result;

try

{

// The keys reuse the M_ table names from ReportShow, but the values are lists of the SB_ entity
// types.
Dictionary<string, object> dictionary = new Dictionary<string, object>();

List<SB_SMALL_ZZSJMMXB_JMXMEntity> jmxmList = new List<SB_SMALL_ZZSJMMXB_JMXMEntity>();

// A grid with an empty DataSource still yields an empty list under its key, so every key is always
// present in the result.
foreach (M_SMALL_ZZSJMMXB_JMXMEntity row in reductionDetailGrid.DataSource)

{

SB_SMALL_ZZSJMMXB_JMXMEntity entity = new SB_SMALL_ZZSJMMXB_JMXMEntity();

entity.CZWDBH = CZWDBH;

// A null ID leaves CZWDXH unset. Otherwise the value goes through Convert.ToInt16, and a number
// outside the short range throws OverflowException.
if (row.ID.HasValue)

{

if (!row.ID.Equals("— —"))

{

if (!row.ID.Equals("*"))

{

entity.CZWDXH = new short?(Convert.ToInt16(row.ID));

}

}

}

entity.ZJ = row.ZJ;

// Amount cells are text. A cell that is null, empty, "— —" or "*" leaves the property at its
// default. Any other text goes through Convert.ToDecimal, so "1200.50" becomes 1200.50m and
// non-numeric text throws FormatException.
if (!string.IsNullOrEmpty(row.BQFSE) && !row.BQFSE.Equals("— —") && !row.BQFSE.Equals("*"))

{

entity.BQFSE = new decimal?(Convert.ToDecimal(row.BQFSE));

}

if (!string.IsNullOrEmpty(row.BQSJDJSE) && !row.BQSJDJSE.Equals("— —") && !row.BQSJDJSE.Equals("*"))

{

entity.BQSJDJSE = new decimal?(Convert.ToDecimal(row.BQSJDJSE));

}

if (!string.IsNullOrEmpty(row.BQYDJSE) && !row.BQYDJSE.Equals("— —") && !row.BQYDJSE.Equals("*"))

{

entity.BQYDJSE = new decimal?(Convert.ToDecimal(row.BQYDJSE));

}

// Code and name columns use the same placeholder filter but are copied as text without parsing.
if (!string.IsNullOrEmpty(row.JMXZDM) && !row.JMXZDM.Equals("— —") && !row.JMXZDM.Equals("*"))

{

entity.JMXZDM = row.JMXZDM;

}

if (!string.IsNullOrEmpty(row.JMXZMC) && !row.JMXZMC.Equals("— —") && !row.JMXZMC.Equals("*"))

{

entity.JMXZMC = row.JMXZMC;

}

if (!string.IsNullOrEmpty(row.LC) && !row.LC.Equals("— —") && !row.LC.Equals("*"))

{

entity.LC = row.LC;

}

if (!string.IsNullOrEmpty(row.QCYE) && !row.QCYE.Equals("— —") && !row.QCYE.Equals("*"))

{

entity.QCYE = new decimal?(Convert.ToDecimal(row.QCYE));

}

if (!string.IsNullOrEmpty(row.QMYE) && !row.QMYE.Equals("— —") && !row.QMYE.Equals("*"))

{

entity.QMYE = new decimal?(Convert.ToDecimal(row.QMYE));

}

// The row's BES value is passed through ToProxyState rather than copied directly.
entity.BES = row.BES.ToProxyState();

jmxmList.Add(entity);

}

dictionary.Add("M_SMALL_ZZSJMMXB_JMXM", jmxmList);

List<SB_SMALL_ZZSJMMXB_MSXMEntity> msxmList = new List<SB_SMALL_ZZSJMMXB_MSXMEntity>();

// The MSXM list is filled from two grids: this loop handles the MSXM grid, and the next loop
// appends the MSXMMX grid.
foreach (M_SMALL_ZZSJMMXB_MSXMEntity row in rdgM_SMALL_ZZSJMMXB_MSXM.DataSource)

{

SB_SMALL_ZZSJMMXB_MSXMEntity entity = new SB_SMALL_ZZSJMMXB_MSXMEntity();

entity.CZWDBH = CZWDBH;

entity.ZJ = row.ZJ;

if (row.ID.HasValue)

{

if (!row.ID.Equals("— —"))

{

if (!row.ID.Equals("*"))

{

entity.CZWDXH = new short?(Convert.ToInt16(row.ID));

}

}

}

if (!string.IsNullOrEmpty(row.JMXZDM) && !row.JMXZDM.Equals("— —") && !row.JMXZDM.Equals("*"))

{

entity.JMXZDM = row.JMXZDM;

}

if (!string.IsNullOrEmpty(row.JMXZMC) && !row.JMXZMC.Equals("— —") && !row.JMXZMC.Equals("*"))

{

entity.JMXZMC = row.JMXZMC;

}

if (!string.IsNullOrEmpty(row.KCHMSXSE) && !row.KCHMSXSE.Equals("— —") && !row.KCHMSXSE.Equals("*"))

{

entity.KCHMSXSE = new decimal?(Convert.ToDecimal(row.KCHMSXSE));

}

if (!string.IsNullOrEmpty(row.LC) && !row.LC.Equals("— —") && !row.LC.Equals("*"))

{

entity.LC = row.LC;

}

if (!string.IsNullOrEmpty(row.MSE) && !row.MSE.Equals("— —") && !row.MSE.Equals("*"))

{

entity.MSE = new decimal?(Convert.ToDecimal(row.MSE));

}

if (!string.IsNullOrEmpty(row.MSXSEDYDJXSE) && !row.MSXSEDYDJXSE.Equals("— —") && !row.MSXSEDYDJXSE.Equals("*"))

{

entity.MSXSEDYDJXSE = new decimal?(Convert.ToDecimal(row.MSXSEDYDJXSE));

}

if (!string.IsNullOrEmpty(row.MSXSEKCXMBQSJKCJE) && !row.MSXSEKCXMBQSJKCJE.Equals("— —") && !row.MSXSEKCXMBQSJKCJE.Equals("*"))

{

entity.MSXSEKCXMBQSJKCJE = new decimal?(Convert.ToDecimal(row.MSXSEKCXMBQSJKCJE));

}

if (!string.IsNullOrEmpty(row.MZZZSXMXSE) && !row.MZZZSXMXSE.Equals("— —") && !row.MZZZSXMXSE.Equals("*"))

{

entity.MZZZSXMXSE = new decimal?(Convert.ToDecimal(row.MZZZSXMXSE));

}

// BY records which grid a row came from, because both grids end up in the same list and share one
// entity type.
entity.BY = "免税明细";

entity.BES = row.BES.ToProxyState();

msxmList.Add(entity);

}

// MSXMMX rows are appended after all MSXM rows, so the list keeps that order. This grid has no
// JMXZDM or LC column, and its XM text fills JMXZMC.
foreach (M_SMALL_ZZSJMMXB_MSXMMXEntity row in exemptItemGrid.DataSource)

{

SB_SMALL_ZZSJMMXB_MSXMEntity entity = new SB_SMALL_ZZSJMMXB_MSXMEntity();

entity.CZWDBH = CZWDBH;

entity.ZJ = row.ZJ;

if (row.ID.HasValue)

{

if (!row.ID.Equals("— —"))

{

if (!row.ID.Equals("*"))

{

entity.CZWDXH = new short?(Convert.ToInt16(row.ID));

}

}

}

if (!string.IsNullOrEmpty(row.XM) && !row.XM.Equals("— —") && !row.XM.Equals("*"))

{

entity.JMXZMC = row.XM;

}

if (!string.IsNullOrEmpty(row.KCHMSXSE) && !row.KCHMSXSE.Equals("— —") && !row.KCHMSXSE.Equals("*"))

{

entity.KCHMSXSE = new decimal?(Convert.ToDecimal(row.KCHMSXSE));

}

if (!string.IsNullOrEmpty(row.MSE) && !row.MSE.Equals("— —") && !row.MSE.Equals("*"))

{

entity.MSE = new decimal?(Convert.ToDecimal(row.MSE));

}

if (!string.IsNullOrEmpty(row.MSXSEDYDJXSE) && !row.MSXSEDYDJXSE.Equals("— —") && !row.MSXSEDYDJXSE.Equals("*"))

{

entity.MSXSEDYDJXSE = new decimal?(Convert.ToDecimal(row.MSXSEDYDJXSE));

}

if (!string.IsNullOrEmpty(row.MSXSEKCXMBQSJKCJE) && !row.MSXSEKCXMBQSJKCJE.Equals("— —") && !row.MSXSEKCXMBQSJKCJE.Equals("*"))

{

entity.MSXSEKCXMBQSJKCJE = new decimal?(Convert.ToDecimal(row.MSXSEKCXMBQSJKCJE));

}

if (!string.IsNullOrEmpty(row.MZZZSXMXSE) && !row.MZZZSXMXSE.Equals("— —") && !row.MZZZSXMXSE.Equals("*"))

{

entity.MZZZSXMXSE = new decimal?(Convert.ToDecimal(row.MZZZSXMXSE));

}

// This tag differs from the one set in the MSXM loop, which lets the two sources be told apart
// after merging.
entity.BY = "免税项目明细";

entity.BES = row.BES.ToProxyState();

msxmList.Add(entity);

}

// Both grids are stored under this one key; M_SMALL_ZZSJMMXB_MSXMMX gets no entry of its own.
dictionary.Add("M_SMALL_ZZSJMMXB_MSXM", msxmList);

// SBFB1 rows carry no ID, LC or item text here. Only the key, the amounts and the state are
// mapped.
List<SB_SMALL_ZZSSBFB1Entity> sbfb1List = new List<SB_SMALL_ZZSSBFB1Entity>();

foreach (M_SMALL_ZZSSBFB1Entity row in rdgM_SMALL_ZZSSBFB1.DataSource)

{

SB_SMALL_ZZSSBFB1Entity entity = new SB_SMALL_ZZSSBFB1Entity();

entity.CZWDBH = CZWDBH;

entity.ZJ = row.ZJ;

if (!string.IsNullOrEmpty(row.BQFSE) && !row.BQFSE.Equals("— —") && !row.BQFSE.Equals("*"))

{

entity.BQFSE = new decimal?(Convert.ToDecimal(row.BQFSE));

}

if (!string.IsNullOrEmpty(row.BQKCE) && !row.BQKCE.Equals("— —") && !row.BQKCE.Equals("*"))

{

entity.BQKCE = new decimal?(Convert.ToDecimal(row.BQKCE));

}

if (!string.IsNullOrEmpty(row.QCYE) && !row.QCYE.Equals("— —") && !row.QCYE.Equals("*"))

{

entity.QCYE = new decimal?(Convert.ToDecimal(row.QCYE));

}

if (!string.IsNullOrEmpty(row.QMYE) && !row.QMYE.Equals("— —") && !row.QMYE.Equals("*"))

{

entity.QMYE = new decimal?(Convert.ToDecimal(row.QMYE));

}

entity.BES = row.BES.ToProxyState();

sbfb1List.Add(entity);

}

dictionary.Add("M_SMALL_ZZSSBFB1", sbfb1List);

// MX and MX3 map the same four amount columns (BHSXSE, BQKCE, HSXSE, QBHSSR), while MX2 maps the
// SBFB1 set of BQFSE, BQKCE, QCYE and QMYE.
List<SB_SMALL_ZZSSBFB1MXEntity> sbfb1mxList = new List<SB_SMALL_ZZSSBFB1MXEntity>();

foreach (M_SMALL_ZZSSBFB1MXEntity row in rdgM_SMALL_ZZSSBFB1MX.DataSource)

{

SB_SMALL_ZZSSBFB1MXEntity entity = new SB_SMALL_ZZSSBFB1MXEntity();

entity.CZWDBH = CZWDBH;

entity.ZJ = row.ZJ;

if (!string.IsNullOrEmpty(row.BHSXSE) && !row.BHSXSE.Equals("— —") && !row.BHSXSE.Equals("*"))

{

entity.BHSXSE = new decimal?(Convert.ToDecimal(row.BHSXSE));

}

if (!string.IsNullOrEmpty(row.BQKCE) && !row.BQKCE.Equals("— —") && !row.BQKCE.Equals("*"))

{

entity.BQKCE = new decimal?(Convert.ToDecimal(row.BQKCE));

}

if (!string.IsNullOrEmpty(row.HSXSE) && !row.HSXSE.Equals("— —") && !row.HSXSE.Equals("*"))

{

entity.HSXSE = new decimal?(Convert.ToDecimal(row.HSXSE));

}

if (!string.IsNullOrEmpty(row.QBHSSR) && !row.QBHSSR.Equals("— —") && !row.QBHSSR.Equals("*"))

{

entity.QBHSSR = new decimal?(Convert.ToDecimal(row.QBHSSR));

}

entity.BES = row.BES.ToProxyState();

sbfb1mxList.Add(entity);

}

dictionary.Add("M_SMALL_ZZSSBFB1MX", sbfb1mxList);

List<SB_SMALL_ZZSSBFB1MX2Entity> sbfb1mx2List = new List<SB_SMALL_ZZSSBFB1MX2Entity>();

foreach (M_SMALL_ZZSSBFB1MX2Entity row in rdgM_SMALL_ZZSSBFB1MX2.DataSource)

{

SB_SMALL_ZZSSBFB1MX2Entity entity = new SB_SMALL_ZZSSBFB1MX2Entity();

entity.CZWDBH = CZWDBH;

entity.ZJ = row.ZJ;

if (!string.IsNullOrEmpty(row.BQFSE) && !row.BQFSE.Equals("— —") && !row.BQFSE.Equals("*"))

{

entity.BQFSE = new decimal?(Convert.ToDecimal(row.BQFSE));

}

if (!string.IsNullOrEmpty(row.BQKCE) && !row.BQKCE.Equals("— —") && !row.BQKCE.Equals("*"))

{

entity.BQKCE = new decimal?(Convert.ToDecimal(row.BQKCE));

}

if (!string.IsNullOrEmpty(row.QCYE) && !row.QCYE.Equals("— —") && !row.QCYE.Equals("*"))

{

entity.QCYE = new decimal?(Convert.ToDecimal(row.QCYE));

}

if (!string.IsNullOrEmpty(row.QMYE) && !row.QMYE.Equals("— —") && !row.QMYE.Equals("*"))

{

entity.QMYE = new decimal?(Convert.ToDecimal(row.QMYE));

}

entity.BES = row.BES.ToProxyState();

sbfb1mx2List.Add(entity);

}

dictionary.Add("M_SMALL_ZZSSBFB1MX2", sbfb1mx2List);

List<SB_SMALL_ZZSSBFB1MX3Entity> sbfb1mx3List = new List<SB_SMALL_ZZSSBFB1MX3Entity>();

foreach (M_SMALL_ZZSSBFB1MX3Entity row in rdgM_SMALL_ZZSSBFB1MX3.DataSource)

{

SB_SMALL_ZZSSBFB1MX3Entity entity = new SB_SMALL_ZZSSBFB1MX3Entity();

entity.CZWDBH = CZWDBH;

entity.ZJ = row.ZJ;

if (!string.IsNullOrEmpty(row.BHSXSE) && !row.BHSXSE.Equals("— —") && !row.BHSXSE.Equals("*"))

{

entity.BHSXSE = new decimal?(Convert.ToDecimal(row.BHSXSE));

}

if (!string.IsNullOrEmpty(row.BQKCE) && !row.BQKCE.Equals("— —") && !row.BQKCE.Equals("*"))

{

entity.BQKCE = new decimal?(Convert.ToDecimal(row.BQKCE));

}

if (!string.IsNullOrEmpty(row.HSXSE) && !row.HSXSE.Equals("— —") && !row.HSXSE.Equals("*"))

{

entity.HSXSE = new decimal?(Convert.ToDecimal(row.HSXSE));

}

if (!string.IsNullOrEmpty(row.QBHSSR) && !row.QBHSSR.Equals("— —") && !row.QBHSSR.Equals("*"))

{

entity.QBHSSR = new decimal?(Convert.ToDecimal(row.QBHSSR));

}

entity.BES = row.BES.ToProxyState();

sbfb1mx3List.Add(entity);

}

dictionary.Add("M_SMALL_ZZSSBFB1MX3", sbfb1mx3List);

// The SBZB grid is converted last even though it is shown in its own panel. The loop maps four
// amount columns and then the ID, LC and XM1/XM2 text. Assignment order does not matter, since
// each property is set independently.
List<SB_SMALL_ZZSSBZBEntity> sbzbList = new List<SB_SMALL_ZZSSBZBEntity>();

foreach (M_SMALL_ZZSSBZBEntity row in rdgM_SMALL_ZZSSBZB.DataSource)

{

SB_SMALL_ZZSSBZBEntity entity = new SB_SMALL_ZZSSBZBEntity();

entity.CZWDBH = CZWDBH;

entity.ZJ = row.ZJ;

if (!string.IsNullOrEmpty(row.BNLJ_YSFW) && !row.BNLJ_YSFW.Equals("— —") && !row.BNLJ_YSFW.Equals("*"))

{

entity.BNLJ_YSFW = new decimal?(Convert.ToDecimal(row.BNLJ_YSFW));

}

if (!string.IsNullOrEmpty(row.BNLJ_YSHWJLW) && !row.BNLJ_YSHWJLW.Equals("— —") && !row.BNLJ_YSHWJLW.Equals("*"))

{

entity.BNLJ_YSHWJLW = new decimal?(Convert.ToDecimal(row.BNLJ_YSHWJLW));

}

if (!string.IsNullOrEmpty(row.BQS_YSFW) && !row.BQS_YSFW.Equals("— —") && !row.BQS_YSFW.Equals("*"))

{

entity.BQS_YSFW = new decimal?(Convert.ToDecimal(row.BQS_YSFW));

}

if (!string.IsNullOrEmpty(row.BQS_YSHWJLW) && !row.BQS_YSHWJLW.Equals("— —") && !row.BQS_YSHWJLW.Equals("*"))

{

entity.BQS_YSHWJLW = new decimal?(Convert.ToDecimal(row.BQS_YSHWJLW));

}

// Same ID handling as the other tables: a null ID leaves CZWDXH unset, and a non-null ID is
// converted to short.
if (row.ID.HasValue)

{

if (!row.ID.Equals("— —"))

{

if (!row.ID.Equals("*"))

{

entity.CZWDXH = new short?(Convert.ToInt16(row.ID));

}

}

}

if (!string.IsNullOrEmpty(row.LC) && !row.LC.Equals("— —") && !row.LC.Equals("*"))

{

entity.LC = row.LC;

}

if (!string.IsNullOrEmpty(row.XM1) && !row.XM1.Equals("— —") && !row.XM1.Equals("*"))

{

entity.XM1 = row.XM1;

}

if (!string.IsNullOrEmpty(row.XM2) && !row.XM2.Equals("— —") && !row.XM2.Equals("*"))

{

entity.XM2 = row.XM2;

}

entity.BES = row.BES.ToProxyState();

sbzbList.Add(entity);

}

dictionary.Add("M_SMALL_ZZSSBZB", sbzbList);

// The result is assigned only after all seven lists are added, so callers either receive the
// complete dictionary or an exception.
result = dictionary;

}

catch (Exception ex)

{

throw ex;

}

return result;

}

}

}
