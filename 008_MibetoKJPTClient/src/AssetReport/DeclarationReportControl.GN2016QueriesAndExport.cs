/*
 * Fetches each kind of 2016 related-party declaration record from the GLYWWLNB service, and
 * handles the print and Excel export buttons of the declaration report control. Each query method
 * creates its own service client, sends the control's userEntity together with a filter entity,
 * and returns the resulting array as a list or null; exceptions pass on to the caller. The print
 * handler calls PrintLoading. The export handler asks for a save path, then ExportExcel writes the
 * pages from GetPrintPages together with a declaration status name looked up by the selected
 * enterprise and voucherTypeCode. Both handlers catch any exception and show only its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Server.GLYWWLNBService;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// DeclarationReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        #region 关联申报底层
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_JWGLXXEntity数据
        /// </summary>
        public List<SB_GN2016_JWGLXXEntity> ScreenSB_GN2016_JWGLXX(SB_GN2016_JWGLXXEntity entity)
        {
            // The catch below only rethrows, so any failure in creating the client, calling the
            // service or converting the result reaches the caller of this method.
            try
            {
                // A new client is created for each query and disposed when the using block ends,
                // whether the call returns or throws, so nothing is kept between queries.
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // The request carries this.userEntity, a field of the control, along with the
                    // filter entity. Every query in this region sends that field, so it has to be
                    // set before any of them is called.
                    SB_GN2016_JWGLXXEntity[] array = Client.ScreenSB_GN2016_JWGLXX(this.userEntity, entity);
                    // Null and empty are kept apart: a null array gives a null result, while an
                    // empty array gives an empty list. Callers need a null check before they use
                    // the list.
                    if (array != null)
                    {
                        // ToList copies the array into a new list, so adding to or removing from
                        // the returned list does not change the array the client returned.
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The exception is passed on with no message shown here, unlike the button
                // handlers at the end of this class, which catch and display.
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_QYNBXXEntity数据
        /// </summary>
        public List<SB_GN2016_QYNBXXEntity> ScreenSB_GN2016_QYNBXX(SB_GN2016_QYNBXXEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // The request has the same shape as the query above: the current userEntity
                    // plus the QYNBXX filter, sent through a client that is used for this call
                    // alone.
                    SB_GN2016_QYNBXXEntity[] array = Client.ScreenSB_GN2016_QYNBXX(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    // A null reply from the service is passed back as null, not as an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_GLRYXXEntity数据
        /// </summary>
        public List<SB_GN2016_GLRYXXEntity> ScreenSB_GN2016_GLRYXX(SB_GN2016_GLRYXXEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // The GLRYXX records come back as an array, and only a non-null array is
                    // copied into a list.
                    SB_GN2016_GLRYXXEntity[] array = Client.ScreenSB_GN2016_GLRYXX(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_QYGDXXEntity数据
        /// </summary>
        public List<SB_GN2016_QYGDXXEntity> ScreenSB_GN2016_QYGDXX(SB_GN2016_QYGDXXEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // As with the other queries, an exception here leaves through the rethrow in
                    // the catch below, after the using block has disposed the client.
                    SB_GN2016_QYGDXXEntity[] array = Client.ScreenSB_GN2016_QYGDXX(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 关联申报2016：检索SB_GN2016_GLHZMXEntity数据
        /// </summary>
        public List<SB_GN2016_GLHZMXEntity> ScreenSB_GN2016_GLHZMX(SB_GN2016_GLHZMXEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // The GLHZMX filter is sent exactly as given, and this method does no checks
                    // of its own on it.
                    SB_GN2016_GLHZMXEntity[] array = Client.ScreenSB_GN2016_GLHZMX(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 关联申报2016：检索SB_GN2016_GLGXBEntity数据
        /// </summary>
        public List<SB_GN2016_GLGXBEntity> ScreenSB_GN2016_GLGXB(SB_GN2016_GLGXBEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // For GLGXB results, an empty array gives an empty list and a null array gives
                    // null.
                    SB_GN2016_GLGXBEntity[] array = Client.ScreenSB_GN2016_GLGXB(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_YXZCEntity数据
        /// </summary>
        public List<SB_GN2016_YXZCEntity> ScreenSB_GN2016_YXZC(SB_GN2016_YXZCEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // YXZC uses its own service operation. The steps of client, call, null check
                    // and copy are the same as in the queries above.
                    SB_GN2016_YXZCEntity[] array = Client.ScreenSB_GN2016_YXZC(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       /// <summary>
       /// 关联申报2016：检索SB_GN2016_WXZCEntity数据
       /// </summary>
        public List<SB_GN2016_WXZCEntity> ScreenSB_GN2016_WXZC(SB_GN2016_WXZCEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // WXZC is fetched with the userEntity field, so the result depends on which
                    // user the control holds at the moment of the call.
                    SB_GN2016_WXZCEntity[] array = Client.ScreenSB_GN2016_WXZC(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_YXZCSYEntity数据
        /// </summary>
        public List<SB_GN2016_YXZCSYEntity> ScreenSB_GN2016_YXZCSY(SB_GN2016_YXZCSYEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // Each call makes one service round trip. Nothing is cached in this method, so
                    // calling it again fetches the data again.
                    SB_GN2016_YXZCSYEntity[] array = Client.ScreenSB_GN2016_YXZCSY(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_WXZCSYEntity数据
        /// </summary>
        public List<SB_GN2016_WXZCSYEntity> ScreenSB_GN2016_WXZCSY(SB_GN2016_WXZCSYEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // Callers of the WXZCSY query must handle both a null result and an empty
                    // list.
                    SB_GN2016_WXZCSYEntity[] array = Client.ScreenSB_GN2016_WXZCSY(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_JYZCJYEntity数据
        /// </summary>
        public List<SB_GN2016_JYZCJYEntity> ScreenSB_GN2016_JYZCJY(SB_GN2016_JYZCJYEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // JYZCJY follows the same request shape: userEntity first, then the filter
                    // entity.
                    SB_GN2016_JYZCJYEntity[] array = Client.ScreenSB_GN2016_JYZCJY(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_RTZJEntity数据
        /// </summary>
        public List<SB_GN2016_RTZJEntity> ScreenSB_GN2016_RTZJ(SB_GN2016_RTZJEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // RTZJ results are returned as a new list each time. Two calls never share one
                    // list instance.
                    SB_GN2016_RTZJEntity[] array = Client.ScreenSB_GN2016_RTZJ(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_GLLWEntity数据
        /// </summary>
        public List<SB_GN2016_GLLWEntity> ScreenSB_GN2016_GLLW(SB_GN2016_GLLWEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // The GLLW query opens and disposes its own client, and shares no client with
                    // the other queries.
                    SB_GN2016_GLLWEntity[] array = Client.ScreenSB_GN2016_GLLW(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_QYTZQKEntity数据
        /// </summary>
        public List<SB_GN2016_QYTZQKEntity> ScreenSB_GN2016_QYTZQK(SB_GN2016_QYTZQKEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // QYTZQK records: a null reply becomes null; anything else becomes a list of
                    // the same length and in the same order as the array.
                    SB_GN2016_QYTZQKEntity[] array = Client.ScreenSB_GN2016_QYTZQK(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_QYFPQKEntity数据
        /// </summary>
        public List<SB_GN2016_QYFPQKEntity> ScreenSB_GN2016_QYFPQK(SB_GN2016_QYFPQKEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // The QYFPQK query uses the same pattern. Failures propagate to the caller
                    // through the rethrow.
                    SB_GN2016_QYFPQKEntity[] array = Client.ScreenSB_GN2016_QYFPQK(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_QYGDQKEntity数据
        /// </summary>
        public List<SB_GN2016_QYGDQKEntity> ScreenSB_GN2016_QYGDQK(SB_GN2016_QYGDQKEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // QYGDQK is a separate service operation from QYGDXX above, with its own
                    // entity type for both the filter and the result.
                    SB_GN2016_QYGDQKEntity[] array = Client.ScreenSB_GN2016_QYGDQK(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_CBJBXXEntity数据
        /// </summary>
        public List<SB_GN2016_CBJBXXEntity> ScreenSB_GN2016_CBJBXX(SB_GN2016_CBJBXXEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // The CBJBXX query depends on userEntity in the same way as every other query
                    // in this region.
                    SB_GN2016_CBJBXXEntity[] array = Client.ScreenSB_GN2016_CBJBXX(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_CYFXXEntity数据
        /// </summary>
        public List<SB_GN2016_CYFXXEntity> ScreenSB_GN2016_CYFXX(SB_GN2016_CYFXXEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // CYFXX results are copied into a list only when the array is non-null.
                    SB_GN2016_CYFXXEntity[] array = Client.ScreenSB_GN2016_CYFXX(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_DWZFEntity数据
        /// </summary>
        public List<SB_GN2016_DWZFEntity> ScreenSB_GN2016_DWZF(SB_GN2016_DWZFEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // The DWZF query returns null when the service returns null.
                    SB_GN2016_DWZFEntity[] array = Client.ScreenSB_GN2016_DWZF(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_CWZKGBEntity数据
        /// </summary>
        public List<SB_GN2016_CWZKGBEntity> ScreenSB_GN2016_CWZKGB(SB_GN2016_CWZKGBEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // CWZKGB is fetched through a fresh client. This method does no checks of its
                    // own on the filter entity.
                    SB_GN2016_CWZKGBEntity[] array = Client.ScreenSB_GN2016_CWZKGB(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_CWZKHBEntity数据
        /// </summary>
        public List<SB_GN2016_CWZKHBEntity> ScreenSB_GN2016_CWZKHB(SB_GN2016_CWZKHBEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // CWZKHB uses the same steps as CWZKGB, through its own service operation and
                    // entity type.
                    SB_GN2016_CWZKHBEntity[] array = Client.ScreenSB_GN2016_CWZKHB(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_YSFBBEntity数据
        /// </summary>
        public List<SB_GN2016_YSFBBEntity> ScreenSB_GN2016_YSFBB(SB_GN2016_YSFBBEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // For YSFBB, the order of the returned list is the order of the service's
                    // array.
                    SB_GN2016_YSFBBEntity[] array = Client.ScreenSB_GN2016_YSFBB(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_CYSTMDEntity数据
        /// </summary>
        public List<SB_GN2016_CYSTMDEntity> ScreenSB_GN2016_CYSTMD(SB_GN2016_CYSTMDEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // The CYSTMD query passes exceptions on to its caller, like the other queries.
                    SB_GN2016_CYSTMDEntity[] array = Client.ScreenSB_GN2016_CYSTMD(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 关联申报2016：检索SB_GN2016_FJSMEntity数据
        /// </summary>
        public List<SB_GN2016_FJSMEntity> ScreenSB_GN2016_FJSM(SB_GN2016_FJSMEntity entity)
        {
            try
            {
                using (GLYWWLNBServiceClient Client = Common.GenerateGLYWWLNBServiceClient())
                {
                    // FJSM is the last query in this region. It follows the same null-to-null and
                    // array-to-list rule as all the others.
                    SB_GN2016_FJSMEntity[] array = Client.ScreenSB_GN2016_FJSM(this.userEntity, entity);
                    if (array != null)
                    {
                        return array.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 打印事件
        /// <summary>
        /// 打印事件
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // The handler does nothing but call PrintLoading. The catch keeps an exception from
            // leaving the click event.
            try
            {
                // Any exception from PrintLoading is shown here, as btnOutPut_Click does.
                PrintLoading();
            }
            catch (Exception ex)
            {
                // Only the message text reaches the user, and the exception object is not kept.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
            
        }
        #endregion
        #region 导出Excel
        /// <summary>
        /// 执行导出Excel：打印的各页，申报状态同打印
        /// </summary>
        /// <param name="savePath">保存路径</param>
        private void ExportExcel(string savePath)
        {
            // The status name is read from App.EnterpriseReportStatusList, indexed first by
            // App.SelectedQYXX.QYSH and then by voucherTypeCode, so the sheet shows the same
            // status as the printout. Both keys must resolve and SelectedQYXX must be non-null.
            // This method has no catch, so an exception from the lookup or the export reaches
            // btnOutPut_Click's catch.
            GLYWWL.GLYWWLExportExcel.ExportPrintPages(GetPrintPages(), savePath, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBZT_MC);
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name is the fixed report title followed by the period start
                // and end. Each date is formatted as a four-digit year, a two-digit month and a
                // two-digit day, joined by the 年, 月 and 日 characters.
                string path = Common.ExcelGetSavePath("中华人民共和国企业年度关联业务往来报告表（2016年版）（" + periodStartDate.ToString("yyyy年MM月dd日") + "至" + periodEndDate.ToString("yyyy年MM月dd日") + "）");
                // The export runs only when a non-empty path came back. A null or empty path ends
                // the handler with no export and no message.
                if (!string.IsNullOrEmpty(path))
                {
                    // The success message below is shown only after ExportExcel returns without
                    // throwing.
                    ExportExcel(path);
                    // If ExportExcel throws, this line is skipped and the catch shows the error
                    // message instead of this one.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.MibetoInformation, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.MibetoOk, new ButtonMessage { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                // Only the exception's Message is shown. The exception is handled here and does
                // not leave the click handler, as in btnPrint_Click.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        #endregion

    }
}
