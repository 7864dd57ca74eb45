/*
 * Loads the stored tables of one restructuring declaration, keyed by this.declarationNo, into the
 * shared ReorgWindow.SaveNBSDS holder, then shows one of them in the report grid. Each table comes
 * from a Screen method of this class. That method is given a filter entity whose CZWDBH is the
 * declaration number, and a few filters also set a type field. A non-null result is copied into an
 * array field on SaveNBSDS. A null result leaves whatever array the holder already had. The loads
 * do not depend on each other, except that the final CLBG field feeds ReportDataGrid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Mibeto.KJPT.Client.AnnualIncomeTax.Windows;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Microsoft.Win32;
using System.Windows;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region 整体报告
        /// <summary>
        /// 从数据库加载
        /// </summary>
        public void GetReportLoadingFromOracleQYCZ()
        {
            // Any exception from a fetch or an assignment skips the remaining loads. Fields
            // assigned before the failure keep their new arrays, and fields after it keep their
            // old values, so SaveNBSDS can end up holding a mix of this declaration and an earlier
            // one.
            try
            {
                // The same ZWCZ_WQ table is read twice, split by ZWLX: the "0" rows go to
                // listSB_SDSNBA_CZ_ZWCZ_WQ and the "1" rows go to listM_SB_SDSNBA_CZ_ZWCZ_ZQ.
                List<SB_SDSNBA_CZ_ZWCZ_WQEntity> listSB_SDSNBA_CZ_ZWCZ_WQ = this.ScreenSB_SDSNBA_CZ_ZWCZ_WQ(new SB_SDSNBA_CZ_ZWCZ_WQEntity() { CZWDBH = this.declarationNo, ZWLX = "0" });
                // Only a null result is skipped. An empty list still replaces the holder's field
                // with a zero-length array, so the "no rows" case clears old data but the null
                // case does not.
                if (listSB_SDSNBA_CZ_ZWCZ_WQ != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ = listSB_SDSNBA_CZ_ZWCZ_WQ.ToArray();
                }

                // Same Screen method and entity type as above, with ZWLX "1". Note that the target
                // field carries an extra M_ in its name.
                List<SB_SDSNBA_CZ_ZWCZ_WQEntity> listSB_SDSNBA_CZ_ZWCZ_ZQ = this.ScreenSB_SDSNBA_CZ_ZWCZ_WQ(new SB_SDSNBA_CZ_ZWCZ_WQEntity() { CZWDBH = this.declarationNo, ZWLX = "1" });
                if (listSB_SDSNBA_CZ_ZWCZ_ZQ != null)
                {
                    ReorgWindow.SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ = listSB_SDSNBA_CZ_ZWCZ_ZQ.ToArray();
                }

                // Detail rows of this table are filtered by declaration number alone, so every row
                // for the declaration is loaded.
                List<SB_SDSNBA_CZ_ZWCZ_MXEntity> listSB_SDSNBA_CZ_ZWCZ_MX = this.ScreenSB_SDSNBA_CZ_ZWCZ_MX(new SB_SDSNBA_CZ_ZWCZ_MXEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_ZWCZ_MX != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX = listSB_SDSNBA_CZ_ZWCZ_MX.ToArray();
                }

                // Each of the following blocks repeats the fetch, null check and ToArray copy for
                // one table.
                List<SB_SDSNBA_CZ_ZWCZ_BTEntity> listSB_SDSNBA_CZ_ZWCZ_BT = this.ScreenSB_SDSNBA_CZ_ZWCZ_BT(new SB_SDSNBA_CZ_ZWCZ_BTEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_ZWCZ_BT != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT = listSB_SDSNBA_CZ_ZWCZ_BT.ToArray();
                }
                // The ZCSG tables start here. Each is stored in the field of the same name on
                // SaveNBSDS.
                List<SB_SDSNBA_CZ_ZCSG_BTEntity> listSB_SDSNBA_CZ_ZCSG_BT = this.ScreenSB_SDSNBA_CZ_ZCSG_BT(new SB_SDSNBA_CZ_ZCSG_BTEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_ZCSG_BT != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT = listSB_SDSNBA_CZ_ZCSG_BT.ToArray();
                }

                List<SB_SDSNBA_CZ_ZCSG_MXEntity> listSB_SDSNBA_CZ_ZCSG_MX = this.ScreenSB_SDSNBA_CZ_ZCSG_MX(new SB_SDSNBA_CZ_ZCSG_MXEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_ZCSG_MX != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX = listSB_SDSNBA_CZ_ZCSG_MX.ToArray();
                }

                // XMLX is numeric here, unlike the string ZWLX and GQLX filters. Rows with XMLX 0
                // go to listSB_SDSNBA_CZ_ZCSG_SR.
                List<SB_SDSNBA_CZ_ZCSG_SREntity> listSB_SDSNBA_CZ_ZCSG_SR = this.ScreenSB_SDSNBA_CZ_ZCSG_SR(new SB_SDSNBA_CZ_ZCSG_SREntity() { CZWDBH = this.declarationNo, XMLX = 0 });
                if (listSB_SDSNBA_CZ_ZCSG_SR != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR = listSB_SDSNBA_CZ_ZCSG_SR.ToArray();
                }

                // Second read of the same SR table, with XMLX 1, stored separately in
                // listSB_SDSNBA_CZ_ZCSG_SR1.
                List<SB_SDSNBA_CZ_ZCSG_SREntity> listSB_SDSNBA_CZ_ZCSG_SR1 = this.ScreenSB_SDSNBA_CZ_ZCSG_SR(new SB_SDSNBA_CZ_ZCSG_SREntity() { CZWDBH = this.declarationNo, XMLX = 1 });
                if (listSB_SDSNBA_CZ_ZCSG_SR1 != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1 = listSB_SDSNBA_CZ_ZCSG_SR1.ToArray();
                }

                // Item rows of the ZCSG group, filtered only by declaration number.
                List<SB_SDSNBA_CZ_ZCSG_XMEntity> listSB_SDSNBA_CZ_ZCSG_XM = this.ScreenSB_SDSNBA_CZ_ZCSG_XM(new SB_SDSNBA_CZ_ZCSG_XMEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_ZCSG_XM != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM = listSB_SDSNBA_CZ_ZCSG_XM.ToArray();
                }

                // Last ZCSG table before the QYFL group.
                List<SB_SDSNBA_CZ_ZCSG_ZREntity> listSB_SDSNBA_CZ_ZCSG_ZR = this.ScreenSB_SDSNBA_CZ_ZCSG_ZR(new SB_SDSNBA_CZ_ZCSG_ZREntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_ZCSG_ZR != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR = listSB_SDSNBA_CZ_ZCSG_ZR.ToArray();
                }


                // The QYFL tables begin here. They use the same declaration-number filter and the
                // same null-skip rule.
                List<SB_SDSNBA_CZ_QYFL_BTEntity> listSB_SDSNBA_CZ_QYFL_BT = this.ScreenSB_SDSNBA_CZ_QYFL_BT(new SB_SDSNBA_CZ_QYFL_BTEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_QYFL_BT != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT = listSB_SDSNBA_CZ_QYFL_BT.ToArray();
                }

                List<SB_SDSNBA_CZ_QYFL_BFLEntity> listSB_SDSNBA_CZ_QYFL_BFL = this.ScreenSB_SDSNBA_CZ_QYFL_BFL(new SB_SDSNBA_CZ_QYFL_BFLEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_QYFL_BFL != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL = listSB_SDSNBA_CZ_QYFL_BFL.ToArray();
                }

                // FLXX rows load independently of the BT and BFL rows above them. No field is
                // checked against another.
                List<SB_SDSNBA_CZ_QYFL_FLXXEntity> listSB_SDSNBA_CZ_QYFL_FLXX = this.ScreenSB_SDSNBA_CZ_QYFL_FLXX(new SB_SDSNBA_CZ_QYFL_FLXXEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_QYFL_FLXX != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX = listSB_SDSNBA_CZ_QYFL_FLXX.ToArray();
                }
                // GDXX entity of the QYFL group, distinct from the QYHB GDXX entity loaded further
                // down.
                List<SB_SDSNBA_CZ_QYFL_GDXXEntity> listSB_SDSNBA_CZ_QYFL_GDXX = this.ScreenSB_SDSNBA_CZ_QYFL_GDXX(new SB_SDSNBA_CZ_QYFL_GDXXEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_QYFL_GDXX != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX = listSB_SDSNBA_CZ_QYFL_GDXX.ToArray();
                }

                List<SB_SDSNBA_CZ_QYFL_QYXXEntity> listSB_SDSNBA_CZ_QYFL_QYXX = this.ScreenSB_SDSNBA_CZ_QYFL_QYXX(new SB_SDSNBA_CZ_QYFL_QYXXEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_QYFL_QYXX != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX = listSB_SDSNBA_CZ_QYFL_QYXX.ToArray();
                }

                // The QYHB tables start here. Their GDXX entity and field are separate from the
                // QYFL ones, so both sets coexist on SaveNBSDS.
                List<SB_SDSNBA_CZ_QYHB_BTEntity> listSB_SDSNBA_CZ_QYHB_BT = this.ScreenSB_SDSNBA_CZ_QYHB_BT(new SB_SDSNBA_CZ_QYHB_BTEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_QYHB_BT != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT = listSB_SDSNBA_CZ_QYHB_BT.ToArray();
                }

                List<SB_SDSNBA_CZ_QYHB_GDXXEntity> listSB_SDSNBA_CZ_QYHB_GDXX = this.ScreenSB_SDSNBA_CZ_QYHB_GDXX(new SB_SDSNBA_CZ_QYHB_GDXXEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_QYHB_GDXX != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX = listSB_SDSNBA_CZ_QYHB_GDXX.ToArray();
                }
                // GQZC rows of the QYHB group. The GQSG group loads its own GQZC entity later.
                List<SB_SDSNBA_CZ_QYHB_GQZCEntity> listSB_SDSNBA_CZ_QYHB_GQZC = this.ScreenSB_SDSNBA_CZ_QYHB_GQZC(new SB_SDSNBA_CZ_QYHB_GQZCEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_QYHB_GQZC != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC = listSB_SDSNBA_CZ_QYHB_GQZC.ToArray();
                }

                List<SB_SDSNBA_CZ_QYHB_QYXXEntity> listSB_SDSNBA_CZ_QYHB_QYXX = this.ScreenSB_SDSNBA_CZ_QYHB_QYXX(new SB_SDSNBA_CZ_QYHB_QYXXEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_QYHB_QYXX != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX = listSB_SDSNBA_CZ_QYHB_QYXX.ToArray();
                }

                // The GQSG tables begin with their header rows.
                List<SB_SDSNBA_CZ_GQSG_BTEntity> listSB_SDSNBA_CZ_GQSG_BT = this.ScreenSB_SDSNBA_CZ_GQSG_BT(new SB_SDSNBA_CZ_GQSG_BTEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_GQSG_BT != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT = listSB_SDSNBA_CZ_GQSG_BT.ToArray();
                }

                // The GQSG_GQSG table is split by GQLX: "0" rows go to listSB_SDSNBA_CZ_GQSG_GQSG.
                List<SB_SDSNBA_CZ_GQSG_GQSGEntity> listSB_SDSNBA_CZ_GQSG_GQSG = this.ScreenSB_SDSNBA_CZ_GQSG_GQSG(new SB_SDSNBA_CZ_GQSG_GQSGEntity() { CZWDBH = this.declarationNo, GQLX = "0" });
                if (listSB_SDSNBA_CZ_GQSG_GQSG != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG = listSB_SDSNBA_CZ_GQSG_GQSG.ToArray();
                }
                // Rows with GQLX "1" go to listSB_SDSNBA_CZ_GQSG_GQSG1.
                List<SB_SDSNBA_CZ_GQSG_GQSGEntity> listSB_SDSNBA_CZ_GQSG_GQSG1 = this.ScreenSB_SDSNBA_CZ_GQSG_GQSG(new SB_SDSNBA_CZ_GQSG_GQSGEntity() { CZWDBH = this.declarationNo, GQLX = "1" });
                if (listSB_SDSNBA_CZ_GQSG_GQSG1 != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1 = listSB_SDSNBA_CZ_GQSG_GQSG1.ToArray();
                }
                List<SB_SDSNBA_CZ_GQSG_GQZCEntity> listSB_SDSNBA_CZ_GQSG_GQZC = this.ScreenSB_SDSNBA_CZ_GQSG_GQZC(new SB_SDSNBA_CZ_GQSG_GQZCEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_GQSG_GQZC != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC = listSB_SDSNBA_CZ_GQSG_GQZC.ToArray();
                }

                // Item detail rows for the GQSG group, filtered by declaration number only.
                List<SB_SDSNBA_CZ_GQSG_XMMXEntity> listSB_SDSNBA_CZ_GQSG_XMMX = this.ScreenSB_SDSNBA_CZ_GQSG_XMMX(new SB_SDSNBA_CZ_GQSG_XMMXEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_GQSG_XMMX != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX = listSB_SDSNBA_CZ_GQSG_XMMX.ToArray();
                }

                List<SB_SDSNBA_CZ_GQSG_ZREntity> listSB_SDSNBA_CZ_GQSG_ZR = this.ScreenSB_SDSNBA_CZ_GQSG_ZR(new SB_SDSNBA_CZ_GQSG_ZREntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_GQSG_ZR != null)
                {
                    // The field written here is spelled listSSB_SDSNBA_CZ_GQSG_ZR, with a doubled
                    // S. Code that reads this table back must use that name.
                    ReorgWindow.SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR = listSB_SDSNBA_CZ_GQSG_ZR.ToArray();
                }
                // CLBG is loaded last because the grid binding below reads it.
                List<SB_SDSNBA_CZ_CLBGEntity> listSB_SDSNBA_CZ_CLBG = this.ScreenSB_SDSNBA_CZ_CLBG(new SB_SDSNBA_CZ_CLBGEntity() { CZWDBH = this.declarationNo });
                if (listSB_SDSNBA_CZ_CLBG != null)
                {
                    ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG = listSB_SDSNBA_CZ_CLBG.ToArray();
                }

                // The grid is cleared first so that, if the holder's CLBG field is null, the grid
                // ends up empty rather than still showing the previous items.
                this.ReportDataGrid.ItemsSource = null;
                // This checks the holder, not the local list. For example, if the fetch above
                // returned null but an earlier load had stored a 3-element array, the condition is
                // true and the grid shows those 3 older rows.
                if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG != null)
                {
                    // The grid is bound to the same array object stored on SaveNBSDS, not to a
                    // copy.
                    this.ReportDataGrid.ItemsSource = ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_CLBG;
                }
            }

            catch (Exception ex)
            {
                // Rethrowing passes the failure to the caller. Nothing is logged or rolled back
                // here, so partly loaded state on SaveNBSDS stays as described at the try.
                throw ex;
            }
        }

        #endregion

    }
}
