/*
 * Converts the rows shown in the declaration report's grids into the service's proxy entities and
 * returns them as one dictionary of lists keyed by table name. The single method walks the grids
 * in a fixed order and builds one list per table. For each row it copies the key ZJ, stamps the
 * caller's document number CZWDBH, translates the row state with ToProxyState, and parses the
 * grids' text cells into numbers and dates only when the text is not null or empty. Three tables
 * take rows from two grids each. Any conversion failure ends the whole method, so the caller gets
 * either all 23 lists or an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using Mibeto.KJPT.Client.Server.GLYWWLNBService;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.AssetReport
{
    public partial class DeclarationReportControl : UserControl
    {
        /// <summary>
        ///  获取报表对象列表转换成oracle数据库表对象
        /// </summary>
        /// <param name="CZWDBH">唯一标识</param>
        /// <returns>SrcDatatable 表</returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // The conversion sits inside one try block. An exception from any grid or any Convert
            // call leaves this method before the return, so the lists built so far are dropped and
            // the caller never sees a half-filled dictionary.
            try
            {
                // The dictionary maps a table key to a List of that table's proxy entities. Values
                // are typed object, so a reader must cast each entry back to its concrete List
                // type. Dictionary.Add throws ArgumentException on a repeated key, so every key
                // added below must stay unique.
                Dictionary<string, Object> SrcDatatable = new Dictionary<string, object>();
                //1
                List<SB_GN2016_QYNBXXEntity> M_SB_GN2016_QYNBXXList = new List<SB_GN2016_QYNBXXEntity>();
                // foreach casts each element of DataSource to M_SB_GN2016_QYNBXXEntity, so an
                // element of any other type throws InvalidCastException. An empty grid gives an
                // empty list, and that list is still added under its key.
                foreach (ClientEntity.M_SB_GN2016_QYNBXXEntity M_SB_GN2016_QYNBXXModel in this.enterpriseInfoGrid.DataSource)
                {
                    // A new proxy entity is made for each row. Properties that the guarded copies
                    // below skip keep their type defaults, and that default is what a blank cell
                    // turns into.
                    SB_GN2016_QYNBXXEntity M_SB_GN2016_QYNBXXEntity = new SB_GN2016_QYNBXXEntity();

                    // The key is copied without a check, null included. The document number comes
                    // from the parameter rather than the row, so every entity in every list
                    // carries the same CZWDBH.
                    M_SB_GN2016_QYNBXXEntity.ZJ = M_SB_GN2016_QYNBXXModel.ZJ;
                    M_SB_GN2016_QYNBXXEntity.CZWDBH = CZWDBH;

                    // Text columns are copied only when they are not null or empty. An empty cell
                    // therefore stays at the string default (null) instead of becoming an empty
                    // string.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYNBXXModel.BMMC))
                    {
                        M_SB_GN2016_QYNBXXEntity.BMMC = M_SB_GN2016_QYNBXXModel.BMMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYNBXXModel.ZZFW))
                    {
                        M_SB_GN2016_QYNBXXEntity.ZZFW = M_SB_GN2016_QYNBXXModel.ZZFW;
                    }
                    // YGSL is held as text in the grid and parsed to Int32 here. For example,
                    // "120" becomes 120. Non-numeric text, including whitespace only, which passes
                    // the emptiness guard, throws FormatException, and a value beyond the Int32
                    // range throws OverflowException.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYNBXXModel.YGSL))
                    {
                        M_SB_GN2016_QYNBXXEntity.YGSL = System.Convert.ToInt32(M_SB_GN2016_QYNBXXModel.YGSL);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYNBXXModel.SJBMMC))
                    {
                        M_SB_GN2016_QYNBXXEntity.SJBMMC = M_SB_GN2016_QYNBXXModel.SJBMMC;
                    }
                    // ID is checked only for null and becomes the row sequence number CZWDXH
                    // through Convert.ToInt16. A value above 32767 or below -32768 throws
                    // OverflowException. When ID is null, CZWDXH keeps its default.
                    if (M_SB_GN2016_QYNBXXModel.ID != null)
                    {
                        M_SB_GN2016_QYNBXXEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_QYNBXXModel.ID);
                    }

                    // The row state is translated from the client entity's type to the proxy's
                    // type by the ToProxyState extension. Every loop in this method does the same
                    // for each row it converts.
                    M_SB_GN2016_QYNBXXEntity.BES = M_SB_GN2016_QYNBXXModel.BES.ToProxyState();
                    M_SB_GN2016_QYNBXXList.Add(M_SB_GN2016_QYNBXXEntity);
                }
                // The key string is the only label the list carries. Code that reads the returned
                // dictionary has to use this exact string.
                SrcDatatable.Add("M_SB_GN2016_QYNBXX", M_SB_GN2016_QYNBXXList);

                //2
                List<SB_GN2016_GLRYXXEntity> M_SB_GN2016_GLRYXXList = new List<SB_GN2016_GLRYXXEntity>();
                // The manager grid follows the same per-row shape as the first grid: key, document
                // number and state first, then the guarded optional fields. The assignments are
                // independent, so their order does not change the result.
                foreach (ClientEntity.M_SB_GN2016_GLRYXXEntity M_SB_GN2016_GLRYXXModel in this.managerInfoGrid.DataSource)
                {
                    // This section targets SB_GN2016_GLRYXXEntity. The foreach above performs the
                    // cast from the grid's client entity type.
                    SB_GN2016_GLRYXXEntity M_SB_GN2016_GLRYXXEntity = new SB_GN2016_GLRYXXEntity();

                    M_SB_GN2016_GLRYXXEntity.ZJ = M_SB_GN2016_GLRYXXModel.ZJ;
                    M_SB_GN2016_GLRYXXEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_GLRYXXEntity.BES = M_SB_GN2016_GLRYXXModel.BES.ToProxyState();

                    // The text fields ZWMC, XM, GJDQ, ZJMC and ZJHM are copied verbatim when
                    // present. No trimming or validation happens here.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLRYXXModel.ZWMC))
                    {
                        M_SB_GN2016_GLRYXXEntity.ZWMC = M_SB_GN2016_GLRYXXModel.ZWMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLRYXXModel.XM))
                    {
                        M_SB_GN2016_GLRYXXEntity.XM = M_SB_GN2016_GLRYXXModel.XM;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLRYXXModel.GJDQ))
                    {
                        M_SB_GN2016_GLRYXXEntity.GJDQ = M_SB_GN2016_GLRYXXModel.GJDQ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLRYXXModel.ZJMC))
                    {
                        M_SB_GN2016_GLRYXXEntity.ZJMC = M_SB_GN2016_GLRYXXModel.ZJMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLRYXXModel.ZJHM))
                    {
                        M_SB_GN2016_GLRYXXEntity.ZJHM = M_SB_GN2016_GLRYXXModel.ZJHM;
                    }
                    // QSRQ is parsed with Convert.ToDateTime, which reads the text using the
                    // current culture's date conventions. Text that is not a recognisable date
                    // throws FormatException and aborts the whole conversion.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLRYXXModel.QSRQ))
                    {

                        M_SB_GN2016_GLRYXXEntity.QSRQ = Convert.ToDateTime(M_SB_GN2016_GLRYXXModel.QSRQ);
                    }
                    // JZRQ is parsed the same way. The two dates are handled independently and are
                    // not compared with each other.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLRYXXModel.JZRQ))
                    {
                        M_SB_GN2016_GLRYXXEntity.JZRQ = Convert.ToDateTime(M_SB_GN2016_GLRYXXModel.JZRQ);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLRYXXModel.WRFMC))
                    {
                        M_SB_GN2016_GLRYXXEntity.WRFMC = M_SB_GN2016_GLRYXXModel.WRFMC;
                    }
                    // As in every section, the row ID becomes CZWDXH only when it is not null. The
                    // same Int16 range limit applies.
                    if (M_SB_GN2016_GLRYXXModel.ID != null)
                    {
                        M_SB_GN2016_GLRYXXEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_GLRYXXModel.ID);
                    }
                    M_SB_GN2016_GLRYXXList.Add(M_SB_GN2016_GLRYXXEntity);
                }
                SrcDatatable.Add("M_SB_GN2016_GLRYXX", M_SB_GN2016_GLRYXXList);

                //3
                List<SB_GN2016_QYGDXXEntity> M_SB_GN2016_QYGDXXList = new List<SB_GN2016_QYGDXXEntity>();
                // The shareholder grid fills SB_GN2016_QYGDXXEntity. Its loop body repeats the
                // guarded-copy pattern with its own column set.
                foreach (ClientEntity.M_SB_GN2016_QYGDXXEntity M_SB_GN2016_QYGDXXModel in this.shareholderGrid.DataSource)
                {
                    SB_GN2016_QYGDXXEntity M_SB_GN2016_QYGDXXEntity = new SB_GN2016_QYGDXXEntity();

                    M_SB_GN2016_QYGDXXEntity.ZJ = M_SB_GN2016_QYGDXXModel.ZJ;
                    M_SB_GN2016_QYGDXXEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_QYGDXXEntity.BES = M_SB_GN2016_QYGDXXModel.BES.ToProxyState();

                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYGDXXModel.GDMC))
                    {
                        M_SB_GN2016_QYGDXXEntity.GDMC = M_SB_GN2016_QYGDXXModel.GDMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYGDXXModel.GDLX))
                    {
                        M_SB_GN2016_QYGDXXEntity.GDLX = M_SB_GN2016_QYGDXXModel.GDLX;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYGDXXModel.GJDQ))
                    {
                        M_SB_GN2016_QYGDXXEntity.GJDQ = M_SB_GN2016_QYGDXXModel.GJDQ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYGDXXModel.ZCLX))
                    {
                        M_SB_GN2016_QYGDXXEntity.ZCLX = M_SB_GN2016_QYGDXXModel.ZCLX;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYGDXXModel.ZJZL))
                    {
                        M_SB_GN2016_QYGDXXEntity.ZJZL = M_SB_GN2016_QYGDXXModel.ZJZL;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYGDXXModel.ZJHM))
                    {
                        M_SB_GN2016_QYGDXXEntity.ZJHM = M_SB_GN2016_QYGDXXModel.ZJHM;
                    }
                    // CGQSRQ is text in the grid and becomes a DateTime through the current
                    // culture. A blank cell leaves the property unset.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYGDXXModel.CGQSRQ))
                    {
                        M_SB_GN2016_QYGDXXEntity.CGQSRQ = Convert.ToDateTime(M_SB_GN2016_QYGDXXModel.CGQSRQ);
                    }
                    // CGBL is parsed to double. For example, "51.5" becomes 51.5 under a culture
                    // that uses a dot as the decimal separator. Under a comma-decimal culture the
                    // same text parses differently, and text that is not a number throws
                    // FormatException.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYGDXXModel.CGBL))
                    {
                        M_SB_GN2016_QYGDXXEntity.CGBL = Convert.ToDouble(M_SB_GN2016_QYGDXXModel.CGBL);
                    }
                    if (M_SB_GN2016_QYGDXXModel.ID != null)
                    {
                        M_SB_GN2016_QYGDXXEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_QYGDXXModel.ID);
                    }
                    M_SB_GN2016_QYGDXXList.Add(M_SB_GN2016_QYGDXXEntity);
                }
                // There is no section numbered 4 in the comment markers, so the next list after
                // this key is the summary table.
                SrcDatatable.Add("M_SB_GN2016_QYGDXX", M_SB_GN2016_QYGDXXList);

                //5
                List<SB_GN2016_GLHZMXEntity> M_SB_GN2016_GLHZMXList = new List<SB_GN2016_GLHZMXEntity>();
                // This section uses an index-based loop instead of foreach. The DataSource here
                // exposes Count and an indexer typed to the client entity, so no runtime cast is
                // involved. With Count 0 the body never runs and an empty list is still added.
                for (int i = 0; i < managerSummaryGrid.DataSource.Count; i++)
                {
                    SB_GN2016_GLHZMXEntity M_SB_GN2016_GLHZMXEntity = new SB_GN2016_GLHZMXEntity();

                    // Each row is read by position i. Row order in the resulting list therefore
                    // matches the grid's DataSource order.
                    ClientEntity.M_SB_GN2016_GLHZMXEntity M_SB_GN2016_GLHZMXModel = this.managerSummaryGrid.DataSource[i];


                    M_SB_GN2016_GLHZMXEntity.ZJ = M_SB_GN2016_GLHZMXModel.ZJ;
                    M_SB_GN2016_GLHZMXEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_GLHZMXEntity.BES = M_SB_GN2016_GLHZMXModel.BES.ToProxyState();



                    // The row number HC goes through the project's DataConvert.ToInt16 helper, not
                    // System.Convert. Its treatment of unusual text is whatever that helper does,
                    // unlike the System.Convert calls used for ID below.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLHZMXModel.HC))
                    {
                         M_SB_GN2016_GLHZMXEntity.HC = DataConvert.ToInt16(M_SB_GN2016_GLHZMXModel.HC);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLHZMXModel.GLJYLX))
                    {
                         M_SB_GN2016_GLHZMXEntity.GLJYLX = M_SB_GN2016_GLHZMXModel.GLJYLX;
                    }
                    // The amount columns JWGLJYJE, JNGLJYJE and GLJYHJ are parsed to double one by
                    // one. GLJYHJ is taken as entered and is not recomputed from the other two.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLHZMXModel.JWGLJYJE))
                    {
                         M_SB_GN2016_GLHZMXEntity.JWGLJYJE = Convert.ToDouble(M_SB_GN2016_GLHZMXModel.JWGLJYJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLHZMXModel.JNGLJYJE))
                    {
                        M_SB_GN2016_GLHZMXEntity.JNGLJYJE = Convert.ToDouble(M_SB_GN2016_GLHZMXModel.JNGLJYJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLHZMXModel.GLJYHJ))
                    {
                         M_SB_GN2016_GLHZMXEntity.GLJYHJ = Convert.ToDouble(M_SB_GN2016_GLHZMXModel.GLJYHJ);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLHZMXModel.JYZJE) && !M_SB_GN2016_GLHZMXModel.JYZJE.Equals("一 一"))
                    {
                        M_SB_GN2016_GLHZMXEntity.JYZJE = Convert.ToDouble(M_SB_GN2016_GLHZMXModel.JYZJE);
                    }
                    if (M_SB_GN2016_GLHZMXModel.ID != null)
                    {
                        M_SB_GN2016_GLHZMXEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_GLHZMXModel.ID);
                    }
                    // Each entity is appended after all its fields are set. A parse error in any
                    // column stops the method before this row, or any later row, is added.
                    M_SB_GN2016_GLHZMXList.Add(M_SB_GN2016_GLHZMXEntity);
                }
                SrcDatatable.Add("M_SB_GN2016_GLHZMX", M_SB_GN2016_GLHZMXList);

                //6
                List<SB_GN2016_GLGXBEntity> M_SB_GN2016_GLGXBList = new List<SB_GN2016_GLGXBEntity>();
                // The relation grid is read with foreach and a cast to M_SB_GN2016_GLGXBEntity. It
                // produces the list for the GLGXB key.
                foreach (ClientEntity.M_SB_GN2016_GLGXBEntity M_SB_GN2016_GLGXBModel in this.relationGrid.DataSource)
                {
                    SB_GN2016_GLGXBEntity M_SB_GN2016_GLGXBEntity = new SB_GN2016_GLGXBEntity();

                    M_SB_GN2016_GLGXBEntity.ZJ = M_SB_GN2016_GLGXBModel.ZJ;
                    M_SB_GN2016_GLGXBEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_GLGXBEntity.BES = M_SB_GN2016_GLGXBModel.BES.ToProxyState();

                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLGXBModel.GLFMC))
                    {
                        M_SB_GN2016_GLGXBEntity.GLFMC = M_SB_GN2016_GLGXBModel.GLFMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLGXBModel.GLFLX))
                    {
                        M_SB_GN2016_GLGXBEntity.GLFLX = M_SB_GN2016_GLGXBModel.GLFLX;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLGXBModel.GJDQ))
                    {
                        M_SB_GN2016_GLGXBEntity.GJDQ = M_SB_GN2016_GLGXBModel.GJDQ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLGXBModel.ZJZL))
                    {
                        M_SB_GN2016_GLGXBEntity.ZJZL = M_SB_GN2016_GLGXBModel.ZJZL;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLGXBModel.ZJHM))
                    {
                        M_SB_GN2016_GLGXBEntity.ZJHM = M_SB_GN2016_GLGXBModel.ZJHM;
                    }
                    // GLGXLX is copied as text. The same-named column appears again in the CYFXX
                    // section and is handled the same way there.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLGXBModel.GLGXLX))
                    {
                        M_SB_GN2016_GLGXBEntity.GLGXLX = M_SB_GN2016_GLGXBModel.GLGXLX;
                    }
                    // QSRQ and JZRQ are each parsed with Convert.ToDateTime only when present. A
                    // row can therefore carry one date without the other.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLGXBModel.QSRQ))
                    {
                        M_SB_GN2016_GLGXBEntity.QSRQ = Convert.ToDateTime(M_SB_GN2016_GLGXBModel.QSRQ);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLGXBModel.JZRQ))
                    {
                        M_SB_GN2016_GLGXBEntity.JZRQ = Convert.ToDateTime(M_SB_GN2016_GLGXBModel.JZRQ);
                    }
                    if (M_SB_GN2016_GLGXBModel.ID != null)
                    {
                        M_SB_GN2016_GLGXBEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_GLGXBModel.ID);
                    }
                    M_SB_GN2016_GLGXBList.Add(M_SB_GN2016_GLGXBEntity);
                }
                SrcDatatable.Add("M_SB_GN2016_GLGXB", M_SB_GN2016_GLGXBList);

                //7
                List<SB_GN2016_YXZCEntity> M_SB_GN2016_YXZCList = new List<SB_GN2016_YXZCEntity>();
                // Sections 7 to 11 share one column set: HC, GLJYLX, GLFMC, GLJYNR, JYJE and JYBL.
                // They differ only in source grid, entity type and dictionary key. This one reads
                // ReportGridG102000 into SB_GN2016_YXZCEntity.
                for (int i = 0; i < ReportGridG102000.DataSource.Count; i++)
                {
                    SB_GN2016_YXZCEntity M_SB_GN2016_YXZCEntity = new SB_GN2016_YXZCEntity();

                    ClientEntity.M_SB_GN2016_YXZCEntity M_SB_GN2016_YXZCModel = this.ReportGridG102000.DataSource[i];


                    M_SB_GN2016_YXZCEntity.ZJ = M_SB_GN2016_YXZCModel.ZJ;
                    M_SB_GN2016_YXZCEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_YXZCEntity.BES = M_SB_GN2016_YXZCModel.BES.ToProxyState();



                    // HC goes through DataConvert.ToInt16, matching the other sections that have a
                    // row-number column.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YXZCModel.HC))
                    {
                        M_SB_GN2016_YXZCEntity.HC = DataConvert.ToInt16(M_SB_GN2016_YXZCModel.HC);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YXZCModel.GLJYLX))
                    {
                        M_SB_GN2016_YXZCEntity.GLJYLX = M_SB_GN2016_YXZCModel.GLJYLX;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YXZCModel.GLFMC))
                    {
                        M_SB_GN2016_YXZCEntity.GLFMC = M_SB_GN2016_YXZCModel.GLFMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YXZCModel.GLJYNR))
                    {
                        M_SB_GN2016_YXZCEntity.GLJYNR = M_SB_GN2016_YXZCModel.GLJYNR;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YXZCModel.JYJE))
                    {
                        M_SB_GN2016_YXZCEntity.JYJE = Convert.ToDouble(M_SB_GN2016_YXZCModel.JYJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YXZCModel.JYBL))
                    {
                         M_SB_GN2016_YXZCEntity.JYBL = DataConvert.ToDouble(M_SB_GN2016_YXZCModel.JYBL);
                    }
                    if (M_SB_GN2016_YXZCModel.ID != null)
                    {
                        M_SB_GN2016_YXZCEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_YXZCModel.ID);
                    }
                    M_SB_GN2016_YXZCList.Add(M_SB_GN2016_YXZCEntity);
                }
                // This list is stored under M_SB_GN2016_YXZC. The next four sections add their own
                // lists with the same column layout.
                SrcDatatable.Add("M_SB_GN2016_YXZC", M_SB_GN2016_YXZCList);

                //8
                List<SB_GN2016_WXZCEntity> M_SB_GN2016_WXZCList = new List<SB_GN2016_WXZCEntity>();
                // This section reads ReportGridG103000 into SB_GN2016_WXZCEntity with the same
                // column handling as section 7.
                for (int i = 0; i < ReportGridG103000.DataSource.Count; i++)
                {
                    SB_GN2016_WXZCEntity M_SB_GN2016_WXZCEntity = new SB_GN2016_WXZCEntity();

                    ClientEntity.M_SB_GN2016_WXZCEntity M_SB_GN2016_WXZCModel = this.ReportGridG103000.DataSource[i];


                    M_SB_GN2016_WXZCEntity.ZJ = M_SB_GN2016_WXZCModel.ZJ;
                    M_SB_GN2016_WXZCEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_WXZCEntity.BES = M_SB_GN2016_WXZCModel.BES.ToProxyState();

                    if (!String.IsNullOrEmpty(M_SB_GN2016_WXZCModel.HC))
                    {
                        M_SB_GN2016_WXZCEntity.HC = DataConvert.ToInt16(M_SB_GN2016_WXZCModel.HC);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_WXZCModel.GLJYLX))
                    {
                        M_SB_GN2016_WXZCEntity.GLJYLX = M_SB_GN2016_WXZCModel.GLJYLX;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_WXZCModel.GLFMC))
                    {
                        M_SB_GN2016_WXZCEntity.GLFMC = M_SB_GN2016_WXZCModel.GLFMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_WXZCModel.GLJYNR))
                    {
                        M_SB_GN2016_WXZCEntity.GLJYNR = M_SB_GN2016_WXZCModel.GLJYNR;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_WXZCModel.JYJE))
                    {
                        M_SB_GN2016_WXZCEntity.JYJE = Convert.ToDouble(M_SB_GN2016_WXZCModel.JYJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_WXZCModel.JYBL))
                    {
                        M_SB_GN2016_WXZCEntity.JYBL = DataConvert.ToDouble(M_SB_GN2016_WXZCModel.JYBL);
                    }
                    if (M_SB_GN2016_WXZCModel.ID != null)
                    {
                        M_SB_GN2016_WXZCEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_WXZCModel.ID);
                    }
                    M_SB_GN2016_WXZCList.Add(M_SB_GN2016_WXZCEntity);
                }
                // The list is added even when ReportGridG103000 has no rows, so the key is always
                // present in the result.
                SrcDatatable.Add("M_SB_GN2016_WXZC", M_SB_GN2016_WXZCList);

                //9
                List<SB_GN2016_YXZCSYEntity> M_SB_GN2016_YXZCSYList = new List<SB_GN2016_YXZCSYEntity>();
                // This section reads ReportGridG104000 into SB_GN2016_YXZCSYEntity. The per-row
                // steps are the same as in sections 7 and 8.
                for (int i = 0; i < ReportGridG104000.DataSource.Count; i++)
                {
                    SB_GN2016_YXZCSYEntity M_SB_GN2016_YXZCSYEntity = new SB_GN2016_YXZCSYEntity();

                    ClientEntity.M_SB_GN2016_YXZCSYEntity M_SB_GN2016_YXZCSYModel = this.ReportGridG104000.DataSource[i];


                    M_SB_GN2016_YXZCSYEntity.ZJ = M_SB_GN2016_YXZCSYModel.ZJ;
                    M_SB_GN2016_YXZCSYEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_YXZCSYEntity.BES = M_SB_GN2016_YXZCSYModel.BES.ToProxyState();



                    if (!String.IsNullOrEmpty(M_SB_GN2016_YXZCSYModel.HC))
                    {
                        M_SB_GN2016_YXZCSYEntity.HC = DataConvert.ToInt16(M_SB_GN2016_YXZCSYModel.HC);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YXZCSYModel.GLJYLX))
                    {
                        M_SB_GN2016_YXZCSYEntity.GLJYLX = M_SB_GN2016_YXZCSYModel.GLJYLX;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YXZCSYModel.GLFMC))
                    {
                        M_SB_GN2016_YXZCSYEntity.GLFMC = M_SB_GN2016_YXZCSYModel.GLFMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YXZCSYModel.GLJYNR))
                    {
                        M_SB_GN2016_YXZCSYEntity.GLJYNR = M_SB_GN2016_YXZCSYModel.GLJYNR;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YXZCSYModel.JYJE))
                    {
                        M_SB_GN2016_YXZCSYEntity.JYJE = Convert.ToDouble(M_SB_GN2016_YXZCSYModel.JYJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YXZCSYModel.JYBL))
                    {
                        M_SB_GN2016_YXZCSYEntity.JYBL = DataConvert.ToDouble(M_SB_GN2016_YXZCSYModel.JYBL);
                    }
                    if (M_SB_GN2016_YXZCSYModel.ID != null)
                    {
                        M_SB_GN2016_YXZCSYEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_YXZCSYModel.ID);
                    }
                    M_SB_GN2016_YXZCSYList.Add(M_SB_GN2016_YXZCSYEntity);
                }
                // The key M_SB_GN2016_YXZCSY is one of the 23 fixed keys written by this method.
                SrcDatatable.Add("M_SB_GN2016_YXZCSY", M_SB_GN2016_YXZCSYList);

                //10
                List<SB_GN2016_WXZCSYEntity> M_SB_GN2016_WXZCSYList = new List<SB_GN2016_WXZCSYEntity>();
                // This section reads ReportGridG105000 into SB_GN2016_WXZCSYEntity, following the
                // same pattern.
                for (int i = 0; i < ReportGridG105000.DataSource.Count; i++)
                {
                    SB_GN2016_WXZCSYEntity M_SB_GN2016_WXZCSYEntity = new SB_GN2016_WXZCSYEntity();


                    ClientEntity.M_SB_GN2016_WXZCSYEntity M_SB_GN2016_WXZCSYModel = this.ReportGridG105000.DataSource[i];


                    M_SB_GN2016_WXZCSYEntity.ZJ = M_SB_GN2016_WXZCSYModel.ZJ;
                    M_SB_GN2016_WXZCSYEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_WXZCSYEntity.BES = M_SB_GN2016_WXZCSYModel.BES.ToProxyState();



                    if (!String.IsNullOrEmpty(M_SB_GN2016_WXZCSYModel.HC))
                    {
                        M_SB_GN2016_WXZCSYEntity.HC = DataConvert.ToInt16(M_SB_GN2016_WXZCSYModel.HC);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_WXZCSYModel.GLJYLX))
                    {
                        M_SB_GN2016_WXZCSYEntity.GLJYLX = M_SB_GN2016_WXZCSYModel.GLJYLX;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_WXZCSYModel.GLFMC))
                    {
                        M_SB_GN2016_WXZCSYEntity.GLFMC = M_SB_GN2016_WXZCSYModel.GLFMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_WXZCSYModel.GLJYNR))
                    {
                        M_SB_GN2016_WXZCSYEntity.GLJYNR = M_SB_GN2016_WXZCSYModel.GLJYNR;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_WXZCSYModel.JYJE))
                    {
                        M_SB_GN2016_WXZCSYEntity.JYJE = Convert.ToDouble(M_SB_GN2016_WXZCSYModel.JYJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_WXZCSYModel.JYBL))
                    {
                        M_SB_GN2016_WXZCSYEntity.JYBL = DataConvert.ToDouble(M_SB_GN2016_WXZCSYModel.JYBL);
                    }
                    if (M_SB_GN2016_WXZCSYModel.ID != null)
                    {
                        M_SB_GN2016_WXZCSYEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_WXZCSYModel.ID);
                    }
                    M_SB_GN2016_WXZCSYList.Add(M_SB_GN2016_WXZCSYEntity);
                }
                // The list is stored under M_SB_GN2016_WXZCSY.
                SrcDatatable.Add("M_SB_GN2016_WXZCSY", M_SB_GN2016_WXZCSYList);

                //11
                List<SB_GN2016_JYZCJYEntity> M_SB_GN2016_JYZCJYList = new List<SB_GN2016_JYZCJYEntity>();
                // This section reads ReportGridG106000 into SB_GN2016_JYZCJYEntity. It is the last
                // of the five sections that share the HC/GLJYLX/GLFMC/GLJYNR/JYJE/JYBL layout.
                for (int i = 0; i < ReportGridG106000.DataSource.Count; i++)
                {
                    SB_GN2016_JYZCJYEntity M_SB_GN2016_JYZCJYEntity = new SB_GN2016_JYZCJYEntity();

                    ClientEntity.M_SB_GN2016_JYZCJYEntity M_SB_GN2016_JYZCJYModel = this.ReportGridG106000.DataSource[i];


                    M_SB_GN2016_JYZCJYEntity.ZJ = M_SB_GN2016_JYZCJYModel.ZJ;
                    M_SB_GN2016_JYZCJYEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_JYZCJYEntity.BES = M_SB_GN2016_JYZCJYModel.BES.ToProxyState();



                    if (!String.IsNullOrEmpty(M_SB_GN2016_JYZCJYModel.HC))
                    {
                        M_SB_GN2016_JYZCJYEntity.HC = DataConvert.ToInt16(M_SB_GN2016_JYZCJYModel.HC);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JYZCJYModel.GLJYLX))
                    {
                        M_SB_GN2016_JYZCJYEntity.GLJYLX = M_SB_GN2016_JYZCJYModel.GLJYLX;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JYZCJYModel.GLFMC))
                    {
                        M_SB_GN2016_JYZCJYEntity.GLFMC = M_SB_GN2016_JYZCJYModel.GLFMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JYZCJYModel.GLJYNR))
                    {
                        M_SB_GN2016_JYZCJYEntity.GLJYNR = M_SB_GN2016_JYZCJYModel.GLJYNR;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JYZCJYModel.JYJE))
                    {
                        M_SB_GN2016_JYZCJYEntity.JYJE = Convert.ToDouble(M_SB_GN2016_JYZCJYModel.JYJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JYZCJYModel.JYBL))
                    {
                        M_SB_GN2016_JYZCJYEntity.JYBL = DataConvert.ToDouble(M_SB_GN2016_JYZCJYModel.JYBL);
                    }
                    if (M_SB_GN2016_JYZCJYModel.ID != null)
                    {
                        M_SB_GN2016_JYZCJYEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_JYZCJYModel.ID);
                    }
                    M_SB_GN2016_JYZCJYList.Add(M_SB_GN2016_JYZCJYEntity);
                }
                // The list is stored under M_SB_GN2016_JYZCJY.
                SrcDatatable.Add("M_SB_GN2016_JYZCJY", M_SB_GN2016_JYZCJYList);

                //12
                List<SB_GN2016_RTZJEntity> M_SB_GN2016_RTZJList = new List<SB_GN2016_RTZJEntity>();
                // The RTZJ list is filled from two grids. This first loop reads FinancingGrid, and
                // the second loop below appends the FinancingDetailGrid rows to the same list.
                foreach (ClientEntity.M_SB_GN2016_RTZJEntity M_SB_GN2016_RTZJModel in this.FinancingGrid.DataSource)
                {
                    SB_GN2016_RTZJEntity M_SB_GN2016_RTZJEntity = new SB_GN2016_RTZJEntity();

                    M_SB_GN2016_RTZJEntity.ZJ = M_SB_GN2016_RTZJModel.ZJ;
                    M_SB_GN2016_RTZJEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_RTZJEntity.BES = M_SB_GN2016_RTZJModel.BES.ToProxyState();

                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.GLJYLX))
                    {
                        M_SB_GN2016_RTZJEntity.GLJYLX = M_SB_GN2016_RTZJModel.GLJYLX;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.GLFMC))
                    {
                        M_SB_GN2016_RTZJEntity.GLFMC = M_SB_GN2016_RTZJModel.GLFMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.GLJYNR))
                    {
                        M_SB_GN2016_RTZJEntity.GLJYNR = M_SB_GN2016_RTZJModel.GLJYNR;
                    }
                    // JDJE, SJZYTS, JWGLJYJE and JNGLJYJE are each parsed to double independently.
                    // SJZYTS is stored as a double, so "30" becomes 30.0.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.JDJE))
                    {
                        M_SB_GN2016_RTZJEntity.JDJE = Convert.ToDouble(M_SB_GN2016_RTZJModel.JDJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.SJZYTS))
                    {
                        M_SB_GN2016_RTZJEntity.SJZYTS = Convert.ToDouble(M_SB_GN2016_RTZJModel.SJZYTS);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.JWGLJYJE))
                    {
                        M_SB_GN2016_RTZJEntity.JWGLJYJE = Convert.ToDouble(M_SB_GN2016_RTZJModel.JWGLJYJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.JNGLJYJE))
                    {
                        M_SB_GN2016_RTZJEntity.JNGLJYJE = Convert.ToDouble(M_SB_GN2016_RTZJModel.JNGLJYJE);
                    }
                    // Any PJGLZQTZJE text containing "— —" is left unset rather than parsed.
                    // Because the test is Contains, text with extra characters around the
                    // placeholder is also skipped.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.PJGLZQTZJE) && !M_SB_GN2016_RTZJModel.PJGLZQTZJE.Contains("— —"))

                    {
                        M_SB_GN2016_RTZJEntity.PJGLZQTZJE = Convert.ToDouble(M_SB_GN2016_RTZJModel.PJGLZQTZJE);
                    }
                    if (M_SB_GN2016_RTZJModel.ID != null)
                    {
                        M_SB_GN2016_RTZJEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_RTZJModel.ID);
                    }
                    // BZ is copied from the row's own value when present. Unlike the YSFBB and
                    // CYSTMD sections, no fixed marker is assigned here.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.BZ))
                    {
                        M_SB_GN2016_RTZJEntity.BZ = M_SB_GN2016_RTZJModel.BZ;
                    }
                    M_SB_GN2016_RTZJList.Add(M_SB_GN2016_RTZJEntity);
                }
                // The second loop casts each FinancingDetailGrid element to a different client
                // type, M_SB_GN2016_RTZJ2Entity, but still builds SB_GN2016_RTZJEntity. The
                // combined list therefore holds every FinancingGrid row first, then every detail
                // row.
                foreach (ClientEntity.M_SB_GN2016_RTZJ2Entity M_SB_GN2016_RTZJModel in this.FinancingDetailGrid.DataSource)
                {
                    SB_GN2016_RTZJEntity M_SB_GN2016_RTZJEntity = new SB_GN2016_RTZJEntity();

                    M_SB_GN2016_RTZJEntity.ZJ = M_SB_GN2016_RTZJModel.ZJ;
                    M_SB_GN2016_RTZJEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_RTZJEntity.BES = M_SB_GN2016_RTZJModel.BES.ToProxyState();

                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.GLJYLX))
                    {
                        M_SB_GN2016_RTZJEntity.GLJYLX = M_SB_GN2016_RTZJModel.GLJYLX;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.GLFMC))
                    {
                        M_SB_GN2016_RTZJEntity.GLFMC = M_SB_GN2016_RTZJModel.GLFMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.GLJYNR))
                    {
                        M_SB_GN2016_RTZJEntity.GLJYNR = M_SB_GN2016_RTZJModel.GLJYNR;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.JDJE))
                    {
                        M_SB_GN2016_RTZJEntity.JDJE = Convert.ToDouble(M_SB_GN2016_RTZJModel.JDJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.SJZYTS))
                    {
                        M_SB_GN2016_RTZJEntity.SJZYTS = Convert.ToDouble(M_SB_GN2016_RTZJModel.SJZYTS);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.JWGLJYJE))
                    {
                        M_SB_GN2016_RTZJEntity.JWGLJYJE = Convert.ToDouble(M_SB_GN2016_RTZJModel.JWGLJYJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.JNGLJYJE))
                    {
                        M_SB_GN2016_RTZJEntity.JNGLJYJE = Convert.ToDouble(M_SB_GN2016_RTZJModel.JNGLJYJE);
                    }
                    // The detail rows apply the same "— —" skip to PJGLZQTZJE, so both grids treat
                    // the placeholder alike.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.PJGLZQTZJE) && !M_SB_GN2016_RTZJModel.PJGLZQTZJE.Contains("— —"))

                    {
                        M_SB_GN2016_RTZJEntity.PJGLZQTZJE = Convert.ToDouble(M_SB_GN2016_RTZJModel.PJGLZQTZJE);
                    }
                    if (M_SB_GN2016_RTZJModel.ID != null)
                    {
                        M_SB_GN2016_RTZJEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_RTZJModel.ID);
                    }
                    // For detail rows too, BZ holds whatever the row supplies. Once merged, the
                    // two sources can only be told apart by that value, if at all.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_RTZJModel.BZ))
                    {
                        M_SB_GN2016_RTZJEntity.BZ = M_SB_GN2016_RTZJModel.BZ;
                    }
                    M_SB_GN2016_RTZJList.Add(M_SB_GN2016_RTZJEntity);
                }
                // A single key covers both grids' rows.
                SrcDatatable.Add("M_SB_GN2016_RTZJ", M_SB_GN2016_RTZJList);

                //13
                List<SB_GN2016_GLLWEntity> M_SB_GN2016_GLLWList = new List<SB_GN2016_GLLWEntity>();
                // The labor grid reuses the HC/GLJYLX/GLFMC/GLJYNR/JYJE/JYBL column set of
                // sections 7 to 11 and fills SB_GN2016_GLLWEntity.
                for (int i = 0; i < LaborGrid.DataSource.Count; i++)
                {
                    SB_GN2016_GLLWEntity M_SB_GN2016_GLLWEntity = new SB_GN2016_GLLWEntity();

                    ClientEntity.M_SB_GN2016_GLLWEntity M_SB_GN2016_GLLWModel = this.LaborGrid.DataSource[i];


                    M_SB_GN2016_GLLWEntity.ZJ = M_SB_GN2016_GLLWModel.ZJ;
                    M_SB_GN2016_GLLWEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_GLLWEntity.BES = M_SB_GN2016_GLLWModel.BES.ToProxyState();



                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLLWModel.HC))
                    {
                        M_SB_GN2016_GLLWEntity.HC = DataConvert.ToInt16(M_SB_GN2016_GLLWModel.HC);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLLWModel.GLJYLX))
                    {
                        M_SB_GN2016_GLLWEntity.GLJYLX = M_SB_GN2016_GLLWModel.GLJYLX;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLLWModel.GLFMC))
                    {
                        M_SB_GN2016_GLLWEntity.GLFMC = M_SB_GN2016_GLLWModel.GLFMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLLWModel.GLJYNR))
                    {
                        M_SB_GN2016_GLLWEntity.GLJYNR = M_SB_GN2016_GLLWModel.GLJYNR;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLLWModel.JYJE))
                    {
                        M_SB_GN2016_GLLWEntity.JYJE = Convert.ToDouble(M_SB_GN2016_GLLWModel.JYJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_GLLWModel.JYBL))
                    {
                        M_SB_GN2016_GLLWEntity.JYBL = DataConvert.ToDouble(M_SB_GN2016_GLLWModel.JYBL);
                    }
                    if (M_SB_GN2016_GLLWModel.ID != null)
                    {
                        M_SB_GN2016_GLLWEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_GLLWModel.ID);
                    }
                    M_SB_GN2016_GLLWList.Add(M_SB_GN2016_GLLWEntity);
                }
                SrcDatatable.Add("M_SB_GN2016_GLLW", M_SB_GN2016_GLLWList);

                //14
                List<SB_GN2016_QYTZQKEntity> M_SB_GN2016_QYTZQKList = new List<SB_GN2016_QYTZQKEntity>();
                // The loop bound is Count-1, so the last row of EquityInvestmentGrid is never
                // converted. With three rows, only indexes 0 and 1 are read. A one-row grid adds
                // nothing, and with an empty grid the bound is -1, so the body never runs.
                for (int i = 0; i < EquityInvestmentGrid.DataSource.Count-1; i++)
                {
                    SB_GN2016_QYTZQKEntity M_SB_GN2016_QYTZQKEntity = new SB_GN2016_QYTZQKEntity();
                    

                    ClientEntity.M_SB_GN2016_QYTZQKEntity M_SB_GN2016_QYTZQKModel = this.EquityInvestmentGrid.DataSource[i];


                    M_SB_GN2016_QYTZQKEntity.ZJ = M_SB_GN2016_QYTZQKModel.ZJ;
                    M_SB_GN2016_QYTZQKEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_QYTZQKEntity.BES = M_SB_GN2016_QYTZQKModel.BES.ToProxyState();


                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYTZQKModel.HC))
                    {
                        M_SB_GN2016_QYTZQKEntity.HC = DataConvert.ToInt16(M_SB_GN2016_QYTZQKModel.HC);
                    }
                    // YF is copied as text in this table. In the CYSTMD section a column with the
                    // same name is converted to Int16 instead.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYTZQKModel.YF))
                    {
                        M_SB_GN2016_QYTZQKEntity.YF = M_SB_GN2016_QYTZQKModel.YF;
                    }
                    // The four amounts SYZQYJE, SSZBJE, ZBFJJE and PJQYTZJE are parsed to double,
                    // each only when its cell is non-empty.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYTZQKModel.SYZQYJE))
                    {
                        M_SB_GN2016_QYTZQKEntity.SYZQYJE = Convert.ToDouble(M_SB_GN2016_QYTZQKModel.SYZQYJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYTZQKModel.SSZBJE))
                    {
                        M_SB_GN2016_QYTZQKEntity.SSZBJE = Convert.ToDouble(M_SB_GN2016_QYTZQKModel.SSZBJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYTZQKModel.ZBFJJE))
                    {
                        M_SB_GN2016_QYTZQKEntity.ZBFJJE = Convert.ToDouble(M_SB_GN2016_QYTZQKModel.ZBFJJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYTZQKModel.PJQYTZJE))
                    {
                        M_SB_GN2016_QYTZQKEntity.PJQYTZJE = Convert.ToDouble(M_SB_GN2016_QYTZQKModel.PJQYTZJE);
                    }
                    if (M_SB_GN2016_QYTZQKModel.ID != null)
                    {
                        M_SB_GN2016_QYTZQKEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_QYTZQKModel.ID);
                    }
                    M_SB_GN2016_QYTZQKList.Add(M_SB_GN2016_QYTZQKEntity);
                }
                // The list holds Count-1 entities at most, given the loop bound above.
                SrcDatatable.Add("M_SB_GN2016_QYTZQK", M_SB_GN2016_QYTZQKList);

                //15
                List<SB_GN2016_QYFPQKEntity> M_SB_GN2016_QYFPQKList = new List<SB_GN2016_QYFPQKEntity>();
                // The profit allocation grid is read with foreach into SB_GN2016_QYFPQKEntity.
                foreach (ClientEntity.M_SB_GN2016_QYFPQKEntity M_SB_GN2016_QYFPQKModel in this.ProfitAllocationGrid.DataSource)
                {
                    SB_GN2016_QYFPQKEntity M_SB_GN2016_QYFPQKEntity = new SB_GN2016_QYFPQKEntity();

                    M_SB_GN2016_QYFPQKEntity.ZJ = M_SB_GN2016_QYFPQKModel.ZJ;
                    M_SB_GN2016_QYFPQKEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_QYFPQKEntity.BES = M_SB_GN2016_QYFPQKModel.BES.ToProxyState();

                    // GXHLJE is copied as text in this table, while the same-named column in
                    // section 16 is parsed to double.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYFPQKModel.GXHLJE))
                    {
                        M_SB_GN2016_QYFPQKEntity.GXHLJE = M_SB_GN2016_QYFPQKModel.GXHLJE;
                    }
                    // JWGLJE, JWFGLJE, JNGLJE and JNFGLJE are parsed to double independently.
                    // Blank ones stay unset and are not treated as zero.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYFPQKModel.JWGLJE))
                    {
                        M_SB_GN2016_QYFPQKEntity.JWGLJE = Convert.ToDouble(M_SB_GN2016_QYFPQKModel.JWGLJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYFPQKModel.JWFGLJE))
                    {
                        M_SB_GN2016_QYFPQKEntity.JWFGLJE = Convert.ToDouble(M_SB_GN2016_QYFPQKModel.JWFGLJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYFPQKModel.JNGLJE))
                    {
                        M_SB_GN2016_QYFPQKEntity.JNGLJE = Convert.ToDouble(M_SB_GN2016_QYFPQKModel.JNGLJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYFPQKModel.JNFGLJE))
                    {
                        M_SB_GN2016_QYFPQKEntity.JNFGLJE = Convert.ToDouble(M_SB_GN2016_QYFPQKModel.JNFGLJE);
                    }
                    if (M_SB_GN2016_QYFPQKModel.ID != null)
                    {
                        M_SB_GN2016_QYFPQKEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_QYFPQKModel.ID);
                    }
                    M_SB_GN2016_QYFPQKList.Add(M_SB_GN2016_QYFPQKEntity);
                }
                SrcDatatable.Add("M_SB_GN2016_QYFPQK", M_SB_GN2016_QYFPQKList);

                //16
                List<SB_GN2016_QYGDQKEntity> M_SB_GN2016_QYGDQKList = new List<SB_GN2016_QYGDQKEntity>();
                // The shareholder status grid is read by index into SB_GN2016_QYGDQKEntity, with
                // HC converted through DataConvert.
                for (int i = 0; i < ShareholderStatusGrid.DataSource.Count; i++)
                {
                    SB_GN2016_QYGDQKEntity M_SB_GN2016_QYGDQKEntity = new SB_GN2016_QYGDQKEntity();

                    ClientEntity.M_SB_GN2016_QYGDQKEntity M_SB_GN2016_QYGDQKModel = this.ShareholderStatusGrid.DataSource[i];


                    M_SB_GN2016_QYGDQKEntity.ZJ = M_SB_GN2016_QYGDQKModel.ZJ;
                    M_SB_GN2016_QYGDQKEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_QYGDQKEntity.BES = M_SB_GN2016_QYGDQKModel.BES.ToProxyState();



                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYGDQKModel.HC))
                    {
                        M_SB_GN2016_QYGDQKEntity.HC = DataConvert.ToInt16(M_SB_GN2016_QYGDQKModel.HC);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYGDQKModel.GDMC))
                    {
                        M_SB_GN2016_QYGDQKEntity.GDMC = M_SB_GN2016_QYGDQKModel.GDMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYGDQKModel.GDLX))
                    {
                        M_SB_GN2016_QYGDQKEntity.GDLX = M_SB_GN2016_QYGDQKModel.GDLX;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYGDQKModel.GJDQ))
                    {
                        M_SB_GN2016_QYGDQKEntity.GJDQ = M_SB_GN2016_QYGDQKModel.GJDQ;
                    }
                    // Here GXHLJE is parsed to double, so text such as "1000.5" becomes 1000.5 and
                    // non-numeric text throws FormatException.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_QYGDQKModel.GXHLJE))
                    {
                        M_SB_GN2016_QYGDQKEntity.GXHLJE = Convert.ToDouble(M_SB_GN2016_QYGDQKModel.GXHLJE);
                    }
                    if (M_SB_GN2016_QYGDQKModel.ID != null)
                    {
                        M_SB_GN2016_QYGDQKEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_QYGDQKModel.ID);
                    }
                    M_SB_GN2016_QYGDQKList.Add(M_SB_GN2016_QYGDQKEntity);
                }
                SrcDatatable.Add("M_SB_GN2016_QYGDQK", M_SB_GN2016_QYGDQKList);

                //17
                List<SB_GN2016_CBJBXXEntity> M_SB_GN2016_CBJBXXList = new List<SB_GN2016_CBJBXXEntity>();
                // The cost-sharing basic grid is read with foreach into SB_GN2016_CBJBXXEntity. It
                // mixes text, date and amount columns.
                foreach (ClientEntity.M_SB_GN2016_CBJBXXEntity M_SB_GN2016_CBJBXXModel in this.CostSharingBasicGrid.DataSource)
                {
                    SB_GN2016_CBJBXXEntity M_SB_GN2016_CBJBXXEntity = new SB_GN2016_CBJBXXEntity();

                    M_SB_GN2016_CBJBXXEntity.ZJ = M_SB_GN2016_CBJBXXModel.ZJ;
                    M_SB_GN2016_CBJBXXEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_CBJBXXEntity.BES = M_SB_GN2016_CBJBXXModel.BES.ToProxyState();


                    if (!String.IsNullOrEmpty(M_SB_GN2016_CBJBXXModel.CBFTXY))
                    {
                        M_SB_GN2016_CBJBXXEntity.CBFTXY = M_SB_GN2016_CBJBXXModel.CBFTXY;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CBJBXXModel.YXSJNR))
                    {
                        M_SB_GN2016_CBJBXXEntity.YXSJNR = M_SB_GN2016_CBJBXXModel.YXSJNR;
                    }
                    // The three agreement dates QDRQ, XYQSRQ and XYZZRQ are each parsed with
                    // Convert.ToDateTime when present. They are not checked against each other.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CBJBXXModel.QDRQ))
                    {
                        M_SB_GN2016_CBJBXXEntity.QDRQ = Convert.ToDateTime(M_SB_GN2016_CBJBXXModel.QDRQ);
                    }


                    if (!String.IsNullOrEmpty(M_SB_GN2016_CBJBXXModel.XYQSRQ))
                    {
                        M_SB_GN2016_CBJBXXEntity.XYQSRQ = Convert.ToDateTime(M_SB_GN2016_CBJBXXModel.XYQSRQ);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CBJBXXModel.XYZZRQ))
                    {
                        M_SB_GN2016_CBJBXXEntity.XYZZRQ = Convert.ToDateTime(M_SB_GN2016_CBJBXXModel.XYZZRQ);
                    }
                    // Each total arrives as a pair: a …BZ text column copied verbatim and a …JE
                    // amount parsed to double. The two halves are guarded separately, so one can
                    // be set while the other stays empty.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CBJBXXModel.YQSYZEBZ))
                    {
                        M_SB_GN2016_CBJBXXEntity.YQSYZEBZ = M_SB_GN2016_CBJBXXModel.YQSYZEBZ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CBJBXXModel.YQSYZEJE))
                    {
                        M_SB_GN2016_CBJBXXEntity.YQSYZEJE = Convert.ToDouble(M_SB_GN2016_CBJBXXModel.YQSYZEJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CBJBXXModel.SJFSCBZEBZ))
                    {
                        M_SB_GN2016_CBJBXXEntity.SJFSCBZEBZ = M_SB_GN2016_CBJBXXModel.SJFSCBZEBZ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CBJBXXModel.SJFSCBZEJE))
                    {
                        M_SB_GN2016_CBJBXXEntity.SJFSCBZEJE = Convert.ToDouble(M_SB_GN2016_CBJBXXModel.SJFSCBZEJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CBJBXXModel.SJSYZEBZ))
                    {
                        M_SB_GN2016_CBJBXXEntity.SJSYZEBZ = M_SB_GN2016_CBJBXXModel.SJSYZEBZ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CBJBXXModel.SJSYZEJE))
                    {
                        M_SB_GN2016_CBJBXXEntity.SJSYZEJE = Convert.ToDouble(M_SB_GN2016_CBJBXXModel.SJSYZEJE);
                    }
                    if (M_SB_GN2016_CBJBXXModel.ID != null)
                    {
                        M_SB_GN2016_CBJBXXEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_CBJBXXModel.ID);
                    }
                    M_SB_GN2016_CBJBXXList.Add(M_SB_GN2016_CBJBXXEntity);
                }
                // The list is stored under M_SB_GN2016_CBJBXX.
                SrcDatatable.Add("M_SB_GN2016_CBJBXX", M_SB_GN2016_CBJBXXList);

                //18
                List<SB_GN2016_CYFXXEntity> M_SB_GN2016_CYFXXList = new List<SB_GN2016_CYFXXEntity>();

                // The cost-sharing member grid fills SB_GN2016_CYFXXEntity. It has three
                // …BZ/…JE/…RMB column triples.
                foreach (ClientEntity.M_SB_GN2016_CYFXXEntity M_SB_GN2016_CYFXXModel in this.CostSharingMemberGrid.DataSource)
                {
                    SB_GN2016_CYFXXEntity M_SB_GN2016_CYFXXEntity = new SB_GN2016_CYFXXEntity();

                    M_SB_GN2016_CYFXXEntity.ZJ = M_SB_GN2016_CYFXXModel.ZJ;
                    M_SB_GN2016_CYFXXEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_CYFXXEntity.BES = M_SB_GN2016_CYFXXModel.BES.ToProxyState();


                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYFXXModel.XYGCYFMC))
                    {
                        M_SB_GN2016_CYFXXEntity.XYGCYFMC = M_SB_GN2016_CYFXXModel.XYGCYFMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYFXXModel.GJDQ))
                    {
                        M_SB_GN2016_CYFXXEntity.GJDQ = M_SB_GN2016_CYFXXModel.GJDQ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYFXXModel.GLGXLX))
                    {
                        M_SB_GN2016_CYFXXEntity.GLGXLX = M_SB_GN2016_CYFXXModel.GLGXLX;
                    }
                    
                    // The agreement start and end dates are parsed the same way as in section 17.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYFXXModel.XYQSRQ))
                    {
                        M_SB_GN2016_CYFXXEntity.XYQSRQ = Convert.ToDateTime(M_SB_GN2016_CYFXXModel.XYQSRQ);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYFXXModel.XYZZRQ))
                    {
                        M_SB_GN2016_CYFXXEntity.XYZZRQ = Convert.ToDateTime(M_SB_GN2016_CYFXXModel.XYZZRQ);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYFXXModel.SJFTCBBZ))
                    {
                        M_SB_GN2016_CYFXXEntity.SJFTCBBZ = M_SB_GN2016_CYFXXModel.SJFTCBBZ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYFXXModel.SJFTCBJE))
                    {
                        M_SB_GN2016_CYFXXEntity.SJFTCBJE = Convert.ToDouble(M_SB_GN2016_CYFXXModel.SJFTCBJE);
                    }
                    // For each RMB column (SJFTCBRMB, JRZFRMB, TCBCRMB), text containing "— —" is
                    // skipped, while the neighbouring …JE amounts have no such check.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYFXXModel.SJFTCBRMB) && !M_SB_GN2016_CYFXXModel.SJFTCBRMB.Contains("— —"))
                    {
                        M_SB_GN2016_CYFXXEntity.SJFTCBRMB = Convert.ToDouble(M_SB_GN2016_CYFXXModel.SJFTCBRMB);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYFXXModel.JRZFBZ))
                    {
                        M_SB_GN2016_CYFXXEntity.JRZFBZ = M_SB_GN2016_CYFXXModel.JRZFBZ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYFXXModel.JRZFJE))
                    {
                        M_SB_GN2016_CYFXXEntity.JRZFJE = Convert.ToDouble(M_SB_GN2016_CYFXXModel.JRZFJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYFXXModel.JRZFRMB) && !M_SB_GN2016_CYFXXModel.JRZFRMB.Contains("— —"))
                    {
                        M_SB_GN2016_CYFXXEntity.JRZFRMB = Convert.ToDouble(M_SB_GN2016_CYFXXModel.JRZFRMB);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYFXXModel.TCBCBZ))
                    {
                        M_SB_GN2016_CYFXXEntity.TCBCBZ = M_SB_GN2016_CYFXXModel.TCBCBZ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYFXXModel.TCBCJE))
                    {
                        M_SB_GN2016_CYFXXEntity.TCBCJE = Convert.ToDouble(M_SB_GN2016_CYFXXModel.TCBCJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYFXXModel.TCBCRMB) && !M_SB_GN2016_CYFXXModel.TCBCRMB.Contains("— —"))
                    {
                        M_SB_GN2016_CYFXXEntity.TCBCRMB = Convert.ToDouble(M_SB_GN2016_CYFXXModel.TCBCRMB);
                    }
                    // CZWDXH is set before CBFTXYMC here. The order does not matter because the
                    // assignments are independent.
                    if (M_SB_GN2016_CYFXXModel.ID != null)
                    {
                        M_SB_GN2016_CYFXXEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_CYFXXModel.ID);
                    }
                    // CBFTXYMC is a text field, yet it also gets the "— —" filter, so that
                    // placeholder is never stored as the name.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYFXXModel.CBFTXYMC) && !M_SB_GN2016_CYFXXModel.CBFTXYMC.Contains("— —"))
                    {
                        M_SB_GN2016_CYFXXEntity.CBFTXYMC = M_SB_GN2016_CYFXXModel.CBFTXYMC;
                    }
                    M_SB_GN2016_CYFXXList.Add(M_SB_GN2016_CYFXXEntity);
                }
                SrcDatatable.Add("M_SB_GN2016_CYFXX", M_SB_GN2016_CYFXXList);

                //19
                List<SB_GN2016_DWZFEntity> M_SB_GN2016_DWZFList = new List<SB_GN2016_DWZFEntity>();
                // The external payment grid is read by index into SB_GN2016_DWZFEntity, with HC,
                // the XM text, and two amounts.
                for (int i = 0; i < ExternalPaymentGrid.DataSource.Count; i++)
                {
                    SB_GN2016_DWZFEntity M_SB_GN2016_DWZFEntity = new SB_GN2016_DWZFEntity();

                    ClientEntity.M_SB_GN2016_DWZFEntity M_SB_GN2016_DWZFModel = this.ExternalPaymentGrid.DataSource[i];


                    M_SB_GN2016_DWZFEntity.ZJ = M_SB_GN2016_DWZFModel.ZJ;
                    M_SB_GN2016_DWZFEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_DWZFEntity.BES = M_SB_GN2016_DWZFModel.BES.ToProxyState();


                    if (!String.IsNullOrEmpty(M_SB_GN2016_DWZFModel.HC))
                    {
                        M_SB_GN2016_DWZFEntity.HC = DataConvert.ToInt16(M_SB_GN2016_DWZFModel.HC);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_DWZFModel.XM))
                    {
                        M_SB_GN2016_DWZFEntity.XM = M_SB_GN2016_DWZFModel.XM;
                    }
                    // BNDXJWZFJE and JWGLFJFJE are parsed to double separately, and each stays
                    // unset when blank.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_DWZFModel.BNDXJWZFJE))
                    {
                        M_SB_GN2016_DWZFEntity.BNDXJWZFJE = Convert.ToDouble(M_SB_GN2016_DWZFModel.BNDXJWZFJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_DWZFModel.JWGLFJFJE))
                    {
                        M_SB_GN2016_DWZFEntity.JWGLFJFJE = Convert.ToDouble(M_SB_GN2016_DWZFModel.JWGLFJFJE);
                    }
                    if (M_SB_GN2016_DWZFModel.ID != null)
                    {
                        M_SB_GN2016_DWZFEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_DWZFModel.ID);
                    }
                    M_SB_GN2016_DWZFList.Add(M_SB_GN2016_DWZFEntity);
                }
                SrcDatatable.Add("M_SB_GN2016_DWZF", M_SB_GN2016_DWZFList);

                //20
                List<SB_GN2016_CWZKGBEntity> M_SB_GN2016_CWZKGBList = new List<SB_GN2016_CWZKGBEntity>();
                // Sections 20 and 21 share one column set: HC, XM, the four amounts JWGLJY,
                // JWFGLJY, JNGLJY and JNFGLJY, and the total HJ. This one reads
                // SingleFinancialGrid.
                for (int i = 0; i < SingleFinancialGrid.DataSource.Count; i++)
                {
                    SB_GN2016_CWZKGBEntity M_SB_GN2016_CWZKGBEntity = new SB_GN2016_CWZKGBEntity();

                    ClientEntity.M_SB_GN2016_CWZKGBEntity M_SB_GN2016_CWZKGBModel = this.SingleFinancialGrid.DataSource[i];


                    M_SB_GN2016_CWZKGBEntity.ZJ = M_SB_GN2016_CWZKGBModel.ZJ;
                    M_SB_GN2016_CWZKGBEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_CWZKGBEntity.BES = M_SB_GN2016_CWZKGBModel.BES.ToProxyState();


                    if (!String.IsNullOrEmpty(M_SB_GN2016_CWZKGBModel.HC))
                    {
                        M_SB_GN2016_CWZKGBEntity.HC = DataConvert.ToInt16(M_SB_GN2016_CWZKGBModel.HC);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CWZKGBModel.XM))
                    {
                        M_SB_GN2016_CWZKGBEntity.XM = M_SB_GN2016_CWZKGBModel.XM;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CWZKGBModel.JWGLJY))
                    {
                        M_SB_GN2016_CWZKGBEntity.JWGLJY = Convert.ToDouble(M_SB_GN2016_CWZKGBModel.JWGLJY);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CWZKGBModel.JWFGLJY))
                    {
                        M_SB_GN2016_CWZKGBEntity.JWFGLJY = Convert.ToDouble(M_SB_GN2016_CWZKGBModel.JWFGLJY);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CWZKGBModel.JNGLJY))
                    {
                        M_SB_GN2016_CWZKGBEntity.JNGLJY = Convert.ToDouble(M_SB_GN2016_CWZKGBModel.JNGLJY);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CWZKGBModel.JNFGLJY))
                    {
                        M_SB_GN2016_CWZKGBEntity.JNFGLJY = Convert.ToDouble(M_SB_GN2016_CWZKGBModel.JNFGLJY);
                    }
                    // HJ is taken from its own cell, not summed here. A row whose parts add to 100
                    // keeps whatever HJ the grid shows.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CWZKGBModel.HJ))
                    {
                        M_SB_GN2016_CWZKGBEntity.HJ = Convert.ToDouble(M_SB_GN2016_CWZKGBModel.HJ);
                    }
                    if (M_SB_GN2016_CWZKGBModel.ID != null)
                    {
                        M_SB_GN2016_CWZKGBEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_CWZKGBModel.ID);
                    }
                    M_SB_GN2016_CWZKGBList.Add(M_SB_GN2016_CWZKGBEntity);
                }
                SrcDatatable.Add("M_SB_GN2016_CWZKGB", M_SB_GN2016_CWZKGBList);

                //21
                List<SB_GN2016_CWZKHBEntity> M_SB_GN2016_CWZKHBList = new List<SB_GN2016_CWZKHBEntity>();
                // The consolidated grid fills SB_GN2016_CWZKHBEntity with the same handling as
                // section 20, under its own key.
                for (int i = 0; i < ConsolidatedFinancialGrid.DataSource.Count; i++)
                {
                    SB_GN2016_CWZKHBEntity M_SB_GN2016_CWZKHBEntity = new SB_GN2016_CWZKHBEntity();

                    ClientEntity.M_SB_GN2016_CWZKHBEntity M_SB_GN2016_CWZKHBModel = this.ConsolidatedFinancialGrid.DataSource[i];

                    M_SB_GN2016_CWZKHBEntity.ZJ = M_SB_GN2016_CWZKHBModel.ZJ;
                    M_SB_GN2016_CWZKHBEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_CWZKHBEntity.BES = M_SB_GN2016_CWZKHBModel.BES.ToProxyState();


                    if (!String.IsNullOrEmpty(M_SB_GN2016_CWZKHBModel.HC))
                    {
                        M_SB_GN2016_CWZKHBEntity.HC = DataConvert.ToInt16(M_SB_GN2016_CWZKHBModel.HC);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CWZKHBModel.XM))
                    {
                        M_SB_GN2016_CWZKHBEntity.XM = M_SB_GN2016_CWZKHBModel.XM;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CWZKHBModel.JWGLJY))
                    {
                        M_SB_GN2016_CWZKHBEntity.JWGLJY = Convert.ToDouble(M_SB_GN2016_CWZKHBModel.JWGLJY);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CWZKHBModel.JWFGLJY))
                    {
                        M_SB_GN2016_CWZKHBEntity.JWFGLJY = Convert.ToDouble(M_SB_GN2016_CWZKHBModel.JWFGLJY);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CWZKHBModel.JNGLJY))
                    {
                        M_SB_GN2016_CWZKHBEntity.JNGLJY = Convert.ToDouble(M_SB_GN2016_CWZKHBModel.JNGLJY);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CWZKHBModel.JNFGLJY))
                    {
                        M_SB_GN2016_CWZKHBEntity.JNFGLJY = Convert.ToDouble(M_SB_GN2016_CWZKHBModel.JNFGLJY);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CWZKHBModel.HJ))
                    {
                        M_SB_GN2016_CWZKHBEntity.HJ = Convert.ToDouble(M_SB_GN2016_CWZKHBModel.HJ);
                    }
                    if (M_SB_GN2016_CWZKHBModel.ID != null)
                    {
                        M_SB_GN2016_CWZKHBEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_CWZKHBModel.ID);
                    }
                    M_SB_GN2016_CWZKHBList.Add(M_SB_GN2016_CWZKHBEntity);
                }
                // The list is stored under M_SB_GN2016_CWZKHB.
                SrcDatatable.Add("M_SB_GN2016_CWZKHB", M_SB_GN2016_CWZKHBList);

               //22                 
                List<SB_GN2016_YSFBBEntity> M_SB_GN2016_YSFBBList = new List<SB_GN2016_YSFBBEntity>();
                // The YSFBB list merges two grids. fundStatementGrid rows come first, then
                // fundStatementDetailGrid rows, and each is stamped with a fixed BZ marker.
                foreach (ClientEntity.M_SB_GN2016_YSFBBEntity M_SB_GN2016_YSFBBModel in this.fundStatementGrid.DataSource)
                {
                    SB_GN2016_YSFBBEntity M_SB_GN2016_YSFBBEntity = new SB_GN2016_YSFBBEntity();

                    M_SB_GN2016_YSFBBEntity.ZJ = M_SB_GN2016_YSFBBModel.ZJ;
                    M_SB_GN2016_YSFBBEntity.CZWDBH = CZWDBH;
                    // BZ is fixed to "1" for every row from fundStatementGrid. After merging, this
                    // is the field that marks a row as coming from the first grid.
                    M_SB_GN2016_YSFBBEntity.BZ = "1";
                    M_SB_GN2016_YSFBBEntity.BES = M_SB_GN2016_YSFBBModel.BES.ToProxyState();


                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.GJDQ))
                    {
                        M_SB_GN2016_YSFBBEntity.GJDQ = M_SB_GN2016_YSFBBModel.GJDQ;
                    }
                    // The ten numeric columns from SRFGL to YXZC are all parsed to double. GYRS is
                    // a double too, so "15" becomes 15.0.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.SRFGL))
                    {
                        M_SB_GN2016_YSFBBEntity.SRFGL = Convert.ToDouble(M_SB_GN2016_YSFBBModel.SRFGL);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.SRGLF))
                    {
                        M_SB_GN2016_YSFBBEntity.SRGLF = Convert.ToDouble(M_SB_GN2016_YSFBBModel.SRGLF);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.SRZJ))
                    {
                        M_SB_GN2016_YSFBBEntity.SRZJ = Convert.ToDouble(M_SB_GN2016_YSFBBModel.SRZJ);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.SQLR))
                    {
                        M_SB_GN2016_YSFBBEntity.SQLR = Convert.ToDouble(M_SB_GN2016_YSFBBModel.SQLR);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.YJNQYSDS))
                    {
                        M_SB_GN2016_YSFBBEntity.YJNQYSDS = Convert.ToDouble(M_SB_GN2016_YSFBBModel.YJNQYSDS);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.JTQYSDS))
                    {
                        M_SB_GN2016_YSFBBEntity.JTQYSDS = Convert.ToDouble(M_SB_GN2016_YSFBBModel.JTQYSDS);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.ZCZB))
                    {
                        M_SB_GN2016_YSFBBEntity.ZCZB = Convert.ToDouble(M_SB_GN2016_YSFBBModel.ZCZB);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.CLSY))
                    {
                        M_SB_GN2016_YSFBBEntity.CLSY = Convert.ToDouble(M_SB_GN2016_YSFBBModel.CLSY);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.GYRS))
                    {
                        M_SB_GN2016_YSFBBEntity.GYRS = Convert.ToDouble(M_SB_GN2016_YSFBBModel.GYRS);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.YXZC))
                    {
                        M_SB_GN2016_YSFBBEntity.YXZC = Convert.ToDouble(M_SB_GN2016_YSFBBModel.YXZC);
                    }
                    if (M_SB_GN2016_YSFBBModel.ID != null)
                    {
                        M_SB_GN2016_YSFBBEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_YSFBBModel.ID);
                    }
                    M_SB_GN2016_YSFBBList.Add(M_SB_GN2016_YSFBBEntity);
                }
                // The detail grid has the same client type as the first grid, so the cast matches.
                // Its rows are appended after the first grid's rows in the same list.
                foreach (ClientEntity.M_SB_GN2016_YSFBBEntity M_SB_GN2016_YSFBBModel in this.fundStatementDetailGrid.DataSource)
                {
                        SB_GN2016_YSFBBEntity M_SB_GN2016_YSFBBEntity = new SB_GN2016_YSFBBEntity();

                        M_SB_GN2016_YSFBBEntity.ZJ = M_SB_GN2016_YSFBBModel.ZJ;
                        M_SB_GN2016_YSFBBEntity.CZWDBH = CZWDBH;
                        M_SB_GN2016_YSFBBEntity.BES = M_SB_GN2016_YSFBBModel.BES.ToProxyState();
                        // BZ "2" marks rows from fundStatementDetailGrid. Changing either marker
                        // changes how the two halves of this list are told apart.
                        M_SB_GN2016_YSFBBEntity.BZ = "2";
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.GJDQ))
                    {
                        M_SB_GN2016_YSFBBEntity.GJDQ = M_SB_GN2016_YSFBBModel.GJDQ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.SRFGL))
                    {
                        M_SB_GN2016_YSFBBEntity.SRFGL = Convert.ToDouble(M_SB_GN2016_YSFBBModel.SRFGL);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.SRGLF))
                    {
                        M_SB_GN2016_YSFBBEntity.SRGLF = Convert.ToDouble(M_SB_GN2016_YSFBBModel.SRGLF);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.SRZJ))
                    {
                        M_SB_GN2016_YSFBBEntity.SRZJ = Convert.ToDouble(M_SB_GN2016_YSFBBModel.SRZJ);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.SQLR))
                    {
                        M_SB_GN2016_YSFBBEntity.SQLR = Convert.ToDouble(M_SB_GN2016_YSFBBModel.SQLR);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.YJNQYSDS))
                    {
                        M_SB_GN2016_YSFBBEntity.YJNQYSDS = Convert.ToDouble(M_SB_GN2016_YSFBBModel.YJNQYSDS);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.JTQYSDS))
                    {
                        M_SB_GN2016_YSFBBEntity.JTQYSDS = Convert.ToDouble(M_SB_GN2016_YSFBBModel.JTQYSDS);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.ZCZB))
                    {
                        M_SB_GN2016_YSFBBEntity.ZCZB = Convert.ToDouble(M_SB_GN2016_YSFBBModel.ZCZB);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.CLSY))
                    {
                        M_SB_GN2016_YSFBBEntity.CLSY = Convert.ToDouble(M_SB_GN2016_YSFBBModel.CLSY);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.GYRS))
                    {
                        M_SB_GN2016_YSFBBEntity.GYRS = Convert.ToDouble(M_SB_GN2016_YSFBBModel.GYRS);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_YSFBBModel.YXZC))
                    {
                        M_SB_GN2016_YSFBBEntity.YXZC = Convert.ToDouble(M_SB_GN2016_YSFBBModel.YXZC);
                    }
                    if (M_SB_GN2016_YSFBBModel.ID != null)
                    {
                        M_SB_GN2016_YSFBBEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_YSFBBModel.ID);
                    }
                    M_SB_GN2016_YSFBBList.Add(M_SB_GN2016_YSFBBEntity);
                }
                // One key covers both halves, distinguished only by BZ.
                SrcDatatable.Add("M_SB_GN2016_YSFBB", M_SB_GN2016_YSFBBList);
                //23
                List<SB_GN2016_CYSTMDEntity> M_SB_GN2016_CYSTMDList = new List<SB_GN2016_CYSTMDEntity>();
                // The CYSTMD list also merges two grids. ownerCapitalGrid rows get BZ "1" and
                // ownerCapitalDetailGrid rows get BZ "2".
                foreach (ClientEntity.M_SB_GN2016_CYSTMDEntity M_SB_GN2016_CYSTMDModel in this.ownerCapitalGrid.DataSource)
                {
                    SB_GN2016_CYSTMDEntity M_SB_GN2016_CYSTMDEntity = new SB_GN2016_CYSTMDEntity();

                    M_SB_GN2016_CYSTMDEntity.ZJ = M_SB_GN2016_CYSTMDModel.ZJ;
                    M_SB_GN2016_CYSTMDEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_CYSTMDEntity.BZ = "1";
                    M_SB_GN2016_CYSTMDEntity.BES = M_SB_GN2016_CYSTMDModel.BES.ToProxyState();


                    // Only GJDQ, STMC and STZCDZ are guarded text copies. The remaining columns of
                    // this table are converted without a guard.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYSTMDModel.GJDQ))
                    {
                        M_SB_GN2016_CYSTMDEntity.GJDQ = M_SB_GN2016_CYSTMDModel.GJDQ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYSTMDModel.STMC))
                    {
                        M_SB_GN2016_CYSTMDEntity.STMC = M_SB_GN2016_CYSTMDModel.STMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYSTMDModel.STZCDZ))
                    {
                        M_SB_GN2016_CYSTMDEntity.STZCDZ = M_SB_GN2016_CYSTMDModel.STZCDZ;
                    }
                    // The thirteen columns from YF to QT are converted with Convert.ToInt16 and no
                    // emptiness guard. A null value yields 0 rather than leaving the property
                    // unset, and any value outside -32768..32767 throws OverflowException.
                    M_SB_GN2016_CYSTMDEntity.YF = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.YF);
                    M_SB_GN2016_CYSTMDEntity.CYGLWXZC= System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.CYGLWXZC);
                    M_SB_GN2016_CYSTMDEntity.CG = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.CG);
                    M_SB_GN2016_CYSTMDEntity.SCZZ = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.SCZZ);
                    M_SB_GN2016_CYSTMDEntity.XSSCYXFX = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.XSSCYXFX);
                    M_SB_GN2016_CYSTMDEntity.XZGLZFZC = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.XZGLZFZC);
                    M_SB_GN2016_CYSTMDEntity.LWFW = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.LWFW);
                    M_SB_GN2016_CYSTMDEntity.JTNBRZ = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.JTNBRZ);
                    M_SB_GN2016_CYSTMDEntity.JRFW = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.JRFW);
                    M_SB_GN2016_CYSTMDEntity.BX = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.BX);
                    M_SB_GN2016_CYSTMDEntity.CYGFHQTQYSY = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.CYGFHQTQYSY);
                    M_SB_GN2016_CYSTMDEntity.FYYQY = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.FYYQY);  
                    M_SB_GN2016_CYSTMDEntity.QT = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.QT);
                    if (M_SB_GN2016_CYSTMDModel.ID != null)
                    {
                        M_SB_GN2016_CYSTMDEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.ID);
                    }
                    M_SB_GN2016_CYSTMDList.Add(M_SB_GN2016_CYSTMDEntity);
                }
                // The detail grid is cast to the same client type and appended after the main
                // grid's rows.
                foreach (ClientEntity.M_SB_GN2016_CYSTMDEntity M_SB_GN2016_CYSTMDModel in this.ownerCapitalDetailGrid.DataSource)
                {
                    SB_GN2016_CYSTMDEntity M_SB_GN2016_CYSTMDEntity = new SB_GN2016_CYSTMDEntity();

                    M_SB_GN2016_CYSTMDEntity.ZJ = M_SB_GN2016_CYSTMDModel.ZJ;
                    M_SB_GN2016_CYSTMDEntity.CZWDBH = CZWDBH;
                    // BZ "2" separates detail rows from the "1" rows above within the merged list.
                    M_SB_GN2016_CYSTMDEntity.BZ = "2";
                    M_SB_GN2016_CYSTMDEntity.BES = M_SB_GN2016_CYSTMDModel.BES.ToProxyState();


                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYSTMDModel.GJDQ))
                    {
                        M_SB_GN2016_CYSTMDEntity.GJDQ = M_SB_GN2016_CYSTMDModel.GJDQ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYSTMDModel.STMC))
                    {
                        M_SB_GN2016_CYSTMDEntity.STMC = M_SB_GN2016_CYSTMDModel.STMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_CYSTMDModel.STZCDZ))
                    {
                        M_SB_GN2016_CYSTMDEntity.STZCDZ = M_SB_GN2016_CYSTMDModel.STZCDZ;
                    }
                    // The same thirteen unguarded Int16 conversions apply to the detail rows, with
                    // null giving 0.
                    M_SB_GN2016_CYSTMDEntity.YF = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.YF);
                    M_SB_GN2016_CYSTMDEntity.CYGLWXZC = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.CYGLWXZC);
                    M_SB_GN2016_CYSTMDEntity.CG = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.CG);
                    M_SB_GN2016_CYSTMDEntity.SCZZ = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.SCZZ);
                    M_SB_GN2016_CYSTMDEntity.XSSCYXFX = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.XSSCYXFX);
                    M_SB_GN2016_CYSTMDEntity.XZGLZFZC = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.XZGLZFZC);
                    M_SB_GN2016_CYSTMDEntity.LWFW = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.LWFW);
                    M_SB_GN2016_CYSTMDEntity.JTNBRZ = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.JTNBRZ);
                    M_SB_GN2016_CYSTMDEntity.JRFW = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.JRFW);
                    M_SB_GN2016_CYSTMDEntity.BX = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.BX);
                    M_SB_GN2016_CYSTMDEntity.CYGFHQTQYSY = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.CYGFHQTQYSY);
                    M_SB_GN2016_CYSTMDEntity.FYYQY = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.FYYQY);
                    M_SB_GN2016_CYSTMDEntity.QT = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.QT);
                    if (M_SB_GN2016_CYSTMDModel.ID != null)
                    {
                        M_SB_GN2016_CYSTMDEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_CYSTMDModel.ID);
                    }
                    M_SB_GN2016_CYSTMDList.Add(M_SB_GN2016_CYSTMDEntity);
                }
                // Both grids' rows are stored under the single key M_SB_GN2016_CYSTMD.
                SrcDatatable.Add("M_SB_GN2016_CYSTMD", M_SB_GN2016_CYSTMDList);

                //24
                List<SB_GN2016_JWGLXXEntity> M_SB_GN2016_JWGLXXList = new List<SB_GN2016_JWGLXXEntity>();
               
                // The JwglxxGrid rows fill SB_GN2016_JWGLXXEntity. This is the widest entity in
                // the method and mixes text, dates, doubles and Int16 flags.
                foreach (ClientEntity.M_SB_GN2016_JWGLXXEntity M_SB_GN2016_JWGLXXModel in this.JwglxxGrid.DataSource)
                {
                    SB_GN2016_JWGLXXEntity M_SB_GN2016_JWGLXXEntity = new SB_GN2016_JWGLXXEntity();

                    M_SB_GN2016_JWGLXXEntity.ZJ = M_SB_GN2016_JWGLXXModel.ZJ;
                    M_SB_GN2016_JWGLXXEntity.CZWDBH = CZWDBH;
                    M_SB_GN2016_JWGLXXEntity.BES = M_SB_GN2016_JWGLXXModel.BES.ToProxyState();

                    if (M_SB_GN2016_JWGLXXModel.ID != null)
                    {
                        M_SB_GN2016_JWGLXXEntity.CZWDXH = System.Convert.ToInt16(M_SB_GN2016_JWGLXXModel.ID);
                    }
                    // FDDBR is checked only for null, so an empty string is copied through, unlike
                    // the IsNullOrEmpty-guarded text fields below.
                    if (M_SB_GN2016_JWGLXXModel.FDDBR  !=null)
                    {
                        M_SB_GN2016_JWGLXXEntity.FDDBR = M_SB_GN2016_JWGLXXModel.FDDBR;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.NSRSBH))
                    {
                        M_SB_GN2016_JWGLXXEntity.NSRSBH = M_SB_GN2016_JWGLXXModel.NSRSBH;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.NSRMC))
                    {
                        M_SB_GN2016_JWGLXXEntity.NSRMC = M_SB_GN2016_JWGLXXModel.NSRMC;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.JZRQ))
                    {
                        M_SB_GN2016_JWGLXXEntity.JZRQ = Convert.ToDateTime(M_SB_GN2016_JWGLXXModel.JZRQ);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.JZBWB))
                    {
                        M_SB_GN2016_JWGLXXEntity.JZBWB = M_SB_GN2016_JWGLXXModel.JZBWB;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.JYDZGJDQ))
                    {
                        M_SB_GN2016_JWGLXXEntity.JYDZGJDQ = M_SB_GN2016_JWGLXXModel.JYDZGJDQ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.JYDZ))
                    {
                        M_SB_GN2016_JWGLXXEntity.JYDZ = M_SB_GN2016_JWGLXXModel.JYDZ;
                    }
                    // The model's DLFr is read and written to the proxy's DLFR as an Int16. Text
                    // outside the Int16 range throws OverflowException.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.DLFr))
                    {
                        M_SB_GN2016_JWGLXXEntity.DLFR = System.Convert.ToInt16(M_SB_GN2016_JWGLXXModel.DLFr);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.QSRQ))
                    {
                        M_SB_GN2016_JWGLXXEntity.QSRQ = Convert.ToDateTime(M_SB_GN2016_JWGLXXModel.QSRQ);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.SJSF))
                    {
                        M_SB_GN2016_JWGLXXEntity.SJSF = Convert.ToDouble(M_SB_GN2016_JWGLXXModel.SJSF);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.SSGPDM))
                    {
                        M_SB_GN2016_JWGLXXEntity.SSGPDM = M_SB_GN2016_JWGLXXModel.SSGPDM;
                    }
                    // SSGS is converted to Int16 like DLFR. The neighbouring listing fields
                    // SSGPDM, SSHY, SSJYS and SSYH stay as text.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.SSGS))
                    {
                        M_SB_GN2016_JWGLXXEntity.SSGS = System.Convert.ToInt16(M_SB_GN2016_JWGLXXModel.SSGS);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.SSHY))
                    {
                        M_SB_GN2016_JWGLXXEntity.SSHY = M_SB_GN2016_JWGLXXModel.SSHY;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.SSJYS))
                    {
                        M_SB_GN2016_JWGLXXEntity.SSJYS = M_SB_GN2016_JWGLXXModel.SSJYS;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.SSYH))
                    {
                        M_SB_GN2016_JWGLXXEntity.SSYH = M_SB_GN2016_JWGLXXModel.SSYH;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.SZMC))
                    {
                        M_SB_GN2016_JWGLXXEntity.SZMC = M_SB_GN2016_JWGLXXModel.SZMC;
                    }
                    // TZZEBZ/TZZEJE and ZCZBBZ/ZCZBJE follow the text-plus-amount pairing seen in
                    // section 17, each half guarded separately.
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.TZZEBZ))
                    {
                        M_SB_GN2016_JWGLXXEntity.TZZEBZ = M_SB_GN2016_JWGLXXModel.TZZEBZ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.TZZEJE))
                    {
                        M_SB_GN2016_JWGLXXEntity.TZZEJE = Convert.ToDouble(M_SB_GN2016_JWGLXXModel.TZZEJE);
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.YYFW))
                    {
                        M_SB_GN2016_JWGLXXEntity.YYFW = M_SB_GN2016_JWGLXXModel.YYFW;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.ZCDZ))
                    {
                        M_SB_GN2016_JWGLXXEntity.ZCDZ = M_SB_GN2016_JWGLXXModel.ZCDZ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.ZCDZGJDQ))
                    {
                        M_SB_GN2016_JWGLXXEntity.ZCDZGJDQ = M_SB_GN2016_JWGLXXModel.ZCDZGJDQ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.ZCZBBZ))
                    {
                        M_SB_GN2016_JWGLXXEntity.ZCZBBZ = M_SB_GN2016_JWGLXXModel.ZCZBBZ;
                    }
                    if (!String.IsNullOrEmpty(M_SB_GN2016_JWGLXXModel.ZCZBJE))
                    {
                        M_SB_GN2016_JWGLXXEntity.ZCZBJE = Convert.ToDouble(M_SB_GN2016_JWGLXXModel.ZCZBJE);
                    }      
                     // DLHS and BZGBCWBB are checked only for null before Convert.ToInt16.
                     // Whatever non-null value they hold must convert to a number within the Int16
                     // range.
                     if (M_SB_GN2016_JWGLXXModel.DLHS!=null)
                    {
                        M_SB_GN2016_JWGLXXEntity.DLHS = System.Convert.ToInt16(M_SB_GN2016_JWGLXXModel.DLHS);
                    }                  
                      if (M_SB_GN2016_JWGLXXModel.BZGBCWBB != null)
                    {
                        M_SB_GN2016_JWGLXXEntity.BZGBCWBB = System.Convert.ToInt16(M_SB_GN2016_JWGLXXModel.BZGBCWBB);
                    }
                    M_SB_GN2016_JWGLXXList.Add(M_SB_GN2016_JWGLXXEntity);
                }
                // This key does not follow the M_SB_GN2016_ pattern of the others. Readers of the
                // dictionary must ask for "M_GN2016_G112000JWGLFXXB" to get this list.
                SrcDatatable.Add("M_GN2016_G112000JWGLFXXB", M_SB_GN2016_JWGLXXList);
                // The dictionary is returned only after all 23 keys have been added. Every key is
                // always present, with an empty list when its grid had no rows.
                return SrcDatatable;
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again unchanged in type, so callers handle the
                // same FormatException, OverflowException or InvalidCastException that the failing
                // step raised.
                throw ex;
            }
        }
    }
}
