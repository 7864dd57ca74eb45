/*
 * Builds the list of SB_SMALL_ZNSBEntity change records for one declaration number from the
 * current state of the small-taxpayer VAT screen; nothing is written here, and the caller receives
 * the list. SaveZNSB works through numbered report codes (BBLXDM) in turn. For each code it asks
 * ScreenSB_SMALL_ZNSB for the rows already stored under that declaration and code, compares them
 * with the matching checkbox or amount box, and adds records tagged 1 (nothing stored, new key), 3
 * (stored row, its key kept) or a delete. Single-row codes 1 to 11 and 14 keep a stored row's key
 * across saves. The grid-backed codes 12, 13 and 15 are replaced wholesale: every stored row is
 * queued with state 2, then each current row is queued with state 1.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using FabTab;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        #region 
        /// <summary>
        /// Returns null when the tiSmallZNBS tab is not visible. Otherwise it returns the collected
        /// records, which can be an empty list when no section applies and nothing is stored.
        /// CZWNDH is put into every query filter. For the grid-backed codes it is also written into
        /// CZWDBH of each new record; for the single-row codes it is passed to GetSave.
        /// </summary>
        private List<SB_SMALL_ZNSBEntity> SaveZNSB(string CZWNDH)
        {
            try
            {
                #region
                //销售情况
                if (tiSmallZNBS.Visibility == Visibility.Visible)
                {
                    #region
                    // Holds one section's decision and is cast straight to BaseEntityState. 0
                    // means nothing to add, 1 means no stored row so a new key is made, 2 means a
                    // stored row must be removed, and 3 means a stored row's key is kept. It is
                    // reset to 0 at the start of every section so a value cannot carry over into
                    // the next one.
                    int state = 0;
                    // True when the section's inclusion test passed; it is used only by the
                    // sections whose test also looks at an amount box. Checkbox-only sections test
                    // the checkbox again instead.
                    bool saveZNSB = false;
                    // Collects the records in section order, so a code's delete record comes
                    // before any records added for that code.
                    List<SB_SMALL_ZNSBEntity> listCZWZNBS = new List<SB_SMALL_ZNSBEntity>();
                    SB_SMALL_ZNSBEntity tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();
                    tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();

                    //查询存在表内的数据
                    List<SB_SMALL_ZNSBEntity> list1 = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH });

                    #region//表8s
                    //货物类
                    
                    List<SB_SMALL_ZNSBEntity> list8s = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH, BBLXDM = ((short)1) });
                    saveZNSB = false;
                    // A section counts as present when its checkbox is checked or the box beside
                    // the comment on SJ1 holds a nonzero number. GetValueOrDefault is true only
                    // for a checked, non-null value. Example: checkbox clear and box "1200" gives
                    // saveZNSB true. Box "0" or empty with the checkbox clear falls to the else
                    // branch.
                    if ((CBHZ_XSYSHW3.IsChecked.GetValueOrDefault() && CBHZ_XSYSHW3.IsChecked.HasValue) || 
                        (!string.IsNullOrEmpty(txtHZXSYSHW_DKZPXSE.Text) && Common.DataConvertTodouble(txtHZXSYSHW_DKZPXSE.Text) != 0))
                    {
                        saveZNSB = true;
                        // A null result is read as "nothing stored yet". A non-null result
                        // supplies the key of its first row.
                        if (list8s == null)
                        {
                            state = 1;
                            // The new key is a GUID in "N" format, 32 hex digits with no hyphens,
                            // upper-cased.
                            tmpZnsSmallEntity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            // A stored row exists, so its key is reused and the record keeps the
                            // identity of that row instead of getting a fresh GUID.
                            state =3;
                            tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        }
                    }
                    else
                    {
                        // The section is absent but a row is stored, so that row is scheduled for
                        // removal. Absent with nothing stored leaves state at 0, and no record is
                        // added for this code.
                        if (list8s != null)
                        {
                            state = 2;
                        }
                    }
                    // saveZNSB is false on this path, so one section never yields both a delete
                    // record and a save record.
                    if (state == 2)
                    {
                        tmpZnsSmallEntity.BES = BaseEntity.BaseEntityState.Delete;
                        tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        // Only this first section copies an amount into SJ of its delete record.
                        // The other delete records carry just ZJ and BES.
                        tmpZnsSmallEntity.SJ = txtHZXSYSHW_KJPTFPXSE.Text;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    if (saveZNSB)
                    {
                        // GetSave runs after ZJ is chosen but before the assignments below. The
                        // values set afterwards for BBMC, BBLX, BBLXDM, SJLX, SJ to SJ2 and BES
                        // therefore replace anything GetSave may have put in those fields.
                        GetSave(tmpZnsSmallEntity, CZWNDH);
                        tmpZnsSmallEntity.BBMC = "销售类";//表中说前面的是附表，其实这里可以为空的，或者是表名称
                        tmpZnsSmallEntity.BBLX = "主表";
                        tmpZnsSmallEntity.BBLXDM = 1;
                        tmpZnsSmallEntity.SJLX =0 ;//默认0
                        tmpZnsSmallEntity.SJ =txtHZXSYSHW_KJPTFPXSE.Text ;//开具增值税普通发票销售额--国税
                        tmpZnsSmallEntity.SJ1 =txtHZXSYSHW_DKZPXSE.Text ;//税务机关代开的增值税专用发票销售额--国税
                        tmpZnsSmallEntity.SJ2 =txtHZXSYSHW_QTXSE.Text ;//未开具发票销售额--国税
                        // The block is reached only with state 1 or 3, so one of those two values
                        // is cast here.
                        tmpZnsSmallEntity.BES = (BaseEntity.BaseEntityState)state;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    #endregion//表8e
                    #region//表8gdzc3
                    // Every later section allocates a new record. The previous instance is already
                    // in the list by reference, and reusing it would overwrite that entry.
                    state = 0;
                    tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();
                    //销售自己使用过的固定资产3%
                    
                    list8s = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH, BBLXDM = ((short)2) });
                    // Code 2 depends on the checkbox alone, with no amount box. Unchecked with a
                    // stored row becomes a delete; unchecked with nothing stored adds nothing.
                    if (CBHZ_XSSYGDGDZC3.IsChecked == true)
                    {
                        if (list8s == null)
                        {
                            state = 1;
                            tmpZnsSmallEntity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            state = 3;
                            tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        }
                    }
                    else
                    {
                        if (list8s != null)
                        {
                            state = 2;
                        }
                    }
                    if (state == 2)
                    {
                        tmpZnsSmallEntity.BES = BaseEntity.BaseEntityState.Delete;
                        tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    // The checkbox is tested again instead of a flag. Since state was just set
                    // from the same test, state is 1 or 3 whenever this block runs.
                    if (CBHZ_XSSYGDGDZC3.IsChecked == true)
                    {
                        GetSave(tmpZnsSmallEntity, CZWNDH);
                        tmpZnsSmallEntity.BBMC = "销售使用过的固定资产（3%征收率)";
                        tmpZnsSmallEntity.BBLX = "主表";
                        tmpZnsSmallEntity.BBLXDM = 2;
                        tmpZnsSmallEntity.SJLX = 0;
                        tmpZnsSmallEntity.SJ = txtHZXSSYGDGDZC_KJPTFPXSE3.Text;
                        tmpZnsSmallEntity.SJ1 = txtHZXSSYGDGDZC_QTXSE3.Text;
                        // Only SJ and SJ1 are filled for code 2, so SJ2 stays unset.
                        tmpZnsSmallEntity.BES = (BaseEntity.BaseEntityState)state;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    #endregion//表8gdzc3
                    #region//表8fwbdc3
                    state = 0;
                    tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();
                    list8s = null;
                    
                    list8s = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH, BBLXDM = ((short)3) });
                    saveZNSB = false;
                    // Same rule as code 1. The checkbox, or a nonzero value in
                    // txtHZFWBDCWXZC_ZKHDKZPXSE3, includes the section. Example: "0" with the
                    // checkbox clear and a stored row gives state 2.
                    if (CBHZ_FWBDCWXZC3.IsChecked == true || (!string.IsNullOrEmpty(txtHZFWBDCWXZC_ZKHDKZPXSE3.Text)&&Common.DataConvertTodouble(txtHZFWBDCWXZC_ZKHDKZPXSE3.Text)!=0))
                    {
                        saveZNSB = true;
                        if (list8s == null)
                        {
                            state = 1;
                            tmpZnsSmallEntity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            state = 3;
                            tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        }
                    }
                    else
                    {
                        if (list8s != null)
                        {
                            state = 2;
                        }
                    }
                    if (state == 2)
                    {
                        tmpZnsSmallEntity.BES = BaseEntity.BaseEntityState.Delete;
                        tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    if (saveZNSB)
                    {
                        GetSave(tmpZnsSmallEntity, CZWNDH);
                        tmpZnsSmallEntity.BBMC = "服务类（3%）";
                        tmpZnsSmallEntity.BBLX = "主表";
                        tmpZnsSmallEntity.BBLXDM = 3;
                        tmpZnsSmallEntity.SJLX = 0;
                        // Three amounts are stored for this code, in SJ, SJ1 and SJ2.
                        tmpZnsSmallEntity.SJ = txtHZFWBDCWXZC_KJPTFPXSE3.Text;
                        tmpZnsSmallEntity.SJ1 = txtHZFWBDCWXZC_ZKHDKZPXSE3.Text;
                        tmpZnsSmallEntity.SJ2 = txtHZFWBDCWXZC_QTXSE3.Text;
                        tmpZnsSmallEntity.BES = (BaseEntity.BaseEntityState)state;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    #endregion//表8fwbdc3
                    #region//表8fwbdc5
                    state = 0;
                    tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();
                    list8s = null;
                    list8s = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH, BBLXDM = ((short)4) });

                    saveZNSB = false;
                    // Code 4 uses the same test as code 3, with the 5% controls. A nonzero value
                    // in txtHZFWBDCWXZC_ZKHDKZPXSE5 alone is enough to include the section.
                    if (CBHZ_FWBDCWXZC5.IsChecked == true||(!string.IsNullOrEmpty(txtHZFWBDCWXZC_ZKHDKZPXSE5.Text)&&Common.DataConvertTodouble(txtHZFWBDCWXZC_ZKHDKZPXSE5.Text)!=0))
                    {
                        saveZNSB = true;
                        if (list8s == null)
                        {
                            state =1;
                            tmpZnsSmallEntity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            state =3;
                            tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        }
                    }
                    else
                    {
                        if (list8s != null)
                        {
                            state = 2;
                        }
                    }
                    if (state==2)
                    {
                        tmpZnsSmallEntity.BES = BaseEntity.BaseEntityState.Delete;
                        tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    if (saveZNSB)
                    {
                        GetSave(tmpZnsSmallEntity, CZWNDH);
                        tmpZnsSmallEntity.BBMC = "服务类（5%）";
                        tmpZnsSmallEntity.BBLX = "主表";
                        tmpZnsSmallEntity.BBLXDM = 4;
                        tmpZnsSmallEntity.SJLX = 0;
                        tmpZnsSmallEntity.SJ = txtHZFWBDCWXZC_KJPTFPXSE5.Text;
                        tmpZnsSmallEntity.SJ1 = txtHZFWBDCWXZC_ZKHDKZPXSE5.Text;
                        tmpZnsSmallEntity.SJ2 = txtHZFWBDCWXZC_QTXSE5.Text;
                        tmpZnsSmallEntity.BES = (BaseEntity.BaseEntityState)state;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    #endregion//表8fwbdc5
                    #region//表8msxs
                    state = 0;
                    tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();
                    list8s = null;

                    list8s = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH, BBLXDM = ((short)5) });
                    // From here on, codes 5 to 9, then 14, 10 and 11 each follow the checkbox-only
                    // pattern of code 2, each with its own checkbox and report code.
                    if (CBHZ_XSMSFW.IsChecked == true)
                    {
                        if (list8s == null)
                        {
                            state = 1;
                            tmpZnsSmallEntity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            state = 3;
                            tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        }
                    }
                    else
                    {
                        if (list8s != null)
                        {
                            state=2;
                        }
                    }
                    if (state==2)
                    {
                        tmpZnsSmallEntity.BES = BaseEntity.BaseEntityState.Delete;
                        tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    if (CBHZ_XSMSFW.IsChecked == true)
                    {
                        GetSave(tmpZnsSmallEntity, CZWNDH);
                        tmpZnsSmallEntity.BBMC = "免税货物类";
                        tmpZnsSmallEntity.BBLX = "主表";
                        tmpZnsSmallEntity.BBLXDM = 5;
                        tmpZnsSmallEntity.SJLX = 0;
                        // Code 5 stores a single amount, in SJ.
                        tmpZnsSmallEntity.SJ = txtHZXSMSHW.Text;
                        tmpZnsSmallEntity.BES = (BaseEntity.BaseEntityState)state;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    #endregion//表8msxs
                    #region//表38mszt3

                    state = 0;
                    tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();
                    list8s = null;
                    
                    // Code 6 is driven by CBHZ_TGMSFW3 and stores only SJ.
                    list8s = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH, BBLXDM = ((short)6) });
                    if (CBHZ_TGMSFW3.IsChecked == true)
                    {
                        if (list8s == null)
                        {
                            state = 1;
                            tmpZnsSmallEntity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            state = 3;
                            tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        }
                    }
                    else
                    {
                        if (list8s != null)
                        {
                            state = 2;
                        }
                    }
                    if (state == 2)
                    {
                        tmpZnsSmallEntity.BES = BaseEntity.BaseEntityState.Delete;
                        tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    if (CBHZ_TGMSFW3.IsChecked == true)
                    {
                        // As in the other sections, the fields set after GetSave decide the stored
                        // values.
                        GetSave(tmpZnsSmallEntity, CZWNDH);
                        tmpZnsSmallEntity.BBMC = "免税服务类（3%）";
                        tmpZnsSmallEntity.BBLX = "主表";
                        tmpZnsSmallEntity.BBLXDM = 6;
                        tmpZnsSmallEntity.SJLX = 0;
                        tmpZnsSmallEntity.SJ = txtHZTGMSFW3.Text;
                        tmpZnsSmallEntity.BES = (BaseEntity.BaseEntityState)state;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    #endregion//表38mszt3
                    #region//表8mszt5
                    state = 0;
                    tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();
                    list8s = null;
                    
                    // Code 7 is driven by CBHZ_TGMSFW5 and stores only SJ.
                    list8s = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH, BBLXDM = ((short)7) });
                    if (CBHZ_TGMSFW5.IsChecked == true)
                    {
                        if (list8s == null)
                        {
                            state = 1;
                            tmpZnsSmallEntity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            state = 3;
                            tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        }
                    }
                    else
                    {
                        if (list8s != null)
                        {
                            state = 2;
                        }
                    }
                    if (state == 2)
                    {
                        tmpZnsSmallEntity.BES = BaseEntity.BaseEntityState.Delete;
                        tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    if (CBHZ_TGMSFW5.IsChecked == true)
                    {
                        GetSave(tmpZnsSmallEntity, CZWNDH);
                        tmpZnsSmallEntity.BBMC = "免税服务类（5%）";
                        tmpZnsSmallEntity.BBLX = "主表";
                        tmpZnsSmallEntity.BBLXDM = 7;
                        tmpZnsSmallEntity.SJLX = 0;
                        tmpZnsSmallEntity.SJ = txtHZTGMSFW5.Text;
                        tmpZnsSmallEntity.BES = (BaseEntity.BaseEntityState)state;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    #endregion//表8mszt5
                    #region//表hzckw
                    state = 0;
                    tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();
                    list8s = null;

                    // Code 8 is driven by CBHZ_XSCKHW and stores SJ and SJ1.
                    list8s = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH, BBLXDM = ((short)8) });
                    if (CBHZ_XSCKHW.IsChecked == true)
                    {
                        if (list8s == null)
                        {
                            state = 1;
                            tmpZnsSmallEntity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            state = 3;
                            tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        }
                    }
                    else
                    {
                        if (list8s != null)
                        {
                            state = 2;
                        }
                    }
                    if (state == 2)
                    {
                        tmpZnsSmallEntity.BES = BaseEntity.BaseEntityState.Delete;
                        tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    if (CBHZ_XSCKHW.IsChecked == true)
                    {
                        GetSave(tmpZnsSmallEntity, CZWNDH);
                        tmpZnsSmallEntity.BBMC = "免税货物类";
                        tmpZnsSmallEntity.BBLX = "主表";
                        tmpZnsSmallEntity.BBLXDM = 8;
                        tmpZnsSmallEntity.SJLX = 0;
                        tmpZnsSmallEntity.SJ = txtHZTGCKHW_KJTPFPXSE.Text;
                        tmpZnsSmallEntity.SJ1 = txtHZTGCKHW_QTXSE.Text;
                        tmpZnsSmallEntity.BES = (BaseEntity.BaseEntityState)state;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    #endregion//表hzckw
                    #region//表 出口服务。
                    state = 0;
                    tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();
                    list8s = null;
                    
                    // Code 9 is driven by CBHZ_TGCKFW and stores SJ and SJ1.
                    list8s = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH, BBLXDM = ((short)9) });
                    if (CBHZ_TGCKFW.IsChecked == true)
                    {
                        if (list8s == null)
                        {
                            state = 1;
                            tmpZnsSmallEntity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            state = 3;
                            tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        }
                    }
                    else
                    {
                        if (list8s != null)
                        {
                            state = 2;
                        }
                    }
                    if (state == 2)
                    {
                        tmpZnsSmallEntity.BES = BaseEntity.BaseEntityState.Delete;
                        tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    if (CBHZ_TGCKFW.IsChecked == true)
                    {
                        GetSave(tmpZnsSmallEntity, CZWNDH);
                        tmpZnsSmallEntity.BBMC = "出口服务类（3%）";
                        tmpZnsSmallEntity.BBLX = "主表";
                        tmpZnsSmallEntity.BBLXDM = 9;
                        tmpZnsSmallEntity.SJLX = 0;
                        tmpZnsSmallEntity.SJ = txtTGCKFW_KJTPFPXSE.Text;
                        tmpZnsSmallEntity.SJ1 = txtHZTGCKFW_QTXSE.Text;
                        tmpZnsSmallEntity.BES = (BaseEntity.BaseEntityState)state;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    #endregion//
                    state = 0;
                    tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();
                    list8s = null;
                    
                    // Code 14 is handled between codes 9 and 10, so its records come before theirs
                    // in the returned list.
                    list8s = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH, BBLXDM = ((short)14) });
                    if (CBHZ_TGCKFW5.IsChecked == true)
                    {
                        if (list8s == null)
                        {
                            state = 1;
                            tmpZnsSmallEntity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            state = 3;
                            tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        }
                    }
                    else
                    {
                        if (list8s != null)
                        {
                            state = 2;
                        }
                    }
                    if (state == 2)
                    {
                        tmpZnsSmallEntity.BES = BaseEntity.BaseEntityState.Delete;
                        tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    if (CBHZ_TGCKFW5.IsChecked == true)
                    {
                        GetSave(tmpZnsSmallEntity, CZWNDH);
                        tmpZnsSmallEntity.BBMC = "出口服务类（3%）";
                        tmpZnsSmallEntity.BBLX = "主表";
                        tmpZnsSmallEntity.BBLXDM = 14;
                        tmpZnsSmallEntity.SJLX = 0;
                        tmpZnsSmallEntity.SJ = txtTGCKFW_KJTPFPXSE5.Text;
                        tmpZnsSmallEntity.SJ1 = txtHZTGCKFW_QTXSE5.Text;
                        tmpZnsSmallEntity.BES = (BaseEntity.BaseEntityState)state;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    #region//差额征税服务。
                    state = 0;
                    tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();
                    list8s = null;
                    
                    // Code 10 is driven by CBHZ_ZSLCEKCXM3.
                    list8s = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH, BBLXDM = ((short)10) });
                    if (CBHZ_ZSLCEKCXM3.IsChecked == true)
                    {
                        if (list8s == null)
                        {
                            state = 1;
                            tmpZnsSmallEntity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            state = 3;
                            tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        }
                    }
                    else
                    {
                        if (list8s != null)
                        {
                            state = 2;
                        }
                    }
                    if (state == 2)
                    {
                        tmpZnsSmallEntity.BES = BaseEntity.BaseEntityState.Delete;
                        tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    if (CBHZ_ZSLCEKCXM3.IsChecked == true)
                    {
                        GetSave(tmpZnsSmallEntity, CZWNDH);
                        tmpZnsSmallEntity.BBMC = "差额征税服务类（3%）";
                        // Codes 10 and 11 are tagged "附表一" instead of "主表", and each carries four
                        // amounts, SJ to SJ3.
                        tmpZnsSmallEntity.BBLX = "附表一";
                        tmpZnsSmallEntity.BBLXDM = 10;
                        tmpZnsSmallEntity.SJLX = 0;
                        tmpZnsSmallEntity.SJ = txtZSLCEKCXM3_KCQQBHSSR.Text;
                        tmpZnsSmallEntity.SJ1 = txtZSLCEKCXM3_QCYE.Text;
                        tmpZnsSmallEntity.SJ2 = txtZSLCEKCXM3_BQFSE.Text;
                        tmpZnsSmallEntity.SJ3 = txtZSLCEKCXM3_BQKCE.Text;
                        tmpZnsSmallEntity.BES = (BaseEntity.BaseEntityState)state;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    #endregion
                    state = 0;
                    tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();
                    list8s = null;
                   
                    // Code 11 is the 5% counterpart of code 10, read from the txtZSLCEKCXM5 boxes.
                    list8s = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH, BBLXDM = ((short)11) });
                    if (CBHZ_ZSLCEKCXM5.IsChecked == true)
                    {
                        if (list8s == null)
                        {
                            state = 1;
                            tmpZnsSmallEntity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        }
                        else
                        {
                            state = 3;
                            tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        }
                    }
                    else
                    {
                        if (list8s != null)
                        {
                            state = 2;
                        }
                    }
                    if (state == 2)
                    {
                        tmpZnsSmallEntity.BES = BaseEntity.BaseEntityState.Delete;
                        tmpZnsSmallEntity.ZJ = list8s[0].ZJ;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    if (CBHZ_ZSLCEKCXM5.IsChecked == true)
                    {
                        GetSave(tmpZnsSmallEntity, CZWNDH);
                        tmpZnsSmallEntity.BBMC = "差额征税服务类（5%）";
                        tmpZnsSmallEntity.BBLX = "附表一";
                        tmpZnsSmallEntity.BBLXDM = 11;
                        tmpZnsSmallEntity.SJLX = 0;
                        tmpZnsSmallEntity.SJ = txtZSLCEKCXM5_KCQQBHSSR.Text;
                        tmpZnsSmallEntity.SJ1 = txtZSLCEKCXM5_QCYE.Text;
                        tmpZnsSmallEntity.SJ2 = txtZSLCEKCXM5_BQFSE.Text;
                        tmpZnsSmallEntity.SJ3 = txtZSLCEKCXM5_BQKCE.Text;
                        tmpZnsSmallEntity.BES = (BaseEntity.BaseEntityState)state;
                        listCZWZNBS.Add(tmpZnsSmallEntity);
                    }
                    #region//表8msszyh
                    
                    // The grid-backed codes start here. Every stored row of code 12 is queued for
                    // removal whatever the checkbox says. Unchecking the box therefore removes
                    // them all, and checking it replaces them with the current grid rows.
                    list1 = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH, BBLXDM =((short)12) });
                    // The null test sits in the loop condition, so a null result runs zero
                    // iterations and a non-null result is walked completely.
                    for (int i = 0; (list1 != null && i < list1.Count); i++)
                    {
                        // State 2 is the same numeric state that the single-row sections pair with
                        // BaseEntityState.Delete. The stored entity itself, with all its fields,
                        // serves as the removal record.
                        list1[i].BES = (BaseEntity.BaseEntityState)2;
                        listCZWZNBS.Add(list1[i]);
                    }
                    // Only when the box is checked are the grid rows added back, each as a new
                    // record.
                    if (CBHZ_JSYHXM.IsChecked == true)
                    {
                        #region
                        // DataSource is enumerated with each element cast to
                        // M_SMALLZNBS_JSXMEntity. Each row becomes a new record whose key comes
                        // from the row itself, not from a generated GUID.
                        foreach (M_SMALLZNBS_JSXMEntity entity in this.ExemptionDeductionDeclarationGrid.DataSource)
                        {
                            tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();
                            tmpZnsSmallEntity.CZWDBH = CZWNDH;
                            tmpZnsSmallEntity.ZJ = entity.ZJ;
                            tmpZnsSmallEntity.BBLXDM = ((short)12);
                            tmpZnsSmallEntity.BBMC = "免税优惠项目";
                            tmpZnsSmallEntity.BBLX = "减免明细表";
                            // The update user and time are set here directly, from the logged-in
                            // user's Guid and the local clock, while the single-row sections pass
                            // their records through GetSave.
                            tmpZnsSmallEntity.GXR = Mibeto.KJPT.Client.Commons.App.loginResultEntity.userEntity.Guid;
                            tmpZnsSmallEntity.GXSJ = new DateTime?(DateTime.Now);
                            // An empty value or one of the placeholder strings "— —" or "*" leaves
                            // the target field unset, so placeholders are never stored. The same
                            // filter guards every column below.
                            if ((!string.IsNullOrEmpty(entity.JSXZDM) && !entity.JSXZDM.Equals("— —")) && !entity.JSXZDM.Equals("*"))
                            {
                                tmpZnsSmallEntity.SJ = entity.JSXZDM;
                            }
                            if ((!string.IsNullOrEmpty(entity.JSXZMC) && !entity.JSXZMC.Equals("— —")) && !entity.JSXZMC.Equals("*"))
                            {
                                tmpZnsSmallEntity.SJ1 = entity.JSXZMC;
                            }
                            if ((!string.IsNullOrEmpty(entity.QCYE) && !entity.QCYE.Equals("— —")) && !entity.QCYE.Equals("*"))
                            {
                                tmpZnsSmallEntity.SJ2 = entity.QCYE;
                            }
                            if ((!string.IsNullOrEmpty(entity.BQFSE) && !entity.BQFSE.Equals("— —")) && !entity.BQFSE.Equals("*"))
                            {
                                tmpZnsSmallEntity.SJ3 = entity.BQFSE;
                            }
                            if ((!string.IsNullOrEmpty(entity.BQSJDJSE) && !entity.BQSJDJSE.Equals("— —")) && !entity.BQSJDJSE.Equals("*"))
                            {
                                tmpZnsSmallEntity.BY1 = entity.BQSJDJSE;
                            }
                            // ID goes through ToString for the empty test and is compared with the
                            // placeholders by Equals. When it passes, Convert.ToInt16 stores it as
                            // CZWDXH. The value must be a number within -32768 to 32767, or the
                            // conversion throws and the exception leaves the method.
                            if (!string.IsNullOrEmpty(entity.ID.ToString()))
                            {
                                if (!entity.ID.Equals("— —"))
                                {
                                    if (!entity.ID.Equals("*"))
                                    {
                                        tmpZnsSmallEntity.CZWDXH = new short?(Convert.ToInt16(entity.ID));
                                    }
                                }
                            }
                            // New grid rows always get state 1. No state 3 is needed here, because
                            // all stored rows of this code were queued with state 2 above.
                            tmpZnsSmallEntity.BES = (BaseEntity.BaseEntityState)1;
                            listCZWZNBS.Add(tmpZnsSmallEntity);
                        }
                        #endregion
                    }
                    #endregion//表8msszyh
                    #region//表8msmyh
                    
                    // Code 13 repeats the remove-all-then-add pattern of code 12. Stored rows are
                    // queued with state 2 before the checkbox is looked at.
                    list1 = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH, BBLXDM = ((short)13) });
                    for (int i = 0; (list1 != null && i < list1.Count); i++)
                    {
                        list1[i].BES = (BaseEntity.BaseEntityState)2;
                        listCZWZNBS.Add(list1[i]);
                    }
                    if (CBHZ_MSYHXM.IsChecked == true)
                    {
                        #region
                        // Rows are read as M_SMALLZNBS_MSXMEntity from
                        // ExemptionItemDeclarationGrid. MSXZDM, MSXZMC, MZXSE, SJKCJE and MSE map
                        // to SJ, SJ1, SJ2, SJ3 and BY1, with the same placeholder filter.
                        foreach (M_SMALLZNBS_MSXMEntity entity in this.ExemptionItemDeclarationGrid.DataSource)
                        {
                            tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();
                            tmpZnsSmallEntity.CZWDBH = CZWNDH;
                            tmpZnsSmallEntity.ZJ = entity.ZJ;
                            tmpZnsSmallEntity.BBLXDM = ((short)13);
                            tmpZnsSmallEntity.BBMC = "减税优惠项目";
                            tmpZnsSmallEntity.BBLX = "减免明细表";
                            tmpZnsSmallEntity.GXR = Mibeto.KJPT.Client.Commons.App.loginResultEntity.userEntity.Guid;
                            tmpZnsSmallEntity.GXSJ = new DateTime?(DateTime.Now);
                            if ((!string.IsNullOrEmpty(entity.MSXZDM) && !entity.MSXZDM.Equals("— —")) && !entity.MSXZDM.Equals("*"))
                            {
                                tmpZnsSmallEntity.SJ = entity.MSXZDM;
                            }
                            if ((!string.IsNullOrEmpty(entity.MSXZMC) && !entity.MSXZMC.Equals("— —")) && !entity.MSXZMC.Equals("*"))
                            {
                                tmpZnsSmallEntity.SJ1 = entity.MSXZMC;
                            }
                            if ((!string.IsNullOrEmpty(entity.MZXSE) && !entity.MZXSE.Equals("— —")) && !entity.MZXSE.Equals("*"))
                            {
                                tmpZnsSmallEntity.SJ2 = entity.MZXSE;
                            }
                            if ((!string.IsNullOrEmpty(entity.SJKCJE) && !entity.SJKCJE.Equals("— —")) && !entity.SJKCJE.Equals("*"))
                            {
                                tmpZnsSmallEntity.SJ3 = entity.SJKCJE;
                            }
                            if ((!string.IsNullOrEmpty(entity.MSE) && !entity.MSE.Equals("— —")) && !entity.MSE.Equals("*"))
                            {
                                tmpZnsSmallEntity.BY1 = entity.MSE;
                            }
                            if (!string.IsNullOrEmpty(entity.ID.ToString()))
                            {
                                if (!entity.ID.Equals("— —"))
                                {
                                    if (!entity.ID.Equals("*"))
                                    {
                                        tmpZnsSmallEntity.CZWDXH = new short?(Convert.ToInt16(entity.ID));
                                    }
                                }
                            }
                            // As with code 12, every row added back is state 1 and keeps the key
                            // from its source row.
                            tmpZnsSmallEntity.BES = (BaseEntity.BaseEntityState)1;
                            listCZWZNBS.Add(tmpZnsSmallEntity);
                        }
                        #endregion
                    }
                    #endregion//表8msmhy
                    #region//表8sk35
                    
                    // Code 15 uses the same remove-all-then-add pattern, gated by ckSKSBJSYHXM.
                    list1 = ScreenSB_SMALL_ZNSB(new SB_SMALL_ZNSBEntity { CZWDBH = CZWNDH, BBLXDM = ((short)15) });
                    for (int i = 0; (list1 != null && i < list1.Count); i++)
                    {
                        list1[i].BES = (BaseEntity.BaseEntityState)2;
                        listCZWZNBS.Add(list1[i]);
                    }
                    if (ckSKSBJSYHXM.IsChecked == true)
                    {
                         #region
                        // Unlike codes 12 and 13, the rows come from the listM_SMALLZNBS_JSXMsk
                        // field and not from a grid's DataSource. They are mapped column for
                        // column as in code 12.
                        foreach (M_SMALLZNBS_JSXMEntity entity in this.listM_SMALLZNBS_JSXMsk)
                        {
                            tmpZnsSmallEntity = new SB_SMALL_ZNSBEntity();
                            tmpZnsSmallEntity.CZWDBH = CZWNDH;
                            tmpZnsSmallEntity.ZJ = entity.ZJ;
                            tmpZnsSmallEntity.BBLXDM = ((short)15);
                            tmpZnsSmallEntity.BBMC = "税控设备减税优惠项目";
                            // For this code BBMC and BBLX hold the same text.
                            tmpZnsSmallEntity.BBLX = "税控设备减税优惠项目";
                            tmpZnsSmallEntity.GXR = Mibeto.KJPT.Client.Commons.App.loginResultEntity.userEntity.Guid;
                            tmpZnsSmallEntity.GXSJ = new DateTime?(DateTime.Now);
                            if ((!string.IsNullOrEmpty(entity.JSXZDM) && !entity.JSXZDM.Equals("— —")) && !entity.JSXZDM.Equals("*"))
                            {
                                tmpZnsSmallEntity.SJ = entity.JSXZDM;
                            }
                            if ((!string.IsNullOrEmpty(entity.JSXZMC) && !entity.JSXZMC.Equals("— —")) && !entity.JSXZMC.Equals("*"))
                            {
                                tmpZnsSmallEntity.SJ1 = entity.JSXZMC;
                            }
                            if ((!string.IsNullOrEmpty(entity.QCYE) && !entity.QCYE.Equals("— —")) && !entity.QCYE.Equals("*"))
                            {
                                tmpZnsSmallEntity.SJ2 = entity.QCYE;
                            }
                            if ((!string.IsNullOrEmpty(entity.BQFSE) && !entity.BQFSE.Equals("— —")) && !entity.BQFSE.Equals("*"))
                            {
                                tmpZnsSmallEntity.SJ3 = entity.BQFSE;
                            }
                            if ((!string.IsNullOrEmpty(entity.BQSJDJSE) && !entity.BQSJDJSE.Equals("— —")) && !entity.BQSJDJSE.Equals("*"))
                            {
                                tmpZnsSmallEntity.BY1 = entity.BQSJDJSE;
                            }
                            if (!string.IsNullOrEmpty(entity.ID.ToString()))
                            {
                                if (!entity.ID.Equals("— —"))
                                {
                                    if (!entity.ID.Equals("*"))
                                    {
                                        tmpZnsSmallEntity.CZWDXH = new short?(Convert.ToInt16(entity.ID));
                                    }
                                }
                            }
                            tmpZnsSmallEntity.BES = (BaseEntity.BaseEntityState)1;
                            listCZWZNBS.Add(tmpZnsSmallEntity);
                        }
                        #endregion
                    }
                    #endregion//表8sk35



                    // An empty list can come back here, for example when every section is absent
                    // and nothing is stored. Callers can tell it apart from the null returned when
                    // the tab is hidden.
                    return listCZWZNBS;
                    #endregion
                }

                #endregion
                // Reached only when tiSmallZNBS is not visible, in which case no section is
                // examined.
                return null;
            }
            catch (Exception ex)
            {
                // Any failure in the queries, the number conversions or GetSave leaves the method,
                // and no partial list is returned.
                throw (ex);
            }
        }
        #endregion
    }
}
