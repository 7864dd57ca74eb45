/*
 * Fetches the output and input invoice summaries for the declared tax period and fills this report
 * control's total labels, invoice grids and code/number drop-downs. It also copies base report
 * data into the control's fields. ShowFpData builds two requests with Common.GetFpXML over
 * taxPeriodStart to taxPeriodEnd and passes both to Common.GetParseXml, which returns a
 * string-keyed dictionary kept in XXFPandJXFP. The input lists in that dictionary are filtered in
 * place before JoinXXFPDictionary and JoinJXFPDictionary flatten it into grid rows.
 * ConvertToDictionary turns each sorted, distinct code or number list into a drop-down source.
 * SETJCSJ is independent and only copies VATReportBaseDataEntity values into shared fields.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using static Mibeto.KJPT.ClientEntity.XXFPHZEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    public partial class VatReportControl : UserControl
    {
        #region 查询申报所属期内的发票数据
        /// <summary>
        /// 查询申报所属期内的发票数据
        /// </summary>
        private void ShowFpData()
        {
            try
            {
                //调用服务接口获取相应的发票数据
                XXFPandJXFP = Common.GetParseXml(
                    Common.GetFpXML("YZSFWPT.NSRXX.XXFPHZCX", "销项发票汇总查询", App.SelectedQYXX.QYBZZD_1, taxPeriodStart.ToString("yyyy-MM-dd"), taxPeriodEnd.ToString("yyyy-MM-dd")),
                    Common.GetFpXML("YZSFWPT.NSRXX.JXFPHZCXFORJZPT", "进项发票汇总查询", App.SelectedQYXX.QYBZZD_1, taxPeriodStart.ToString("yyyy-MM-dd"), taxPeriodEnd.ToString("yyyy-MM-dd")));
                // A null parse result leaves every label, grid and drop-down with whatever it
                // showed before.
                if (XXFPandJXFP == null)
                {
                    return;
                }

                // Each key must exist, or the indexer throws KeyNotFoundException. If a value has
                // another type, `as` yields null and the loop below throws.
                Mibeto.KJPT.ClientEntity.JXFPHZEntity.ZZSZP.FPHZ ZzszpHz = XXFPandJXFP["zzszphz"] as Mibeto.KJPT.ClientEntity.JXFPHZEntity.ZZSZP.FPHZ;
                List<Mibeto.KJPT.ClientEntity.JXFPHZEntity.ZZSZP> listZZSZP = XXFPandJXFP["zzszp"] as List<Mibeto.KJPT.ClientEntity.JXFPHZEntity.ZZSZP>;
                for (int i = 0; i < listZZSZP.Count; i++)
                {
                    // Only rows whose sftg is exactly "0" are kept; any other value, including
                    // null, removes the row. Only the count Rzfs is reduced, while the summary's
                    // Hjje and Hjse stay as returned.
                    if (listZZSZP[i].sftg != "0")
                    {
                        ZzszpHz.Rzfs = ZzszpHz.Rzfs - 1;
                        // Stepping i back re-examines the slot that the removal shifted down.
                        // Example: with rows A("0"), B("1"), C("1"), i=1 removes B, then C moves
                        // to index 1 and is removed on the next pass, so Rzfs drops by 2.
                        listZZSZP.RemoveAt(i--);
                    }
                }
                XXFPandJXFP["zzszphz"] = ZzszpHz;
                XXFPandJXFP["zzszp"] = listZZSZP;

                // The motor-vehicle input list gets the same filter, and its summary's Count is
                // reduced once per removed row.
                Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP.FPHZ JdcHz = XXFPandJXFP["jdcfphz"] as Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP.FPHZ;
                List<Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP> listJDC = XXFPandJXFP["jdcfp"] as List<Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP>;
                for (int i = 0; i < listJDC.Count; i++)
                {
                    if (listJDC[i].sftg != "0")
                    {
                        JdcHz.Count = JdcHz.Count - 1;
                        listJDC.RemoveAt(i--);
                    }
                }
                XXFPandJXFP["jdcfphz"] = JdcHz;
                XXFPandJXFP["jdcfp"] = listJDC;

                //销项发票 
                // Output totals add the special, motor-vehicle and freight sums from the service
                // totals. These totals are not recounted from the lists.
                XX_ZY_HJFS.Content = "合计份数：" + ((((FPHJ)XXFPandJXFP["zzsZpHj"]).FPFSHJ + ((FPHJ)XXFPandJXFP["jdcFpHj"]).FPFSHJ + ((FPHJ)XXFPandJXFP["hyFpHj"]).FPFSHJ)) + "份";
                XX_ZY_HJJE.Content = "合计金额：" + ((((FPHJ)XXFPandJXFP["zzsZpHj"]).FPJEHJ + ((FPHJ)XXFPandJXFP["jdcFpHj"]).FPJEHJ + ((FPHJ)XXFPandJXFP["hyFpHj"]).FPJEHJ)) + "元";
                XX_ZY_HJSE.Content = "合计税额：" + ((((FPHJ)XXFPandJXFP["zzsZpHj"]).FPSEHJ + ((FPHJ)XXFPandJXFP["jdcFpHj"]).FPSEHJ + ((FPHJ)XXFPandJXFP["hyFpHj"]).FPSEHJ)) + "元";
                // Ordinary output invoices are totalled from their own ptfpHj entry, separately
                // from the special-invoice group above.
                XX_PT_HJFS.Content = "合计份数：" + ((FPHJ)XXFPandJXFP["ptfpHj"]).FPFSHJ + "份";
                XX_PT_HJJE.Content = "合计金额：" + ((FPHJ)XXFPandJXFP["ptfpHj"]).FPJEHJ + "元";
                XX_PT_HJSE.Content = "合计税额：" + ((FPHJ)XXFPandJXFP["ptfpHj"]).FPSEHJ + "元";
                // Input totals use the two summaries adjusted above, so the count excludes the
                // removed rows while the amounts do not.
                JX_HJFS.Content = "合计份数：" + (((Mibeto.KJPT.ClientEntity.JXFPHZEntity.ZZSZP.FPHZ)XXFPandJXFP["zzszphz"]).Rzfs + ((Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP.FPHZ)XXFPandJXFP["jdcfphz"]).Count) + "份";
                JX_HJJE.Content = "合计金额：" + (((Mibeto.KJPT.ClientEntity.JXFPHZEntity.ZZSZP.FPHZ)XXFPandJXFP["zzszphz"]).Hjje + ((Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP.FPHZ)XXFPandJXFP["jdcfphz"]).Hjje) + "元";
                JX_HJSE.Content = "合计税额：" + (((Mibeto.KJPT.ClientEntity.JXFPHZEntity.ZZSZP.FPHZ)XXFPandJXFP["zzszphz"]).Hjse + ((Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP.FPHZ)XXFPandJXFP["jdcfphz"]).Hjse) + "元";

                // Output rows come from the zzsZp, jdcFp and hyFp entries, which the filtering
                // above does not touch.
                List<ZXFP> ListEntity = JoinXXFPDictionary(XXFPandJXFP);//拼出增专+机动车+货运的票据
                // This runs after filtering, so the input grid only shows rows whose sftg is "0".
                List<Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP> ListEntity2 = JoinJXFPDictionary(XXFPandJXFP); //拼出机动车+增专

                ZYFPGrid.ItemsSource = ListEntity;
                PTFPGrid.ItemsSource = XXFPandJXFP["ptfp"] as List<PTFP>;
                JXFPGrid.ItemsSource = ListEntity2;

                // Sorting happens before Distinct, and Distinct keeps first-seen order, so the
                // codes stay sorted. SelectedIndex 0 picks the placeholder that
                // ConvertToDictionary puts first.
                Dictionary<string, string> FpdmdicXC = ConvertToDictionary((from v in ListEntity orderby v.fpdm select v.fpdm).Distinct().ToList());
                XX_ZY_FPDM.ItemsSource = FpdmdicXC;
                XX_ZY_FPDM.SelectedIndex = 0;

                Dictionary<string, string> FphmdicXC = ConvertToDictionary((from v in ListEntity orderby v.fphm select v.fphm).Distinct().ToList());
                XX_ZY_FPHM.ItemsSource = FphmdicXC;
                XX_ZY_FPHM.SelectedIndex = 0;

                Dictionary<string, string> FpdmdicPT = ConvertToDictionary((from v in XXFPandJXFP["ptfp"] as List<PTFP> orderby v.FPDM select v.FPDM).Distinct().ToList());
                XX_PT_FPDM.ItemsSource = FpdmdicPT;
                XX_PT_FPDM.SelectedIndex = 0;

                Dictionary<string, string> FphmdicPT = ConvertToDictionary((from v in XXFPandJXFP["ptfp"] as List<PTFP> orderby v.FPHM select v.FPHM).Distinct().ToList());
                XX_PT_FPHM.ItemsSource = FphmdicPT;
                XX_PT_FPHM.SelectedIndex = 0;

                Dictionary<string, string> FpdmdicJX = ConvertToDictionary((from v in ListEntity2 orderby v.fpdm select v.fpdm).Distinct().ToList());
                JX_FPDM.ItemsSource = FpdmdicJX;
                JX_FPDM.SelectedIndex = 0;

                Dictionary<string, string> FphmdicJX = ConvertToDictionary((from v in ListEntity2 orderby v.fphm select v.fphm).Distinct().ToList());
                JX_FPHM.ItemsSource = FphmdicJX;
                JX_FPHM.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 下拉框数据转换

        /// <summary>
        /// Builds a drop-down source in which each key equals its value, starting with the "请选择"
        /// placeholder. Dictionary.Add throws on a duplicate or null key, so the input must be
        /// distinct, non-null and must not contain the placeholder text itself.
        /// </summary>
        private Dictionary<string, string> ConvertToDictionary(List<string> List)
        {
            Dictionary<string, string> dicEntity = new Dictionary<string, string>();
            dicEntity.Add("请选择", "请选择");
            foreach (var item in List)
            {
                dicEntity.Add(item, item);
            }
            return dicEntity;
        }

        #endregion

        #region 拼装发票数据

        /// <summary>
        /// 销项增值税专票、机动车发票和货运发票的信息
        /// </summary>
        /// <param name="XXFPandJXFP"></param>
        /// <returns></returns>
        private List<ZXFP> JoinXXFPDictionary(Dictionary<string, object> XXFPandJXFP)
        {
            // Special, motor-vehicle and freight output invoices are merged into one ZXFP row
            // list, in that order.
            List<ZXFP> ListEntity = new List<ZXFP>();
            List<Mibeto.KJPT.ClientEntity.XXFPHZEntity.ZZSZP> ZZSZPList = XXFPandJXFP["zzsZp"] as List<Mibeto.KJPT.ClientEntity.XXFPHZEntity.ZZSZP>;
            List<Mibeto.KJPT.ClientEntity.XXFPHZEntity.JDCFP> JDCZPList = XXFPandJXFP["jdcFp"] as List<Mibeto.KJPT.ClientEntity.XXFPHZEntity.JDCFP>;
            List<HYFP> HYFPList = XXFPandJXFP["hyFp"] as List<HYFP>;

            // One counter runs across all three loops, so xh keeps counting on. Example: 2
            // special, 1 motor and 3 freight invoices get xh 1–2, 3 and 4–6.
            int i = 1;
            foreach (Mibeto.KJPT.ClientEntity.XXFPHZEntity.ZZSZP EntityItemMem in ZZSZPList)
            {
                ZXFP tempXFP = new ZXFP();
                tempXFP.xh = (i++).ToString();
                tempXFP.fpdm = EntityItemMem.FPDM;
                tempXFP.fphm = EntityItemMem.FPHM;
                tempXFP.je = EntityItemMem.JE;
                tempXFP.se = EntityItemMem.SE;
                tempXFP.gfmc = EntityItemMem.GFMC;
                tempXFP.gfsbh = EntityItemMem.GFNSRSBH;
                // Convert.ToDateTime parses with the current culture. A null KPRQ gives
                // 0001-01-01, and text it cannot parse throws FormatException.
                tempXFP.kprq = Convert.ToDateTime(EntityItemMem.KPRQ).ToString("yyyy-MM-dd");
                tempXFP.xfmc = EntityItemMem.XFMC;
                ListEntity.Add(tempXFP);
            }

            // Motor-vehicle rows read FPJE/FPSE and the buyer name from GFNSRMC. They fill xfsbh
            // and hzfpbz but leave xfmc unset, which is the reverse of the special rows.
            foreach (Mibeto.KJPT.ClientEntity.XXFPHZEntity.JDCFP EntityItemMem in JDCZPList)
            {
                ZXFP tempXFP = new ZXFP();
                tempXFP.xh = (i++).ToString();
                tempXFP.fpdm = EntityItemMem.FPDM;
                tempXFP.fphm = EntityItemMem.FPHM;
                tempXFP.je = EntityItemMem.FPJE;
                tempXFP.se = EntityItemMem.FPSE;
                tempXFP.gfmc = EntityItemMem.GFNSRMC;
                tempXFP.gfsbh = EntityItemMem.GFNSRSBH;
                tempXFP.kprq = Convert.ToDateTime(EntityItemMem.KPRQ).ToString("yyyy-MM-dd");
                tempXFP.xfsbh = EntityItemMem.XFNSRSBH;
                tempXFP.hzfpbz = EntityItemMem.HZFPBZ;
                ListEntity.Add(tempXFP);
            }

            // Freight rows fill hzfpbz but leave both seller fields unset.
            foreach (HYFP EntityItemMem in HYFPList)
            {
                ZXFP tempXFP = new ZXFP();
                tempXFP.xh = (i++).ToString();
                tempXFP.fpdm = EntityItemMem.FPDM;
                tempXFP.fphm = EntityItemMem.FPHM;
                tempXFP.je = EntityItemMem.FPJE;
                tempXFP.se = EntityItemMem.FPSE;
                tempXFP.gfmc = EntityItemMem.GFNSRMC;
                tempXFP.gfsbh = EntityItemMem.GFNSRSBH;
                tempXFP.kprq = Convert.ToDateTime(EntityItemMem.KPRQ).ToString("yyyy-MM-dd");
                tempXFP.hzfpbz = EntityItemMem.HZFPBZ;
                ListEntity.Add(tempXFP);
            }
            return ListEntity;
        }


        /// <summary>
        /// 进项机动车发票和增值税专票信息
        /// </summary>
        /// <param name="XXFPandJXFP"></param>
        /// <returns></returns>
        private List<Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP> JoinJXFPDictionary(Dictionary<string, object> XXFPandJXFP)
        {
            // Builds the input grid rows, with motor-vehicle invoices first and special invoices
            // appended as JDCFP rows.
            List<Mibeto.KJPT.ClientEntity.JXFPHZEntity.ZZSZP> listZZSZP = XXFPandJXFP["zzszp"] as List<Mibeto.KJPT.ClientEntity.JXFPHZEntity.ZZSZP>;
            List<Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP> ListEntity2 = new List<Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP>();
            (XXFPandJXFP["jdcfp"] as List<Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP>).ForEach(v => { ListEntity2.Add(v); });
            // Motor-vehicle rows keep the xh they came with, and special rows are numbered after
            // them. Example: 3 motor rows give special rows xh 4, 5, and so on.
            int i = ListEntity2.Count + 1;
            foreach (Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP EntityItemMem in ListEntity2)
            {
                // The kprq and rzsj strings are rewritten as yyyy-MM-dd. Parsing again text
                // already in that form gives the same result, so repeated calls leave it
                // unchanged.
                EntityItemMem.kprq = Convert.ToDateTime(EntityItemMem.kprq).ToString("yyyy-MM-dd");
                EntityItemMem.rzsj = Convert.ToDateTime(EntityItemMem.rzsj).ToString("yyyy-MM-dd");
            }
            foreach (Mibeto.KJPT.ClientEntity.JXFPHZEntity.ZZSZP EntityItemMem in listZZSZP)
            {
                // Special invoice fields map across as dm→fpdm and hm→fphm, with seller, amount,
                // tax and both dates copied.
                Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP tempJDCFP = new Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP();
                tempJDCFP.xh = (i++).ToString();
                tempJDCFP.fpdm = EntityItemMem.dm;
                tempJDCFP.fphm = EntityItemMem.hm;
                tempJDCFP.xfnsrsbh = EntityItemMem.xfnsrsbh;
                tempJDCFP.xfmc = EntityItemMem.xfmc;
                tempJDCFP.je = EntityItemMem.je;
                tempJDCFP.se = EntityItemMem.se;
                tempJDCFP.kprq = Convert.ToDateTime(EntityItemMem.kprq).ToString("yyyy-MM-dd");
                tempJDCFP.rzsj = Convert.ToDateTime(EntityItemMem.rzsj).ToString("yyyy-MM-dd");
                ListEntity2.Add(tempJDCFP);
            }
            return ListEntity2;
        }

        #endregion

        #region 设置基础数据

        /// <summary>
        /// Copies the base report data into this control's fields, pairing some properties with
        /// differently named fields (for example JYBFZSBZ into JYBZ). A null argument throws
        /// NullReferenceException on the first read, and that exception is rethrown.
        /// </summary>
        private void SETJCSJ(VATReportBaseDataEntity VATReportBaseData)
        {
            try
            {
                taxCategoryCode = VATReportBaseData.SZLBDM;
                ISFWSKQY = VATReportBaseData.ISFWSKQY;
                HZJNZG = VATReportBaseData.HZJNZG;
                listKHYH = VATReportBaseData.listYHXX;
                YZSKDFPBZ = VATReportBaseData.YZSKDFPBZ;
                FZFGDFPYZL = VATReportBaseData.FZFGDFPYZL;
                ZCDTLZG = VATReportBaseData.ZCDTLZG;
                dicYSXMDM = VATReportBaseData.listYGJMXB;
                dicVATYGZSFMXB = VATReportBaseData.listVATYGZSFMXB;

                JYBZ = VATReportBaseData.JYBFZSBZ;

                YGZQYBZ = VATReportBaseData.ygzsfqybz;
                YGZSFQYBBBZ = VATReportBaseData.ygzsfqybbbz;

                IsJzjtbz = VATReportBaseData.IsJzjtbz;
                TljsjjBz = VATReportBaseData.TljsjjBz;
                ZJGNSRFPBLZ = VATReportBaseData.ZJGNSRFPBLZ;

                listZZSHZNSFJZG = VATReportBaseData.listhznsfzjg;

                cpygxcqkmxb = VATReportBaseData.zzscpgxcmxb;

                TLYSBZ = VATReportBaseData.tlysqybz;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
