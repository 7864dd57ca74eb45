/*
 * Holds the per-instance state of a report viewer window built on BaseWindow. It declares one
 * generic ReportDataGrid field for each report entity type, along with a few scalar fields. The
 * two DateTime fields both take their starting value from the same session property, and every
 * reference-typed field starts as null until it is assigned.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Microsoft.Win32;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// 申报表查看器窗体
    /// </summary>
    public partial class AnnualIncomeTaxShowWindow : BaseWindow
    {
        /// <summary>
        /// Has no initializer, so it is null until set; any code that reads it must allow for that.
        /// </summary>
        private String FDDBR;
        /// <summary>
        /// The initializer runs once, when the window instance is constructed. Because DateTime is
        /// a value type, this field keeps the session's KJND value from that moment, and later
        /// changes to the session do not affect it.
        /// </summary>
        private DateTime _SSKSRQ = Mibeto.KJPT.Client.Helpers.ConfigInfo.SessionHelper.Instance.KJND;
        /// <summary>
        /// Reads the same session property as _SSKSRQ, so the two fields start out equal; any
        /// difference between them can only come from a later assignment.
        /// </summary>
        private DateTime _SSJSRQ = Mibeto.KJPT.Client.Helpers.ConfigInfo.SessionHelper.Instance.KJND;
        /// <summary>
        /// Maps strings to strings and has no initializer, so it stays null rather than empty until
        /// it is assigned a dictionary.
        /// </summary>
        private Dictionary<String, String> _ListSKXX;

        /// <summary>
        /// Each grid field is typed by a single entity class, so a grid can only hold rows of that
        /// one type; each grid field starts as null.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA000000MX1Entity> mdgM_SB_SDSNBA000000MX1;
        private ReportDataGrid<M_SB_SDSNBA000000MX2Entity> mdgM_SB_SDSNBA000000MX2;
        private ReportDataGrid<M_SB_SDSNBA100000Entity> mdgM_SB_SDSNBA100000;
        private ReportDataGrid<M_SB_SDSNBA101010Entity> mdgM_SB_SDSNBA101010;
        private ReportDataGrid<M_SB_SDSNBA101020Entity> mdgM_SB_SDSNBA101020;
        private ReportDataGrid<M_SB_SDSNBA102010Entity> mdgM_SB_SDSNBA102010;
        private ReportDataGrid<M_SB_SDSNBA102020Entity> mdgM_SB_SDSNBA102020;
        private ReportDataGrid<M_SB_SDSNBA103000Entity> mdgM_SB_SDSNBA103000;
        private ReportDataGrid<M_SB_SDSNBA104000Entity> mdgM_SB_SDSNBA104000;
        private ReportDataGrid<M_SB_SDSNBA105000Entity> mdgM_SB_SDSNBA105000;
        private ReportDataGrid<M_SB_SDSNBA105010Entity> mdgM_SB_SDSNBA105010;
        private ReportDataGrid<M_SB_SDSNBA105020Entity> mdgM_SB_SDSNBA105020;
        private ReportDataGrid<M_SB_SDSNBA105030Entity> mdgM_SB_SDSNBA105030;
        private ReportDataGrid<M_SB_SDSNBA105040Entity> mdgM_SB_SDSNBA105040;
        private ReportDataGrid<M_SB_SDSNBA105050Entity> mdgM_SB_SDSNBA105050;
        private ReportDataGrid<M_SB_SDSNBA105060Entity> mdgM_SB_SDSNBA105060;
        private ReportDataGrid<M_SB_SDSNBA105070Entity> mdgM_SB_SDSNBA105070;
        /// <summary>
        /// The MX entity type is a different generic argument from the plain 105070 type, so it
        /// needs a separate grid field.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA105070MXEntity> mdgM_SB_SDSNBA105070MX;
        private ReportDataGrid<M_SB_SDSNBA105080Entity> mdgM_SB_SDSNBA105080;
        private ReportDataGrid<M_SB_SDSNBA105081Entity> mdgM_SB_SDSNBA105081;
        private ReportDataGrid<M_SB_SDSNBA105090Entity> mdgM_SB_SDSNBA105090;
        private ReportDataGrid<M_SB_SDSNBA105091MX1Entity> mdgM_SB_SDSNBA105091MX1;
        private ReportDataGrid<M_SB_SDSNBA105091MX2Entity> mdgM_SB_SDSNBA105091MX2;
        private ReportDataGrid<M_SB_SDSNBA105091MX3Entity> mdgM_SB_SDSNBA105091MX3;
        private ReportDataGrid<M_SB_SDSNBA105091MX4Entity> mdgM_SB_SDSNBA105091MX4;
        private ReportDataGrid<M_SB_SDSNBA105091MX5Entity> mdgM_SB_SDSNBA105091MX5;
        private ReportDataGrid<M_SB_SDSNBA105100Entity> mdgM_SB_SDSNBA105100;
        private ReportDataGrid<M_SB_SDSNBA105110Entity> mdgM_SB_SDSNBA105110;
        private ReportDataGrid<M_SB_SDSNBA105120Entity> mdgM_SB_SDSNBA105120;
        private ReportDataGrid<M_SB_SDSNBA106000Entity> mdgM_SB_SDSNBA106000;
        private ReportDataGrid<M_SB_SDSNBA107010Entity> mdgM_SB_SDSNBA107010;
        private ReportDataGrid<M_SB_SDSNBA107011Entity> mdgM_SB_SDSNBA107011;
        private ReportDataGrid<M_SB_SDSNBA107012Entity> mdgM_SB_SDSNBA107012;
        private ReportDataGrid<M_SB_SDSNBA107013Entity> mdgM_SB_SDSNBA107013;
        private ReportDataGrid<M_SB_SDSNBA107014Entity> mdgM_SB_SDSNBA107014;
        private ReportDataGrid<M_SB_SDSNBA107020Entity> mdgM_SB_SDSNBA107020;
        private ReportDataGrid<M_SB_SDSNBA107030Entity> mdgM_SB_SDSNBA107030;
        private ReportDataGrid<M_SB_SDSNBA107040Entity> mdgM_SB_SDSNBA107040;
        private ReportDataGrid<M_SB_SDSNBA107041Entity> mdgM_SB_SDSNBA107041;
        private ReportDataGrid<M_SB_SDSNBA107042Entity> mdgM_SB_SDSNBA107042;
        private ReportDataGrid<M_SB_SDSNBA107050Entity> mdgM_SB_SDSNBA107050;
        private ReportDataGrid<M_SB_SDSNBA108000Entity> mdgM_SB_SDSNBA108000;
        private ReportDataGrid<M_SB_SDSNBA108010Entity> mdgM_SB_SDSNBA108010;
        private ReportDataGrid<M_SB_SDSNBA108020Entity> mdgM_SB_SDSNBA108020;
        private ReportDataGrid<M_SB_SDSNBA108030Entity> mdgM_SB_SDSNBA108030;
        private ReportDataGrid<M_SB_SDSNBA109000Entity> mdgM_SB_SDSNBA109000;
        private ReportDataGrid<M_SB_SDSNBA109010MX1Entity> mdgM_SB_SDSNBA109010MX1;
        private ReportDataGrid<M_SB_SDSNBA109010MX2Entity> mdgM_SB_SDSNBA109010MX2;

        /// <summary>
        /// These 2016-prefixed entity types are distinct from the similarly numbered types above,
        /// so each one is given a grid of its own.
        /// </summary>
        private ReportDataGrid<M_SB_2016SDSNBA107030Entity> mdgM_SB_2016SDSNBA107030;
        private ReportDataGrid<M_SB_2016SDSNBA107040Entity> mdgM_SB_2016SDSNBA107040;

        private ReportDataGrid<M_SB_2016SDSNBA105081Entity> mdgM_SB_2016SDSNBA105081;

        /// <summary>
        /// These grids follow the same one-grid-per-entity-type rule for the four CZ entity types.
        /// </summary>
        private ReportDataGrid<M_SB_SDSNBA_CZ_TZMXBEntity> mdgM_SB_SDSNBA_CZ_TZMXB;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_GXEntity> mdgM_SB_SDSNBA_CZ_ZCHZ_GX;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_HCFEntity> mdgM_SB_SDSNBA_CZ_ZCHZ_HCF;
        private ReportDataGrid<M_SB_SDSNBA_CZ_ZCHZ_HRFEntity> mdgM_SB_SDSNBA_CZ_ZCHZ_HRF;

        /// <summary>
        /// Set to zero explicitly, which is the same value an int field would have by default.
        /// </summary>
        private int IntervalTime = 0;
    }
}
