/*
 * Gathers the whole annual income tax form into one save model, passes it to UC_SaveReportBLL, and
 * writes a matching SB_SBJLB record through ServerConfigManager. SaveReportToAccess first fixes
 * the document number (CZWDBH) and the main key (ZJ). It then turns checkbox, radio button, text
 * box and date picker states into string fields on a UC_SB_SDSNBABTEntity. Next it adds the
 * per-schedule row lists returned by ReportTemplateToReportAccessEntity. It reads shared state
 * from this control (_CZWDBH, _TBZT, PZZLDM, SSKSRQ, SSJSRQ) and from App (SelectedQYXX,
 * loginResultEntity, dStorageLocation). The CZWDBH must be settled before the schedule lists are
 * built, because it is passed to ReportTemplateToReportAccessEntity.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientLog;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Client.MibetoService;
using Visifire.Charts;
using Microsoft.Reporting.WinForms;
using ICSharpCode.SharpZipLib.Zip;
using Xceed.Wpf.Toolkit;
using ChnCharInfo;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.WCFServie.ClientProxy;
using NPOI.HSSF.Util;
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Returns the message string from UC_SaveReportBLL.SaveAnnualIncomeTaxReport, but only
        /// after the SB_SBJLB insert or update has also finished. oracleCZWDBH is used only when
        /// the stored mode for this control is 3; in every other case it is ignored. An empty
        /// _CZWDBH sends both the report save and the record save down the "new" path; a filled one
        /// sends them down the "existing" path.
        /// </summary>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            // The catch block at the end throws every exception again, so a failure in any step
            // reaches the caller and no message is returned. Steps that already ran (for example a
            // completed report save before a failed record save) are not undone here.
            try
            {
                // The mode is read from App.dStorageLocation under this control's full type name.
                // Because it is an int?, a null value fails the "== 3" tests below and selects the
                // ordinary path.
                int? intIsApply = App.dStorageLocation["Mibeto.KJPT.Client.UCAnnualIncomeTax"];
                UC_SB_SBZBEntity sbsBsbzbEntity = new UC_SB_SBZBEntity();
                // The main-table key is built from the selected company's QYSH, the form type code
                // PZZLDM and the period end SSJSRQ. Saving the same company, form and period again
                // therefore yields the same key. That key is also copied onto the header entity
                // and the SB_SBJLB record.
                sbsBsbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, this.PZZLDM, this.SSJSRQ);
                // SBBLB reuses PZZLDM, the same code that goes into the key above and into the
                // record's PZZLDM and SBLBDM.
                sbsBsbzbEntity.SBBLB = this.PZZLDM;

                UC_SB_SDSNBABTEntity sb_SDSNBABTEntity = new UC_SB_SDSNBABTEntity();
                // The header shares the main-table key, so both rows in the saved model point to
                // the same declaration.
                sb_SDSNBABTEntity.ZJ = sbsBsbzbEntity.ZJ;

                // Both conditions must hold to adopt the incoming number. If the mode is 3 but
                // oracleCZWDBH is null or empty, the else branch runs. The exact negation of this
                // test guards the SB_SBJLB step at the end, so that record is skipped only when
                // this branch is taken.
                if ((intIsApply == 3) && (!String.IsNullOrEmpty(oracleCZWDBH)))
                {
                    // With this branch the header's CZWDBH comes from the caller, not from
                    // _CZWDBH. The new-or-existing flag at the save call still depends on _CZWDBH
                    // alone.
                    sb_SDSNBABTEntity.CZWDBH = oracleCZWDBH;
                }
                else
                {
                    // An empty _CZWDBH marks a report that has not been saved yet. The same
                    // emptiness test later picks the "true" save flag and InsertSB_SBJLB rather
                    // than UpdateSB_SBJLB.
                    if (String.IsNullOrEmpty(this._CZWDBH))
                    {
                        // The "N" format gives 32 hex digits with no hyphens, and ToUpper makes
                        // the letters capitals. The record is keyed on this value, so each first
                        // save gets a fresh number.
                        sb_SDSNBABTEntity.CZWDBH = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        // A report saved before keeps its number, so the save and the record
                        // update target the rows already stored under it.
                        sb_SDSNBABTEntity.CZWDBH = this._CZWDBH;
                    }
                }

                #region 封装
                // Each schedule checkbox is turned into "1" or "0" on the header field with the
                // same code. IsChecked is a bool?, and comparing it with true treats both false
                // and null (indeterminate) as "0", so every one of these fields always ends up as
                // "1" or "0".
                if (this.A000000TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A000000 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A000000 = "0";
                }

                if (this.A100000TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A100000 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A100000 = "0";
                }

                if (this.A101010TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A101010 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A101010 = "0";
                }

                if (this.A101020TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A101020 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A101020 = "0";
                }

                if (this.A102010TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A102010 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A102010 = "0";
                }

                if (this.A102020TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A102020 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A102020 = "0";
                }

                if (this.A103000TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A103000 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A103000 = "0";
                }

                if (this.A104000TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A104000 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A104000 = "0";
                }

                if (this.A105000TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A105000 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A105000 = "0";
                }

                if (this.A105010TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A105010 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A105010 = "0";
                }

                if (this.A105020TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A105020 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A105020 = "0";
                }

                if (this.A105030TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A105030 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A105030 = "0";
                }

                if (this.A105040TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A105040 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A105040 = "0";
                }

                if (this.A105050TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A105050 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A105050 = "0";
                }

                if (this.A105060TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A105060 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A105060 = "0";
                }

                if (this.A105070TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A105070 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A105070 = "0";
                }

                if (this.A105080TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A105080 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A105080 = "0";
                }

                // A105081 sits between A105080 and A105090 in the header. Its detail rows come
                // back later under a key with a different prefix ("M_SB_2016SDSNBA105081").
                if (this.A105081TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A105081 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A105081 = "0";
                }

                if (this.A105090TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A105090 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A105090 = "0";
                }

                if (this.A105091TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A105091 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A105091 = "0";
                }

                if (this.A105100TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A105100 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A105100 = "0";
                }

                if (this.A105110TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A105110 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A105110 = "0";
                }

                if (this.A105120TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A105120 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A105120 = "0";
                }

                if (this.A106000TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A106000 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A106000 = "0";
                }

                // The A107010 to A107014 flags are filled one by one like the others. Each depends
                // only on its own checkbox, with no check between related schedules.
                if (this.A107010TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A107010 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A107010 = "0";
                }

                if (this.A107011TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A107011 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A107011 = "0";
                }

                if (this.A107012TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A107012 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A107012 = "0";
                }

                if (this.A107013TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A107013 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A107013 = "0";
                }

                if (this.A107014TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A107014 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A107014 = "0";
                }

                if (this.A107020TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A107020 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A107020 = "0";
                }

                if (this.A107030TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A107030 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A107030 = "0";
                }

                if (this.A107040TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A107040 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A107040 = "0";
                }

                if (this.A107041TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A107041 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A107041 = "0";
                }

                if (this.A107042TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A107042 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A107042 = "0";
                }

                if (this.A107050TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A107050 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A107050 = "0";
                }

                if (this.A108000TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A108000 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A108000 = "0";
                }

                if (this.A108010TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A108010 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A108010 = "0";
                }

                if (this.A108020TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A108020 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A108020 = "0";
                }


                // The A108030 flag uses the same "1"/"0" rule as the flags before it. A108000,
                // A108010, A108020 and A108030 are set independently of one another.
                if (this.A108030TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A108030 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A108030 = "0";
                }

                if (this.A109000TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A109000 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A109000 = "0";
                }

                if (this.A109010TB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.A109010 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.A109010 = "0";
                }

                // The last three checkboxes in this group do not map to schedule codes. They go to
                // the spare header fields BY1, BY2 and BY3, still as "1" or "0".
                if (this.FHBXZCTZDYNSTZMMBTB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.BY1 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.BY1 = "0";
                }

                if (this.JMQYZCHZTSXSWCLSBBBTB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.BY2 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.BY2 = "0";
                }

                if (this.QYCZSDSTSXSWCLBGBZBTB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.BY3 = "1";
                }
                else
                {
                    sb_SDSNBABTEntity.BY3 = "0";
                }

                // The text box value is stored as typed, with no trimming and no null conversion.
                // An empty box stays an empty string, unlike the optional text fields further
                // down, which become null.
                sb_SDSNBABTEntity.KJZGXM = this.tbkjzgmc.Text;

                // SBLX is "0" only when A000000ZCSB is checked; otherwise it is set to null rather
                // than to a second code.
                if (this.A000000ZCSB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SBLX = "0";
                }
                else
                {
                    sb_SDSNBABTEntity.SBLX = null;
                }
                // The three radio buttons map to "1", "2" and "0" in this order. There is no else
                // branch, so if none is checked HZNSQY101 keeps whatever value the new entity
                // started with.
                if (this.A000000_101_ISZJG.IsChecked == true)
                {
                    sb_SDSNBABTEntity.HZNSQY101 = "1";
                }
                else if (this.A000000_101_ISABLJNZJG.IsChecked == true)
                {
                    sb_SDSNBABTEntity.HZNSQY101 = "2";
                }
                else if (this.A000000_101_NOT.IsChecked == true)
                {
                    sb_SDSNBABTEntity.HZNSQY101 = "0";
                }

                // The emptiness test runs on the raw text and Trim runs only afterwards. A box
                // holding only spaces therefore passes the test and is stored as an empty string,
                // not null. The same pattern is used for CYRS104, ZCZE105 and the certificate
                // number fields below.
                if (!String.IsNullOrEmpty(this.txtA000000_102_ZCZB.Text))
                {
                    sb_SDSNBABTEntity.ZCZB102 = this.txtA000000_102_ZCZB.Text.Trim();
                }
                else
                {
                    sb_SDSNBABTEntity.ZCZB102 = null; ;
                }

                // Unlike its neighbours, SSHYMXDM103 is stored without Trim, so surrounding spaces
                // are kept.
                if (!String.IsNullOrEmpty(this.txtA000000_103_SSHYMXDM.Text))
                {
                    sb_SDSNBABTEntity.SSHYMXDM103 = this.txtA000000_103_SSHYMXDM.Text;
                }
                else
                {
                    sb_SDSNBABTEntity.SSHYMXDM103 = null; ;
                }

                if (!String.IsNullOrEmpty(this.txtA000000_104_CYRS.Text))
                {
                    sb_SDSNBABTEntity.CYRS104 = this.txtA000000_104_CYRS.Text.Trim();
                }
                else
                {
                    sb_SDSNBABTEntity.CYRS104 = null; ;
                }

                if (!String.IsNullOrEmpty(this.txtA000000_105_ZCZE.Text))
                {
                    sb_SDSNBABTEntity.ZCZE105 = this.txtA000000_105_ZCZE.Text.Trim();
                }
                else
                {
                    sb_SDSNBABTEntity.ZCZE105 = null; ;
                }

                // A three-way mapping of "1" for the first button, "0" for the second, and null
                // when neither is checked. The 107, 108 and A107041 yes/no groups below follow the
                // same shape.
                if (this.A000000_106_ISJWZZKGJMQY.IsChecked == true)
                {
                    sb_SDSNBABTEntity.JWZZKGJMQY106 = "1";
                }
                else if (this.A000000_106_NOTJWZZKGJMQY.IsChecked == true)
                {
                    sb_SDSNBABTEntity.JWZZKGJMQY106 = "0";
                }
                else
                {
                    sb_SDSNBABTEntity.JWZZKGJMQY106 = null;
                }

                if (this.rbA000000_107_ISCSGJXZHJZHY.IsChecked == true)
                {
                    sb_SDSNBABTEntity.CSGJFXZHJZHY107 = "1";
                }
                else if (this.rbA000000_107_NOCSGJXZHJZHY.IsChecked == true)
                {
                    sb_SDSNBABTEntity.CSGJFXZHJZHY107 = "0";
                }
                else
                {
                    sb_SDSNBABTEntity.CSGJFXZHJZHY107 = null;
                }

                if (this.rbA000000_108_ISCZJWGLJY.IsChecked == true)
                {
                    sb_SDSNBABTEntity.JWGLJY108 = "1";
                }
                else if (this.rbA000000_108_NOTCZJWGLJY.IsChecked == true)
                {
                    sb_SDSNBABTEntity.JWGLJY108 = "0";
                }
                else
                {
                    sb_SDSNBABTEntity.JWGLJY108 = null;
                }

                // The codes run in a different order from the yes/no groups: ISSSGSJN gives "0",
                // ISSSGSJW gives "1" and NOTSSGS gives "2". Any change to the radio buttons must
                // keep this mapping.
                if (this.rbA000000_109_ISSSGSJN.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SSGS109 = "0";
                }
                else if (this.rbA000000_109_ISSSGSJW.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SSGS109 = "1";
                }
                else if (this.rbA000000_109_NOTSSGS.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SSGS109 = "2";
                }
                else
                {
                    sb_SDSNBABTEntity.SSGS109 = null;
                }

                // Seventeen radio buttons map to two-digit codes in a fixed table. For example,
                // rbA000000_201_ISQYKJZD gives "10" and rbA000000_201_ISQT gives "99". The chain
                // stops at the first checked button in this order. With none checked the field is
                // set to null.
                if (this.rbA000000_201_ISYBQY.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "51";
                }
                else if (this.rbA000000_201_ISYH.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "52";
                }
                else if (this.rbA000000_201_ISZJ.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "53";
                }
                else if (this.rbA000000_201_ISBX.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "54";
                }
                else if (this.rbA000000_201_ISDB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "55";
                }
                else if (this.rbA000000_201_ISQYKJZD.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "10";
                }
                else if (this.rbA000000_201_ISXQYKJZZ.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "20";
                }
                else if (this.rbA000000_201_ISSYDWKJZD.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "41";
                }
                else if (this.rbA000000_201_ISKXSYDWKJZD.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "42";
                }
                else if (this.rbA000000_201_ISYYKJZD.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "43";
                }
                else if (this.rbA000000_201_ISGDXXKJZD.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "44";
                }
                else if (this.rbA000000_201_ISZXXKJZD.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "45";
                }
                else if (this.rbA000000_201_ISCPJGKJZD.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "46";
                }
                else if (this.rbA000000_201_ISMJFYLZZKJZD.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "60";
                }
                else if (this.rbA000000_201_ISCJTJJZZKJZD.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "70";
                }
                else if (this.rbA000000_201_ISLCZYHZSCWKJZD.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "80";
                }
                else if (this.rbA000000_201_ISQT.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = "99";
                }
                else
                {
                    sb_SDSNBABTEntity.SYDKJZZHKJZD201 = null;
                }

                // KJDACFD202 and KJHSRJ203 are stored untrimmed when non-empty and as null when
                // empty.
                if (!String.IsNullOrEmpty(this.txtA000000_202_KJDACFD.Text))
                {
                    sb_SDSNBABTEntity.KJDACFD202 = this.txtA000000_202_KJDACFD.Text;
                }
                else
                {
                    sb_SDSNBABTEntity.KJDACFD202 = null;
                }

                if (!String.IsNullOrEmpty(this.txtA000000_203_KJHSRJ.Text))
                {
                    sb_SDSNBABTEntity.KJHSRJ203 = this.txtA000000_203_KJHSRJ.Text;
                }
                else
                {
                    sb_SDSNBABTEntity.KJHSRJ203 = null;
                }

                // As with HZNSQY101, the 204 and 205 groups have no else branch. If neither button
                // is checked, JZBWB204 and KJZCHGJSFSSBH205 keep the entity's starting value.
                if (this.rbA000000_204_ISRMB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.JZBWB204 = "1";
                }
                else if (this.rbA000000_204_NORMB.IsChecked == true)
                {
                    sb_SDSNBABTEntity.JZBWB204 = "0";
                }

                if (this.rbA000000_205_ISKJZCHGJFSBF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.KJZCHGJSFSSBH205 = "1";
                }
                else if (this.rbA000000_205_NOTKJZCHGJFSBF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.KJZCHGJSFSSBH205 = "0";
                }

                // Several boxes may be ticked, so their codes are joined into one "|"-separated
                // string. Each ticked box appends its code plus "|". Starting from an unset value,
                // ticking the first and third boxes gives "01|03|", and the trim below turns that
                // into "01|03". The last box uses code "09", not "05".
                if (this.cbA000000_206_NXPJF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.GDZCZJFF206 += "01|";
                }
                if (this.cbA000000_206_GZLF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.GDZCZJFF206 += "02|";
                }
                if (this.cbA000000_206_SBYEDJF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.GDZCZJFF206 += "03|";
                }
                if (this.cbA000000_206_NSZHF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.GDZCZJFF206 += "04|";
                }
                if (this.cbA000000_206_QT.IsChecked == true)
                {
                    sb_SDSNBABTEntity.GDZCZJFF206 += "09|";
                }
                // The guard matters. With no box ticked the string is null or empty, and
                // Substring(0, Length - 1) would then be called with a length of -1 and throw
                // ArgumentOutOfRangeException.
                if (!String.IsNullOrEmpty(sb_SDSNBABTEntity.GDZCZJFF206))
                {
                    // Removes the one trailing "|" left by the last appended code. For a single
                    // ticked box, "04|" becomes "04".
                    sb_SDSNBABTEntity.GDZCZJFF206 = sb_SDSNBABTEntity.GDZCZJFF206.Substring(0, sb_SDSNBABTEntity.GDZCZJFF206.Length - 1);
                }

                // Same pattern as 206, with eight boxes. The codes run 01 to 07 and then jump to
                // "99" for the last box. Ticking the second and last boxes gives "02|99|", trimmed
                // to "02|99".
                if (this.cbA000000_207_XJXCF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.CHCBJSFF207 += "01|";
                }
                if (this.cbA000000_207_YDJQPJF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.CHCBJSFF207 += "02|";
                }
                if (this.cbA000000_207_YMYCJQPJF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.CHCBJSFF207 += "03|";
                }
                if (this.cbA000000_207_GBJJF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.CHCBJSFF207 += "04|";
                }
                if (this.cbA000000_207_MLLF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.CHCBJSFF207 += "05|";
                }
                if (this.cbA000000_207_LSJF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.CHCBJSFF207 += "06|";
                }
                if (this.cbA000000_207_JFCBF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.CHCBJSFF207 += "07|";
                }
                if (this.cbA000000_207_QT.IsChecked == true)
                {
                    sb_SDSNBABTEntity.CHCBJSFF207 += "99|";
                }
                // The trailing "|" is removed only when at least one code was appended, which also
                // avoids calling Substring with a negative length.
                if (!String.IsNullOrEmpty(sb_SDSNBABTEntity.CHCBJSFF207))
                {
                    sb_SDSNBABTEntity.CHCBJSFF207 = sb_SDSNBABTEntity.CHCBJSFF207.Substring(0, sb_SDSNBABTEntity.CHCBJSFF207.Length - 1);
                }

                // HZSSHSFF208 is "1" or "2" depending on the checked button, or null if neither is
                // checked.
                if (this.rbA000000_208_BDF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.HZSSHSFF208 = "1";
                }
                else if (this.rbA000000_208_ZJHXF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.HZSSHSFF208 = "2";
                }
                else
                {
                    sb_SDSNBABTEntity.HZSSHSFF208 = null;
                }

                // The third button maps to "9", not "3". The result is "1", "2", "9" or null when
                // nothing is checked.
                if (this.rbA000000_209_YFSKF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SDSKJHSFF209 = "1";
                }
                else if (this.rbA000000_209_ZCFZBZWF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SDSKJHSFF209 = "2";
                }
                else if (this.rbA000000_209_QT.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SDSKJHSFF209 = "9";
                }
                else
                {
                    sb_SDSNBABTEntity.SDSKJHSFF209 = null;
                }

                // The A107041 certificate number follows the check-then-trim rule, so a box
                // holding only spaces is stored as an empty string.
                if (!String.IsNullOrEmpty(this.A107041GXJSQYZSBH.Text))
                {
                    sb_SDSNBABTEntity.GXJSQYZSBH = this.A107041GXJSQYZSBH.Text.Trim();
                }
                else
                {
                    sb_SDSNBABTEntity.GXJSQYZSBH = null;
                }

                // A picked date is stored as a string in the year-month-day hours:minutes:seconds
                // pattern, including whatever time part the picker holds. No picked date gives
                // null. QYCLRQ and RJQYZSQDRQ below use the same conversion.
                if (this.A107041GXJSQYZSQDSJ.SelectedDate.HasValue)
                {
                    sb_SDSNBABTEntity.GXJSQYZSQDSJ = this.A107041GXJSQYZSQDSJ.SelectedDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    sb_SDSNBABTEntity.GXJSQYZSQDSJ = null;
                }

                // The text from A107041GJZDZCDGXKJLY is written to CPFWSYGDDFW; the control name
                // and the property name do not match, so keep this pairing when either is renamed.
                if (!String.IsNullOrEmpty(this.A107041GJZDZCDGXKJLY.Text))
                {
                    sb_SDSNBABTEntity.CPFWSYGDDFW = this.A107041GJZDZCDGXKJLY.Text.Trim();
                }
                else
                {
                    sb_SDSNBABTEntity.CPFWSYGDDFW = null;
                }


                // The three A107041 yes/no groups are independent of one another. Each gives "1",
                // "0", or null when neither of its buttons is checked.
                if (this.A107041_ISFSZDAQZLSG.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SFFSZDAQZLSG = "1";
                }
                else if (this.A107041_NOTFSZDAQZLSG.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SFFSZDAQZLSG = "0";
                }
                else
                {
                    sb_SDSNBABTEntity.SFFSZDAQZLSG = null;
                }

                if (this.A107041_ISFSYHJDWF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SDYHJDWFWGXW = "1";
                }
                else if (this.A107041_NOTFSYHJDWF.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SDYHJDWFWGXW = "0";
                }
                else
                {
                    sb_SDSNBABTEntity.SDYHJDWFWGXW = null;
                }

                if (this.A107041_ISFSTPXW.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SFFSTPSXW = "1";
                }
                else if (this.A107041_NOTFSTPXW.IsChecked == true)
                {
                    sb_SDSNBABTEntity.SFFSTPSXW = "0";
                }
                else
                {
                    sb_SDSNBABTEntity.SFFSTPSXW = null;
                }

                // The value is read from this control's SelectedDate and stored in QYCLRQ in the
                // same date format, or as null when no date is chosen.
                if (this.A107042GXJSQYZSBH.SelectedDate.HasValue)
                {
                    sb_SDSNBABTEntity.QYCLRQ = this.A107042GXJSQYZSBH.SelectedDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    sb_SDSNBABTEntity.QYCLRQ = null;
                }

                if (this.A107042RJQYZSQDRQ.SelectedDate.HasValue)
                {
                    sb_SDSNBABTEntity.RJQYZSQDRQ = this.A107042RJQYZSQDRQ.SelectedDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    sb_SDSNBABTEntity.RJQYZSQDRQ = null;
                }

                // The A107042 number fields below all follow the same rule: trimmed text when the
                // raw text is non-empty, null when it is empty.
                if (!String.IsNullOrEmpty(this.A107042RJQYRDZSBH.Text))
                {
                    sb_SDSNBABTEntity.RJQYRDZSBH = this.A107042RJQYRDZSBH.Text.Trim();
                }
                else
                {
                    sb_SDSNBABTEntity.RJQYRDZSBH = null;
                }

                if (!String.IsNullOrEmpty(this.A107042RJCPDJZSBH.Text))
                {
                    sb_SDSNBABTEntity.RJCPDJZSBH = this.A107042RJCPDJZSBH.Text.Trim();
                }
                else
                {
                    sb_SDSNBABTEntity.RJCPDJZSBH = null;
                }

                if (!String.IsNullOrEmpty(this.A107042JSJXXXTJCZZDJRDZSBH.Text))
                {
                    sb_SDSNBABTEntity.JSJXXXTJCZZDJRDZSBH = this.A107042JSJXXXTJCZZDJRDZSBH.Text.Trim();
                }
                else
                {
                    sb_SDSNBABTEntity.JSJXXXTJCZZDJRDZSBH = null;
                }

                if (!String.IsNullOrEmpty(this.A107042JCDLSCQYRDWH.Text))
                {
                    sb_SDSNBABTEntity.JCDLSCQYRDWH = this.A107042JCDLSCQYRDWH.Text.Trim();
                }
                else
                {
                    sb_SDSNBABTEntity.JCDLSCQYRDWH = null;
                }

                if (!String.IsNullOrEmpty(this.A107042JCDLSJQYRDZSBH.Text))
                {
                    sb_SDSNBABTEntity.JCDLSJQYRDZSBH = this.A107042JCDLSJQYRDZSBH.Text.Trim();
                }
                else
                {
                    sb_SDSNBABTEntity.JCDLSJQYRDZSBH = null;
                }
                #endregion
                // ZJGMC is copied from the text box without trimming or a null check.
                sb_SDSNBABTEntity.ZJGMC = this.txtQYSDS_A109010_NSRMC.Text;
                // Company identity comes from App.SelectedQYXX, the same source used for the
                // main-table key. Changing the selection between key creation and here would mix
                // two companies, so this method expects the selection to stay fixed while it runs.
                sb_SDSNBABTEntity.QYSH = App.SelectedQYXX.QYSH;
                sb_SDSNBABTEntity.QYMC = App.SelectedQYXX.QYMC;
                // The period start comes from SSKSRQ and the period end from SSJSRQ. Both use the
                // same string format as the date pickers above.
                sb_SDSNBABTEntity.SSKSSJ = this.SSKSRQ.ToString("yyyy-MM-dd HH:mm:ss");
                sb_SDSNBABTEntity.SSJSRQ = this.SSJSRQ.ToString("yyyy-MM-dd HH:mm:ss");
                // The updater is App.loginResultEntity.userEntity.Guid. The SB_SBJLB record below
                // takes its saver from App.loginResultEntity.YHGLGUID instead.
                sb_SDSNBABTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // The update time comes from Common.GetServerDataTime, not the local clock. It is
                // stored as a formatted string here, while BCSJ below takes a separate call's
                // DateTime value directly, so the two stamps may differ slightly.
                sb_SDSNBABTEntity.GXSJ = Common.GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss");
                // TBZT copies this control's _TBZT as it is when the save runs.
                sb_SDSNBABTEntity.TBZT = this._TBZT;

                // The CZWDBH settled above is passed in so that the schedule rows built from the
                // report template carry the same document number as the header.
                Dictionary<string, object> dicReportAccessEntity = ReportTemplateToReportAccessEntity(sb_SDSNBABTEntity.CZWDBH); //报表主表代理类赋值
                // The save model bundles the main-table entity, the header entity, and one list
                // per schedule. Only the lists found below are set on it.
                UC_SaveAnnualIncomeTaxReportEntity saveAnnualIncomeTaxReportModel = new UC_SaveAnnualIncomeTaxReportEntity();
                saveAnnualIncomeTaxReportModel.uc_sb_sbzbEntity = sbsBsbzbEntity;
                saveAnnualIncomeTaxReportModel.uc_sb_sdsnbabtEntity = sb_SDSNBABTEntity;
                // Each schedule list is copied only if its key is present and the value really is
                // a List of the expected entity type. A missing key, a null value or a list of
                // another type is skipped silently, and that model property keeps its default.
                // Once the is-test passes, the as-cast cannot give null.
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA000000MX1") && dicReportAccessEntity["M_SB_SDSNBA000000MX1"] is List<UC_SB_SDSNBA000000MX1Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA000000MX1 = dicReportAccessEntity["M_SB_SDSNBA000000MX1"] as List<UC_SB_SDSNBA000000MX1Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA000000MX2") && dicReportAccessEntity["M_SB_SDSNBA000000MX2"] is List<UC_SB_SDSNBA000000MX2Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA000000MX2 = dicReportAccessEntity["M_SB_SDSNBA000000MX2"] as List<UC_SB_SDSNBA000000MX2Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA100000") && dicReportAccessEntity["M_SB_SDSNBA100000"] is List<UC_SB_SDSNBA100000Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA100000 = dicReportAccessEntity["M_SB_SDSNBA100000"] as List<UC_SB_SDSNBA100000Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA101010") && dicReportAccessEntity["M_SB_SDSNBA101010"] is List<UC_SB_SDSNBA101010Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA101010 = dicReportAccessEntity["M_SB_SDSNBA101010"] as List<UC_SB_SDSNBA101010Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA101020") && dicReportAccessEntity["M_SB_SDSNBA101020"] is List<UC_SB_SDSNBA101020Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA101020 = dicReportAccessEntity["M_SB_SDSNBA101020"] as List<UC_SB_SDSNBA101020Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA102010") && dicReportAccessEntity["M_SB_SDSNBA102010"] is List<UC_SB_SDSNBA102010Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA102010 = dicReportAccessEntity["M_SB_SDSNBA102010"] as List<UC_SB_SDSNBA102010Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA102020") && dicReportAccessEntity["M_SB_SDSNBA102020"] is List<UC_SB_SDSNBA102020Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA102020 = dicReportAccessEntity["M_SB_SDSNBA102020"] as List<UC_SB_SDSNBA102020Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA103000") && dicReportAccessEntity["M_SB_SDSNBA103000"] is List<UC_SB_SDSNBA103000Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA103000 = dicReportAccessEntity["M_SB_SDSNBA103000"] as List<UC_SB_SDSNBA103000Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA104000") && dicReportAccessEntity["M_SB_SDSNBA104000"] is List<UC_SB_SDSNBA104000Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA104000 = dicReportAccessEntity["M_SB_SDSNBA104000"] as List<UC_SB_SDSNBA104000Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105000") && dicReportAccessEntity["M_SB_SDSNBA105000"] is List<UC_SB_SDSNBA105000Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105000 = dicReportAccessEntity["M_SB_SDSNBA105000"] as List<UC_SB_SDSNBA105000Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105010") && dicReportAccessEntity["M_SB_SDSNBA105010"] is List<UC_SB_SDSNBA105010Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105010 = dicReportAccessEntity["M_SB_SDSNBA105010"] as List<UC_SB_SDSNBA105010Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105020") && dicReportAccessEntity["M_SB_SDSNBA105020"] is List<UC_SB_SDSNBA105020Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105020 = dicReportAccessEntity["M_SB_SDSNBA105020"] as List<UC_SB_SDSNBA105020Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105030") && dicReportAccessEntity["M_SB_SDSNBA105030"] is List<UC_SB_SDSNBA105030Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105030 = dicReportAccessEntity["M_SB_SDSNBA105030"] as List<UC_SB_SDSNBA105030Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105040") && dicReportAccessEntity["M_SB_SDSNBA105040"] is List<UC_SB_SDSNBA105040Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105040 = dicReportAccessEntity["M_SB_SDSNBA105040"] as List<UC_SB_SDSNBA105040Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105050") && dicReportAccessEntity["M_SB_SDSNBA105050"] is List<UC_SB_SDSNBA105050Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105050 = dicReportAccessEntity["M_SB_SDSNBA105050"] as List<UC_SB_SDSNBA105050Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105060") && dicReportAccessEntity["M_SB_SDSNBA105060"] is List<UC_SB_SDSNBA105060Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105060 = dicReportAccessEntity["M_SB_SDSNBA105060"] as List<UC_SB_SDSNBA105060Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105070") && dicReportAccessEntity["M_SB_SDSNBA105070"] is List<UC_SB_SDSNBA105070Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105070 = dicReportAccessEntity["M_SB_SDSNBA105070"] as List<UC_SB_SDSNBA105070Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105070MX") && dicReportAccessEntity["M_SB_SDSNBA105070MX"] is List<UC_SB_SDSNBA105070MXEntity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105070MX = dicReportAccessEntity["M_SB_SDSNBA105070MX"] as List<UC_SB_SDSNBA105070MXEntity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105080") && dicReportAccessEntity["M_SB_SDSNBA105080"] is List<UC_SB_SDSNBA105080Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105080 = dicReportAccessEntity["M_SB_SDSNBA105080"] as List<UC_SB_SDSNBA105080Entity>;
                }
                // The key carries a "2016" prefix and the element type is
                // UC_SB_2016SDSNBA105081Entity, unlike the neighbouring schedules. Key, type and
                // property must stay in step with what ReportTemplateToReportAccessEntity
                // produces.
                if (dicReportAccessEntity.ContainsKey("M_SB_2016SDSNBA105081") && dicReportAccessEntity["M_SB_2016SDSNBA105081"] is List<UC_SB_2016SDSNBA105081Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_2016SDSNBA105081 = dicReportAccessEntity["M_SB_2016SDSNBA105081"] as List<UC_SB_2016SDSNBA105081Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105090") && dicReportAccessEntity["M_SB_SDSNBA105090"] is List<UC_SB_SDSNBA105090Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105090 = dicReportAccessEntity["M_SB_SDSNBA105090"] as List<UC_SB_SDSNBA105090Entity>;
                }
                // Schedule 105091 comes as five separate lists, MX1 to MX5, each with its own
                // entity type and model property.
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105091MX1") && dicReportAccessEntity["M_SB_SDSNBA105091MX1"] is List<UC_SB_SDSNBA105091MX1Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105091MX1 = dicReportAccessEntity["M_SB_SDSNBA105091MX1"] as List<UC_SB_SDSNBA105091MX1Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105091MX2") && dicReportAccessEntity["M_SB_SDSNBA105091MX2"] is List<UC_SB_SDSNBA105091MX2Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105091MX2 = dicReportAccessEntity["M_SB_SDSNBA105091MX2"] as List<UC_SB_SDSNBA105091MX2Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105091MX3") && dicReportAccessEntity["M_SB_SDSNBA105091MX3"] is List<UC_SB_SDSNBA105091MX3Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105091MX3 = dicReportAccessEntity["M_SB_SDSNBA105091MX3"] as List<UC_SB_SDSNBA105091MX3Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105091MX4") && dicReportAccessEntity["M_SB_SDSNBA105091MX4"] is List<UC_SB_SDSNBA105091MX4Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105091MX4 = dicReportAccessEntity["M_SB_SDSNBA105091MX4"] as List<UC_SB_SDSNBA105091MX4Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105091MX5") && dicReportAccessEntity["M_SB_SDSNBA105091MX5"] is List<UC_SB_SDSNBA105091MX5Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105091MX5 = dicReportAccessEntity["M_SB_SDSNBA105091MX5"] as List<UC_SB_SDSNBA105091MX5Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105100") && dicReportAccessEntity["M_SB_SDSNBA105100"] is List<UC_SB_SDSNBA105100Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105100 = dicReportAccessEntity["M_SB_SDSNBA105100"] as List<UC_SB_SDSNBA105100Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105110") && dicReportAccessEntity["M_SB_SDSNBA105110"] is List<UC_SB_SDSNBA105110Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105110 = dicReportAccessEntity["M_SB_SDSNBA105110"] as List<UC_SB_SDSNBA105110Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA105120") && dicReportAccessEntity["M_SB_SDSNBA105120"] is List<UC_SB_SDSNBA105120Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA105120 = dicReportAccessEntity["M_SB_SDSNBA105120"] as List<UC_SB_SDSNBA105120Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA106000") && dicReportAccessEntity["M_SB_SDSNBA106000"] is List<UC_SB_SDSNBA106000Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA106000 = dicReportAccessEntity["M_SB_SDSNBA106000"] as List<UC_SB_SDSNBA106000Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA107010") && dicReportAccessEntity["M_SB_SDSNBA107010"] is List<UC_SB_SDSNBA107010Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA107010 = dicReportAccessEntity["M_SB_SDSNBA107010"] as List<UC_SB_SDSNBA107010Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA107011") && dicReportAccessEntity["M_SB_SDSNBA107011"] is List<UC_SB_SDSNBA107011Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA107011 = dicReportAccessEntity["M_SB_SDSNBA107011"] as List<UC_SB_SDSNBA107011Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA107012") && dicReportAccessEntity["M_SB_SDSNBA107012"] is List<UC_SB_SDSNBA107012Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA107012 = dicReportAccessEntity["M_SB_SDSNBA107012"] as List<UC_SB_SDSNBA107012Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA107013") && dicReportAccessEntity["M_SB_SDSNBA107013"] is List<UC_SB_SDSNBA107013Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA107013 = dicReportAccessEntity["M_SB_SDSNBA107013"] as List<UC_SB_SDSNBA107013Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA107014") && dicReportAccessEntity["M_SB_SDSNBA107014"] is List<UC_SB_SDSNBA107014Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA107014 = dicReportAccessEntity["M_SB_SDSNBA107014"] as List<UC_SB_SDSNBA107014Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA107020") && dicReportAccessEntity["M_SB_SDSNBA107020"] is List<UC_SB_SDSNBA107020Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA107020 = dicReportAccessEntity["M_SB_SDSNBA107020"] as List<UC_SB_SDSNBA107020Entity>;
                }
                // Here the key has the "2016" prefix but the element type and model property do
                // not (UC_SB_SDSNBA107030Entity into listUC_SB_SDSNBA107030). The same holds for
                // 107040 below.
                if (dicReportAccessEntity.ContainsKey("M_SB_2016SDSNBA107030") && dicReportAccessEntity["M_SB_2016SDSNBA107030"] is List<UC_SB_SDSNBA107030Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA107030 = dicReportAccessEntity["M_SB_2016SDSNBA107030"] as List<UC_SB_SDSNBA107030Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_2016SDSNBA107040") && dicReportAccessEntity["M_SB_2016SDSNBA107040"] is List<UC_SB_SDSNBA107040Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA107040 = dicReportAccessEntity["M_SB_2016SDSNBA107040"] as List<UC_SB_SDSNBA107040Entity>;
                }
                // The 107041 and 107042 keys hold detail ("MX") entity lists, even though the keys
                // themselves have no MX suffix.
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA107041") && dicReportAccessEntity["M_SB_SDSNBA107041"] is List<UC_SB_SDSNBA107041MXEntity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA107041MX = dicReportAccessEntity["M_SB_SDSNBA107041"] as List<UC_SB_SDSNBA107041MXEntity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA107042") && dicReportAccessEntity["M_SB_SDSNBA107042"] is List<UC_SB_SDSNBA107042MXEntity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA107042MX = dicReportAccessEntity["M_SB_SDSNBA107042"] as List<UC_SB_SDSNBA107042MXEntity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA107050") && dicReportAccessEntity["M_SB_SDSNBA107050"] is List<UC_SB_SDSNBA107050Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA107050 = dicReportAccessEntity["M_SB_SDSNBA107050"] as List<UC_SB_SDSNBA107050Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA108000") && dicReportAccessEntity["M_SB_SDSNBA108000"] is List<UC_SB_SDSNBA108000Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA108000 = dicReportAccessEntity["M_SB_SDSNBA108000"] as List<UC_SB_SDSNBA108000Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA108010") && dicReportAccessEntity["M_SB_SDSNBA108010"] is List<UC_SB_SDSNBA108010Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA108010 = dicReportAccessEntity["M_SB_SDSNBA108010"] as List<UC_SB_SDSNBA108010Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA108020") && dicReportAccessEntity["M_SB_SDSNBA108020"] is List<UC_SB_SDSNBA108020Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA108020 = dicReportAccessEntity["M_SB_SDSNBA108020"] as List<UC_SB_SDSNBA108020Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA108030") && dicReportAccessEntity["M_SB_SDSNBA108030"] is List<UC_SB_SDSNBA108030Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA108030 = dicReportAccessEntity["M_SB_SDSNBA108030"] as List<UC_SB_SDSNBA108030Entity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA109000") && dicReportAccessEntity["M_SB_SDSNBA109000"] is List<UC_SB_SDSNBA109000Entity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA109000 = dicReportAccessEntity["M_SB_SDSNBA109000"] as List<UC_SB_SDSNBA109000Entity>;
                }
                // The MX1 key fills the BT list and the MX2 key fills the MX list for schedule
                // 109010, so the key suffixes do not match the property names.
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA109010MX1") && dicReportAccessEntity["M_SB_SDSNBA109010MX1"] is List<UC_SB_SDSNBA109010BTEntity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA109010BT = dicReportAccessEntity["M_SB_SDSNBA109010MX1"] as List<UC_SB_SDSNBA109010BTEntity>;
                }
                if (dicReportAccessEntity.ContainsKey("M_SB_SDSNBA109010MX2") && dicReportAccessEntity["M_SB_SDSNBA109010MX2"] is List<UC_SB_SDSNBA109010MXEntity>)
                {
                    saveAnnualIncomeTaxReportModel.listUC_SB_SDSNBA109010MX = dicReportAccessEntity["M_SB_SDSNBA109010MX2"] as List<UC_SB_SDSNBA109010MXEntity>;
                }

                // Holds whatever message SaveAnnualIncomeTaxReport returns. It is passed back
                // unchanged as the method's result.
                string returnMessage = null;


                // The flag depends only on _CZWDBH, even when the header's CZWDBH came from
                // oracleCZWDBH. "true" goes with a report that has no stored number yet, and
                // "false" with one that has.
                if (String.IsNullOrEmpty(this._CZWDBH))
                {
                    returnMessage = new UC_SaveReportBLL().SaveAnnualIncomeTaxReport(saveAnnualIncomeTaxReportModel, true);
                }
                else
                {
                    returnMessage = new UC_SaveReportBLL().SaveAnnualIncomeTaxReport(saveAnnualIncomeTaxReportModel, false);
                }

                // This condition is the exact negation of the one that adopted oracleCZWDBH. When
                // the caller's number was used, no SB_SBJLB record is inserted or updated.
                if (!((intIsApply == 3) && (!String.IsNullOrEmpty(oracleCZWDBH))))
                {
                    //保存申报记录表
                    SB_SBJLBEntity sbsbjlbEntity = new SB_SBJLBEntity();
                    // The record's key and document number are both the header's CZWDBH. This ties
                    // one record to one saved document, and a fresh GUID on a first save gives a
                    // new record.
                    sbsbjlbEntity.ZJ = sb_SDSNBABTEntity.CZWDBH;
                    sbsbjlbEntity.CZWDBH = sb_SDSNBABTEntity.CZWDBH;
                    // F_SBZB_ZJ links the record to the main-table key built at the start from
                    // QYSH, PZZLDM and SSJSRQ.
                    sbsbjlbEntity.F_SBZB_ZJ = sbsBsbzbEntity.ZJ;
                    // NSRDZDAH is taken from QYBZZD_1 of the selected company; the taxpayer number
                    // and name reuse QYSH and QYMC as in the header.
                    sbsbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sbsbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    sbsbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                    // PZZLDM fills both PZZLDM and SBLBDM on the record, just as it filled SBBLB
                    // on the main-table entity.
                    sbsbjlbEntity.PZZLDM = this.PZZLDM;
                    sbsbjlbEntity.SBLBDM = this.PZZLDM;
                    // Unlike the header, the record receives the period dates as values, not as
                    // formatted strings.
                    sbsbjlbEntity.SSSQQ = this.SSKSRQ;
                    sbsbjlbEntity.SSSQZ = this.SSJSRQ;
                    // SBZT is always set to 1 by this method, whether the record is inserted or
                    // updated.
                    sbsbjlbEntity.SBZT = 1;
                    sbsbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                    // A second server-time call, so BCSJ can differ slightly from the GXSJ string
                    // set on the header.
                    sbsbjlbEntity.BCSJ = Common.GetServerDataTime();

                    // The same emptiness test on _CZWDBH as the save call. A first save inserts
                    // the record, and a later save updates the one keyed by the existing CZWDBH.
                    if (String.IsNullOrEmpty(this._CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sbsbjlbEntity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sbsbjlbEntity);
                    }
                }
                // The message comes only from the report save; the record insert or update adds
                // nothing to it, and a failure there surfaces as an exception instead.
                return returnMessage;
            }
            catch (Exception ex)
            {
                // Any exception from building the entities, the report save or the record save is
                // passed on to the caller without handling here.
                throw ex;
            }
        }
    }
}
