/*
 * Supplies helpers for a report user control's partial class: static accessors that read one
 * entity type's CZWDXH value, a holder for several loaded row lists, and small matcher classes.
 * Each matcher holds a reference to shared list state plus an Index, and its method compares a
 * candidate row with the list element at that Index, so it can be handed over as a predicate. The
 * caller must fill Lists (and Holder) and set Index before the predicate runs, because each call
 * reads them afresh. The file also holds a tree node type, a set of static string-to-int maps, and
 * string and short conversion extensions that turn failures into null or false.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.GLYWWLNBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using NPOI.HSSF.UserModel; //operations on Excel 97-2003
using NPOI.XSSF.UserModel; //operations on Excel 2007+
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;
using System.Windows.Controls.Primitives;
using Microsoft.Win32;

namespace Mibeto.KJPT.Client.AssetReport
{ 
    public partial class DeclarationReportControl : UserControl
    {
        /// <summary>
        /// Each accessor below returns its entity's nullable CZWDXH unchanged and has the shape
        /// Func&lt;T, short?&gt; for its own entity type; null passes through as null.
        /// </summary>
        private static short? GetQynbxxSeq(SB_GN2016_QYNBXXEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetGlryxxSeq(SB_GN2016_GLRYXXEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetQygdxxSeq(SB_GN2016_QYGDXXEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetGlhzmxSeq(SB_GN2016_GLHZMXEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetGlgxbSeq(SB_GN2016_GLGXBEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetYxzcSeq(SB_GN2016_YXZCEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetWxzcSeq(SB_GN2016_WXZCEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetYxzcsySeq(SB_GN2016_YXZCSYEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetWxzcsySeq(SB_GN2016_WXZCSYEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetJyzcjySeq(SB_GN2016_JYZCJYEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetRtzjSeq(SB_GN2016_RTZJEntity p)
        {
            return p.CZWDXH;
        }

        /// <summary>
        /// Same entity type and field as GetRtzjSeq, so both return identical results.
        /// </summary>
        private static short? GetRtzjAltSeq(SB_GN2016_RTZJEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetGllwSeq(SB_GN2016_GLLWEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetQytzqkSeq(SB_GN2016_QYTZQKEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetQyfpqkSeq(SB_GN2016_QYFPQKEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetQygdqkSeq(SB_GN2016_QYGDQKEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetCbjbxxSeq(SB_GN2016_CBJBXXEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetCyfxxSeq(SB_GN2016_CYFXXEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetDwzfSeq(SB_GN2016_DWZFEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetCwzkgbSeq(SB_GN2016_CWZKGBEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetCwzkhbSeq(SB_GN2016_CWZKHBEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetYsfbbSeq(SB_GN2016_YSFBBEntity p)
        {
            return p.CZWDXH;
        }

        /// <summary>
        /// Identical to GetYsfbbSeq: same entity type, same field.
        /// </summary>
        private static short? GetYsfbbAltSeq(SB_GN2016_YSFBBEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetCystmdSeq(SB_GN2016_CYSTMDEntity p)
        {
            return p.CZWDXH;
        }

        /// <summary>
        /// Identical to GetCystmdSeq: same entity type, same field.
        /// </summary>
        private static short? GetCystmdAltSeq(SB_GN2016_CYSTMDEntity p)
        {
            return p.CZWDXH;
        }

        private static short? GetJwglxxSeq(SB_GN2016_JWGLXXEntity p)
        {
            return p.CZWDXH;
        }

        /// <summary>
        /// Groups the row lists that the matchers index into. Matchers hold a reference to one
        /// shared instance, so a list assigned or changed here is seen by every matcher that holds
        /// it. Every field is null until assigned.
        /// </summary>
        private sealed class LoadedLists
        {
            /// <summary>
            /// listMX1 holds GLGXB rows; JwglMatcher reads its ZJHM and GLFMC at Index.
            /// </summary>
            public List<M_SB_GN2016_GLGXBEntity> listMX1;

            public List<M_SB_GN2016_YXZCEntity> listrdgG102000;

            public List<M_SB_GN2016_WXZCEntity> listrdgG103000;

            public List<M_SB_GN2016_YXZCSYEntity> listrdgG104000;

            public List<M_SB_GN2016_WXZCSYEntity> listrdgG105000;

            public List<M_SB_GN2016_JYZCJYEntity> listrdgG106000;

            public List<M_SB_GN2016_RTZJEntity> listrdgG107000;

            /// <summary>
            /// Holds RTZJ2 entities, unlike listrdgG107000, which holds RTZJ entities;
            /// FundLentContext reads this one.
            /// </summary>
            public List<M_SB_GN2016_RTZJ2Entity> listrdgG107000_2;

            public List<M_SB_GN2016_GLLWEntity> listrdgG108000;

            /// <summary>
            /// Holds CYFXX entities, whose CBFTXYMC is compared whole with a CBJBXX row's CBFTXY.
            /// </summary>
            public List<M_SB_GN2016_CYFXXEntity> listrdgG110000_200;
        }

        /// <summary>
        /// Index is read on every call and is not fixed when the matcher is built, so it must lie
        /// inside listrdgG102000 whenever the predicate runs, or indexing throws.
        /// </summary>
        private sealed class Rdg102000Matcher
        {
            public DeclarationReportControl.LoadedLists Lists;

            public int Index;

            public bool MatchRdg102000(M_SB_GN2016_GLGXBEntity p)
            {
                // Drops the element's GLFMC up to and including its first "|" before comparing.
                // Example: "A|B" gives IndexOf 1, Substring(2) "B"; with no "|", IndexOf is -1, so
                // Substring(0) compares the whole name. A null element GLFMC throws.
                return p.GLFMC == this.Lists.listrdgG102000[this.Index].GLFMC.Substring(this.Lists.listrdgG102000[this.Index].GLFMC.IndexOf("|") + 1);
            }
        }

        /// <summary>
        /// Same prefix-stripping comparison as Rdg102000Matcher, against listrdgG103000.
        /// </summary>
        private sealed class IntangibleAssetTradeContext
        {
            public DeclarationReportControl.LoadedLists Lists;

            public int Index;

            public bool MatchRdg103000(M_SB_GN2016_GLGXBEntity p)
            {
                return p.GLFMC == this.Lists.listrdgG103000[this.Index].GLFMC.Substring(this.Lists.listrdgG103000[this.Index].GLFMC.IndexOf("|") + 1);
            }
        }

        /// <summary>
        /// Same prefix-stripping comparison, against listrdgG104000.
        /// </summary>
        private sealed class Rdg104000Matcher
        {
            public DeclarationReportControl.LoadedLists Lists;

            public int Index;

            public bool MatchRdg104000(M_SB_GN2016_GLGXBEntity p)
            {
                return p.GLFMC == this.Lists.listrdgG104000[this.Index].GLFMC.Substring(this.Lists.listrdgG104000[this.Index].GLFMC.IndexOf("|") + 1);
            }
        }

        /// <summary>
        /// Same prefix-stripping comparison, against listrdgG105000.
        /// </summary>
        private sealed class IntangibleUseTradeContext
        {
            public DeclarationReportControl.LoadedLists Lists;

            public int Index;

            public bool MatchRdg105000(M_SB_GN2016_GLGXBEntity p)
            {
                return p.GLFMC == this.Lists.listrdgG105000[this.Index].GLFMC.Substring(this.Lists.listrdgG105000[this.Index].GLFMC.IndexOf("|") + 1);
            }
        }

        /// <summary>
        /// Same prefix-stripping comparison, against listrdgG106000.
        /// </summary>
        private sealed class FinancialAssetTradeContext
        {
            public DeclarationReportControl.LoadedLists Lists;

            public int Index;

            public bool MatchRdg106000(M_SB_GN2016_GLGXBEntity p)
            {
                return p.GLFMC == this.Lists.listrdgG106000[this.Index].GLFMC.Substring(this.Lists.listrdgG106000[this.Index].GLFMC.IndexOf("|") + 1);
            }
        }

        /// <summary>
        /// Same prefix-stripping comparison, against listrdgG107000.
        /// </summary>
        private sealed class FundBorrowedContext
        {
            public DeclarationReportControl.LoadedLists Lists;

            public int Index;

            public bool MatchRdg107000(M_SB_GN2016_GLGXBEntity p)
            {
                return p.GLFMC == this.Lists.listrdgG107000[this.Index].GLFMC.Substring(this.Lists.listrdgG107000[this.Index].GLFMC.IndexOf("|") + 1);
            }
        }

        /// <summary>
        /// Same prefix-stripping comparison, but against listrdgG107000_2.
        /// </summary>
        private sealed class FundLentContext
        {
            public DeclarationReportControl.LoadedLists Lists;

            public int Index;

            public bool MatchRdg107000Alt(M_SB_GN2016_GLGXBEntity p)
            {
                return p.GLFMC == this.Lists.listrdgG107000_2[this.Index].GLFMC.Substring(this.Lists.listrdgG107000_2[this.Index].GLFMC.IndexOf("|") + 1);
            }
        }

        private sealed class LaborServiceContext
        {
            public DeclarationReportControl.LoadedLists Lists;

            public int Index;

            public bool MatchRdg108000(M_SB_GN2016_GLGXBEntity p)
            {
                return p.GLFMC == this.Lists.listrdgG108000[this.Index].GLFMC.Substring(this.Lists.listrdgG108000[this.Index].GLFMC.IndexOf("|") + 1);
            }
        }

        /// <summary>
        /// Unlike the GLGXB matchers, this one compares whole strings; no "|" prefix is removed.
        /// </summary>
        private sealed class Cbjbxx110000Matcher
        {
            public DeclarationReportControl.LoadedLists Lists;

            public int Index;

            public bool MatchCbjbxx110000(M_SB_GN2016_CBJBXXEntity p)
            {
                return p.CBFTXY == this.Lists.listrdgG110000_200[this.Index].CBFTXYMC;
            }
        }

        /// <summary>
        /// Keeps listrdgG112000 apart from LoadedLists; NsrMatcher and JwglMatcher each hold a
        /// reference to it.
        /// </summary>
        private sealed class JwglHolder
        {
            public List<M_SB_GN2016_JWGLXXEntity> listrdgG112000;
        }

        private sealed class NsrMatcher
        {
            public DeclarationReportControl.JwglHolder Holder;

            public DeclarationReportControl.LoadedLists Lists;

            public int Index;

            public bool MatchNsr(M_SB_GN2016_GLGXBEntity p)
            {
                // Both the name and the ID must match. The name is compared whole, while NSRSBH
                // loses everything through its first "|" before it is compared with ZJHM. Because
                // of &&, NSRSBH is not read when the names differ.
                return p.GLFMC == this.Holder.listrdgG112000[this.Index].NSRMC && p.ZJHM == this.Holder.listrdgG112000[this.Index].NSRSBH.Substring(this.Holder.listrdgG112000[this.Index].NSRSBH.IndexOf("|") + 1);
            }
        }

        private sealed class JwglMatcher
        {
            public DeclarationReportControl.JwglHolder Holder;

            public DeclarationReportControl.LoadedLists Lists;

            public int Index;

            public bool MatchJwgl(M_SB_GN2016_JWGLXXEntity p)
            {
                // Runs the reverse direction of MatchNsr: here the candidate's own NSRSBH is
                // stripped and compared with listMX1[Index].ZJHM. A candidate with null NSRSBH
                // throws before the name check.
                return p.NSRSBH.Substring(p.NSRSBH.IndexOf("|") + 1) == this.Lists.listMX1[this.Index].ZJHM && p.NSRMC == this.Lists.listMX1[this.Index].GLFMC;
            }
        }
    }

    /// <summary>
    /// Tree node: a name plus children. childNodes stays null unless set, so code walking the tree
    /// must check for null.
    /// </summary>
    public class nodeInformation
    {
        public String nodeName { get; set; }
        public List<nodeInformation> childNodes { get; set; }

    }
}
/// <summary>
/// Holds 23 static string-to-int maps. None is initialized here, so each is null until assigned,
/// and a lookup before that throws.
/// </summary>
internal class CodeIndexMaps
{
    internal static Dictionary<string, int> CodeIndexMap01;

    internal static Dictionary<string, int> CodeIndexMap02;

    internal static Dictionary<string, int> CodeIndexMap03;

    internal static Dictionary<string, int> CodeIndexMap04;

    internal static Dictionary<string, int> CodeIndexMap05;

    internal static Dictionary<string, int> CodeIndexMap06;

    internal static Dictionary<string, int> CodeIndexMap07;

    internal static Dictionary<string, int> CodeIndexMap08;

    internal static Dictionary<string, int> CodeIndexMap09;

    internal static Dictionary<string, int> CodeIndexMap10;

    internal static Dictionary<string, int> CodeIndexMap11;

    internal static Dictionary<string, int> CodeIndexMap12;

    internal static Dictionary<string, int> CodeIndexMap13;

    internal static Dictionary<string, int> CodeIndexMap14;

    internal static Dictionary<string, int> CodeIndexMap15;

    internal static Dictionary<string, int> CodeIndexMap16;

    internal static Dictionary<string, int> CodeIndexMap17;

    internal static Dictionary<string, int> CodeIndexMap18;

    internal static Dictionary<string, int> CodeIndexMap19;

    internal static Dictionary<string, int> CodeIndexMap20;

    internal static Dictionary<string, int> CodeIndexMap21;

    internal static Dictionary<string, int> CodeIndexMap22;

    internal static Dictionary<string, int> CodeIndexMap23;
}
/// <summary>
/// String and short? extensions that turn conversion failures into null or false instead of
/// exceptions.
/// </summary>
public static class DataConvert {
    public static double? ToDouble(this string str)
    {
        try
        {
            return Convert.ToDouble(str);
        }
        catch (Exception)
        {
            return null;
        }

    }
    /// <summary>
    /// "40000" overflows short and gives null; "1.5" fails to parse and gives null; a null string
    /// gives 0.
    /// </summary>
    public static short? ToInt16(this string str)
    {
        try
        {
            return Convert.ToInt16(str);
        }
        catch (Exception)
        {
            return null;
        }

    }


    /// <summary>
    /// Unparseable text gives null, but a null string gives DateTime.MinValue, because
    /// Convert.ToDateTime maps null to that value.
    /// </summary>
    public static DateTime? ToDateTime(this string str)
    {
        try
        {
            return Convert.ToDateTime(str);
        }
        catch (Exception)
        {
            return null;
        }

    }

    /// <summary>
    /// Only the exact strings "1" and "True" give true; "true", " 1", "yes" and null all give
    /// false. The comparisons cannot throw, and the catch rethrows anyway.
    /// </summary>
    public static bool ToBool(this string str)
    {
        try
        {
            if (str == "1" || str == "True")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        catch (Exception)
        {
            throw;
        }

    }

    /// <summary>
    /// Lifted equality makes null == 1 false, so null gives false; only the value 1 gives true, and
    /// 2 or 0 give false.
    /// </summary>
    public static bool ToBool(this short? str)
    {

        try
        {
            if (str == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        catch (Exception)
        {
            throw;
        }

    }

}
