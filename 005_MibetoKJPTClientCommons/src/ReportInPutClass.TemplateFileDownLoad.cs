/*
 * Resolves a report category code to an Excel template under the program's ExcelTemplate folder
 * and lets the user save a copy of it. GetTemplateFile looks the code up in dicTemplateFile,
 * falling back from an N-prefixed code to the same code without the N. TemplateFileDownLoad turns
 * that relative path into a full one, checks that the file exists, asks where to save it and
 * copies it there.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInPutClass
    {
        /// <summary>
        /// 报表类别代码（凭证种类代码）对应的导入模板：程序目录 ExcelTemplate 下各报表导出时所用的同一模板，
        /// 导入按这些模板的行列读取（以“N”开头的年报代码有单独年报模板的列出，没有的取月季报模板）
        /// </summary>
        public static readonly Dictionary<string, string> dicTemplateFile = new Dictionary<string, string>
        {
            { "ZL1001001", @"FinanceReports\2013一般企业财务报表.xls" },
            { "ZL1001002", @"FinanceReports\【2005】版财务报表.xls" },
            { "ZL1001003", @"FinanceReports\2013小企业会计准则类报表.xls" },
            { "ZL1001015", @"FinanceReports\企业会计准则（农民专业）财务报表报送与信息采集.xls" },
            { "ZL1001017", @"FinanceReports\企业会计制度（保险中介公司会计核算办法）财务报表报送与信息采集.xls" },
            { "ZL1001023", @"FinanceReports\民间非营利组织会计制度财务报表报送与信息采集（月季报）.xls" },
            { "NZL1001023", @"FinanceReports\民间非营利组织会计制度财务报表报送与信息采集（年报）.xls" },
            { "ZL1001025", @"FinanceReports\中小学校会计制度财务报表报送与信息采集（月季报）.xls" },
            { "NZL1001025", @"FinanceReports\中小学校会计制度财务报表报送与信息采集（年报）.xls" },
            { "ZL1001027", @"FinanceReports\企业会计准则（医院会计）财务报表报送与信息采集(月报).xls" },
            { "NZL1001027", @"FinanceReports\企业会计准则（医院会计）财务报表报送与信息采集(年报).xls" },
            { "ZL1001036", @"FinanceReports\金融企业财务报表（银行类）.xls" },
            { "ZL1001037", @"FinanceReports\金融企业财务报表（证券类）.xls" },
            { "ZL1001038", @"FinanceReports\金融企业财务报表（保险类）.xls" },
            { "ZL1001039", @"FinanceReports\金融企业财务报表（担保类）.xls" },
            { "ZL1001045", @"FinanceReports\合并财务报表导出模板1.xls" },
            { "BDA0610606", @"2016Report\增值税一般纳税人导出模板.xls" },
            { "BDA0610090", @"ConsumptionTaxReport\消费税烟类导出模板.xls" },
            { "BDA0610091", @"ConsumptionTaxReport\消费税小汽车导出模板.xls" },
            { "BDA0610735", @"ConsumptionTaxReport\消费税涂料导出模板.xls" },
            { "BDA0610732", @"ConsumptionTaxReport\消费税电池导出模板.xls" },
            { "293002", @"ConsumptionTaxReport\消费税酒类导出模板.xls" },
            { "BDA0610017", @"2015Report\卷烟批发环节消费税纳税申报表_2015导出模版.xls" },
        };

        /// <summary>
        /// 报表类别代码对应的模板文件（相对 ExcelTemplate 目录）；没有对应模板时为 null
        /// </summary>
        public static string GetTemplateFile(string CWBBLBDM)
        {
            // Null or empty codes return null without looking in the dictionary, so the caller's
            // not-found message covers them too.
            if (string.IsNullOrEmpty(CWBBLBDM))
            {
                return null;
            }
            // The exact match is tried first, so an N-code with its own entry, such as NZL1001023,
            // gets its annual template.
            if (dicTemplateFile.ContainsKey(CWBBLBDM))
            {
                return dicTemplateFile[CWBBLBDM];
            }
            //年报没有单独模板时用月季报模板
            if (CWBBLBDM.StartsWith("N") && dicTemplateFile.ContainsKey(CWBBLBDM.Substring(1)))
            {
                // For example, NZL1001036 has no entry, so the N is dropped and the ZL1001036
                // template is returned. A code like N123 with no match either way ends at null.
                return dicTemplateFile[CWBBLBDM.Substring(1)];
            }
            return null;
        }

        /// <summary>
        /// 模板下载：把报表类别的导入模板另存到用户选择的位置
        /// </summary>
        /// <param name="CWBBLBDM">报表类别代码（凭证种类代码）</param>
        public static void TemplateFileDownLoad(string CWBBLBDM)
        {
            try
            {
                string templateFile = GetTemplateFile(CWBBLBDM);
                // An unknown code yields a null path, which the next check reports the same way as
                // a template file that is not on disk.
                string templatePath = templateFile == null ? null : AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\" + templateFile;
                if (templatePath == null || !File.Exists(templatePath))
                {
                    Common.ShowErrorMesssgeBoxMibeto("没有找到该报表的导入模板！");
                    return;
                }
                // The template's own file name is offered as the default. An empty or null result
                // is taken as the user cancelling, and the method returns without any message.
                string savePath = Common.ExcelGetSavePath(Path.GetFileName(templatePath));
                if (string.IsNullOrEmpty(savePath))
                {
                    return;
                }
                // 另存为 .xlsx 时扩展名与模板格式不符，按模板的扩展名保存
                if (!string.Equals(Path.GetExtension(savePath), Path.GetExtension(templatePath), StringComparison.OrdinalIgnoreCase))
                {
                    // For example, a chosen path report.xlsx becomes report.xls for an .xls
                    // template. The comparison ignores case, so .XLS is left unchanged.
                    savePath = Path.ChangeExtension(savePath, Path.GetExtension(templatePath));
                }
                // Overwrite is true, so an existing file at the chosen path is replaced without
                // another prompt.
                File.Copy(templatePath, savePath, true);
                Common.ShowMesssgeBoxMibeto("模板下载成功！");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
