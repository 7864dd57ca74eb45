/*
 * Turns the values entered in this user control into a list of SB_SMALL_ZNSBEntity records for one
 * document number, each record carrying a state that says how it is to be saved. SaveZNSB works
 * through fixed sections, each with its own BBLXDM code; for every section it looks up the stored
 * rows, and its checkbox (plus, for some sections, a non-zero amount) decides whether it emits a
 * record with state 1, 3 or 2. The detail tables with codes 12, 13 and 15 are rebuilt rather than
 * matched: every stored row is marked DELETE and every current item is appended as ADD.
 * HasDeclaredValue keeps placeholder cell text from being copied into those detail records. The
 * result is null when tiSmallZNBS is hidden; otherwise it is a list, which may be empty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server.MibetoSourceService;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server;
using System.Web.Script.Serialization;
using Mibeto.KJPT.Interface.WebService;
using Mibeto.KJPT;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using Mibeto.KJPT.Client.Server.MibetoZZSService;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// Test.xaml 的交互逻辑
    /// </summary>
    public partial class Test : UserControl
    {
        #region 申报表
          //主表，附表1，减免税明细表
        private List<SB_SMALL_ZNSBEntity> SaveZNSB(string CZWNDH)
        {

            // The method only builds the list of records and their states; it does not write
            // anything itself. For each section it compares what ScreenSB_SMALL_ZNSB returns for
            // that section's code with what the controls show now. A null result from
            // ScreenSB_SMALL_ZNSB is treated throughout as "nothing stored for this code".
            try
            {

                // Nothing is gathered while tiSmallZNBS is hidden, and the method returns null
                // instead of an empty list, so callers can tell "not shown" from "shown but
                // nothing to save".
                if (tiSmallZNBS.Visibility == Visibility.Visible)
                {
                    // BES holds the state chosen for the current section, which is later cast to
                    // BaseEntity.BaseEntityState. It is 1 when the section is selected and nothing
                    // is stored, 3 when it is selected and a row is stored, 2 when it is not
                    // selected but a row is stored, and 0 when no record is needed. It is reset to
                    // 0 before each section.
                    int BES = 0;
                    // flag records whether the first, third and fourth sections count as selected,
                    // because for those a non-zero amount can select the section even when its
                    // checkbox is clear.
                    bool flag = false;

                    List<SB_SMALL_ZNSBEntity> listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH });


                    //定义实体集合
                    List<SB_SMALL_ZNSBEntity> list = new List<SB_SMALL_ZNSBEntity>();



                    // 定义主表实体
                    SB_SMALL_ZNSBEntity entity = new SB_SMALL_ZNSBEntity();

                    //定义主表实体
                    entity = new SB_SMALL_ZNSBEntity();





                    // Section code 1: the stored rows for this document and code decide between a
                    // new key and the stored key below.
                    listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 1 });

                    flag = false;
                    //主表
                    if (GoodsSalesCheckBox.IsChecked == true || !string.IsNullOrEmpty(GoodsSalesSpecialInvoiceBox.Text) && Common.DataConvertTodouble(GoodsSalesSpecialInvoiceBox.Text) != 0)
                    {
                        flag = true;
                        // With no stored row, the record gets a fresh key: Guid ToString("N")
                        // yields 32 hex digits with no hyphens, which are then upper-cased.
                        if (listSB == null)
                        {
                            BES = 1;
                            entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            // A stored row exists, so the record reuses the key of the first
                            // stored row for this code, keeping the save tied to that row.
                            BES = 3;
                            entity.ZJ = listSB[0].ZJ;
                        }
                    }
                    else if (listSB != null)
                    {
                        // The section is no longer selected but a row is still stored, so state 2
                        // is used to act on that stored row.
                        BES = 2;
                    }

                    //是否需要修改
                    if (BES == 2)
                    {
                        // BES can only be 2 when flag is false, so this block and the flag block
                        // below never both add a record for the same section. In this first
                        // section alone, the state-2 record also copies the invoiced amount into
                        // SJ.
                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        entity.ZJ = listSB[0].ZJ;
                        entity.SJ = GoodsSalesInvoicedBox.Text;
                        list.Add(entity);
                    }

                    if (flag)
                    {
                        // GetSave runs before the fixed fields are assigned, so the report name,
                        // type, code and amounts set below hold whatever that call leaves on the
                        // record.
                        GetSave(entity, CZWNDH);

                        // Within a section, SJ, SJ1 and SJ2 carry the section's amount boxes in
                        // column order; SJLX is 0 for every main-table and schedule-one section
                        // here.
                        entity.BBMC = "销售类";
                        entity.BBLX = "主表";
                        entity.BBLXDM = 1;
                        entity.SJLX = 0;
                        entity.SJ = GoodsSalesInvoicedBox.Text;
                        entity.SJ1 = GoodsSalesSpecialInvoiceBox.Text;
                        entity.SJ2 = GoodsSalesOtherBox.Text;

                        // The state is assigned last, after the fields, and the record is appended
                        // in section order, so the list follows code order 1 to 9, then 14, 10 and
                        // 11.
                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        list.Add(entity);
                    }

                     // The state is reset and a new entity is created so that no field or key from
                     // the previous section carries over.
                     BES = 0;
                    // 定义主表实体
                    entity = new SB_SMALL_ZNSBEntity();

                    // Section code 2 is selected by its checkbox alone; unlike codes 1, 3 and 4,
                    // no amount can select it.
                    listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 2 });

                    if (FixedAssetSalesCheckBox.IsChecked == true)
                    {
                        if (listSB == null)
                        {
                            BES = 1;
                            entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            BES = 3;
                            entity.ZJ = listSB[0].ZJ;
                        }
                    }
                    else if (listSB != null)
                    {
                        BES = 2;
                    }

                    //是否需要修改
                    if (BES == 2)
                    {
                        // The state-2 record for this section carries only its key and state, with
                        // no amounts.
                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        entity.ZJ = listSB[0].ZJ;
                        list.Add(entity);
                    }
                    // The checkbox is read again here instead of a flag, so both reads must stay
                    // in step if the selection rule changes.
                    if (FixedAssetSalesCheckBox.IsChecked == true)
                    {
                        GetSave(entity, CZWNDH);

                        entity.BBMC = "销售使用过的固定资产（3%征收率)";
                        entity.BBLX = "主表";
                        entity.BBLXDM = 2;
                        entity.SJLX = 0;

                        // Only two amounts are saved for this section, so SJ2 stays unset.
                        entity.SJ = FixedAssetSalesInvoicedBox.Text;
                        entity.SJ1 = FixedAssetSalesOtherBox.Text;

                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        list.Add(entity);
                    }

                     BES = 0;
                    // 定义主表实体
                    entity = new SB_SMALL_ZNSBEntity();

                    // Section code 3 has the same rule as code 1: it is selected by its checkbox
                    // or by a non-zero deducted amount.
                    listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 3 });



                    flag = false;
                    // Same precedence as code 1: ticked, or (deducted text present and non-zero).
                    // Example: box clear with deducted "0.00" leaves the section unselected.
                    if (RealEstateLeaseCheckBox3.IsChecked == true || !string.IsNullOrEmpty(RealEstateLeaseDeductedBox3.Text) && Common.DataConvertTodouble(RealEstateLeaseDeductedBox3.Text) != 0)
                    {
                        flag = true;
                        if (listSB == null)
                        {
                            BES = 1;
                            entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            BES = 3;
                            entity.ZJ = listSB[0].ZJ;
                        }
                    }
                    else if (listSB != null)
                    {
                        BES = 2;
                    }

                    //是否需要修改
                    if (BES == 2)
                    {
                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        entity.ZJ = listSB[0].ZJ;
                        list.Add(entity);
                    }

                    if (flag)
                    {
                        GetSave(entity, CZWNDH);

                        entity.BBMC = "服务类（3%）";
                        entity.BBLX = "主表";
                        entity.BBLXDM = 3;
                        entity.SJLX = 0;

                        // Invoiced, deducted and other amounts go to SJ, SJ1 and SJ2 respectively.
                        entity.SJ = RealEstateLeaseInvoicedBox3.Text;
                        entity.SJ1 = RealEstateLeaseDeductedBox3.Text;
                        entity.SJ2 = RealEstateLeaseOtherBox3.Text;

                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        list.Add(entity);
                    }

                     BES = 0;
                    // 定义主表实体
                    entity = new SB_SMALL_ZNSBEntity();

                    // Section code 4 mirrors code 3 and uses the boxes suffixed 5 instead of 3.
                    listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 4 });

                    flag = false;
                    // Selected when ticked, or when the deducted box holds a non-zero value.
                    if (RealEstateLeaseCheckBox5.IsChecked == true || !string.IsNullOrEmpty(RealEstateLeaseDeductedBox5.Text) && Common.DataConvertTodouble(RealEstateLeaseDeductedBox5.Text) != 0)
                    {
                        flag = true;
                        if (listSB == null)
                        {
                            BES = 1;
                            entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            BES = 3;
                            entity.ZJ = listSB[0].ZJ;
                        }
                    }
                    else if (listSB != null)
                    {
                        BES = 2;
                    }

                    //是否需要修改
                    if (BES == 2)
                    {
                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        entity.ZJ = listSB[0].ZJ;
                        list.Add(entity);
                    }

                    if (flag)
                    {
                        GetSave(entity, CZWNDH);

                        entity.BBMC = "服务类（5%）";
                        entity.BBLX = "主表";
                        entity.BBLXDM = 4;
                        entity.SJLX = 0;

                        // Same column mapping as code 3: invoiced to SJ, deducted to SJ1, other to
                        // SJ2.
                        entity.SJ = RealEstateLeaseInvoicedBox5.Text;
                        entity.SJ1 = RealEstateLeaseDeductedBox5.Text;
                        entity.SJ2 = RealEstateLeaseOtherBox5.Text;

                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        list.Add(entity);
                    }

                     BES = 0;
                    // 定义主表实体
                    entity = new SB_SMALL_ZNSBEntity();

                    // Section code 5 is selected by its checkbox alone.
                    listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 5 });

                    if (ServiceSalesCheckBox.IsChecked == true)
                    {
                        if (listSB == null)
                        {
                            BES = 1;
                            entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            BES = 3;
                            entity.ZJ = listSB[0].ZJ;
                        }
                    }
                    else if (listSB != null)
                    {
                        BES = 2;
                    }

                    //是否需要修改
                    if (BES == 2)
                    {
                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        entity.ZJ = listSB[0].ZJ;
                        list.Add(entity);
                    }

                    if (ServiceSalesCheckBox.IsChecked == true)
                    {
                        GetSave(entity, CZWNDH);

                        entity.BBMC = "免税货物类";
                        entity.BBLX = "主表";
                        entity.BBLXDM = 5;
                        entity.SJLX = 0;

                        // This section saves a single value, in SJ.
                        entity.SJ = ServiceSalesBox.Text;

                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        list.Add(entity);
                    }


                     BES = 0;
                    // 定义主表实体
                    entity = new SB_SMALL_ZNSBEntity();

                    // Section code 6 is selected by its checkbox alone and saves a single value.
                    listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 6 });

                    if (ServiceTransferCheckBox3.IsChecked == true)
                    {
                        if (listSB == null)
                        {
                            BES = 1;
                            entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            BES = 3;
                            entity.ZJ = listSB[0].ZJ;
                        }
                    }
                    else if (listSB != null)
                    {
                        BES = 2;
                    }

                    //是否需要修改
                    if (BES == 2)
                    {
                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        entity.ZJ = listSB[0].ZJ;
                        list.Add(entity);
                    }

                    if (ServiceTransferCheckBox3.IsChecked == true)
                    {
                        GetSave(entity, CZWNDH);

                        entity.BBMC = "免税服务类（3%）";
                        entity.BBLX = "主表";
                        entity.BBLXDM = 6;
                        entity.SJLX = 0;

                        // One value only, taken from ServiceTransferBox3.
                        entity.SJ = ServiceTransferBox3.Text;

                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        list.Add(entity);
                    }

                     BES = 0;
                    // 定义主表实体
                    entity = new SB_SMALL_ZNSBEntity();

                    // Section code 7 mirrors code 6 and uses the boxes suffixed 5.
                    listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 7 });

                    if (ServiceTransferCheckBox5.IsChecked == true)
                    {
                        if (listSB == null)
                        {
                            BES = 1;
                            entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            BES = 3;
                            entity.ZJ = listSB[0].ZJ;
                        }
                    }
                    else if (listSB != null)
                    {
                        BES = 2;
                    }

                    //是否需要修改
                    if (BES == 2)
                    {
                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        entity.ZJ = listSB[0].ZJ;
                        list.Add(entity);
                    }

                    if (ServiceTransferCheckBox5.IsChecked == true)
                    {
                        GetSave(entity, CZWNDH);

                        entity.BBMC = "免税服务类（5%）";
                        entity.BBLX = "主表";
                        entity.BBLXDM = 7;
                        entity.SJLX = 0;

                        // One value only, taken from ServiceTransferBox5.
                        entity.SJ = ServiceTransferBox5.Text;

                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        list.Add(entity);
                    }
                     BES = 0;
                    // 定义主表实体
                    entity = new SB_SMALL_ZNSBEntity();

                    // Section code 8 is selected by its checkbox alone and saves the invoiced and
                    // other amounts.
                    listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 8 });

                    if (ExportGoodsCheckBox.IsChecked == true)
                    {
                        if (listSB == null)
                        {
                            BES = 1;
                            entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            BES = 3;
                            entity.ZJ = listSB[0].ZJ;
                        }
                    }
                    else if (listSB != null)
                    {
                        BES = 2;
                    }

                    //是否需要修改
                    if (BES == 2)
                    {
                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        entity.ZJ = listSB[0].ZJ;
                        list.Add(entity);
                    }

                    if (ExportGoodsCheckBox.IsChecked == true)
                    {
                        GetSave(entity, CZWNDH);

                        entity.BBMC = "免税货物类";
                        entity.BBLX = "主表";
                        entity.BBLXDM = 8;
                        entity.SJLX = 0;

                        // The invoiced amount goes to SJ and the other amount to SJ1.
                        entity.SJ = ExportGoodsInvoicedBox.Text;
                        entity.SJ1 = ExportGoodsOtherBox.Text;

                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        list.Add(entity);
                    }

                     BES = 0;
                    // 定义主表实体
                    entity = new SB_SMALL_ZNSBEntity();

                    // Section code 9 is selected by its checkbox alone.
                    listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 9 });

                    if (ExportServiceCheckBox.IsChecked == true)
                    {
                        if (listSB == null)
                        {
                            BES = 1;
                            entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            BES = 3;
                            entity.ZJ = listSB[0].ZJ;
                        }
                    }
                    else if (listSB != null)
                    {
                        BES = 2;
                    }

                    //是否需要修改
                    if (BES == 2)
                    {
                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        entity.ZJ = listSB[0].ZJ;
                        list.Add(entity);
                    }

                    if (ExportServiceCheckBox.IsChecked == true)
                    {
                        GetSave(entity, CZWNDH);

                        entity.BBMC = "出口服务类（3%）";
                        entity.BBLX = "主表";
                        entity.BBLXDM = 9;
                        entity.SJLX = 0;

                        // The invoiced amount goes to SJ and the other amount to SJ1.
                        entity.SJ = ExportServiceInvoicedBox.Text;
                        entity.SJ1 = ExportServiceOtherBox.Text;

                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        list.Add(entity);
                    }

                     BES = 0;
                    // 定义主表实体
                    entity = new SB_SMALL_ZNSBEntity();

                    // Code 14 is handled here, between codes 9 and 10, so its record appears in
                    // the list at this point rather than in numeric order.
                    listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 14 });

                    if (ExportServiceCheckBox5.IsChecked == true)
                    {
                        if (listSB == null)
                        {
                            BES = 1;
                            entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            BES = 3;
                            entity.ZJ = listSB[0].ZJ;
                        }
                    }
                    else if (listSB != null)
                    {
                        BES = 2;
                    }

                    //是否需要修改
                    if (BES == 2)
                    {
                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        entity.ZJ = listSB[0].ZJ;
                        list.Add(entity);
                    }

                    if (ExportServiceCheckBox5.IsChecked == true)
                    {
                        GetSave(entity, CZWNDH);

                        entity.BBMC = "出口服务类（5%）";
                        entity.BBLX = "主表";
                        entity.BBLXDM = 14;
                        entity.SJLX = 0;

                        // Same two-column mapping as code 9, using the boxes suffixed 5.
                        entity.SJ = ExportServiceInvoicedBox5.Text;
                        entity.SJ1 = ExportServiceOtherBox5.Text;

                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        list.Add(entity);
                    }

                     BES = 0;
                    // 定义主表实体
                    entity = new SB_SMALL_ZNSBEntity();

                    // Section code 10 belongs to 附表一 and is selected by its checkbox alone; it
                    // saves four values instead of two or three.
                    listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 10 });

                    if (ReliefDeductionCheckBox3.IsChecked == true)
                    {
                        if (listSB == null)
                        {
                            BES = 1;
                            entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            BES = 3;
                            entity.ZJ = listSB[0].ZJ;
                        }
                    }
                    else if (listSB != null)
                    {
                        BES = 2;
                    }

                    //是否需要修改
                    if (BES == 2)
                    {
                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        entity.ZJ = listSB[0].ZJ;
                        list.Add(entity);
                    }

                    if (ReliefDeductionCheckBox3.IsChecked == true)
                    {
                        GetSave(entity, CZWNDH);

                        entity.BBMC = "差额征税服务类（3%）";
                        entity.BBLX = "附表一";
                        entity.BBLXDM = 10;
                        entity.SJLX = 0;

                        // The four boxes map in order to SJ, SJ1, SJ2 and SJ3.
                        entity.SJ = ReliefDeductionPriorBox3.Text;
                        entity.SJ1 = ReliefDeductionOpeningBalanceBox3.Text;
                        entity.SJ2 = ReliefDeductionCurrentBox3.Text;
                        entity.SJ3 = ReliefDeductionRemainingBox3.Text;

                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        list.Add(entity);
                    }


                     BES = 0;
                    // 定义主表实体
                    entity = new SB_SMALL_ZNSBEntity();

                    // Section code 11 mirrors code 10 and uses the boxes suffixed 5.
                    listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 11 });

                    if (ReliefDeductionCheckBox5.IsChecked == true)
                    {
                        if (listSB == null)
                        {
                            BES = 1;
                            entity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            BES = 3;
                            entity.ZJ = listSB[0].ZJ;
                        }
                    }
                    else if (listSB != null)
                    {
                        BES = 2;
                    }

                    //是否需要修改
                    if (BES == 2)
                    {
                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        entity.ZJ = listSB[0].ZJ;
                        list.Add(entity);
                    }

                    if (ReliefDeductionCheckBox5.IsChecked == true)
                    {
                        GetSave(entity, CZWNDH);

                        entity.BBMC = "差额征税服务类（5%）";
                        entity.BBLX = "附表一";
                        entity.BBLXDM = 11;
                        entity.SJLX = 0;

                        // Same four-column mapping as code 10: SJ, SJ1, SJ2, SJ3.
                        entity.SJ = ReliefDeductionPriorBox5.Text;
                        entity.SJ1 = ReliefDeductionOpeningBalanceBox5.Text;
                        entity.SJ2 = ReliefDeductionCurrentBox5.Text;
                        entity.SJ3 = ReliefDeductionRemainingBox5.Text;

                        entity.BES = (BaseEntity.BaseEntityState)BES;
                        list.Add(entity);
                    }

                    // The detail table with code 12 is not matched row by row: every stored row is
                    // queued for deletion first, whether or not the checkbox is ticked.
                    listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 12 });

                    if (listSB != null)
                    {
                        for (int i = 0; i < listSB.Count; i++)
                        {
                            // The stored entity itself is re-marked and appended, so the DELETE
                            // record keeps all of its stored fields and its key.
                            listSB[i].BES = BaseEntity.BaseEntityState.DELETE;
                            list.Add(listSB[i]);
                        }
                    }

                    // Only when ticked are the grid rows re-added; unticking therefore leaves only
                    // the deletions queued above.
                    if (DeductionItemsCheck.IsChecked == true)
                    {
                        // Each item in the grid's DataSource is cast to M_SMALLZNBS_JSXMEntity as
                        // the loop runs, so an item of any other type throws InvalidCastException.
                        foreach (M_SMALLZNBS_JSXMEntity item in reportGridZnsbJsItems.DataSource)
                        {
                            entity = new SB_SMALL_ZNSBEntity();
                            entity.CZWDBH = CZWNDH;
                            // The key comes from the grid item itself, so a row that was also
                            // stored can appear twice in the list, once as DELETE and once as ADD
                            // with the same key.
                            entity.ZJ = item.ZJ;
                            entity.BBLXDM = 12;
                            entity.BBMC = "免税优惠项目";
                            entity.BBLX = "减免明细表";
                            // The updating user and the time are stamped on each detail record
                            // here; the main-table records above do not set them in this method.
                            entity.GXR = App.loginResultEntity.userEntity.Guid;
                            entity.GXSJ = DateTime.Now;

                            // Placeholder cells leave the target field unset instead of copying
                            // the placeholder. Example: JSXZDM "— —" leaves SJ unset, while "0" is
                            // copied.
                            if (HasDeclaredValue(item.JSXZDM)) entity.SJ = item.JSXZDM;
                            if (HasDeclaredValue(item.JSXZMC)) entity.SJ1 = item.JSXZMC;
                            if (HasDeclaredValue(item.QCYE)) entity.SJ2 = item.QCYE;
                            if (HasDeclaredValue(item.BQFSE)) entity.SJ3 = item.BQFSE;
                            if (HasDeclaredValue(item.BQSJDJSE)) entity.BY1 = item.BQSJDJSE;
                            // The ID is checked through its string form and converted to a 16-bit
                            // value; Convert.ToInt16 throws OverflowException for values above
                            // 32767.
                            if (HasDeclaredValue(item.ID.ToString())) entity.CZWDXH = Convert.ToInt16(item.ID);

                            // Detail rows are always queued as ADD, since every stored row for
                            // this code has already been queued as DELETE.
                            entity.BES = BaseEntity.BaseEntityState.ADD;
                            list.Add(entity);
                        }
                    }

                
                    #region 减免税明细表
                    //免税优惠
                    listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 13 });

                    // Code 13 follows the same delete-then-add pattern as code 12.
                    if (listSB != null)
                    {
                        for (int i = 0; i < listSB.Count; i++)
                        {
                            // Stored rows are appended as DELETE before any new rows for code 13.
                            listSB[i].BES = BaseEntity.BaseEntityState.DELETE;
                            list.Add(listSB[i]);
                        }
                    }

                    // When ExemptionItemsCheck is not ticked, only the deletions above are queued
                    // for code 13.
                    if (ExemptionItemsCheck.IsChecked == true)
                    {
                        // Items from this grid's DataSource are cast to M_SMALLZNBS_MSXMEntity, a
                        // different type from the code 12 grid.
                        foreach (M_SMALLZNBS_MSXMEntity item in reportGridZnsbMsItems.DataSource)
                        {
                            entity = new SB_SMALL_ZNSBEntity();
                            entity.CZWDBH = CZWNDH;
                            entity.ZJ = item.ZJ;
                            entity.BBLXDM = 13;
                            entity.BBMC = "减税优惠项目";
                            entity.BBLX = "减免明细表";
                            entity.GXR = App.loginResultEntity.userEntity.Guid;
                            entity.GXSJ = DateTime.Now;

                            // The same placeholder filtering applies; the five columns map to SJ,
                            // SJ1, SJ2, SJ3 and BY1.
                            if (HasDeclaredValue(item.MSXZDM)) entity.SJ = item.MSXZDM;
                            if (HasDeclaredValue(item.MSXZMC)) entity.SJ1 = item.MSXZMC;
                            if (HasDeclaredValue(item.MZXSE)) entity.SJ2 = item.MZXSE;
                            if (HasDeclaredValue(item.SJKCJE)) entity.SJ3 = item.SJKCJE;
                            if (HasDeclaredValue(item.MSE)) entity.BY1 = item.MSE;
                            // Same 16-bit conversion of ID as for code 12, with the same overflow
                            // limit.
                            if (HasDeclaredValue(item.ID.ToString())) entity.CZWDXH = Convert.ToInt16(item.ID);

                            entity.BES = BaseEntity.BaseEntityState.ADD;
                            list.Add(entity);
                        }
                    }
                    //减税优惠
                    listSB = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity() { CZWDBH = CZWNDH, BBLXDM = 15 });

                    // Code 15 also deletes every stored row before re-adding the current ones.
                    if (listSB != null)
                    {
                        for (int i = 0; i < listSB.Count; i++)
                        {
                            listSB[i].BES = BaseEntity.BaseEntityState.DELETE;
                            list.Add(listSB[i]);
                        }
                    }

                    // The source here is the field listM_SMALLZNBS_JSXMsk rather than a grid, so
                    // whatever that list holds when this method runs is what gets saved.
                    if (DeductionSyncCheck.IsChecked == true)
                    {
                        // The loop enumerates listM_SMALLZNBS_JSXMsk directly, so a null list
                        // throws NullReferenceException as soon as the checkbox is ticked.
                        foreach (M_SMALLZNBS_JSXMEntity item in listM_SMALLZNBS_JSXMsk)
                        {
                            entity = new SB_SMALL_ZNSBEntity();
                            entity.CZWDBH = CZWNDH;
                            entity.ZJ = item.ZJ;
                            entity.BBLXDM = 15;
                            // BBMC and BBLX hold the same text for code 15, unlike the other
                            // detail tables.
                            entity.BBMC = "税控设备减税优惠项目";
                            entity.BBLX = "税控设备减税优惠项目";
                            entity.GXR = App.loginResultEntity.userEntity.Guid;
                            entity.GXSJ = DateTime.Now;

                            // Same column mapping and placeholder filtering as the code 12 items.
                            if (HasDeclaredValue(item.JSXZDM)) entity.SJ = item.JSXZDM;
                            if (HasDeclaredValue(item.JSXZMC)) entity.SJ1 = item.JSXZMC;
                            if (HasDeclaredValue(item.QCYE)) entity.SJ2 = item.QCYE;
                            if (HasDeclaredValue(item.BQFSE)) entity.SJ3 = item.BQFSE;
                            if (HasDeclaredValue(item.BQSJDJSE)) entity.BY1 = item.BQSJDJSE;
                            if (HasDeclaredValue(item.ID.ToString())) entity.CZWDXH = Convert.ToInt16(item.ID);

                            // Every code 15 item is appended as ADD after the code 15 deletions.
                            entity.BES = BaseEntity.BaseEntityState.ADD;
                            list.Add(entity);
                        }
                    }

                    #endregion

                    // The list holds main and 附表一 records in section order, followed by each
                    // detail table's deletions and then its additions.
                    return list;
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                // Any failure while reading controls or converting values is passed to the caller,
                // and no partial list is returned.
                throw ex;
            }

        }

        //单元格有实际填写的值（非空、非“— —”、非“*”）
        private static bool HasDeclaredValue(string value)
        {
            // True only for text that was actually filled in: null and "" give false, "— —" and
            // "*" give false, and anything else, such as "0" or " ", gives true. The comparison is
            // exact, so "—" alone or "* " counts as filled.
            return !string.IsNullOrEmpty(value) && !value.Equals("— —") && !value.Equals("*");
        }
        #endregion
    }
}
