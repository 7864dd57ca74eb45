/*
 * Builds one QR-code image for each visible tab of the report window and returns them keyed by the
 * tab header text. Each visible tab's header is looked up through UC_CSGLBLL to get an entry. For
 * each entry, a JSON-style text is then assembled from the shared "Ewmxx" report data, the entry's
 * code list and its SCBYSJ value. That text is passed through Common.ErWeiMaJiaMi and turned into
 * image bytes by Common.GetErWeiMaByte.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Microsoft.Win32;
using System.Windows.Forms;
using HWND = System.IntPtr;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// VATWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATWindow : BaseWindow
    {
        /// <summary>
        /// 返回指定表单二维码
        /// </summary>
        private Dictionary<string, byte[]> GetQRCode()
        {
            try
            {
                List<UC_CSGLEntity> lstTableID = new List<UC_CSGLEntity>();
                Dictionary<string, byte[]> dicResult = new Dictionary<string, byte[]>();
                string strTempEnd = null;
                string strTemp = null;
                foreach (TabItem ti in tbale.Items)
                {
                    if (ti.Visibility == Visibility.Visible)
                    {
                        string strSCSJ = null;
                        // A header may be a TextBlock or any other object, so its displayed text
                        // is taken accordingly.
                        if (ti.Header is TextBlock)
                        {
                            strSCSJ = (ti.Header as TextBlock).Text;
                        }
                        else
                        {
                            strSCSJ = ti.Header.ToString();
                        }
                        List<UC_CSGLEntity> listTemp = new UC_CSGLBLL().ScreenUC_CSGL(new UC_CSGLEntity() { SCSJ = strSCSJ });
                        // Only the first matching entry is kept for each tab.
                        if (listTemp != null)
                            lstTableID.Add(listTemp[0]);
                    }
                }
                foreach (var item in lstTableID)
                {
                    strTemp = null;
                    {
                        strTemp = item.SCBM;
                        strTempEnd = "\",\"iszb\":" + item.SCBYSJ + "}";
                        // The entry's own SCBM comes first, followed by every other entry's SCBM
                        // in tab order; for codes A, B and C, entry B yields "BAC".
                        foreach (var item2 in lstTableID)
                        {
                            if (!item2.SCBM.Equals(item.SCBM))
                            {
                                strTemp += item2.SCBM;
                            }
                        }
                        strTemp = Common.StrInsertAt6(strTemp);
                        // The indexer requires dicReportData to hold an "Ewmxx" entry.
                        EWMXX dReportData = dicReportData["Ewmxx"] as EWMXX;
                        string strQRCodeCode = "{\"yzpzxh\":\"" + dReportData.YZPZXH + "\",\"zsxm_dm\":\"" + dReportData.ZSXM_DM + "\",\"pzzl_dm\":\"" + dReportData.PZZL_DM + "\",\"bbzl_dm\":\"";
                        strTemp = strQRCodeCode + strTemp + strTempEnd;
                        strTemp = Common.ErWeiMaJiaMi(strTemp);
                        byte[] QRCodeByte = Common.GetErWeiMaByte(strTemp);
                        // Dictionary.Add throws if two visible tabs share the same SCSJ text.
                        dicResult.Add(item.SCSJ, QRCodeByte);
                    }
                }
                return dicResult;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
