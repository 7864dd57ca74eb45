/*
 * Translates relation types between stored codes, display letters and names, and takes the user to
 * the payment tab. Code strings and letter strings are ";"-separated and mapped through the fixed
 * GLLXDMZM pairs, while names come from the GLLXDMMC dictionary. SkipCutPayment walks the logical
 * tree from the owner up to its tab control and falls back to the shared tabControl.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using FabTab;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 关联类型（年度关联业务往来报告表）：GLLXDMMC 取自 004 的旧 Common；其余按 011 调用处的用法：
    /// 存储值为以“;”分隔的代码（如 "01;03"），表格显示为字母（"A;C"），01~07 对应 A~G，99 对应 H。
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 关联类型
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GLLXDMMC()
        {
            try
            {

                // The shared InitGLLXdic is cleared and refilled on each call, and the same
                // instance is returned, so a caller holding it sees it rebuilt by later calls.
                // Clearing first keeps Add from throwing on duplicate keys.
                InitGLLXdic.Clear();
                InitGLLXdic.Add("01", "A.控股关联");
                InitGLLXdic.Add("02", "B.融资关联");
                InitGLLXdic.Add("03", "C.委派高管关联");
                InitGLLXdic.Add("04", "D.任职高管关联");
                InitGLLXdic.Add("05", "E.生产经营特许权控制关联");
                InitGLLXdic.Add("06", "F.购销控制关联");
                InitGLLXdic.Add("07", "G.劳务控制关联");
                InitGLLXdic.Add("99", "H.其他关联");

                return InitGLLXdic;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Each row pairs a code (column 0) with its letter (column 1), and ConvertGLLX picks which
        /// column to read and which to write.
        /// </summary>
        private static readonly string[,] GLLXDMZM = { { "01", "A" }, { "02", "B" }, { "03", "C" }, { "04", "D" }, { "05", "E" }, { "06", "F" }, { "07", "G" }, { "99", "H" } };

        /// <summary>
        /// 关联类型代码串（"01;03"）转为显示字母串（"A;C"）
        /// </summary>
        public static string GetGLLXValue(string gllxdm)
        {
            return ConvertGLLX(gllxdm, 0, 1);
        }

        /// <summary>
        /// 关联类型显示字母串（"A;C"）转为代码串（"01;03"）
        /// </summary>
        public static string GetGLLXKey(string gllxValue)
        {
            return ConvertGLLX(gllxValue, 1, 0);
        }

        private static string ConvertGLLX(string input, int from, int to)
        {
            List<string> result = new List<string>();
            // Null input acts as empty, and unknown items are dropped rather than kept, so
            // "01;X;03" gives "A;C".
            foreach (string item in (input ?? "").Split(';'))
            {
                for (int i = 0; i < GLLXDMZM.GetLength(0); i++)
                {
                    // Items are trimmed before matching, so "01; 03" still converts.
                    if (GLLXDMZM[i, from] == item.Trim())
                        result.Add(GLLXDMZM[i, to]);
                }
            }
            // No match at all yields "", not null.
            return string.Join(";", result);
        }

        /// <summary>
        /// 关联类型串（表格中的字母 "A;C"，或代码 "01;03"）转为名称文字（各项在字典中的名称依次相连，同选择窗口确定后的提示文字）
        /// </summary>
        public static string StrGLLXvalue(string gllx, Dictionary<string, string> dic)
        {
            string text = null;
            foreach (string item in (gllx ?? "").Split(';'))
            {
                // Each item is tried first as a dictionary key and then as a letter converted to a
                // code. With GLLXDMMC, "A;C" gives "A.控股关联C.委派高管关联", with the names joined without
                // a separator.
                string key = dic.ContainsKey(item) ? item : GetGLLXKey(item);
                if (!string.IsNullOrEmpty(key) && dic.ContainsKey(key))
                    text += dic[key];
            }
            // Gives null, not "", when no item matches, because text starts as null.
            return text;
        }

        /// <summary>
        /// 跳转缴款：同 ClickConfirmWindow 的“缴款”——在 owner 所在的页签控件（不在页签中时为 Common.tabControl）里，
        /// 已有《缴款管理》页签则按所属期和征收项目重新查询并选中它，否则新开一个并查询（AddDeductionRequestAndInquire）
        /// </summary>
        public static void SkipCutPayment(UserControl owner, DateTime SSKSRQ, DateTime SSJSRQ, string ZSXM_DM)
        {
            DependencyObject parent = owner;
            // The climb stops at the first FabTabControl ancestor, and a null owner goes straight
            // to the fallback.
            while (parent != null && !(parent is FabTabControl))
            {
                parent = LogicalTreeHelper.GetParent(parent);
            }
            FabTabControl fabTabControl = (parent as FabTabControl) ?? tabControl;
            // With no tab control there is nothing to open, so the request is dropped silently.
            if (fabTabControl == null)
            {
                return;
            }
            // Only the first tab holding a DeductionRequestAndInquire is reused and queried.
            foreach (object obj in fabTabControl.Items)
            {
                FabTabItem fabTabItem = obj as FabTabItem;
                DeductionRequestAndInquire deductionRequestAndInquire = fabTabItem == null ? null : fabTabItem.Content as DeductionRequestAndInquire;
                if (deductionRequestAndInquire != null)
                {
                    deductionRequestAndInquire.InqureYKPXX(SSKSRQ, SSJSRQ, App.SelectedQYXX.QYSH, ZSXM_DM);
                    fabTabControl.SelectedItem = fabTabItem;
                    return;
                }
            }
            AddDeductionRequestAndInquire(fabTabControl, SSKSRQ, SSJSRQ, ZSXM_DM);
        }
    }
}
