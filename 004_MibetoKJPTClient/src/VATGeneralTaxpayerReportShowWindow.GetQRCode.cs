/*
 * Builds one encoded byte array for each visible report tab, keyed by that tab's header text. Each
 * visible tab header is looked up through UC_CSGLBLL, and the first matching UC_CSGLEntity is
 * kept; tabs with no match are dropped. For each kept entity, its SCBM is followed by the other
 * entities' differing SCBM values and passed through Common.StrInsertAt6. The result is wrapped in
 * JSON-style text with fields from the EWMXX held in dicReportData, then run through
 * Common.ErWeiMaJiaMi and Common.GetErWeiMaByte.
 */
using ClientThemeTest;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Exceptions;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using System.Windows.Controls;

using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;


using System.Windows;
using System.Windows.Threading;

using ThoughtWorks.QRCode.Codec;


using Microsoft.Reporting.WinForms;
using Mibeto.KJPT.ClientBLL.Common;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// VATGeneralTaxpayerReportShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATGeneralTaxpayerReportShowWindow : BaseWindow
    {
        private Dictionary<string, byte[]> GetQRCode()
        {
            try
            {
                List<UC_CSGLEntity> lstSCBW = new List<UC_CSGLEntity>();
                Dictionary<string, byte[]> imgByte = new Dictionary<string, byte[]>();

                string shengChengQRCode = null;
                string bbzlDMFinal = null;
                
                // Only visible tabs count; a header that is not a TextBlock is read through
                // ToString, so a null header throws, and the catch rethrows it.
                foreach (TabItem tbItem in tbale.Items)
                {
                    if (tbItem.Visibility == Visibility.Visible)
                    {
                        string wjmc = null;
                        if (tbItem.Header is TextBlock)
                        {
                            wjmc = (tbItem.Header as TextBlock).Text;
                        }
                        else
                        {
                            wjmc = tbItem.Header.ToString();
                        }
                        List<UC_CSGLEntity> lstET_ZSUC_WSJCSGL = new UC_CSGLBLL().ScreenUC_CSGL(new UC_CSGLEntity
                        {
                            SCSJ = wjmc
                        });
                        if (lstET_ZSUC_WSJCSGL != null && lstET_ZSUC_WSJCSGL.Count > 0)
                        {
                            lstSCBW.Add(lstET_ZSUC_WSJCSGL[0]);
                        }
                    }
                }


                foreach (UC_CSGLEntity entity in lstSCBW)
                {
                    bbzlDMFinal = null;
                    bbzlDMFinal = entity.SCBM;
                    // Suffix that closes the bbzl_dm value and appends SCBYSJ as an unquoted iszb
                    // value before the closing brace.
                    shengChengQRCode = "\",\"iszb\":" + entity.SCBYSJ + "}";

                    // The current entity's code comes first, then the other codes in tab order,
                    // skipping every entry with an equal SCBM, including itself. Example: codes X,
                    // Y, Z give YXZ for the second entity.
                    foreach (UC_CSGLEntity entityOther in lstSCBW)
                    {
                        if (!entityOther.SCBM.Equals(entity.SCBM))
                        {
                            bbzlDMFinal += entityOther.SCBM;
                        }
                    }
                                           
                    

                    bbzlDMFinal = Common.StrInsertAt6(bbzlDMFinal);
                    // Precondition: dicReportData must hold an EWMXX under the key "Ewmxx", or the
                    // field reads below fail.
                    EWMXX ewmxx = dicReportData["Ewmxx"] as EWMXX;
                    string qrCode_shengCheng = "{\"yzpzxh\":\"" + ewmxx.YZPZXH + "\",\"zsxm_dm\":\"" + ewmxx.ZSXM_DM + "\",\"pzzl_dm\":\"" + ewmxx.PZZL_DM +
                        "\",\"bbzl_dm\":\"";

                    bbzlDMFinal = qrCode_shengCheng + bbzlDMFinal + shengChengQRCode;

                    bbzlDMFinal = Common.ErWeiMaJiaMi(bbzlDMFinal);

                    byte[] tempImgPath = Common.GetErWeiMaByte(bbzlDMFinal);
                    // Add throws if two kept entities share the same SCSJ.
                    imgByte.Add(entity.SCSJ, tempImgPath);
                }

                return imgByte;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
