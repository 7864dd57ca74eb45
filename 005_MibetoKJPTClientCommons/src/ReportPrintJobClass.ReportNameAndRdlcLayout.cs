/*
 * Prepares RDLC report layouts and their data for printing templates described by SB_BBMBEntity.
 * GetReportName works out the printed title from ITEMNANE, PZZLDM and ZJ. Each Print_ method puts
 * the stream from PrintCommon.GetRdlc into dReportStream under ITEMNANE and fills a typed 3L or 4L
 * DataTable from the grid rows. It then calls ReportSetRdlcWidth and the ReportSetCellLocation and
 * ReportSetCellBorderStyle overloads that take bbmb, and adds a PrintPreviewEntity to listReport.
 * The shown edit methods treat the dReportStream entry as the current layout: each loads it, or
 * the template file if it is absent, changes nodes reached through GetRdlcReportNode and fixed
 * child positions, and stores a new UTF-8 MemoryStream, so each later edit sees the earlier ones.
 */
using Mibeto.KJPT.Client.Commons.PrintWindow;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        #region 报表新增 请勿做为其他用途
        /// <summary>
        /// 获取报表名称   新建报表功能需要改的地方
        /// </summary>
        /// <param name="BBMB"></param>
        /// <returns></returns>
        private static String GetReportName(SB_BBMBEntity BBMB)
        {
            // The result starts as ITEMNANE and comes back unchanged when PZZLDM, or ZJ inside a
            // grouped case, matches no case. If ITEMNANE is null, appending a suffix yields just
            // the suffix, because C# string concatenation treats null as empty.
            string itemName = BBMB.ITEMNANE;
            // Three kinds of case follow. A few codes replace the name outright, the ZL codes
            // append a bracketed suffix, and the grouped codes choose a sheet title by ZJ. A null
            // PZZLDM matches no case and falls through to the return.
            switch (BBMB.PZZLDM)
            {
                // This is a replacement, not an append, so whatever ITEMNANE held is discarded for
                // this code and the next.
                case "BDA0610809":  //废弃电器电子产品处理基金申报表（2015版）
                    itemName = "废弃电器电子产品处理基金申报表（2015版）";
                    break;
                case "BDA0610780":  //非居民企业所得税自行申报（2015年版）
                    itemName = "非居民企业企业所得税自行申报（2015年版）";
                    break;

                // From here the ZL codes append with no separator. For example, an ITEMNANE of "A"
                // becomes "A" followed directly by the bracketed text.
                case "ZL1001028":   //科学事业单位会计制度报表
                    itemName += "(适用执行科学事业单位会计制度的单位)";
                    break;
                case "ZL1001010":   //运输（交通）企业会计制度报表
                    itemName += "(适用执行运输（交通）企业会计制度的企业)";
                    break;
                case "ZL1001026":    //高等学校会计制度报表
                    itemName += "(适用执行高等学校会计制度的单位)";
                    break;
                case"ZL1001044"://个体工商户会计制度报表
                    itemName += "(适用执行个体工商户会计制度的单位)";
                    break;
                case"ZL1001016"://勘察设计企业会计制度报表
                    itemName += "(适用执行勘察设计企业会计制度的企业)";
                    break;
                case"ZL1001040":
                    itemName += "(适用执行金融企业财务决算报表的金融控股集团公司类)";
                    break;
                case"ZL1001041":
                    itemName += "(适用执行金融企业财务决算报表的金融资产管理公司类)";
                    break;
                case"ZL1001042":
                    itemName += "(适用执行彩票机构会计制度的单位)";
                    break;
                case "ZL1001029"://测绘事业单位会计制度
                    itemName += "(适用执行测绘事业单位会计制度的单位)";
                    break;
                case"ZL1001043"://村集体经济组织会计制度
                    itemName += "(适用执行村集体经济组织会计制度的单位)";
                    break;
                case"ZL1001022":
                    itemName += "(适用执行企业会计准则的担保类公司)";
                    break;
                case "ZL1001019":
                    itemName += "(适用执行企业会计准则的证券公司)";
                    break;
                case"ZL1001018":
                    itemName += "(适用执行企业会计准则的商业银行)";
                    break;
                case"ZL1001020":
                    itemName += "(适用执行企业会计准则的保险公司)";
                    break;
                case"ZL1001021":
                    itemName += "(适用执行企业会计准则的典当企业)";
                    break;
                // For this code and the next, the suffix uses full-width brackets, and those
                // brackets are part of the returned text.
                case"ZL1001047":
                    itemName += "（适用执行基层医疗卫生机构会计制度的单位）";
                    break;
                case"ZL1001048"://工会会计制度
                    itemName += "（适用执行工会会计制度的企业）";
                    break;
                case"ZL1001049":
                    itemName += "(投资公司会计核算办法财务报表资料报送与信息采集)";
                    break;
                case "ZL1001012":
                    itemName += "(适用民航企业会计核算办法的企业)";
                    break;
                case "ZL1001046":
                    itemName += "(适用执行行政单位会计制度的单位)";
                    break;
                case"ZL1001001":
                    itemName += "(适用执行企业会计准则的一般企业)";
                    break;
                // The inner switch on ZJ picks the sheet title. Each appended title starts with a
                // space, so "A" becomes "A " plus the title. A ZJ with no case leaves the name as
                // ITEMNANE.
                case "BDA0610994"://所得税年报
                    switch (BBMB.ZJ)
                    {
                        case "c82781344e69479da78e497eed78473e":
                            itemName += " 企业基础信息表";
                            break;
                        case "e4df9773a5b049dfb49d05647db76bd0":
                            itemName += " 中华人民共和国企业所得税年度纳税申报表（A类）";
                            break;
                        case "d296713b19c24ec5ab0e2e080ba3fd4a":
                            itemName += " 一般企业收入明细表";
                            break;
                        case "9cd6bb8cd38d4f839b5ec6b09955bc5a":
                            itemName += " 金融企业收入明细表";
                            break;
                        case "02149a8084eb415b8011299de5d198a7":
                            itemName += " 一般企业成本支出明细表";
                            break;
                        case "6e3d052800374c428c9945cddb12fe28":
                            itemName += " 金融企业支出明细表";
                            break;
                        case "ef13dd9bee454b74b083593af307bd1b":
                            itemName += " 事业单位、民间非营利组织收入、支出明细表";
                            break;
                        case "1893ba64831641fb9716104a141181cf":
                            itemName += " 期间费用明细表";
                            break;
                        case "626ce0c4f0ee46f7a9adc7fea694f117":
                            itemName += " 纳税调整项目明细表";
                            break;
                        case "7726ff1f82414539b01307985f68d7f0":
                            itemName += " 视同销售和房地产开发企业特定业务纳税调整明细表";
                            break;
                        case "4da0d723877f4a53ae58a37d284395de":
                            itemName += " 未按权责发生制确认收入纳税调整明细表";
                            break;
                        case "dcb8539f05bf44058981bd2cb7efe1b8":
                            itemName += " 投资收益纳税调整明细表";
                            break;
                        case "365b2b5c3e434ea3aaa36fe076f8ea7e":
                            itemName += " 专项用途财政性资金纳税调整明细表";
                            break;
                        case "bd24743e7b994d9aa5a49840e8549dcc":
                        // Here and in the other stacked cases, two ZJ keys share one title, so
                        // both sheets print under the same name.
                        case "ace2bdb86c54400c9e55d0d1354d4f1c":
                            itemName += " 职工薪酬支出及纳税调整明细表";
                            break;
                        case "72f7bbc93d7546c890316b13f87aabfd":
                            itemName += " 广告费和业务宣传费跨年度纳税调整明细表";
                            break;
                        case "4259a833753c48e5ae2fe5dcc85c3905":
                            itemName += " 捐赠支出及纳税调整明细表";
                            break;
                        case "0fb2adc7a54e4e8b86bca96f0b53f22f":
                        case "fb1a8882b2484a81afbf0b986f65bfc5":
                            itemName += " 资产折旧、摊销及纳税调整明细表";
                            break;
                        case "68bc03fcb4564bc786dfc9e5a943524b":
                        case "d3d2b105d1eb4072a6dae26d1a6d74e5":
                            itemName += " 资产损失税前扣除及纳税调整明细表";
                            break;
                        case "5af0289bceaa4405a0abe000aa3acad3":
                            itemName += " 企业重组及递延纳税事项纳税调整明细表";
                            break;
                        case "1368af4220914f1bad442ad597f43925":
                            itemName += " 政策性搬迁纳税调整明细表";
                            break;
                        case "c3fe096229c8488fbb81ae522886f6f2":
                            itemName += " 特殊行业准备金及纳税调整明细表";
                            break;
                        case "918326dcd11f4c7a8255b43f12c8e4a7":
                        case "1234ad4f4e3c43bb9af73858fb5cda3c":
                            itemName += " 企业所得税弥补亏损明细表";
                            break;
                        case "befdfda3efd04da18a2a65625804ab96"://免税收入、减免计入及加权扣除优惠明细表
                        case "7060e493241248f8b0853f87e746c222":
                            itemName += " 免税、减计收入及加计扣除优惠明细表";
                            break;
                        case "824735d10774484ba901ac33b50d1e89":
                            itemName += " 符合条件的居民企业之间的股息、红利等权益性投资收益优惠明细表";
                            break;
                        case "36f0a0f7c59b4a0cb36366032dfcd143":
                        case "6b7cf4bab77e4a57929e6b15d852b34e":
                            itemName += " 研发费用加计扣除优惠明细表";
                            break;
                        case "d5962961c6b24d3d89ad2532cade6b01":
                            itemName += " 所得减免优惠明细表";
                            break;
                        case "18b8535133044b48b44fbce4438f0f43":
                            itemName += " 抵扣应纳税所得额明细表";
                            break;
                        case "8b35f5ca7bbd4fa1a506273c708ee7b7":
                        case "9c2abf78489941fe9433b53d3e39e24f":
                            itemName += " 减免所得税优惠明细表";
                            break;
                        case "bb115ee6387646c78b607e9bb134b191":
                        case "a4c5208892974ffc8e1433bc73e01acd":
                            itemName += " 高新技术企业优惠情况及明细表";
                            break;
                        case "e4e8555cb7fe46acb11d63df62d7f7fa":
                        case "5ed218e696f84cf6b5579c80a6df37db":
                            itemName += " 软件、集成电路企业优惠情况及明细表";
                            break;
                        case "bfa2f1901e394798bcc73d305a7211c7":
                            itemName += " 税额抵免优惠明细表";
                            break;
                        case "e9064f75f4494d938267d54742df35b6":
                            itemName += " 境外所得税收抵免明细表";
                            break;
                        case "fcc1179ea1d747ab97321a5b832d9897":
                            itemName += " 境外所得纳税调整后所得明细表";
                            break;
                        case "131183922f3a47868bab53b255f0cfcf":
                        case "21730c0b2026433d9e95bc4300de74ca":
                            itemName += " 境外分支机构弥补亏损明细表";
                            break;
                        case "f0a9af0847fb44ae8ae3e6e67fc876f9":
                            itemName += " 跨年度结转抵免境外所得税明细表";
                            break;
                        case "47dbda2b489c414fb029dab227a71cc7":
                            itemName += " 跨地区经营汇总纳税企业年度分摊企业所得税明细表";
                            break;
                        case "0946549390ae464ab7fdc905519a9a20":
                            itemName += " 企业所得税汇总纳税分支机构所得税分配表";
                            break;
                        case "f36aef4006b14c1abc009694c5433216":
                            itemName += " 非货币性资产投资递延纳税调整明细表";
                            break;
                        case "8d0958afe99440ccb4597f3362875277":
                            itemName += " 海上油气生产设施弃置费情况表";
                            break;
                        case "3df292af33e14feda653f5884b2e4b14":
                            itemName += " 汇总纳税企业分支机构已备案优惠事项清单";
                            break;
                        case "837ea7117dcf402586b4446456890374":
                            itemName += " 受控外国企业信息报告表";
                            break;
                        case "e425280ff8e8415982c15c5b23554d55":
                            itemName += " 居民企业资产（股权）划转特殊性税务处理申报表";
                            break;
                        // The keys from here to the end of this inner switch are matched as exact,
                        // case-sensitive strings like the rest. Each appends the same base title,
                        // and all but the first add a different bracketed qualifier.
                        case "Seaf9983e8a64b4cb6baf7aad957446f":
                            itemName += " 企业重组所得税特殊性税务处理报告表";
                            break;
                        case "S87379767e884a3d9765a7e3f490aa4d":
                            itemName += " 企业重组所得税特殊性税务处理报告表(债务重组)";
                            break;
                        case "S5003ba91d4c446b853ceebfcc9ffbd5":
                            itemName += " 企业重组所得税特殊性税务处理报告表(股权收购)";
                            break;
                        case "Sb8612e940ad4c819075b3d1a92e5c74":
                            itemName += " 企业重组所得税特殊性税务处理报告表(资产收购)";
                            break;
                        case "S9a96271f32e4d41bfb96714bd05c5f8":
                            itemName += " 企业重组所得税特殊性税务处理报告表(企业合并)";
                            break;
                        case "S0cadc8b17ec4c0b8acbb78514cb6d77":
                            itemName += " 企业重组所得税特殊性税务处理报告表(企业分立)";
                            break;
                    }
                    break;
                case "BDA0611038"://企业所得税月（季）度预缴和年度纳税申报表（B类，2018年版）
                    // Only this one ZJ gets the suffix. Any other sheet under this code keeps
                    // ITEMNANE as it is.
                    if (BBMB.ZJ == "abe33a727d7d48eab68d3df89fc231a2") itemName += " 中华人民共和国企业所得税月（季）度预缴和年度纳税申报表（B类，2018年版）";
                    break;

                case "BDA0611033":
                    //企业所得税季（月）度预缴申报表
                    switch (BBMB.ZJ)
                    {
                        case "df1fef6cf4e24f4392179b50d6c6c180":
                            itemName += " 中华人民共和国企业所得税月（季）度预缴纳税申报表（A类）";
                            break;
                        case "b9bba027db854eb18094142054cb5a56":
                            itemName += " 固定资产加速折旧(扣除)优惠明细表";
                            break;
                        case "54e1b50c2dee40ac939e34b9b4b3cf59":
                            itemName += " 免税收入、减计收入、所得减免等优惠明细表";
                            break;
                        case "63cc3c73a9b0499caca4fbda6f600bcb":
                            itemName += " 减免所得税优惠明细表";
                            break;
                        case "4b326f3f47574d5fb338b6a246b98439":
                            // The extra leading spaces in this case and in the later ones stay in
                            // the returned name.
                            itemName += "  企业所得税汇总纳税分支机构所得税分配表";
                            break;
                        case "e8aea41021144f658a705e8f4d9ec428":
                            itemName += "   居民企业参股外国企业信息报告表";
                            break;
                    }
                    break;

                case "BDA0610678":
                    // This suffix is appended for every ZJ under this code, without looking at ZJ.
                    itemName += "   城市维护建设税、教育费附加、地方教育附加税（费）申报表";
                    break;

                case "BDA0610611":
                    //增值税及附加税费申报表
                    switch (BBMB.ZJ)
                    {
                        case "081de6f9578f4a6f85376f06e5c301ce":
                            itemName += "   增值税纳税申报表";
                            break;
                        case "b300dd5a6ca04020af3b91b89592af30":
                            itemName += "   增值税纳税申报表（小规模纳税人适用）附列资料";
                            break;
                        case "8e6b2b55473d405bbae6c7ad80027ffd":
                            itemName += "   增值税减免税申报明细表";
                            break;
                    }
                    break;

                case "BDA0610081":
                    // Only the matching ZJ gets the suffix, and other sheets under this code keep
                    // ITEMNANE.
                    if (BBMB.ZJ == "f6a9085672444de98de31935d1afb143")
                        itemName += "   原油天然气增值税纳税申报表";
                    break;
                case "BDA0610777":     //非居民企业季度纳税申报表
                    // Unlike the other single-ZJ cases, this one replaces the whole name, and only
                    // for the matching ZJ.
                    if (BBMB.ZJ == "bf468053b3644d96a5328b2f2babe889")
                        itemName = "非居民企业所得税季度纳税申报表（适用于据实申报企业）";
                    break;
            }
            return itemName;
        }
        /// <summary>
        /// 设置列宽
        /// </summary>
        /// <param name="dReportStream">模版</param>
        /// <param name="dicNewWidth">新的值</param>
        private static void ReportSetRdlcWidth(Dictionary<string, MemoryStream> dReportStream, String ReportPath, Dictionary<int, double> dicNewWidth, String BBMC)
        {
            // Any null or empty input leaves dReportStream untouched. An empty dictionary also
            // skips the file fallback below, which is why the Print_ methods add the entry before
            // calling this.
            if (dReportStream == null || dReportStream.Count == 0) return;
            if (string.IsNullOrWhiteSpace(ReportPath)) return;
            // Each key is a zero-based column position and each value a width, written below with
            // a "cm" suffix.
            if (dicNewWidth == null || dicNewWidth.Count == 0) return;
            XmlDocument xmlDoc = new XmlDocument();
            // The in-memory copy under BBMC is preferred so earlier edits are kept. Otherwise the
            // template file is read, with FileShare.ReadWrite, so a file held open elsewhere can
            // still be read.
            if (dReportStream.ContainsKey(BBMC))
            {
                xmlDoc.Load(dReportStream[BBMC]);
            }
            else
            {
                using (Stream stream = new FileStream(ReportPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    xmlDoc.Load(stream);
                }
            }
            // GetRdlcReportNode searches the whole document and returns a single TablixBody, so at
            // most one tablix gets its widths changed.
            XmlNode TablixBody = GetRdlcReportNode(xmlDoc.ChildNodes, null, "TablixBody");

            if (TablixBody != null)
            {
                foreach (var item in dicNewWidth)
                {
                    // The path is positional: the first child of TablixBody (TablixColumns in
                    // RDLC), then the column at the key's index, then that column's first child
                    // (its Width). ToString("N") gives two decimals with group separators for the
                    // current culture. For example, key 1 with 3.5 sets the second column to
                    // "3.50cm" under an English culture. A key past the last column reaches a null
                    // node and throws NullReferenceException.
                    TablixBody.ChildNodes[0].ChildNodes[item.Key].ChildNodes[0].InnerText = item.Value.ToString("N") + "cm";
                }
                // The write-back happens only when a TablixBody was found. The serialized InnerXml
                // replaces the entry, so later edits load this version.
                dReportStream[BBMC] = new MemoryStream(Encoding.UTF8.GetBytes(xmlDoc.InnerXml));
            }
        }
        /// <summary>
        /// 设置单元格位置
        /// </summary>
        /// <param name="dReportStream"></param>
        /// <param name="Loction"></param>
        private static void ReportSetCellLocation(Dictionary<string, MemoryStream> dReportStream, String ReportPath, Dictionary<string, PrintReportLoction> Loction, string MBMC)
        {
            // The guards and load order match ReportSetRdlcWidth. Each Loction key is a Textbox
            // Name attribute and each value is the alignment to apply.
            if (dReportStream == null || dReportStream.Count == 0) return;
            if (string.IsNullOrWhiteSpace(ReportPath)) return;
            if (Loction == null || Loction.Count == 0) return;
            XmlDocument xmlDoc = new XmlDocument();
            if (dReportStream.ContainsKey(MBMC))
            {
                xmlDoc.Load(dReportStream[MBMC]);
            }
            else
            {
                using (Stream stream = new FileStream(ReportPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    xmlDoc.Load(stream);
                }
            }
            XmlNode XN = null;
            foreach (var Cell in Loction)
            {
                // Every key is searched for afresh from the document root, and a name with no
                // matching Textbox is skipped.
                XN = GetRdlcReportNode(xmlDoc.ChildNodes, null, "Textbox", Cell.Key);
                if (XN != null)
                {
                    // Only left, Right and Center change anything. Other PrintReportLoction
                    // values, such as top or Bottom, leave the Textbox as it is.
                    switch (Cell.Value)
                    {
                        case PrintReportLoction.left:
                            // The path into the Textbox is positional: its third child, that
                            // child's first child, then that node's second child. The whole
                            // content of that node is replaced with a single TextAlign element,
                            // which drops any other children it had.
                            XN.ChildNodes[2].ChildNodes[0].ChildNodes[1].InnerXml = "<TextAlign>Left</TextAlign>";
                            break;
                        case PrintReportLoction.Right:
                            XN.ChildNodes[2].ChildNodes[0].ChildNodes[1].InnerXml = "<TextAlign>Right</TextAlign>";
                            break;
                        case PrintReportLoction.Center:
                            XN.ChildNodes[2].ChildNodes[0].ChildNodes[1].InnerXml = "<TextAlign>Center</TextAlign>";
                            break;
                    }
                }
            }
            // This write-back is unconditional, so the entry always holds the re-serialized
            // document, even when no key matched.
            dReportStream[MBMC] = new MemoryStream(Encoding.UTF8.GetBytes(xmlDoc.InnerXml));
        }

        /// <summary>
        /// Applies per-side border values to named Textboxes. ListLoction may hold several entries
        /// for one ModeName, typically one per side.
        /// </summary>
        private static void ReportSetCellBorderStyle(Dictionary<string, MemoryStream> dReportStream, string BBMC, String ReportPath, List<PrintReportLoctionEntity> ListLoction)
        {
            if (dReportStream == null || dReportStream.Count == 0) return;
            if (string.IsNullOrWhiteSpace(ReportPath)) return;
            if (ListLoction == null || ListLoction.Count == 0) return;
            XmlDocument xmlDoc = new XmlDocument();
            if (dReportStream.ContainsKey(BBMC))
            {
                xmlDoc.Load(dReportStream[BBMC]);
            }
            else
            {
                using (Stream stream = new FileStream(ReportPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    xmlDoc.Load(stream);
                }
            }
            // This dictionary serves only as a set of ModeName values already handled, so each
            // Textbox is looked up once however many entries name it.
            Dictionary<string, string> Dictionary_LocationTempPlace = new Dictionary<string, string>();
            foreach (var item in ListLoction)
            {
                if (!Dictionary_LocationTempPlace.ContainsKey(item.ModeName))
                {
                    Dictionary_LocationTempPlace.Add(item.ModeName, item.ModeName);
                    // The first time a ModeName is seen, every entry for it is collected,
                    // including the current one, so all its sides are applied together.
                    List<PrintReportLoctionEntity> ListBorderValue = ListLoction.Where(p => p.ModeName == item.ModeName).ToList();

                    // A ModeName with no matching Textbox is still marked as seen, so its later
                    // entries are skipped without another search.
                    XmlNode BorderNode = GetRdlcReportNode(xmlDoc.ChildNodes, null, "Textbox", item.ModeName);
                    if (BorderNode != null)
                    {
                        foreach (var BorderItem in ListBorderValue)
                        {
                            // The Textbox's fifth child is indexed by side: 1 for top, 2 for
                            // bottom, 3 for left and 4 for right. The first child of each target
                            // gets BoderValue as its text. Two entries for the same side are
                            // applied in list order, so the last one wins; for example, top
                            // "Solid" followed by top "None" leaves "None".
                            switch (BorderItem.BoderLoction)
                            {
                                case PrintReportLoction.top:
                                    BorderNode.ChildNodes[4].ChildNodes[1].ChildNodes[0].InnerText = BorderItem.BoderValue;
                                    break;
                                case PrintReportLoction.Bottom:
                                    BorderNode.ChildNodes[4].ChildNodes[2].ChildNodes[0].InnerText = BorderItem.BoderValue;
                                    break;
                                case PrintReportLoction.left:
                                    BorderNode.ChildNodes[4].ChildNodes[3].ChildNodes[0].InnerText = BorderItem.BoderValue;
                                    break;
                                case PrintReportLoction.Right:
                                    BorderNode.ChildNodes[4].ChildNodes[4].ChildNodes[0].InnerText = BorderItem.BoderValue;
                                    break;
                            }
                        }
                    }
                }
            }
            // The entry is written back even when no ModeName matched.
            dReportStream[BBMC] = new MemoryStream(Encoding.UTF8.GetBytes(xmlDoc.InnerXml));
        }

        private static void ReportPrintCreateStyleXML(XmlDocument XMLDoc, XmlNode Style, PrintReportLoctionEntity item, String NodeName)
        {
        }
        /// <summary>
        /// 获得某个节点
        /// </summary>
        /// <param name="XNL"></param>
        /// <param name="XN"></param>
        /// <param name="Node"></param>
        /// <returns></returns>
        private static XmlNode GetRdlcReportNode(XmlNodeList XNL, XmlNode XN, String Node)
        {
            // The recursive calls below pass null here, because they run only while XN is still
            // null. This early return therefore only matters for a caller that passes a node in.
            if (XN != null)
            {
                return XN;
            }
            // This is a depth-first walk in document order. A node whose Name equals Node sets the
            // result and ends the loop; otherwise its children are searched while nothing has been
            // found yet. Name is the qualified name, so a prefixed element does not match the bare
            // tag.
            foreach (XmlNode X in XNL)
            {
                if (X.Name == Node)
                {
                    XN = X;
                    break;
                }
                else
                {
                    // Once a child subtree has returned a match, later siblings are no longer
                    // descended into. The loop still compares their own names, though, and a
                    // sibling named Node would replace the match and end the loop.
                    if (X.HasChildNodes && XN == null)
                        XN = GetRdlcReportNode(X.ChildNodes, XN, Node);
                }
            }
            return XN;
        }
        /// <summary>
        /// 获得某个节点
        /// </summary>
        /// <param name="XNL"></param>
        /// <param name="XN"></param>
        /// <param name="Node"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        private static XmlNode GetRdlcReportNode(XmlNodeList XNL, XmlNode XN, String Node, String Name)
        {
            // As in the other overload, recursive calls reach this only with null. The search also
            // requires the Name attribute to equal Name.
            if (XN != null)
            {
                return XN;
            }
            foreach (XmlNode X in XNL)
            {
                // An element with the right tag but a different Name is not the target, but its
                // children are still searched, because the same tag can be nested inside it.
                if (X.Name == Node)
                {
                    // Attributes is read only on nodes whose name already matched, which makes
                    // them elements. A missing Name attribute gives null, which matches only when
                    // Name is itself null.
                    String XName = X.Attributes["Name"] == null ? null : X.Attributes["Name"].Value;
                    // String equality here is ordinal and case-sensitive, so "Textbox1" does not
                    // match "textbox1".
                    if (XName == Name)
                    {
                        XN = X;
                        break;
                    }
                    else
                    {
                        if (X.HasChildNodes && XN == null)
                            XN = GetRdlcReportNode(X.ChildNodes, XN, Node, Name);
                    }
                }
                else
                {
                    if (X.HasChildNodes && XN == null)
                        XN = GetRdlcReportNode(X.ChildNodes, XN, Node, Name);
                }
            }
            return XN;
        }

        /// <summary>
        /// 3L版报表打印
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_3L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            //获得模版的路径
            string ReportSouurcePath = getReportPrintSourcePath(bbmb);
            // The entry under ITEMNANE is always replaced with the stream PrintCommon.GetRdlc
            // returns for the source path, so the width and layout edits below work on that copy
            // rather than on one left by an earlier call. The entry must exist before
            // ReportSetRdlcWidth runs, or its empty-dictionary guard would skip the edit.
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(ReportSouurcePath));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(ReportSouurcePath);
            }
            //获得模版表头数据
            List<CellEntity> ListCell = getReportPrintTitle(bbmb, rdg);
            // RDLC_3LDataTable comes from the statically imported ReportDataSet, and
            // getShowReportPrintData fills it by ref.
            RDLC_3LDataTable rdataTable = new RDLC_3LDataTable();
            // Equals is called on ZJ, so ZJ must not be null here. For this sheet, the fifth grid
            // row's L2 is trimmed and prefixed with a fixed run of spaces. That must happen before
            // getShowReportPrintData copies the rows, and it needs at least five rows in the data
            // source.
            if (bbmb.ZJ.Equals("befdfda3efd04da18a2a65625804ab96"))//免税收入、减免计入及加权扣除优惠明细表
            {
                rdg.DataSource[4].L2 = "             " + rdg.DataSource[4].L2.Trim();
            }
            getShowReportPrintData<RDLC_3LDataTable>(ref rdataTable, bbmb.ZJ, rdg);
            //设置列宽
            Dictionary<int, Double> dicNewWidth = setReportPrintWidth(bbmb);
            //修改RDLC文件中的列宽
            ReportSetRdlcWidth(dReportStream, ReportSouurcePath, dicNewWidth, bbmb.ITEMNANE);
            //修改RDLC文件中的Textbox位置
            ReportSetCellLocation(bbmb, ReportSouurcePath, dReportStream);
            //设置报表单元格边框样式
            ReportSetCellBorderStyle(bbmb, ReportSouurcePath, dReportStream);
            // The filled table is wrapped in a DataSet for setReportPrintData, whose returned cell
            // list is stored in the preview entry.
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(rdataTable);
            ListCell = setReportPrintData(bbmb, dataSet, ListCell);
            // Dictionary.Add throws ArgumentException if listReport already has a report under
            // this ITEMNANE. The same listReport instance is returned.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = ReportSouurcePath, CellEntities = ListCell, ReportName = bbmb.ITEMNANE });
            return listReport;
        }
        /// <summary>
        /// 4L版打印
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_4L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            // This follows the same sequence as Print_3L, but uses the 4L table and makes no row
            // adjustment before copying.
            string ReportSouurcePath = getReportPrintSourcePath(bbmb);
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(ReportSouurcePath));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(ReportSouurcePath);
            }
            List<CellEntity> ListCell = getReportPrintTitle(bbmb, rdg);
            RDLC_4LDataTable rdataTable = new RDLC_4LDataTable();
            // The rows for this ZJ are copied from rdg into the 4L table through the ref
            // parameter.
            getShowReportPrintData<RDLC_4LDataTable>(ref rdataTable, bbmb.ZJ, rdg);
            Dictionary<int, Double> dicNewWidth = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, ReportSouurcePath, dicNewWidth, bbmb.ITEMNANE);
            ReportSetCellLocation(bbmb, ReportSouurcePath, dReportStream);
            ReportSetCellBorderStyle(bbmb, ReportSouurcePath, dReportStream);
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(rdataTable);
            ListCell = setReportPrintData(bbmb, dataSet, ListCell);
            // As in Print_3L, a second report with the same ITEMNANE makes Add throw.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = ReportSouurcePath, CellEntities = ListCell, ReportName = bbmb.ITEMNANE });
            return listReport;
        }

        /// <summary>
        /// 4L版打印（首列合并行）
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_4L_ZHRMGHGQYQSSDS(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            // Unlike Print_3L and Print_4L, this method copies rows by hand instead of calling
            // getShowReportPrintData, so that it can shift first-column text.
            string ReportSouurcePath = getReportPrintSourcePath(bbmb);
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(ReportSouurcePath));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(ReportSouurcePath);
            }
            List<CellEntity> ListCell = getReportPrintTitle(bbmb, rdg);
            RDLC_4LDataTable rdataTable = new RDLC_4LDataTable();
            // Rows 0 and 13 print an empty L1 and pass their L1 down to rows 5 and 15, whose own
            // L1 is dropped; every other row copies L1 to L4 unchanged. For example, with
            // DataSource[0].L1 = "A", output row 0 has L1 "" and row 5 has "A". A source with
            // fewer rows simply never reaches those indices.
            for (int i = 0; i < rdg.DataSource.Count; i++)
            {
                if (i == 0)
                {
                    DataRow row = rdataTable.NewRow();
                    row["L1"] = "";
                    row["L2"] = rdg.DataSource[i].L2;
                    row["L3"] = rdg.DataSource[i].L3;
                    row["L4"] = rdg.DataSource[i].L4;
                    rdataTable.Rows.Add(row);
                }
                else if (i == 5)
                {
                    DataRow row = rdataTable.NewRow();
                    row["L1"] = rdg.DataSource[0].L1;
                    row["L2"] = rdg.DataSource[i].L2;
                    row["L3"] = rdg.DataSource[i].L3;
                    row["L4"] = rdg.DataSource[i].L4;
                    rdataTable.Rows.Add(row);
                }
                else if (i == 13)
                {
                    DataRow row = rdataTable.NewRow();
                    row["L1"] = "";
                    row["L2"] = rdg.DataSource[i].L2;
                    row["L3"] = rdg.DataSource[i].L3;
                    row["L4"] = rdg.DataSource[i].L4;
                    rdataTable.Rows.Add(row);
                }
                else if (i == 15)
                {
                    DataRow row = rdataTable.NewRow();
                    row["L1"] = rdg.DataSource[13].L1;
                    row["L2"] = rdg.DataSource[i].L2;
                    row["L3"] = rdg.DataSource[i].L3;
                    row["L4"] = rdg.DataSource[i].L4;
                    rdataTable.Rows.Add(row);
                }
                else
                {
                    DataRow row = rdataTable.NewRow();
                    row["L1"] = rdg.DataSource[i].L1;
                    row["L2"] = rdg.DataSource[i].L2;
                    row["L3"] = rdg.DataSource[i].L3;
                    row["L4"] = rdg.DataSource[i].L4;
                    rdataTable.Rows.Add(row);
                }
            }
            // The layout edits, data binding and registration follow the same order as in
            // Print_3L, and a duplicate ITEMNANE makes the final Add throw.
            Dictionary<int, Double> dicNewWidth = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, ReportSouurcePath, dicNewWidth, bbmb.ITEMNANE);
            ReportSetCellLocation(bbmb, ReportSouurcePath, dReportStream);
            ReportSetCellBorderStyle(bbmb, ReportSouurcePath, dReportStream);
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(rdataTable);
            ListCell = setReportPrintData(bbmb, dataSet, ListCell);
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = ReportSouurcePath, CellEntities = ListCell, ReportName = bbmb.ITEMNANE });
            return listReport;
        }
        #endregion
    }
}
