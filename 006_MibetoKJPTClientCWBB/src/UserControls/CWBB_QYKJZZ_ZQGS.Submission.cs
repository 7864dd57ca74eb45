/*
 * Turns the four grids of a securities-company financial report into data for a tax service:
 * balance sheet (firm_balances), profit (firm_profit), cash flow (firm_CFS) and equity changes
 * (firm_SOCIE). SumbitReport checks the chosen period against the filings the server already
 * holds. It returns early with a message for each conflict or gap, and otherwise calls Submit.
 * Submit asks for confirmation, builds the message with JointSubmitXML, sends it and reads
 * returnCode and returnMessage from the reply. It then updates _TBZT, the buttons, the filing
 * record and the grids. The dates dtSSKSRQ, dtSSJSRQ and serverDate and the ldwindow field are
 * shared across these steps, while ReportTemplateToReportOracleEntity maps the same grids to
 * service entities keyed by table name.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Client.CWBB.UserControls {
    
    
    /// <summary>
    /// CWBB_QYKJZZ_ZQGS
    /// </summary>
    public partial class CWBB_QYKJZZ_ZQGS : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {

        /// <summary>
        /// 报表模板数据转存为报表定义数据
        /// </summary>
        ///<param name="CZWDBH">报表单编号</param>
        /// <returns></returns>
        private System.Collections.Generic.Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH) {
            // Gets three keys, each added once and in this order: SB_CWBB_GY_3L, SB_CWBB_GY_6L and
            // SB_CWBB_GY_17L. Each value is a List of the matching service entity, and a list is
            // empty if its grid has no rows.
            System.Collections.Generic.Dictionary<string, object> resultArray = new System.Collections.Generic.Dictionary<string, object>();
            try {
                // Profit and cash-flow rows both have two value columns, so they share this one
                // list; MBMC records which template each row came from.
                System.Collections.Generic.List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_3LEntity> GY3lList = new System.Collections.Generic.List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_3LEntity>();
                // The foreach casts each DataSource item to the entity type, so an item of another
                // type throws InvalidCastException here and reaches the catch.
                foreach (Mibeto.KJPT.ClientEntity.FirmAccountantProfitEntity profit in this.firm_profit.DataSource) {
                    Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_3LEntity GY3l = new Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_3LEntity();
                    GY3l.CZWDBH = CZWDBH;
                    // Convert.ToInt16 throws OverflowException for an ID outside -32768 to 32767.
                    GY3l.CZWDXH = System.Convert.ToInt16(profit.ID);
                    GY3l.ZJ = profit.ZJ;
                    GY3l.MBMC = "FirmAccountantProfit";
                    GY3l.L2 = profit.L2;
                    GY3l.L3 = profit.L3;
                    GY3l.BES = profit.BES.ToProxyState();
                    GY3lList.Add(GY3l);
                }
                foreach (Mibeto.KJPT.ClientEntity.FirmAccountantCFSEntity cfs in this.firm_CFS.DataSource) {
                    Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_3LEntity GY3l = new Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_3LEntity();
                    GY3l.CZWDBH = CZWDBH;
                    GY3l.CZWDXH = System.Convert.ToInt16(cfs.ID);
                    GY3l.ZJ = cfs.ZJ;
                    GY3l.MBMC = "FirmAccountantCFS";
                    GY3l.L2 = cfs.L2;
                    GY3l.L3 = cfs.L3;
                    GY3l.BES = cfs.BES.ToProxyState();
                    GY3lList.Add(GY3l);
                }
                // Added only after both loops, so the list holds every profit row first and then
                // every cash-flow row.
                resultArray.Add("SB_CWBB_GY_3L", GY3lList);
                System.Collections.Generic.List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity> GY6lList = new System.Collections.Generic.List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity>();
                // Balance rows carry four value columns (L2, L3, L5, L6); the item-name columns L1
                // and L4, which JointSubmitXML writes out, are not copied to the entity.
                foreach (Mibeto.KJPT.ClientEntity.FirmAccountantBalanceEntity balance in this.firm_balances.DataSource) {
                    Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity GY6l = new Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity();
                    GY6l.CZWDBH = CZWDBH;
                    GY6l.CZWDXH = System.Convert.ToInt16(balance.ID);
                    GY6l.ZJ = balance.ZJ;
                    GY6l.MBMC = "FirmAccountantBalance";
                    GY6l.L2 = balance.L2;
                    GY6l.L3 = balance.L3;
                    GY6l.L5 = balance.L5;
                    GY6l.L6 = balance.L6;
                    GY6l.BES = balance.BES.ToProxyState();
                    GY6lList.Add(GY6l);
                }
                resultArray.Add("SB_CWBB_GY_6L", GY6lList);
                System.Collections.Generic.List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_17LEntity> GY17lList = new System.Collections.Generic.List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_17LEntity>();
                // Equity rows copy sixteen value columns, L2 through L17; L1, the item name, is
                // not copied.
                foreach (Mibeto.KJPT.ClientEntity.FirmAccountantSOCIEEntity SOCIE in this.firm_SOCIE.DataSource) {
                    Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_17LEntity GY17l = new Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_17LEntity();
                    GY17l.CZWDBH = CZWDBH;
                    GY17l.CZWDXH = System.Convert.ToInt16(SOCIE.ID);
                    GY17l.ZJ = SOCIE.ZJ;
                    GY17l.MBMC = "FirmAccountantSOCIE";
                    GY17l.L2 = SOCIE.L2;
                    GY17l.L3 = SOCIE.L3;
                    GY17l.L4 = SOCIE.L4;
                    GY17l.L5 = SOCIE.L5;
                    GY17l.L6 = SOCIE.L6;
                    GY17l.L7 = SOCIE.L7;
                    GY17l.L8 = SOCIE.L8;
                    GY17l.L9 = SOCIE.L9;
                    GY17l.L10 = SOCIE.L10;
                    GY17l.L11 = SOCIE.L11;
                    GY17l.L12 = SOCIE.L12;
                    GY17l.L13 = SOCIE.L13;
                    GY17l.L14 = SOCIE.L14;
                    GY17l.L15 = SOCIE.L15;
                    GY17l.L16 = SOCIE.L16;
                    GY17l.L17 = SOCIE.L17;
                    GY17l.BES = SOCIE.BES.ToProxyState();
                    GY17lList.Add(GY17l);
                }
                resultArray.Add("SB_CWBB_GY_17L", GY17lList);
                // Only reached if all three lists were built; any exception leaves through the
                // catch, with no partial dictionary returned.
                return resultArray;
            }
            catch (System.Exception exc) {
                throw exc;
            }
            finally {
            }
        }

        /// <summary>
        /// 提交填写清单
        /// </summary>
        private void SumbitReport() {
            // The checks run only when VATMinApplyTime has a value; without one, control goes
            // straight to Submit. Each failed check shows a message and returns, so Submit runs
            // only after every check passes.
            try {
                // Fetches the enterprise's filed report details from a fixed early lower bound up
                // to serverDate. The list is kept in ListJRQYSumbited, and every
                // GetJRQYSubmitStatus and GetJRQYSubmited call below reads it.
                this.ListJRQYSumbited = Mibeto.KJPT.Client.Commons.ServerConfigManager.FinancialReportDetail(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1, new System.DateTime(1949, 10, 1), serverDate);
                if (Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime.HasValue) {
                    // A period ending before VATMinApplyTime needs no filing, so the user is told
                    // so and nothing is submitted.
                    if ((Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime > this.dtSSJSRQ)) {
                        Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(("尊敬的纳税人:您在" 
                                        + (this.dtSSKSRQ.ToString("yyyy年MM月") 
                                        + ("至" 
                                        + (this.dtSSJSRQ.ToString("yyyy年MM月") + "不需要申报。")))));
                        return;
                    }
                    // A month difference of 2 marks a quarterly period, for example months 4 to 6
                    // give 6 - 4 = 2. Any other difference, such as 0 for a single month, takes
                    // the monthly branch. Only month numbers are compared, not years.
                    if (((this.dtSSJSRQ.Month - this.dtSSKSRQ.Month) 
                                == 2)) {
                        // Stops if the list already shows a filing for exactly this quarter.
                        bool IsJYSubmit = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, this.dtSSKSRQ, this.dtSSJSRQ, Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime);
                        if (IsJYSubmit) {
                            Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(("尊敬的纳税人:您在" 
                                            + (this.dtSSKSRQ.ToString("yyyy年MM月") 
                                            + ("至" 
                                            + (this.dtSSJSRQ.ToString("yyyy年MM月") + "已经申报。")))));
                            return;
                        }
                        // Looks for a monthly filing in the quarter's last month, from the first
                        // of dtSSJSRQ's month to dtSSJSRQ. For an April to June quarter that is
                        // June. If one is found, a quarterly filing is refused.
                        Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses.UC_JRQYCWGYXXFKEntity JYSubmitEntity = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmited(this.ListJRQYSumbited, new System.DateTime(this.dtSSJSRQ.Year, this.dtSSJSRQ.Month, 1), this.dtSSJSRQ, 3);
                        if ((JYSubmitEntity != null)) {
                            // SSSQQ is parsed with DateTime.Parse, which throws FormatException
                            // for text that is not a date, and the exception goes to the catch.
                            Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(("尊敬的纳税人:您在" 
                                            + (System.DateTime.Parse(JYSubmitEntity.SSSQQ).ToString("yyyy年MM月") + "已经按月申报，请重新选择补报时间！")));
                            return;
                        }
                    }
                    else {
                        // Monthly branch: stops if this month itself is already filed.
                        bool IsJYSubmit = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, this.dtSSKSRQ, this.dtSSJSRQ, Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime);
                        if (IsJYSubmit) {
                            Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(("尊敬的纳税人:您在" 
                                            + (this.dtSSJSRQ.ToString("yyyy年MM月") + "已经申报。")));
                            return;
                        }
                        // Integer division maps the end month to its quarter 1 to 4, e.g. month 5
                        // gives 4 / 3 + 1 = 2 and month 12 gives 11 / 3 + 1 = 4. Every month
                        // matches one case below, so hadData is always set by a case.
                        int nowQuarter = ((this.dtSSJSRQ.Month - 1) 
                                    / 3 + 1);
                        bool hadData = false;
                        string quarterText = "";
                        switch (nowQuarter) {
                            case 1:
                                quarterText = (this.dtSSKSRQ.Year 
                                            + "第一季度");
                                // The quarter's bounds take their year from dtSSKSRQ, while the
                                // quarter number comes from dtSSJSRQ's month.
                                hadData = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, new System.DateTime(this.dtSSKSRQ.Year, 1, 1), new System.DateTime(this.dtSSKSRQ.Year, 3, 31), Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime);
                                break;
                            case 2:
                                quarterText = (this.dtSSKSRQ.Year + "第二季度");
                                hadData = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, new System.DateTime(this.dtSSKSRQ.Year, 4, 1), new System.DateTime(this.dtSSKSRQ.Year, 6, 30), Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime);
                                break;
                            case 3:
                                quarterText = (this.dtSSKSRQ.Year + "第三季度");
                                hadData = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, new System.DateTime(this.dtSSKSRQ.Year, 7, 1), new System.DateTime(this.dtSSKSRQ.Year, 9, 30), Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime);
                                break;
                            case 4:
                                quarterText = (this.dtSSKSRQ.Year + "第四季度");
                                hadData = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, new System.DateTime(this.dtSSKSRQ.Year, 10, 1), new System.DateTime(this.dtSSKSRQ.Year, 12, 31), Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime);
                                break;
                        }
                        // A quarterly filing that already covers this month blocks the monthly
                        // filing.
                        if (hadData) {
                            Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(("尊敬的纳税人:您在" 
                                            + (quarterText + "已经按季申报，请重新选择补报时间！")));
                            return;
                        }
                    }
                    // The second set of checks requires the period just before this one to have
                    // been filed, either by quarter or by month.
                    if (((this.dtSSJSRQ.Month - this.dtSSKSRQ.Month) 
                                == 2)) {
                        // The previous quarter runs from three months before the start to the day
                        // before it, e.g. a July start gives April 1 to June 30. If that quarter
                        // is not filed, the previous month alone is tried, with an extra true
                        // argument.
                        bool hadData = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, this.dtSSKSRQ.AddMonths(-3), this.dtSSKSRQ.AddDays(-1), Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime);
                        if (!hadData) {
                            hadData = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, this.dtSSKSRQ.AddMonths(-1), this.dtSSKSRQ.AddDays(-1), Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime, true);
                            if (!hadData) {
                                string QrterText = "";
                                // End month minus 3 gives the previous quarter's last month: 6
                                // gives 3 (first quarter), 9 gives 6, 12 gives 9, and 3 gives 0,
                                // the fourth quarter of the prior year. Any other month leaves
                                // QrterText empty in the message.
                                switch ((this.dtSSJSRQ.Month - 3)) {
                                    case 3:
                                        QrterText = (this.dtSSJSRQ.Year 
                                                    + "第一季度");
                                        break;
                                    case 6:
                                        QrterText = (this.dtSSJSRQ.Year + "第二季度");
                                        break;
                                    case 9:
                                        QrterText = (this.dtSSJSRQ.Year + "第三季度");
                                        break;
                                    case 0:
                                        QrterText = ((this.dtSSJSRQ.Year - 1) 
                                                    + "年第四季度");
                                        break;
                                }
                                Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(("尊敬的纳税人:您在" 
                                                + (QrterText + "未申报，请补充申报！")));
                                return;
                            }
                        }
                    }
                    else {
                        // The previous month runs from one month before the start to the day
                        // before it, e.g. a May 1 start gives April 1 to April 30.
                        bool hadData = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, this.dtSSKSRQ.AddMonths(-1), this.dtSSKSRQ.AddDays(-1), Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime);
                        if (!hadData) {
                            // If the day before the start ends a quarter (its month is 3, 6, 9 or
                            // 12), a quarterly filing may cover that month. For example an April 1
                            // start gives March 31, and March % 3 == 0, so January 1 to March 31
                            // is also checked.
                            if (((this.dtSSKSRQ.AddDays(-1).Month % 3) 
                                        == 0)) {
                                hadData = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(this.ListJRQYSumbited, this.dtSSKSRQ.AddMonths(-3), this.dtSSKSRQ.AddDays(-1), Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime);
                            }
                            if (!hadData) {
                                // The message names the month before the start as the one left
                                // unfiled.
                                Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(("尊敬的纳税人:您在" 
                                                + (this.dtSSKSRQ.AddMonths(-1).ToString("yyyy年MM月") + "未申报，请补充申报！")));
                                return;
                            }
                        }
                    }
                }
                // Reached when VATMinApplyTime is unset or every check above has passed.
                this.Submit();
            }
            catch (System.Exception exc) {
                throw exc;
            }
            finally {
            }
        }

        /// <summary>
        /// 提交
        /// </summary>
        private void Submit() {
            try {
                string returnCode = null;
                string returnMessage = null;
                // The report's base data comes from the control's resources. Without it,
                // submission is refused in the else branch below, and no dialog or service call
                // happens.
                Mibeto.KJPT.ClientEntity.CWBBBaseEntity report2 = (this.Resources["CWBBBaseEntity"] as Mibeto.KJPT.ClientEntity.CWBBBaseEntity);
                if ((report2 != null)) {
                    string tipText = null;
                    int NYCount = (this.dtSSKSRQ.Month 
                                - this.dtSSJSRQ.Month);
                    if ((NYCount == 0)) {
                        tipText = report2.BBRQ.ToString("yyyy年MM月");
                    }
                    else {
                        switch (report2.BBRQ.Month) {
                            case 3:
                                tipText = (System.Environment.NewLine 
                                            + (report2.BBRQ.ToString("yyyy年MM月dd日") + "（第一季度）"));
                                break;
                            case 6:
                                tipText = (System.Environment.NewLine 
                                            + (report2.BBRQ.ToString("yyyy年MM月dd日") + "（第二季度）"));
                                break;
                            case 9:
                                tipText = (System.Environment.NewLine 
                                            + (report2.BBRQ.ToString("yyyy年MM月dd日") + "（第三季度）"));
                                break;
                            case 12:
                                tipText = (System.Environment.NewLine 
                                            + (report2.BBRQ.ToString("yyyy年MM月dd日") + "（第四季度）"));
                                break;
                        }
                    }
                    tipText = (this.dtSSKSRQ.ToString("yyyy年MM月dd日") 
                                + ("至" 
                                + (this.dtSSJSRQ.ToString("yyyy年MM月dd日") + "的企业会计准则（证券公司）财务报表。")));
                    // Only an Ok answer continues; any other answer leaves the method with no
                    // state change and no loading window created.
                    if ((Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(Mibeto.KJPT.Client.Commons.MibetoMessageType.Question, (("您即将申报的是：" 
                                                + (tipText + System.Environment.NewLine)) 
                                                + "请确认是否继续提交！")) == Mibeto.KJPT.Client.Commons.MibetoMessageResult.Ok)) {
                        // Kept in a field so the success, failure and exception paths can all
                        // close it; Topmost keeps it above the other windows during the service
                        // call.
                        this.ldwindow = new Mibeto.KJPT.Client.Commons.LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                        this.ldwindow.Topmost = true;
                        this.ldwindow.Show();
                        // The XML is built only after confirmation, so it reflects the grid values
                        // at that moment.
                        string xml = this.JointSubmitXML();
                        string _ServiceResult = Mibeto.KJPT.Client.Commons.Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", xml, "", this.CWBBLBDM);
                        System.Xml.XmlDocument xx = new System.Xml.XmlDocument();
                        // A null XmlResolver stops LoadXml from fetching external resources, such
                        // as a DTD, named in the reply.
                        xx.XmlResolver = null;
                        xx.LoadXml(_ServiceResult);
                        // A reply without this path leaves dd null. The loop then throws, and the
                        // catch logs the error, closes the window and rethrows.
                        System.Xml.XmlNode dd = xx.SelectSingleNode("taxML/business");
                        // Only the two named children are read; if a name repeats, the last one
                        // wins.
                        foreach (System.Xml.XmlNode xn in dd.ChildNodes) {
                            switch (xn.Name) {
                                case "returnCode":
                                    returnCode = xn.InnerText;
                                    break;
                                case "returnMessage":
                                    returnMessage = xn.InnerText;
                                    break;
                            }
                        }
                        // "100" is the only success code; any other value takes the failure
                        // branch. A reply without returnCode leaves it null, so this call throws
                        // into the catch.
                        if (returnCode.Equals("100")) {
                            Mibeto.KJPT.Client.Commons.ServerConfigManager.MibetoUserRecord("提交", "成功", null, null);
                            this.ldwindow.Close();
                            // _TBZT becomes "3" after success and "2" after failure, and
                            // ChangeButtonStatus receives that same value.
                            this._TBZT = "3";
                            this.ChangeButtonStatus(_TBZT);
                            Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "true", null);
                            // Records the filing with SBZT 2. ZJ and CZWDBH both take _CZWDBH,
                            // F_SBZB_ZJ comes from GetApplyReportKey for this category and period,
                            // and BCSJ is the server time.
                            Mibeto.KJPT.Client.Commons.ServerConfigManager.UpdateSB_SBJLB(new Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity() {
                                        ZJ = this._CZWDBH,
                                        CZWDBH = this._CZWDBH,
                                        F_SBZB_ZJ = Mibeto.KJPT.Client.Commons.Common.GetApplyReportKey(this.CWBBLBDM, this.dtSSKSRQ, this.dtSSJSRQ),
                                        NSRDZDAH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1,
                                        NSRSBH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH,
                                        NSRMC = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC,
                                        PZZLDM = this.CWBBLBDM,
                                        SBLBDM = this.CWBBLBDM,
                                        SSSQQ = this.dtSSKSRQ,
                                        SSSQZ = this.dtSSJSRQ,
                                        SBZT = 2,
                                        BCR = Mibeto.KJPT.Client.Commons.App.loginResultEntity.YHGLGUID,
                                        BCSJ = Mibeto.KJPT.Client.Commons.Common.GetServerDataTime(),
                            });
                            // The guide tree is marked as filed only while the server month lies
                            // from the report month to three months later, e.g. a March report
                            // gives months 3 to 6; months are counted with their years.
                            if ((report2.BBRQ.AddMonths(3).Year * 12 + report2.BBRQ.AddMonths(3).Month >= this.serverDate.Year * 12 + this.serverDate.Month)) {
                                if ((this.serverDate.Year * 12 + this.serverDate.Month >= report2.BBRQ.Year * 12 + report2.BBRQ.Month)) {
                                    // Walks up the layout from TabItem to TabControl to Grid to
                                    // find the tree. A different layout makes one of the as-casts
                                    // null, and the next access then throws.
                                    System.Windows.Controls.TreeView GuideTreeView = (((this.Parent as System.Windows.Controls.TabItem).Parent as System.Windows.Controls.TabControl).Parent as System.Windows.Controls.Grid).FindName("GuideTreeView") as System.Windows.Controls.TreeView;
                                    Mibeto.KJPT.Client.Commons.Common.SetTreeNodeTextByID(GuideTreeView, this.Name, "已申报", CWBBLBDM);
                                }
                            }
                            Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(Mibeto.KJPT.Client.Commons.MibetoMessageType.OkOnly, "申报成功。");
                            // All four grids are disabled so the filed figures can no longer be
                            // edited in this control.
                            this.Grid_Ea_Zqgs_Zcfzb.IsEnabled = false;
                            this.Grid_Ea_Zqgs_Lrb.IsEnabled = false;
                            this.Grid_Ea_Zqgs_Xjll.IsEnabled = false;
                            this.Grid_Ea_Zqgs_Syzqy.IsEnabled = false;
                        }
                        else {
                            // The reply separates its lines with "|"; these become newlines for
                            // the log, the statistics write-back and the error dialog alike.
                            Mibeto.KJPT.Client.Commons.ServerConfigManager.MibetoUserRecord("提交", returnMessage.Replace("|", System.Environment.NewLine), null, null);
                            this.ldwindow.Close();
                            this._TBZT = "2";
                            this.ChangeButtonStatus(_TBZT);
                            Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", returnMessage.Replace("|", System.Environment.NewLine));
                            Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(Mibeto.KJPT.Client.Commons.MibetoMessageType.Error, returnMessage.Replace("|", System.Environment.NewLine));
                        }
                    }
                }
                else {
                    // ldwindow is only created after a confirmed submission, so it may be null on
                    // this path.
                    if ((this.ldwindow != null)) {
                        this.ldwindow.Close();
                    }
                    this._TBZT = "2";
                    this.ChangeButtonStatus(_TBZT);
                    // returnMessage is a local that is set only after the service call, so here it
                    // is always null and the fallback text is shown.
                    Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(Mibeto.KJPT.Client.Commons.MibetoMessageType.Error, (returnMessage ?? "未获取到报表基础信息，无法提交！").Replace("|", System.Environment.NewLine));
                }
            }
            catch (System.Exception exc) {
                // The failure is logged and the loading window closed before rethrowing, so the
                // window does not stay open over an error.
                Mibeto.KJPT.Client.Commons.ServerConfigManager.MibetoUserRecord("提交", exc.Message, null, null);
                this.ldwindow.Close();
                throw exc;
            }
            finally {
            }
        }

        /// <summary>
        /// 联合生成提交的XML
        /// </summary>
        /// <returns></returns>
        private string JointSubmitXML() {
            // Builds the message by string concatenation in four sections: zcfzb, lrb, xjllb and
            // syzqybdb. Text columns go through SecurityElement.Escape, while value columns are
            // appended with their default ToString output.
            System.Text.StringBuilder resultString;
            try {
                resultString = new System.Text.StringBuilder();
                resultString.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + System.Environment.NewLine);
                resultString.Append("<taxML xsi:type=\"qykjzqgsywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_qykjzqgsxxcj_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + System.Environment.NewLine);
                resultString.Append("<zcfzb>" + System.Environment.NewLine);
                resultString.Append("<nsrxxForm>" + System.Environment.NewLine);
                // SecurityElement.Escape turns &, <, >, quotes and apostrophes into entities, so
                // enterprise and item names cannot break the markup.
                resultString.Append("<nsrsbh>" + System.Security.SecurityElement.Escape(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH) + "</nsrsbh>" + System.Environment.NewLine);
                resultString.Append("<nsrmc>" + System.Security.SecurityElement.Escape(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                resultString.Append("<bsrq>" + this.dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + System.Environment.NewLine);
                resultString.Append("<skssqq>" + this.dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                resultString.Append("<skssqz>" + this.dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);
                // bbssq is always sent empty.
                resultString.Append("<bbssq></bbssq>" + System.Environment.NewLine);
                resultString.Append("</nsrxxForm>" + System.Environment.NewLine);
                resultString.Append("<zcfzbzqgsGrid>" + System.Environment.NewLine);
                // i counts every balance row, but row 0 is never written. The rest are numbered
                // ewbhxh from 1 by position, e.g. the third row gets 2.
                int i = 0;
                foreach (Mibeto.KJPT.ClientEntity.FirmAccountantBalanceEntity balance in this.firm_balances.DataSource) {
                    if ((i > 0)) {
                        resultString.Append("<zcfzbzqgsGridlb>" + System.Environment.NewLine);
                        resultString.Append("<ewbhxh>" + i + "</ewbhxh>" + System.Environment.NewLine);
                        resultString.Append("<zcxmmc>" + System.Security.SecurityElement.Escape(balance.L1.Trim()) + "</zcxmmc>" + System.Environment.NewLine);
                        resultString.Append("<qmyeZc>" + balance.L2 + "</qmyeZc>" + System.Environment.NewLine);
                        resultString.Append("<ncyeZc>" + balance.L3 + "</ncyeZc>" + System.Environment.NewLine);
                        resultString.Append("<qyxmmc>" + System.Security.SecurityElement.Escape(balance.L4.Trim()) + "</qyxmmc>" + System.Environment.NewLine);
                        resultString.Append("<qmyeQy>" + balance.L5 + "</qmyeQy>" + System.Environment.NewLine);
                        resultString.Append("<ncyeQy>" + balance.L6 + "</ncyeQy>" + System.Environment.NewLine);
                        resultString.Append("</zcfzbzqgsGridlb>" + System.Environment.NewLine);
                    }
                    i = (i + 1);
                }
                resultString.Append("</zcfzbzqgsGrid>" + System.Environment.NewLine);
                resultString.Append("</zcfzb>" + System.Environment.NewLine);
                resultString.Append("<lrb>" + System.Environment.NewLine);
                resultString.Append("<lrbzqgsGrid>" + System.Environment.NewLine);
                // Every profit row is written, numbered by its own ID rather than by position.
                foreach (Mibeto.KJPT.ClientEntity.FirmAccountantProfitEntity profit in this.firm_profit.DataSource) {
                    resultString.Append("<lrbzqgsGridlb>" + System.Environment.NewLine);
                    resultString.Append("<ewbhxh>" + profit.ID + "</ewbhxh>" + System.Environment.NewLine);
                    resultString.Append("<xmmc>" + System.Security.SecurityElement.Escape(profit.L1.Trim()) + "</xmmc>" + System.Environment.NewLine);
                    resultString.Append("<bqje>" + profit.L2 + "</bqje>" + System.Environment.NewLine);
                    resultString.Append("<sqje>" + profit.L3 + "</sqje>" + System.Environment.NewLine);
                    resultString.Append("</lrbzqgsGridlb>" + System.Environment.NewLine);
                }
                resultString.Append("</lrbzqgsGrid>" + System.Environment.NewLine);
                resultString.Append("</lrb>" + System.Environment.NewLine);
                resultString.Append("<xjllb>" + System.Environment.NewLine);
                resultString.Append("<xjllbzqgsGrid>" + System.Environment.NewLine);
                // The counter restarts, and the first cash-flow row is again not written.
                i = 0;
                foreach (Mibeto.KJPT.ClientEntity.FirmAccountantCFSEntity cfs in this.firm_CFS.DataSource) {
                    if ((i > 0)) {
                        // Rows with ID 18 or 28 are left out. continue also skips the increment,
                        // so they use no number: if the rows before ID 18 were numbered up to 17,
                        // the row after it is numbered 18.
                        if (((cfs.ID == 18) 
                                    || (cfs.ID == 28))) {
                            continue;
                        }
                        resultString.Append("<xjllbzqgsGridlb>" + System.Environment.NewLine);
                        resultString.Append("<ewbhxh>" + i + "</ewbhxh>" + System.Environment.NewLine);
                        resultString.Append("<xmmc>" + System.Security.SecurityElement.Escape(cfs.L1.Trim()) + "</xmmc>" + System.Environment.NewLine);
                        resultString.Append("<bqje>" + cfs.L2 + "</bqje>" + System.Environment.NewLine);
                        resultString.Append("<sqje>" + cfs.L3 + "</sqje>" + System.Environment.NewLine);
                        resultString.Append("</xjllbzqgsGridlb>" + System.Environment.NewLine);
                    }
                    i = (i + 1);
                }
                resultString.Append("</xjllbzqgsGrid>" + System.Environment.NewLine);
                resultString.Append("</xjllb>" + System.Environment.NewLine);
                resultString.Append("<syzqybdb>" + System.Environment.NewLine);
                resultString.Append("<qybzqgsGrid>" + System.Environment.NewLine);
                // Every equity row is written with its ID. Current-year columns L2–L7 and L9 come
                // first, then previous-year L10–L15 and L17, and L8 and L16 come last.
                foreach (Mibeto.KJPT.ClientEntity.FirmAccountantSOCIEEntity SOCIE in this.firm_SOCIE.DataSource) {
                    resultString.Append("<qybzqgsGridlb>" + System.Environment.NewLine);
                    resultString.Append("<ewbhxh>" + SOCIE.ID + "</ewbhxh>" + System.Environment.NewLine);
                    resultString.Append("<xmmc>" + System.Security.SecurityElement.Escape(SOCIE.L1.Trim()) + "</xmmc>" + System.Environment.NewLine);
                    resultString.Append("<bnsszbhgb>" + SOCIE.L2 + "</bnsszbhgb>" + System.Environment.NewLine);
                    resultString.Append("<bnzbgj>" + SOCIE.L3 + "</bnzbgj>" + System.Environment.NewLine);
                    resultString.Append("<bnjkcg>" + SOCIE.L4 + "</bnjkcg>" + System.Environment.NewLine);
                    resultString.Append("<bnyygj>" + SOCIE.L5 + "</bnyygj>" + System.Environment.NewLine);
                    resultString.Append("<bnybfxzb>" + SOCIE.L6 + "</bnybfxzb>" + System.Environment.NewLine);
                    resultString.Append("<bnwfplr>" + SOCIE.L7 + "</bnwfplr>" + System.Environment.NewLine);
                    resultString.Append("<bnsyzqyhj>" + SOCIE.L9 + "</bnsyzqyhj>" + System.Environment.NewLine);
                    resultString.Append("<snsszbhgb>" + SOCIE.L10 + "</snsszbhgb>" + System.Environment.NewLine);
                    resultString.Append("<snzbgj>" + SOCIE.L11 + "</snzbgj>" + System.Environment.NewLine);
                    resultString.Append("<snjkcg>" + SOCIE.L12 + "</snjkcg>" + System.Environment.NewLine);
                    resultString.Append("<snyygj>" + SOCIE.L13 + "</snyygj>" + System.Environment.NewLine);
                    resultString.Append("<snybfxzb>" + SOCIE.L14 + "</snybfxzb>" + System.Environment.NewLine);
                    resultString.Append("<snwfplr>" + SOCIE.L15 + "</snwfplr>" + System.Environment.NewLine);
                    resultString.Append("<snsyzqyhj>" + SOCIE.L17 + "</snsyzqyhj>" + System.Environment.NewLine);
                    resultString.Append("<bnwbbbzsce>" + SOCIE.L8 + "</bnwbbbzsce>" + System.Environment.NewLine);
                    resultString.Append("<snwbbbzsce>" + SOCIE.L16 + "</snwbbbzsce>" + System.Environment.NewLine);
                    resultString.Append("</qybzqgsGridlb>" + System.Environment.NewLine);
                }
                resultString.Append("</qybzqgsGrid>" + System.Environment.NewLine);
                resultString.Append("</syzqybdb>" + System.Environment.NewLine);
                resultString.Append("</taxML>" + System.Environment.NewLine);
                // The copy handed over has ampersands and angle brackets turned into entities and commas removed.
                JointSubmitXMLHeadAndEnd(resultString.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""), resultString, 4, "ZL1001", "ZL1001019", "ZLA0610016");
                // Removing commas affects the whole text, escaped item and enterprise names
                // included, not just the numbers.
                return resultString.ToString().Replace(",", "");
            }
            catch (System.Exception exc) {
                throw exc;
            }
            finally {
            }
        }
    }
}

#pragma warning restore 1591
