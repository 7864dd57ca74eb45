using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// State of one report being filled in, which the modules' InitData classes extend: the
    /// template set, the period, fill-in and filing status, the loaded grids and the cells whose
    /// formulas failed.
    /// </summary>
    public class ReportLoadingData
    {
        /// <summary>主表主键（操作文档编号）</summary>
        public string CZWDBH;
        /// <summary>填报状态</summary>
        public string TBZT;
        /// <summary>申报状态</summary>
        public string SBZT;
        /// <summary>模板名称</summary>
        public string MBMC;
        /// <summary>所属期起</summary>
        public DateTime dtSSKSRQ;
        /// <summary>所属期止</summary>
        public DateTime dtSSJSRQ;
        /// <summary>填报日期</summary>
        public DateTime dtTBRQ;
        /// <summary>服务器时间</summary>
        public DateTime serverDate;
        /// <summary>已载入的报表（名称 → 表格）</summary>
        public Dictionary<string, object> reportDictionary;
        /// <summary>公式校验未通过的单元格</summary>
        public List<string> formulaCellNames = new List<string>();
    }
}
