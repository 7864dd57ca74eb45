/*
 * Turns what the user has entered on the annual income tax control into one save request and
 * passes it to SaveAnnualIncomeTaxReport. SaveReportToOracle first reads check boxes, radio
 * buttons, text boxes and date pickers into four entities: a summary entity, a header entity, a
 * restructuring statement entity and a filing record. One document number, CZWDBH, and one key
 * from Common.GetApplyKey tie these entities together. It then asks
 * ReportTemplateToReportOracleEntity for per-sheet row lists and copies each list whose key and
 * element type match onto the request. Next it attaches the restructuring lists held in
 * CZQY.SaveNBSDS after stamping their rows with the same document number. The fields _CZWDBH and
 * _NEWCZWDBH decide both which document number is used and whether the save runs as an insert or
 * an update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.DataModel.SBBG;
using Mibeto.KJPT.ClientBLL.Common;
using Mibeto.KJPT.ClientBLL.Entity.SBBG;
using Mibeto.KJPT.ClientEntity.Entity;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Shared;
using Microsoft.Reporting.WinForms;
using Mibeto.KJPT.ClientDAL.DBRepository;
using Mibeto.KJPT.ClientBLL;
using System.Windows.Threading;
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// SDSNBviewModel.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {
        #region 方法
        /// <summary>
        /// 保存报表到ORACLE数据库
        /// </summary>
        /// <returns></returns>
        private string SaveReportToOracle()
        {
            // The whole build-and-save sequence runs inside one try block. Any exception from
            // reading controls, converting values or saving reaches the catch at the end and goes
            // on to the caller, so the method never returns a result for a half-built request.
            try
            {
                #region 设置实体类
                // The summary key comes from Common.GetApplyKey, given the selected company's tax
                // number, the form code PZZLDM and the period end SSJSRQ. The key is reused as the
                // header's ZJ and as the filing record's F_SBZB_ZJ, and that reuse is what links
                // the entities in one request.
                SB_SBZBEntity sb_sbzbEntity = new SB_SBZBEntity();
                sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                // SBBLB carries the form code, the same value that is later written to the filing
                // record's PZZLDM and SBLBDM.
                sb_sbzbEntity.SBBLB = PZZLDM;

                // The header entity collects the sheet flags, the basic information answers and
                // the certificate details read below, plus the company, period and status fields.
                SB_SDSNBABTEntity sb_sdsnbabtEntity = new SB_SDSNBABTEntity();
                // Header and summary share one key; changing either assignment alone would break
                // the link between them on the save request.
                sb_sdsnbabtEntity.ZJ = sb_sbzbEntity.ZJ;
                // An empty _CZWDBH means the report has no document number of its own yet. The
                // same test is repeated just before saving, where it chooses insert over update,
                // so this branch decides both the number every entity carries and the save mode.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // _NEWCZWDBH lives on the control. Repeated saves made while _CZWDBH is still
                    // empty therefore reuse one generated number instead of creating a new one on
                    // each call.
                    if (string.IsNullOrEmpty(_NEWCZWDBH))
                    {
                        // Format "N" gives the 32 hexadecimal digits with no hyphens or braces,
                        // and ToUpper turns the letters a to f into A to F, so the number is
                        // always 32 characters long.
                        _NEWCZWDBH = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    // The header takes the generated or cached number; the restructuring
                    // statement, the filing record and the CZQY rows later copy it from here.
                    sb_sdsnbabtEntity.CZWDBH = _NEWCZWDBH;
                }
                else
                {
                    // A report that already has a document number keeps it, so every entity built
                    // below carries that same number.
                    sb_sdsnbabtEntity.CZWDBH = _CZWDBH;
                }
                // Each of the following sheet flags is 1 when its box is checked and 0 otherwise.
                // IsChecked is a nullable bool, and comparing it with true sends both unchecked
                // and indeterminate boxes to 0, so the header always gets an explicit 0 or 1 for
                // every listed sheet.
                if (A000000TB.IsChecked == true) //企业基础信息表(A000000)         A000000
                {
                    sb_sdsnbabtEntity.A000000 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A000000 = 0;
                }
                if (A100000TB.IsChecked == true) //执行会计制度类别填报表(A100000)     A100000
                {
                    sb_sdsnbabtEntity.A100000 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A100000 = 0;
                }
                if (A101010TB.IsChecked == true) //资产负债表(A101010)           A101010
                {
                    sb_sdsnbabtEntity.A101010 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A101010 = 0;
                }
                if (A101020TB.IsChecked == true) //利润表(A101020)             A101020
                {
                    sb_sdsnbabtEntity.A101020 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A101020 = 0;
                }
                if (A102010TB.IsChecked == true) //一般企业现金流量表(A102010)       A102010
                {
                    sb_sdsnbabtEntity.A102010 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A102010 = 0;
                }
                if (A102020TB.IsChecked == true) //金融企业现金流量表(A102020)       A102020
                {
                    sb_sdsnbabtEntity.A102020 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A102020 = 0;
                }
                if (A103000TB.IsChecked == true) //所有者权益变动表(A103000)        A103000
                {
                    sb_sdsnbabtEntity.A103000 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A103000 = 0;
                }
                if (A104000TB.IsChecked == true) //固定资产折旧、摊销及纳税调整明细表(A104000) A104000
                {
                    sb_sdsnbabtEntity.A104000 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A104000 = 0;
                }
                if (A105000TB.IsChecked == true) //纳税调整项目明细表(A105000)        A105000
                {
                    sb_sdsnbabtEntity.A105000 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A105000 = 0;
                }
                if (A105010TB.IsChecked == true) //境外所得纳税调整后所得明细表(A105010) A105010
                {
                    sb_sdsnbabtEntity.A105010 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A105010 = 0;
                }
                if (A105020TB.IsChecked == true) //未按权责发生制确认收入纳税调整明细表(A105020) A105020
                {
                    sb_sdsnbabtEntity.A105020 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A105020 = 0;
                }
                if (A105030TB.IsChecked == true) //投资收益纳税调整明细表(A105030)      A105030
                {
                    sb_sdsnbabtEntity.A105030 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A105030 = 0;
                }
                if (A105040TB.IsChecked == true) //专项用途财政性资金纳税调整明细表(A105040) A105040
                {
                    sb_sdsnbabtEntity.A105040 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A105040 = 0;
                }
                if (A105050TB.IsChecked == true) //销售折扣、折让和佣金纳税调整明细表(A105050) A105050
                {
                    sb_sdsnbabtEntity.A105050 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A105050 = 0;
                }
                if (A105060TB.IsChecked == true) //资产折旧、摊销情况及纳税调整明细表(A105060) A105060
                {
                    sb_sdsnbabtEntity.A105060 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A105060 = 0;
                }
                if (A105070TB.IsChecked == true) //资产损失税前扣除及纳税调整明细表(A105070) A105070
                {
                    sb_sdsnbabtEntity.A105070 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A105070 = 0;
                }
                if (A105080TB.IsChecked == true) //企业重组纳税调整明细表(A105080)        A105080
                {
                    sb_sdsnbabtEntity.A105080 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A105080 = 0;
                }
                if (A105081TB.IsChecked == true) //合伙企业法人合伙人应分得的应纳税所得额(A105081) A105081
                {
                    sb_sdsnbabtEntity.A105081 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A105081 = 0;
                }
                if (A105090TB.IsChecked == true) //政策性搬迁纳税调整明细表(A105090)       A105090
                {
                    sb_sdsnbabtEntity.A105090 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A105090 = 0;
                }
                if (A105091TB.IsChecked == true) //特殊行业准备金纳税调整明细表(A105091) A105091
                {
                    sb_sdsnbabtEntity.A105091 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A105091 = 0;
                }
                if (A105100TB.IsChecked == true) //企业所得税弥补亏损明细表(A105100)      A105100
                {
                    sb_sdsnbabtEntity.A105100 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A105100 = 0;
                }
                if (A105110TB.IsChecked == true) //税收优惠明细表(A105110)         A105110
                {
                    sb_sdsnbabtEntity.A105110 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A105110 = 0;
                }
                if (A105120TB.IsChecked == true) //境外所得抵免所得税额明细表(A105120)  A105120
                {
                    sb_sdsnbabtEntity.A105120 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A105120 = 0;
                }
                if (A106000TB.IsChecked == true) //以公允价值计量的金融资产纳税调整明细表(A106000)A106000
                {
                    sb_sdsnbabtEntity.A106000 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A106000 = 0;
                }
                // In this method each flag is read only from its own box. Checking the A107010 box
                // therefore does not set the A107011 to A107014 flags that follow it.
                if (A107010TB.IsChecked == true) //个人部分  A107010
                {
                    sb_sdsnbabtEntity.A107010 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A107010 = 0;
                }
                if (A107011TB.IsChecked == true) // A107011
                {
                    sb_sdsnbabtEntity.A107011 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A107011 = 0;
                }
                if (A107012TB.IsChecked == true) // A107012
                {
                    sb_sdsnbabtEntity.A107012 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A107012 = 0;
                }
                if (A107013TB.IsChecked == true) // A107013
                {
                    sb_sdsnbabtEntity.A107013 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A107013 = 0;
                }
                if (A107014TB.IsChecked == true) // A107014
                {
                    sb_sdsnbabtEntity.A107014 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A107014 = 0;
                }
                if (A107020TB.IsChecked == true) //合伙企业合伙人所得分配情况及应纳税所得额计算表(A107020)A107020
                {
                    sb_sdsnbabtEntity.A107020 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A107020 = 0;
                }
                if (A107030TB.IsChecked == true) //个人独资、合伙企业生产经营所得征收方式鉴定表(A107030)A107030
                {
                    sb_sdsnbabtEntity.A107030 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A107030 = 0;
                }
                if (A107040TB.IsChecked == true) //商品（产品）换取征收企业所得税优惠目录（2014年版）A107040 
                {
                    sb_sdsnbabtEntity.A107040 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A107040 = 0;
                }
                // Only the A107041 and A107042 sheet flags are set here. The detail fields for the
                // same two sheets are filled further down from controls whose names begin with
                // A107041 and A107042.
                if (A107041TB.IsChecked == true) // A107041
                {
                    sb_sdsnbabtEntity.A107041 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A107041 = 0;
                }
                if (A107042TB.IsChecked == true) // A107042
                {
                    sb_sdsnbabtEntity.A107042 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A107042 = 0;
                }
                if (A107050TB.IsChecked == true) //减免企业所得税优惠明细表(A107050)  A107050
                {
                    sb_sdsnbabtEntity.A107050 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A107050 = 0;
                }
                if (A108000TB.IsChecked == true) //企业所得税境外所得抵免明细表(A108000) A108000
                {
                    sb_sdsnbabtEntity.A108000 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A108000 = 0;
                }
                if (A108010TB.IsChecked == true) //境外所得个税抵免明细表(A108010) A108010
                {
                    sb_sdsnbabtEntity.A108010 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A108010 = 0;
                }
                if (A108020TB.IsChecked == true) //跨年度结转抵免境外税额明细表(A108020) A108020
                {
                    sb_sdsnbabtEntity.A108020 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A108020 = 0;
                }
                if (A108030TB.IsChecked == true) //境外所得纳税调整后所得明细表(A108030) A108030
                {
                    sb_sdsnbabtEntity.A108030 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A108030 = 0;
                }
                if (A109000TB.IsChecked == true) //跨地区经营汇总纳税企业年度分摊企业所得税明细表(A109000)A109000
                {
                    sb_sdsnbabtEntity.A109000 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A109000 = 0;
                }
                if (A109010TB.IsChecked == true) //企业所得税汇总纳税分支机构所得税分配表(A109010) A109010
                {
                    sb_sdsnbabtEntity.A109010 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.A109010 = 0;
                }

                // The three extra flags differ in type. BY1 and BY2 receive the strings "1" and
                // "0", while BY3 receives the numbers 1 and 0, so each assignment must keep
                // matching its property's type on the header entity.
                if (FHBXZCTZDYNSTZMMBTB.IsChecked == true) //非合并纳税人情况说明的表单
                {
                    sb_sdsnbabtEntity.BY1 = "1";
                }
                else
                {
                    sb_sdsnbabtEntity.BY1 = "0";
                }
                // As with BY1, an unchecked or indeterminate box gives the string "0", never null
                // or an empty string.
                if (JMQYZCHZTSXSWCLSBBBTB.IsChecked == true) //非纳税人清算期企业完成清算事宜报备
                {
                    sb_sdsnbabtEntity.BY2 = "1";
                }
                else
                {
                    sb_sdsnbabtEntity.BY2 = "0";
                }
                // BY3 follows the numeric 1 or 0 rule of the sheet flags above rather than the
                // string rule of BY1 and BY2.
                if (QYCZSDSTSXSWCLBGBZBTB.IsChecked == true)//企业重组所得税特殊性税务处理备案专表
                {
                    sb_sdsnbabtEntity.BY3 = 1;
                }
                else
                {
                    sb_sdsnbabtEntity.BY3 = 0;
                }
                // Unlike most text fields below, this one is copied as typed. There is no trim,
                // and an empty box stores an empty string rather than null.
                sb_sdsnbabtEntity.KJZGXM = tbkjzgmc.Text;//会计主管姓名

                //企业基础信息表(A000000)
                if (A000000ZCSB.IsChecked == true)
                {
                    // Convert.ToInt16("0") parses the literal into the 16-bit value 0. Only 0 is
                    // produced here; when the box is unchecked, SBLX is cleared to null.
                    sb_sdsnbabtEntity.SBLX = Convert.ToInt16("0");//A000000_001企业基础信息表（A000000）第1行 单选题 申报类型 正常申报 0 更正申报 1
                }
                else
                {
                    sb_sdsnbabtEntity.SBLX = null;
                }
                // Three radio buttons are tested in order, and the first checked one wins:
                // A000000_101_ISZJG gives 1, A000000_101_ISABLJNZJG gives 2 and A000000_101_NOT
                // gives 0. There is no final else, so with none checked HZNSQY101 keeps whatever
                // value the new entity holds instead of being set to null.
                if (A000000_101_ISZJG.IsChecked == true)
                {
                    sb_sdsnbabtEntity.HZNSQY101 = Convert.ToInt16("1");//A000000_101企业基础信息表（A000000）第1行 选中总机构并且不跨省(市) 1
                }
                else
                {
                    if (A000000_101_ISABLJNZJG.IsChecked == true)
                    {
                        sb_sdsnbabtEntity.HZNSQY101 = Convert.ToInt16("2");//A000000_101企业基础信息表（A000000）第1行 选中分支机构并且不跨省(市) 2
                    }
                    else
                    {
                        if (A000000_101_NOT.IsChecked == true)
                        {
                            // The 0 value needs the third button to be checked explicitly; merely
                            // leaving the first two unchecked does not produce it.
                            sb_sdsnbabtEntity.HZNSQY101 = Convert.ToInt16("0");//A000000_101企业基础信息表（A000000）第1行 都不选中  0
                        }
                    }
                }
                // The emptiness test runs on the untrimmed text. An entry made only of spaces
                // passes it and is stored after Trim as an empty string, not null; for example "
                // " becomes "".
                if (!string.IsNullOrEmpty(txtA000000_102_ZCZB.Text))
                {
                    sb_sdsnbabtEntity.ZCZB102 = txtA000000_102_ZCZB.Text.Trim();//A000000_102企业基础信息表（A000000）第2行 总机构名称
                }
                else
                {
                    sb_sdsnbabtEntity.ZCZB102 = null;
                }
                // This value is stored without Trim, so leading or trailing spaces in the industry
                // code box reach the entity unchanged; an empty box still gives null.
                if (!string.IsNullOrEmpty(txtA000000_103_SSHYMXDM.Text))
                {
                    sb_sdsnbabtEntity.SSHYMXDM103 = txtA000000_103_SSHYMXDM.Text;//A000000_103企业基础信息表（A000000）第3行 总机构行业类型代码
                }
                else
                {
                    sb_sdsnbabtEntity.SSHYMXDM103 = null;
                }
                if (!string.IsNullOrEmpty(txtA000000_104_CYRS.Text))
                {
                    // The staff count stays a string after Trim; no numeric check or conversion
                    // happens at this step.
                    sb_sdsnbabtEntity.CYRS104 = txtA000000_104_CYRS.Text.Trim();//A000000_104企业基础信息表（A000000）第4行 从业人数
                }
                else
                {
                    sb_sdsnbabtEntity.CYRS104 = null;
                }
                if (!string.IsNullOrEmpty(txtA000000_105_ZCZE.Text))
                {
                    // Total assets are likewise kept as trimmed text, so any formatting the user
                    // typed, such as separators, is passed on as entered.
                    sb_sdsnbabtEntity.ZCZE105 = txtA000000_105_ZCZE.Text.Trim();//A000000_105企业基础信息表（A000000）第5行 资产总额
                }
                else
                {
                    sb_sdsnbabtEntity.ZCZE105 = null;
                }
                // This is a three-state mapping that several yes or no rows reuse. The yes button
                // gives 1 and the no button gives 0; when neither is checked the field is set to
                // null, so a blank answer stays distinct from an answer of no.
                if (A000000_106_ISJWZZKGJMQY.IsChecked == true)
                {
                    sb_sdsnbabtEntity.JWZZKGJMQY106 = Convert.ToInt16("1");   //A000000_106企业基础信息表（A000000）第6行 境外所得享受抵免所得税优惠的境外子公司是否属于国家重点扶持的高新技术企业 是
                }
                else
                {
                    if (A000000_106_NOTJWZZKGJMQY.IsChecked == true)
                    {
                        sb_sdsnbabtEntity.JWZZKGJMQY106 = Convert.ToInt16("0");  //A000000_106企业基础信息表（A000000）第6行 境外所得享受抵免所得税优惠的境外子公司是否属于国家重点扶持的高新技术企业 否
                    }
                    else
                    {
                        sb_sdsnbabtEntity.JWZZKGJMQY106 = null;
                    }
                }
                // Same three-state rule: 1 for yes, 0 for no, null when no button is checked.
                if (rbA000000_107_ISCSGJXZHJZHY.IsChecked == true)
                {
                    sb_sdsnbabtEntity.CSGJFXZHJZHY107 = Convert.ToInt16("1"); //A000000_107企业基础信息表（A000000）第7行 从事国家限制或禁止行业 是
                }
                else
                {
                    if (rbA000000_107_NOCSGJXZHJZHY.IsChecked == true)
                    {
                        sb_sdsnbabtEntity.CSGJFXZHJZHY107 = Convert.ToInt16("0"); //A000000_107企业基础信息表（A000000）第7行 从事国家限制或禁止行业  否
                    }
                    else
                    {
                        sb_sdsnbabtEntity.CSGJFXZHJZHY107 = null;
                    }
                }
                // Same three-state rule for the cross-border related transaction row.
                if (rbA000000_108_ISCZJWGLJY.IsChecked == true)
                {
                    sb_sdsnbabtEntity.JWGLJY108 = Convert.ToInt16("1");  //A000000_108企业基础信息表（A000000）第8行 存在境外关联交易 是
                }
                else
                {
                    if (rbA000000_108_NOTCZJWGLJY.IsChecked == true)
                    {
                        sb_sdsnbabtEntity.JWGLJY108 = Convert.ToInt16("0"); //A000000_108企业基础信息表（A000000）第8行 存在境外关联交易  否
                    }
                    else
                    {
                        sb_sdsnbabtEntity.JWGLJY108 = null;
                    }
                }
                // Here the codes run in a different order from the yes or no rows. The first
                // button gives 0, the second 1 and the third 2, and no selection gives null;
                // because the buttons are tested in sequence, the earliest checked button decides
                // the value.
                if (rbA000000_109_ISSSGSJN.IsChecked == true)
                {
                    sb_sdsnbabtEntity.SSGS109 = Convert.ToInt16("0");  //A000000_109企业基础信息表（A000000）第9行
                }
                else
                {
                    if (rbA000000_109_ISSSGSJW.IsChecked == true)
                    {
                        sb_sdsnbabtEntity.SSGS109 = Convert.ToInt16("1");  //A000000_109企业基础信息表（A000000）第9行
                    }
                    else
                    {
                        if (rbA000000_109_NOTSSGS.IsChecked == true)
                        {
                            sb_sdsnbabtEntity.SSGS109 = Convert.ToInt16("2");  //A000000_109企业基础信息表（A000000）第9行
                        }
                        else
                        {
                            sb_sdsnbabtEntity.SSGS109 = null;
                        }
                    }
                }
                // The accounting standard code is chosen by a chain of seventeen radio buttons
                // tested from top to bottom. The first checked button sets a two-character string
                // code, and if none is checked the field becomes null. For example, with
                // rbA000000_201_ISZJ checked and the two buttons before it unchecked, the result
                // is "53".
                if (rbA000000_201_ISYBQY.IsChecked == true)
                {
                    sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "51";  //A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                }
                else
                {
                    if (rbA000000_201_ISYH.IsChecked == true)
                    {
                        sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "52";//A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                    }
                    else
                    {
                        if (rbA000000_201_ISZJ.IsChecked == true)
                        {
                            sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "53";//A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                        }
                        else
                        {
                            if (rbA000000_201_ISBX.IsChecked == true)
                            {
                                sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "54"; //A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                            }
                            else
                            {
                                if (rbA000000_201_ISDB.IsChecked == true)
                                {
                                    sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "55";//A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                                }
                                else
                                {
                                    if (rbA000000_201_ISQYKJZD.IsChecked == true)
                                    {
                                        // The codes do not follow the order of the buttons. After
                                        // 51 to 55 the chain gives 10 and 20, then 41 to 46, then
                                        // 60, 70, 80 and 99, so a new button must be placed by its
                                        // position in the chain rather than by its code.
                                        sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "10";//A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                                    }
                                    else
                                    {
                                        if (rbA000000_201_ISXQYKJZZ.IsChecked == true)
                                        {
                                            sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "20";//A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                                        }
                                        else
                                        {
                                            if (rbA000000_201_ISSYDWKJZD.IsChecked == true)
                                            {
                                                sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "41";//A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                                            }
                                            else
                                            {
                                                if (rbA000000_201_ISKXSYDWKJZD.IsChecked == true)
                                                {
                                                    sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "42";//A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                                                }
                                                else
                                                {
                                                    if (rbA000000_201_ISYYKJZD.IsChecked == true)
                                                    {
                                                        sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "43";//A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                                                    }
                                                    else
                                                    {
                                                        if (rbA000000_201_ISGDXXKJZD.IsChecked == true)
                                                        {
                                                            sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "44";//A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                                                        }
                                                        else
                                                        {
                                                            if (rbA000000_201_ISZXXKJZD.IsChecked == true)
                                                            {
                                                                sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "45";//A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                                                            }
                                                            else
                                                            {
                                                                if (rbA000000_201_ISCPJGKJZD.IsChecked == true)
                                                                {
                                                                    sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "46";//A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                                                                }
                                                                else
                                                                {
                                                                    if (rbA000000_201_ISMJFYLZZKJZD.IsChecked == true)
                                                                    {
                                                                        sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "60";//A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                                                                    }
                                                                    else
                                                                    {
                                                                        if (rbA000000_201_ISCJTJJZZKJZD.IsChecked == true)
                                                                        {
                                                                            sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "70";//A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                                                                        }
                                                                        else
                                                                        {
                                                                            if (rbA000000_201_ISLCZYHZSCWKJZD.IsChecked == true)
                                                                            {
                                                                                sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "80";//A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                                                                            }
                                                                            else
                                                                            {
                                                                                if (rbA000000_201_ISQT.IsChecked == true)
                                                                                {
                                                                                    // "99" is reached only when every earlier button in
                                                                                    // the chain is unchecked.
                                                                                    sb_sdsnbabtEntity.SYDKJZZHKJZD201 = "99";//A000000_201企业基础信息表（A000000）第22行 适用的会计准则或会计制度代码
                                                                                }
                                                                                else
                                                                                {
                                                                                    // With no button selected the code is null rather
                                                                                    // than an empty string.
                                                                                    sb_sdsnbabtEntity.SYDKJZZHKJZD201 = null;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // This text is stored as typed, without Trim; only a truly empty box gives null.
                if (!string.IsNullOrEmpty(txtA000000_202_KJDACFD.Text))
                {
                    sb_sdsnbabtEntity.KJDACFD202 = txtA000000_202_KJDACFD.Text;//a000000_202企业基础信息表（A000000）第22行 会计档案存放地点
                }
                else
                {

                    sb_sdsnbabtEntity.KJDACFD202 = null;
                }
                // Same rule as the archive location field: untrimmed text, with null for an empty
                // box.
                if (!string.IsNullOrEmpty(txtA000000_203_KJHSRJ.Text))
                {
                    sb_sdsnbabtEntity.KJHSRJ203 = txtA000000_203_KJHSRJ.Text; //a000000_203企业基础信息表（A000000）第22行 会计核算软件
                }
                else
                {
                    sb_sdsnbabtEntity.KJHSRJ203 = null;
                }
                // Unlike the three-state rows, this pair has no final else. With neither button
                // checked, JZBWB204 is never assigned and keeps the new entity's initial value.
                if (rbA000000_204_ISRMB.IsChecked == true)
                {
                    sb_sdsnbabtEntity.JZBWB204 = Convert.ToInt16("1");    ////a000000_204企业基础信息表（A000000）第22行 记账本位币
                }
                else
                {
                    if (rbA000000_204_NORMB.IsChecked == true)
                    {
                        sb_sdsnbabtEntity.JZBWB204 = Convert.ToInt16("0");    ////a000000_204企业基础信息表（A000000）第22行 记账本位币
                    }
                }
                // Same two-way rule as JZBWB204: 1 or 0, and the field is left unassigned when
                // neither button is checked.
                if (rbA000000_205_ISKJZCHGJFSBF.IsChecked == true)
                {
                    sb_sdsnbabtEntity.KJZCHGJSFSSBH205 = Convert.ToInt16("1");   ////a000000_205企业基础信息表（A000000）第22行 会计政策和估计是否发生变化
                }
                else
                {
                    if (rbA000000_205_NOTKJZCHGJFSBF.IsChecked == true)
                    {
                        sb_sdsnbabtEntity.KJZCHGJSFSSBH205 = Convert.ToInt16("0");   ////a000000_205企业基础信息表（A000000）第22行 会计政策和估计是否发生变化
                    }
                }
                // The depreciation methods are multi-select. Each checked box appends its code
                // followed by "|", always in the order the blocks appear, whatever order the boxes
                // were clicked in. C# concatenation treats a null left side as empty, so if the
                // property starts as null the first append gives just the code; for example, boxes
                // NXPJF and SBYEDJF give "01|03|".
                if (cbA000000_206_NXPJF.IsChecked == true)
                {
                    sb_sdsnbabtEntity.GDZCZJFF206 = sb_sdsnbabtEntity.GDZCZJFF206 + "01|"; //a000000_206企业基础信息表（A000000）第22行 固定资产折旧方法 拟选平均法
                }
                if (cbA000000_206_GZLF.IsChecked == true)
                {
                    sb_sdsnbabtEntity.GDZCZJFF206 = sb_sdsnbabtEntity.GDZCZJFF206 + "02|"; //a000000_206企业基础信息表（A000000）第22行 固定资产折旧方法 工作量法
                }
                if (cbA000000_206_SBYEDJF.IsChecked == true)
                {
                    sb_sdsnbabtEntity.GDZCZJFF206 = sb_sdsnbabtEntity.GDZCZJFF206 + "03|"; //a000000_206企业基础信息表（A000000）第22行 固定资产折旧方法 双倍余额递减
                }
                if (cbA000000_206_NSZHF.IsChecked == true)
                {
                    sb_sdsnbabtEntity.GDZCZJFF206 = sb_sdsnbabtEntity.GDZCZJFF206 + "04|"; //a000000_206企业基础信息表（A000000）第22行 固定资产折旧方法 年数总和法
                }
                if (cbA000000_206_QT.IsChecked == true)
                {
                    // The last option appends "09", so a value such as "01|09|" can appear before
                    // the separator is trimmed.
                    sb_sdsnbabtEntity.GDZCZJFF206 = sb_sdsnbabtEntity.GDZCZJFF206 + "09|"; //a000000_206企业基础信息表（A000000）第22行 固定资产折旧方法 其他
                }
                // This drops the trailing "|" left by the last append, so "01|03|" becomes
                // "01|03". When nothing was appended and the property is empty or null, the guard
                // skips Substring, which would otherwise throw on a length of -1.
                if (!string.IsNullOrEmpty(sb_sdsnbabtEntity.GDZCZJFF206))
                {
                    sb_sdsnbabtEntity.GDZCZJFF206 = sb_sdsnbabtEntity.GDZCZJFF206.Substring(0, sb_sdsnbabtEntity.GDZCZJFF206.Length - 1);
                }
                // Inventory cost methods use the same append pattern across eight boxes, and the
                // last box appends "99" rather than "08". For example, checking XJXCF, MLLF and QT
                // gives "01|05|99|" before trimming.
                if (cbA000000_207_XJXCF.IsChecked == true)
                {
                    sb_sdsnbabtEntity.CHCBJSFF207 = sb_sdsnbabtEntity.CHCBJSFF207 + "01|"; //a000000_207企业基础信息表（A000000）第22行 存货成本计算方法 先进先出
                }
                if (cbA000000_207_YDJQPJF.IsChecked == true)
                {
                    sb_sdsnbabtEntity.CHCBJSFF207 = sb_sdsnbabtEntity.CHCBJSFF207 + "02|"; //a000000_207企业基础信息表（A000000）第22行 存货成本计算方法 一次加权平均法
                }
                if (cbA000000_207_YMYCJQPJF.IsChecked == true)
                {
                    sb_sdsnbabtEntity.CHCBJSFF207 = sb_sdsnbabtEntity.CHCBJSFF207 + "03|"; //a000000_207企业基础信息表（A000000）第22行 存货成本计算方法 月末一次加权平均法
                }
                if (cbA000000_207_GBJJF.IsChecked == true)
                {
                    sb_sdsnbabtEntity.CHCBJSFF207 = sb_sdsnbabtEntity.CHCBJSFF207 + "04|"; //a000000_207企业基础信息表（A000000）第22行 存货成本计算方法 个别计价法
                }
                if (cbA000000_207_MLLF.IsChecked == true)
                {
                    sb_sdsnbabtEntity.CHCBJSFF207 = sb_sdsnbabtEntity.CHCBJSFF207 + "05|"; //a000000_207企业基础信息表（A000000）第22行 存货成本计算方法 毛利率法
                }
                if (cbA000000_207_LSJF.IsChecked == true)
                {
                    sb_sdsnbabtEntity.CHCBJSFF207 = sb_sdsnbabtEntity.CHCBJSFF207 + "06|"; //a000000_207企业基础信息表（A000000）第22行 存货成本计算方法 零售价法
                }
                if (cbA000000_207_JFCBF.IsChecked == true)
                {
                    sb_sdsnbabtEntity.CHCBJSFF207 = sb_sdsnbabtEntity.CHCBJSFF207 + "07|"; //a000000_207企业基础信息表（A000000）第22行 存货成本计算方法 进价成本法
                }
                if (cbA000000_207_QT.IsChecked == true)
                {
                    sb_sdsnbabtEntity.CHCBJSFF207 = sb_sdsnbabtEntity.CHCBJSFF207 + "99|"; //a000000_207企业基础信息表（A000000）第22行 存货成本计算方法 其他
                }
                // The same guard keeps Substring from running on an empty or null value.
                if (!string.IsNullOrEmpty(sb_sdsnbabtEntity.CHCBJSFF207))
                {
                    // This removes the final separator, turning "01|05|99|" into "01|05|99".
                    sb_sdsnbabtEntity.CHCBJSFF207 = sb_sdsnbabtEntity.CHCBJSFF207.Substring(0, sb_sdsnbabtEntity.CHCBJSFF207.Length - 1);
                }
                // Bad-debt accounting gives 1 or 2 from the two buttons and null when neither is
                // checked.
                if (rbA000000_208_BDF.IsChecked == true)
                {
                    sb_sdsnbabtEntity.HZSSHSFF208 = Convert.ToInt16("1"); //a000000_208企业基础信息表（A000000）第22行 坏账损失核算方法 坏账准备法
                }
                else
                {
                    if (rbA000000_208_ZJHXF.IsChecked == true)
                    {
                        sb_sdsnbabtEntity.HZSSHSFF208 = Convert.ToInt16("2"); ////a000000_208企业基础信息表（A000000）第22行 坏账损失核算方法 直接核销法
                    }
                    else
                    {
                        sb_sdsnbabtEntity.HZSSHSFF208 = null;
                    }
                }
                // Income tax accounting gives 1, 2 or 9, so the code for the third option jumps
                // from 2 to 9; with no button checked it is null.
                if (rbA000000_209_YFSKF.IsChecked == true)
                {
                    sb_sdsnbabtEntity.SDSKJHSFF209 = Convert.ToInt16("1"); //a000000_209企业基础信息表（A000000）第22行 所得税会计核算方法 应付税款法
                }
                else
                {
                    if (rbA000000_209_ZCFZBZWF.IsChecked == true)
                    {
                        sb_sdsnbabtEntity.SDSKJHSFF209 = Convert.ToInt16("2"); //a000000_209企业基础信息表（A000000）第22行 所得税会计核算方法 资产负债表债务法
                    }
                    else
                    {
                        if (rbA000000_209_QT.IsChecked == true)
                        {
                            sb_sdsnbabtEntity.SDSKJHSFF209 = Convert.ToInt16("9"); //a000000_209企业基础信息表（A000000）第22行 所得税会计核算方法 其他
                        }
                        else
                        {
                            sb_sdsnbabtEntity.SDSKJHSFF209 = null;
                        }
                    }
                }

                // Same Trim and null rule as the basic information text fields; an entry of only
                // spaces becomes "".
                if (!string.IsNullOrEmpty(A107041GXJSQYZSBH.Text))
                {
                    sb_sdsnbabtEntity.GXJSQYZSBH = A107041GXJSQYZSBH.Text.Trim();//高新技术企业证书编号
                }
                else
                {
                    sb_sdsnbabtEntity.GXJSQYZSBH = null;
                }

                // SelectedDate is a nullable DateTime, so both branches give the same result as
                // assigning it directly: the picked date, or null when none is picked.
                if (A107041GXJSQYZSQDSJ.SelectedDate != null)
                {
                    sb_sdsnbabtEntity.GXJSQYZSQDSJ = A107041GXJSQYZSQDSJ.SelectedDate;//高新技术企业证书取得时间
                }
                else
                {
                    sb_sdsnbabtEntity.GXJSQYZSQDSJ = null;
                }

                // CPFWSYGDDFW is filled from the A107041GJZDZCDGXKJLY box, trimmed, and set to
                // null when the box is empty.
                if (!string.IsNullOrEmpty(A107041GJZDZCDGXKJLY.Text))
                {
                    sb_sdsnbabtEntity.CPFWSYGDDFW = A107041GJZDZCDGXKJLY.Text.Trim();//高新技术企业认定的条件 
                }
                else
                {
                    sb_sdsnbabtEntity.CPFWSYGDDFW = null;
                }

                // The three A107041 questions use the rule of yes 1, no 0 and neither null, so an
                // unanswered question is sent as null rather than 0.
                if (A107041_ISFSZDAQZLSG.IsChecked == true)
                {
                    sb_sdsnbabtEntity.SFFSZDAQZLSG = Convert.ToInt16("1");//A107041_301是否发生重大安全、质量事故
                }
                else
                {
                    if (A107041_NOTFSZDAQZLSG.IsChecked == true)
                    {
                        sb_sdsnbabtEntity.SFFSZDAQZLSG = Convert.ToInt16("0");//A107041_301是否发生重大安全、质量事故
                    }
                    else
                    {
                        sb_sdsnbabtEntity.SFFSZDAQZLSG = null;
                    }
                }
                // Same three-state rule for the second A107041 question.
                if (A107041_ISFSYHJDWF.IsChecked == true)
                {
                    sb_sdsnbabtEntity.SDYHJDWFWGXW = Convert.ToInt16("1");//A107041_302是否发生环境等违法、违规行为
                }
                else
                {
                    if (A107041_NOTFSYHJDWF.IsChecked == true)
                    {
                        sb_sdsnbabtEntity.SDYHJDWFWGXW = Convert.ToInt16("0");//A107041_302是否发生环境等违法、违规行为
                    }
                    else
                    {
                        sb_sdsnbabtEntity.SDYHJDWFWGXW = null;
                    }
                }
                // Same three-state rule for the third A107041 question.
                if (A107041_ISFSTPXW.IsChecked == true)
                {
                    sb_sdsnbabtEntity.SFFSTPSXW = Convert.ToInt16("1");//A107041_303是否发生偷税、骗税、虚假申报等不良信用记录
                }
                else
                {
                    if (A107041_NOTFSTPXW.IsChecked == true)
                    {
                        sb_sdsnbabtEntity.SFFSTPSXW = Convert.ToInt16("0");//A107041_303是否发生偷税、骗税、虚假申报等不良信用记录
                    }
                    else
                    {
                        sb_sdsnbabtEntity.SFFSTPSXW = null;
                    }
                }
                // QYCLRQ takes the date picked in the control A107042GXJSQYZSBH; when nothing is
                // picked it is null.
                if (A107042GXJSQYZSBH.SelectedDate != null)
                {
                    sb_sdsnbabtEntity.QYCLRQ = A107042GXJSQYZSBH.SelectedDate;
                }
                else
                {
                    sb_sdsnbabtEntity.QYCLRQ = null;
                }

                // A pure date copy, equivalent to assigning SelectedDate directly.
                if (A107042RJQYZSQDRQ.SelectedDate != null)
                {
                    sb_sdsnbabtEntity.RJQYZSQDRQ = A107042RJQYZSQDRQ.SelectedDate;//软件企业认定证书取得日期
                }
                else
                {
                    sb_sdsnbabtEntity.RJQYZSQDRQ = null;
                }

                // The A107042 certificate and document numbers in this and the following blocks
                // all use the same pattern: trimmed text, with null for an empty box.
                if (!string.IsNullOrEmpty(A107042RJQYRDZSBH.Text))
                {
                    sb_sdsnbabtEntity.RJQYRDZSBH = A107042RJQYRDZSBH.Text.Trim();//软件企业认定证书编号
                }
                else
                {
                    sb_sdsnbabtEntity.RJQYRDZSBH = null;
                }



                if (!string.IsNullOrEmpty(A107042RJCPDJZSBH.Text))
                {
                    sb_sdsnbabtEntity.RJCPDJZSBH = A107042RJCPDJZSBH.Text.Trim();//软件产品登记证书号
                }
                else
                {
                    sb_sdsnbabtEntity.RJCPDJZSBH = null;
                }

                if (!string.IsNullOrEmpty(A107042JSJXXXTJCZZDJRDZSBH.Text))
                {
                    sb_sdsnbabtEntity.JSJXXXTJCZZDJRDZSBH = A107042JSJXXXTJCZZDJRDZSBH.Text.Trim();//计算机信息系统集成资质等级认定证书号
                }
                else
                {
                    sb_sdsnbabtEntity.JSJXXXTJCZZDJRDZSBH = null;
                }

                if (!string.IsNullOrEmpty(A107042JCDLSCQYRDWH.Text))
                {
                    sb_sdsnbabtEntity.JCDLSCQYRDWH = A107042JCDLSCQYRDWH.Text.Trim();//集成电路生产企业认定文号
                }
                else
                {
                    sb_sdsnbabtEntity.JCDLSCQYRDWH = null;
                }


                // This is the last of the A107042 text fields; like the others, a spaces-only
                // entry ends up as "" rather than null.
                if (!string.IsNullOrEmpty(A107042JCDLSJQYRDZSBH.Text))
                {
                    sb_sdsnbabtEntity.JCDLSJQYRDZSBH = A107042JCDLSJQYRDZSBH.Text.Trim();//IC设计企业认定证书编号
                }
                else
                {
                    sb_sdsnbabtEntity.JCDLSJQYRDZSBH = null;
                }
                // ZJGMC is copied straight from the text box, with no Trim and no null mapping.
                sb_sdsnbabtEntity.ZJGMC = txtQYSDS_A109010_NSRMC.Text;

                // Company tax number and name come from App.SelectedQYXX, the same source used for
                // the summary key, so the header and the key describe the same company.
                sb_sdsnbabtEntity.QYSH = App.SelectedQYXX.QYSH;
                sb_sdsnbabtEntity.QYMC = App.SelectedQYXX.QYMC;
                // These are the period start and end; SSJSRQ also went into the summary key.
                sb_sdsnbabtEntity.SSKSSJ = SSKSRQ;
                sb_sdsnbabtEntity.SSJSRQ = SSJSRQ;
                // GXR is the logged-in user's Guid, and GXSJ is the time returned by
                // Common.GetServerDataTime rather than the local clock.
                sb_sdsnbabtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                sb_sdsnbabtEntity.GXSJ = Common.GetServerDataTime();
                // Convert.ToInt16 throws if _TBZT cannot be converted to a 16-bit integer, and
                // that exception leaves through the catch below.
                sb_sdsnbabtEntity.TBZT = Convert.ToInt16(_TBZT);//报表状态 已保存
                //非合并纳税人
                //重述文档
                SB_SDSNBA_CZ_ZCHZ_BTEntity cZ_ZCHZ_BTEntity = new SB_SDSNBA_CZ_ZCHZ_BTEntity();
                // The restructuring statement uses the document number as both its key ZJ and its
                // CZWDBH, so this request carries at most one such statement per document.
                cZ_ZCHZ_BTEntity.ZJ = sb_sdsnbabtEntity.CZWDBH;
                // Content is an object, so both of these labels must hold content. Calling
                // ToString on null content throws a NullReferenceException, which ends the save.
                cZ_ZCHZ_BTEntity.NSRMC = txtQYSDS_JMQYZCHZTSXSWCLB_NSRMC.Content.ToString();//纳税人名称,跳转行143
                cZ_ZCHZ_BTEntity.NSRSBH = txtQYSDS_JMQYZCHZTSXSWCLB_NSRSBH.Content.ToString();//纳税人识别号跳转行143
                // The controls named with HCF fill the first set of fields, and the controls named
                // with HRF fill the fields ending in 2; the pairs must stay aligned when controls
                // are added or renamed.
                cZ_ZCHZ_BTEntity.CWFZR = txtSBH_HCF.Text;//财务负责人跳转行143
                cZ_ZCHZ_BTEntity.DWDZ = lb_HCFQYMC.Text;//单位地址
                cZ_ZCHZ_BTEntity.CWFZR2 = txtSBH_HRF.Text;//财务负责人跳转行143
                cZ_ZCHZ_BTEntity.DWDZ2 = lb_HRFQYMC.Text;//单位地址//txtSBH_FZR1跳转行266
                cZ_ZCHZ_BTEntity.ZGSWJG2 = lb_HRFZGSWJG.Text; //txtSBH_FZR1跳转行266 
                cZ_ZCHZ_BTEntity.ZGSWJG = lb_HCFZGSWJG.Text; //txtSBH_FZR1跳转行143
                // LXDH gets "1" or "2" from the two radio buttons; if neither is checked, it is
                // left unassigned.
                if (rbGX1.IsChecked == true)
                {
                    cZ_ZCHZ_BTEntity.LXDH = "1"; //联系电话:合并方及被合并方  1代表传给gxm2
                }
                else
                {
                    if (rbGX2.IsChecked == true)
                    {
                        cZ_ZCHZ_BTEntity.LXDH = "2"; //联系电话:合并方及被合并方  2代表传给gxm1
                    }
                }
                // The date picker value is copied as it is, so no picked date gives null.
                cZ_ZCHZ_BTEntity.ZHWCR = dpHZWCR.SelectedDate;//财务汇总完成日期
                cZ_ZCHZ_BTEntity.CZJYLX = txtZMJZ.Text;
                cZ_ZCHZ_BTEntity.DSFLX = txtJSJC.Text;
                cZ_ZCHZ_BTEntity.ZGSWJGSLYJ = txtQK.Text;//受理意见
                // GXR here takes App.SelectedQYXX.ZJ, while the header's GXR takes the logged-in
                // user's Guid, so the two update fields are filled from different sources.
                cZ_ZCHZ_BTEntity.GXR = App.SelectedQYXX.ZJ;
                // GXSJ here uses the local clock, DateTime.Now, whereas the header and the filing
                // record use the server time, so the stored times can differ by any offset between
                // the two clocks.
                cZ_ZCHZ_BTEntity.GXSJ = DateTime.Now;
                // CZWDBH repeats the value already in ZJ, so both fields of this entity hold the
                // document number.
                cZ_ZCHZ_BTEntity.CZWDBH = sb_sdsnbabtEntity.CZWDBH;//成本文档编号
                // MGSLX is 1 or 2 from the two radio buttons and stays unassigned when neither is
                // checked.
                if (rbHCF.IsChecked == true)
                {
                    cZ_ZCHZ_BTEntity.MGSLX = 1;//合并方
                }
                else
                {
                    if (rbHRF.IsChecked == true)
                    {
                        cZ_ZCHZ_BTEntity.MGSLX = 2;//被合并方
                    }

                }
                // The control start date is copied as it is; null when no date is picked.
                cZ_ZCHZ_BTEntity.KGQSSJ = dpKGQSSJ.SelectedDate;

                // The filing record is keyed by the document number, like the restructuring
                // statement, and points back to the summary entity through F_SBZB_ZJ.
                SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();
                sb_sbjlbEntity.ZJ = sb_sdsnbabtEntity.CZWDBH;
                sb_sbjlbEntity.CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                sb_sbjlbEntity.F_SBZB_ZJ = sb_sbzbEntity.ZJ;
                // NSRDZDAH comes from QYBZZD_1 of the selected company, while NSRSBH and NSRMC
                // come from the same company fields as the header.
                sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                // The form code is written to both PZZLDM and SBLBDM.
                sb_sbjlbEntity.PZZLDM = PZZLDM;
                sb_sbjlbEntity.SBLBDM = PZZLDM;
                // The filing period copies the same start and end as the header.
                sb_sbjlbEntity.SSSQQ = SSKSRQ;
                sb_sbjlbEntity.SSSQZ = SSJSRQ;
                // The filing status is always 1 on this path, whatever state the check boxes are
                // in.
                sb_sbjlbEntity.SBZT = Convert.ToInt16("1");
                // BCR uses App.loginResultEntity.YHGLGUID, a different property from the
                // userEntity.Guid used for the header's GXR.
                sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                // This is a second call to Common.GetServerDataTime, so BCSJ can differ slightly
                // from the header's GXSJ.
                sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();
                #endregion




                #region 年度企业所得税年度纳税申报表 报表数据
                // ReportTemplateToReportOracleEntity receives the document number and returns a
                // dictionary of row lists keyed by table name. In the blocks below, a list is
                // copied onto the request only when its key is present and its value is a List of
                // exactly the expected entity type. Otherwise the request property is left unset,
                // and no error is raised.
                Dictionary<string, object> reportData = ReportTemplateToReportOracleEntity(sb_sdsnbabtEntity.CZWDBH);
                // This one request object gathers the header entities and every row list, so that
                // a single call sends them together.
                Mibeto.KJPT.Client.MibetoService.SaveAnnualIncomeTaxReportEntity saveAnnualIncomeTaxReportEntity = new Mibeto.KJPT.Client.MibetoService.SaveAnnualIncomeTaxReportEntity();
                saveAnnualIncomeTaxReportEntity.sb_sbzbEntity = sb_sbzbEntity;
                saveAnnualIncomeTaxReportEntity.sb_sdsnbabtEntity = sb_sdsnbabtEntity;
                saveAnnualIncomeTaxReportEntity.sb_sbjlbEntity = sb_sbjlbEntity;
                // The restructuring statement built above is attached only when this tab item is
                // visible, wrapped in a one-element array. When the tab is hidden, the entity is
                // built but never sent.
                if (tiM_SB_SDSNB_JMQYZCHZTSXSWCLB.Visibility == Visibility.Visible)
                {
                    //将附表非合并情况，事项税务处理情况表3.0版本的成功的信息，带到一体化申报的附表区域」一般企业收入明细表A101010上。
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_ZCHZ_BT = new List<SB_SDSNBA_CZ_ZCHZ_BTEntity>() { cZ_ZCHZ_BTEntity }.ToArray();
                }

                //Sheet0
                if (reportData.ContainsKey("M_SB_SDSNBA000000MX1") && reportData["M_SB_SDSNBA000000MX1"] is List<SB_SDSNBA000000MX1Entity>)
                {
                    // ToArray copies the list's items into a new array for the request, so adding
                    // or removing items in the dictionary's list afterwards does not change what
                    // is sent.
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA000000MX1 = (reportData["M_SB_SDSNBA000000MX1"] as List<SB_SDSNBA000000MX1Entity>).ToArray();
                }
                if (reportData.ContainsKey("M_SB_SDSNBA000000MX2") && reportData["M_SB_SDSNBA000000MX2"] is List<SB_SDSNBA000000MX2Entity>)
                {
                    // Sheet A000000 is carried in two separate lists, MX1 and MX2, each tested on
                    // its own.
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA000000MX2 = (reportData["M_SB_SDSNBA000000MX2"] as List<SB_SDSNBA000000MX2Entity>).ToArray();
                }
                //Sheet1
                if (reportData.ContainsKey("M_SB_SDSNBA100000") && reportData["M_SB_SDSNBA100000"] is List<SB_SDSNBA100000Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA100000 = (reportData["M_SB_SDSNBA100000"] as List<SB_SDSNBA100000Entity>).ToArray();
                }
                //Sheet2
                if (reportData.ContainsKey("M_SB_SDSNBA101010") && reportData["M_SB_SDSNBA101010"] is List<SB_SDSNBA101010Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA101010 = (reportData["M_SB_SDSNBA101010"] as List<SB_SDSNBA101010Entity>).ToArray();
                }
                //Sheet3
                if (reportData.ContainsKey("M_SB_SDSNBA101020") && reportData["M_SB_SDSNBA101020"] is List<SB_SDSNBA101020Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA101020 = (reportData["M_SB_SDSNBA101020"] as List<SB_SDSNBA101020Entity>).ToArray();
                }
                //Sheet4
                if (reportData.ContainsKey("M_SB_SDSNBA102010") && reportData["M_SB_SDSNBA102010"] is List<SB_SDSNBA102010Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA102010 = (reportData["M_SB_SDSNBA102010"] as List<SB_SDSNBA102010Entity>).ToArray();
                }
                //Sheet5
                if (reportData.ContainsKey("M_SB_SDSNBA102020") && reportData["M_SB_SDSNBA102020"] is List<SB_SDSNBA102020Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA102020 = (reportData["M_SB_SDSNBA102020"] as List<SB_SDSNBA102020Entity>).ToArray();
                }
                //Sheet6
                if (reportData.ContainsKey("M_SB_SDSNBA103000") && reportData["M_SB_SDSNBA103000"] is List<SB_SDSNBA103000Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA103000 = (reportData["M_SB_SDSNBA103000"] as List<SB_SDSNBA103000Entity>).ToArray();
                }
                //Sheet7
                if (reportData.ContainsKey("M_SB_SDSNBA104000") && reportData["M_SB_SDSNBA104000"] is List<SB_SDSNBA104000Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA104000 = (reportData["M_SB_SDSNBA104000"] as List<SB_SDSNBA104000Entity>).ToArray();
                }
                //Sheet8
                if (reportData.ContainsKey("M_SB_SDSNBA105000") && reportData["M_SB_SDSNBA105000"] is List<SB_SDSNBA105000Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105000 = (reportData["M_SB_SDSNBA105000"] as List<SB_SDSNBA105000Entity>).ToArray();
                }
                //Sheet9
                if (reportData.ContainsKey("M_SB_SDSNBA105010") && reportData["M_SB_SDSNBA105010"] is List<SB_SDSNBA105010Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105010 = (reportData["M_SB_SDSNBA105010"] as List<SB_SDSNBA105010Entity>).ToArray();
                }
                //Sheet10
                if (reportData.ContainsKey("M_SB_SDSNBA105020") && reportData["M_SB_SDSNBA105020"] is List<SB_SDSNBA105020Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105020 = (reportData["M_SB_SDSNBA105020"] as List<SB_SDSNBA105020Entity>).ToArray();
                }
                //Sheet11
                if (reportData.ContainsKey("M_SB_SDSNBA105030") && reportData["M_SB_SDSNBA105030"] is List<SB_SDSNBA105030Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105030 = (reportData["M_SB_SDSNBA105030"] as List<SB_SDSNBA105030Entity>).ToArray();
                }
                //Sheet12
                if (reportData.ContainsKey("M_SB_SDSNBA105040") && reportData["M_SB_SDSNBA105040"] is List<SB_SDSNBA105040Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105040 = (reportData["M_SB_SDSNBA105040"] as List<SB_SDSNBA105040Entity>).ToArray();
                }
                //Sheet13
                if (reportData.ContainsKey("M_SB_SDSNBA105050") && reportData["M_SB_SDSNBA105050"] is List<SB_SDSNBA105050Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105050 = (reportData["M_SB_SDSNBA105050"] as List<SB_SDSNBA105050Entity>).ToArray();
                }
                //Sheet14
                if (reportData.ContainsKey("M_SB_SDSNBA105060") && reportData["M_SB_SDSNBA105060"] is List<SB_SDSNBA105060Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105060 = (reportData["M_SB_SDSNBA105060"] as List<SB_SDSNBA105060Entity>).ToArray();
                }
                //Sheet15
                if (reportData.ContainsKey("M_SB_SDSNBA105070") && reportData["M_SB_SDSNBA105070"] is List<SB_SDSNBA105070Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105070 = (reportData["M_SB_SDSNBA105070"] as List<SB_SDSNBA105070Entity>).ToArray();
                }
                //SheetA105070MX
                if (reportData.ContainsKey("M_SB_SDSNBA105070MX") && reportData["M_SB_SDSNBA105070MX"] is List<SB_SDSNBA105070MXEntity>)
                {
                    // The A105070 sheet has a second list, MX, with its own key and type, so the
                    // main rows and the detail rows can each be present or absent.
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105070MX = (reportData["M_SB_SDSNBA105070MX"] as List<SB_SDSNBA105070MXEntity>).ToArray();
                }
                //Sheet16
                if (reportData.ContainsKey("M_SB_SDSNBA105080") && reportData["M_SB_SDSNBA105080"] is List<SB_SDSNBA105080Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105080 = (reportData["M_SB_SDSNBA105080"] as List<SB_SDSNBA105080Entity>).ToArray();
                }
                //Sheet17
                if (reportData.ContainsKey("M_SB_2016SDSNBA105081") && reportData["M_SB_2016SDSNBA105081"] is List<SB_2016SDSNBA105081Entity>)
                {
                    // This sheet uses the key "M_SB_2016SDSNBA105081" and the type
                    // SB_2016SDSNBA105081Entity; both must match what the dictionary holds, or the
                    // list is silently skipped.
                    saveAnnualIncomeTaxReportEntity.listSB_2016SDSNBA105081 = (reportData["M_SB_2016SDSNBA105081"] as List<SB_2016SDSNBA105081Entity>).ToArray();
                }
                //Sheet18
                if (reportData.ContainsKey("M_SB_SDSNBA105090") && reportData["M_SB_SDSNBA105090"] is List<SB_SDSNBA105090Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105090 = (reportData["M_SB_SDSNBA105090"] as List<SB_SDSNBA105090Entity>).ToArray();
                }
                //Sheet19
                if (reportData.ContainsKey("M_SB_SDSNBA105091MX1") && reportData["M_SB_SDSNBA105091MX1"] is List<SB_SDSNBA105091MX1Entity>)
                {
                    // The A105091 sheet is sent as five separate detail lists, MX1 to MX5, each
                    // checked on its own, so any subset of them may reach the request.
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105091MX1 = (reportData["M_SB_SDSNBA105091MX1"] as List<SB_SDSNBA105091MX1Entity>).ToArray();
                }
                if (reportData.ContainsKey("M_SB_SDSNBA105091MX2") && reportData["M_SB_SDSNBA105091MX2"] is List<SB_SDSNBA105091MX2Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105091MX2 = (reportData["M_SB_SDSNBA105091MX2"] as List<SB_SDSNBA105091MX2Entity>).ToArray();
                }
                if (reportData.ContainsKey("M_SB_SDSNBA105091MX3") && reportData["M_SB_SDSNBA105091MX3"] is List<SB_SDSNBA105091MX3Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105091MX3 = (reportData["M_SB_SDSNBA105091MX3"] as List<SB_SDSNBA105091MX3Entity>).ToArray();
                }
                if (reportData.ContainsKey("M_SB_SDSNBA105091MX4") && reportData["M_SB_SDSNBA105091MX4"] is List<SB_SDSNBA105091MX4Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105091MX4 = (reportData["M_SB_SDSNBA105091MX4"] as List<SB_SDSNBA105091MX4Entity>).ToArray();
                }
                if (reportData.ContainsKey("M_SB_SDSNBA105091MX5") && reportData["M_SB_SDSNBA105091MX5"] is List<SB_SDSNBA105091MX5Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105091MX5 = (reportData["M_SB_SDSNBA105091MX5"] as List<SB_SDSNBA105091MX5Entity>).ToArray();
                }
                //Sheet20
                if (reportData.ContainsKey("M_SB_SDSNBA105100") && reportData["M_SB_SDSNBA105100"] is List<SB_SDSNBA105100Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105100 = (reportData["M_SB_SDSNBA105100"] as List<SB_SDSNBA105100Entity>).ToArray();
                }
                //Sheet21
                if (reportData.ContainsKey("M_SB_SDSNBA105110") && reportData["M_SB_SDSNBA105110"] is List<SB_SDSNBA105110Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105110 = (reportData["M_SB_SDSNBA105110"] as List<SB_SDSNBA105110Entity>).ToArray();
                }
                //Sheet22
                if (reportData.ContainsKey("M_SB_SDSNBA105120") && reportData["M_SB_SDSNBA105120"] is List<SB_SDSNBA105120Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA105120 = (reportData["M_SB_SDSNBA105120"] as List<SB_SDSNBA105120Entity>).ToArray();
                }
                //Sheet23
                if (reportData.ContainsKey("M_SB_SDSNBA106000") && reportData["M_SB_SDSNBA106000"] is List<SB_SDSNBA106000Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA106000 = (reportData["M_SB_SDSNBA106000"] as List<SB_SDSNBA106000Entity>).ToArray();
                }
                //Sheet24
                if (reportData.ContainsKey("M_SB_SDSNBA107010") && reportData["M_SB_SDSNBA107010"] is List<SB_SDSNBA107010Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA107010 = (reportData["M_SB_SDSNBA107010"] as List<SB_SDSNBA107010Entity>).ToArray();
                }
                //Sheet25
                if (reportData.ContainsKey("M_SB_SDSNBA107011") && reportData["M_SB_SDSNBA107011"] is List<SB_SDSNBA107011Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA107011 = (reportData["M_SB_SDSNBA107011"] as List<SB_SDSNBA107011Entity>).ToArray();
                }
                //Sheet26
                if (reportData.ContainsKey("M_SB_SDSNBA107012") && reportData["M_SB_SDSNBA107012"] is List<SB_SDSNBA107012Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA107012 = (reportData["M_SB_SDSNBA107012"] as List<SB_SDSNBA107012Entity>).ToArray();
                }
                //Sheet27
                if (reportData.ContainsKey("M_SB_SDSNBA107013") && reportData["M_SB_SDSNBA107013"] is List<SB_SDSNBA107013Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA107013 = (reportData["M_SB_SDSNBA107013"] as List<SB_SDSNBA107013Entity>).ToArray();
                }
                //Sheet28
                if (reportData.ContainsKey("M_SB_SDSNBA107014") && reportData["M_SB_SDSNBA107014"] is List<SB_SDSNBA107014Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA107014 = (reportData["M_SB_SDSNBA107014"] as List<SB_SDSNBA107014Entity>).ToArray();
                }
                //Sheet29
                if (reportData.ContainsKey("M_SB_SDSNBA107020") && reportData["M_SB_SDSNBA107020"] is List<SB_SDSNBA107020Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA107020 = (reportData["M_SB_SDSNBA107020"] as List<SB_SDSNBA107020Entity>).ToArray();
                }
                //Sheet30
                if (reportData.ContainsKey("M_SB_2016SDSNBA107030") && reportData["M_SB_2016SDSNBA107030"] is List<SB_SDSNBA107030Entity>)
                {
                    // The key carries the 2016 prefix while the element type is
                    // SB_SDSNBA107030Entity. The type test checks the type, not the key, so both
                    // must agree with what the dictionary holds.
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA107030 = (reportData["M_SB_2016SDSNBA107030"] as List<SB_SDSNBA107030Entity>).ToArray();
                }
                //Sheet31
                if (reportData.ContainsKey("M_SB_2016SDSNBA107040") && reportData["M_SB_2016SDSNBA107040"] is List<SB_SDSNBA107040Entity>)
                {
                    // Same pairing as the block above: a key with the prefix and an entity type
                    // without it.
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA107040 = (reportData["M_SB_2016SDSNBA107040"] as List<SB_SDSNBA107040Entity>).ToArray();
                }
                //Sheet32
                if (reportData.ContainsKey("M_SB_SDSNBA107041") && reportData["M_SB_SDSNBA107041"] is List<SB_SDSNBA107041MXEntity>)
                {
                    // The key for sheet A107041 holds SB_SDSNBA107041MXEntity rows, and they go to
                    // the request's MX property.
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA107041MX = (reportData["M_SB_SDSNBA107041"] as List<SB_SDSNBA107041MXEntity>).ToArray();
                }
                //Sheet33
                if (reportData.ContainsKey("M_SB_SDSNBA107042") && reportData["M_SB_SDSNBA107042"] is List<SB_SDSNBA107042MXEntity>)
                {
                    // Likewise, the A107042 key holds SB_SDSNBA107042MXEntity rows for the MX
                    // property.
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA107042MX = (reportData["M_SB_SDSNBA107042"] as List<SB_SDSNBA107042MXEntity>).ToArray();
                }
                //Sheet34
                if (reportData.ContainsKey("M_SB_SDSNBA107050") && reportData["M_SB_SDSNBA107050"] is List<SB_SDSNBA107050Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA107050 = (reportData["M_SB_SDSNBA107050"] as List<SB_SDSNBA107050Entity>).ToArray();
                }
                //Sheet35
                if (reportData.ContainsKey("M_SB_SDSNBA108000") && reportData["M_SB_SDSNBA108000"] is List<SB_SDSNBA108000Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA108000 = (reportData["M_SB_SDSNBA108000"] as List<SB_SDSNBA108000Entity>).ToArray();
                }
                //Sheet36
                if (reportData.ContainsKey("M_SB_SDSNBA108010") && reportData["M_SB_SDSNBA108010"] is List<SB_SDSNBA108010Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA108010 = (reportData["M_SB_SDSNBA108010"] as List<SB_SDSNBA108010Entity>).ToArray();
                }
                //Sheet37
                if (reportData.ContainsKey("M_SB_SDSNBA108020") && reportData["M_SB_SDSNBA108020"] is List<SB_SDSNBA108020Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA108020 = (reportData["M_SB_SDSNBA108020"] as List<SB_SDSNBA108020Entity>).ToArray();
                }
                //Sheet38
                if (reportData.ContainsKey("M_SB_SDSNBA108030") && reportData["M_SB_SDSNBA108030"] is List<SB_SDSNBA108030Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA108030 = (reportData["M_SB_SDSNBA108030"] as List<SB_SDSNBA108030Entity>).ToArray();
                }
                //Sheet39
                if (reportData.ContainsKey("M_SB_SDSNBA109000") && reportData["M_SB_SDSNBA109000"] is List<SB_SDSNBA109000Entity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA109000 = (reportData["M_SB_SDSNBA109000"] as List<SB_SDSNBA109000Entity>).ToArray();
                }
                //Sheet40A
                if (reportData.ContainsKey("M_SB_SDSNBA109010MX1") && reportData["M_SB_SDSNBA109010MX1"] is List<SB_SDSNBA109010BTEntity>)
                {
                    // The MX1 key holds SB_SDSNBA109010BTEntity rows and feeds
                    // listSB_SDSNBA109010BT, while the MX2 key below feeds listSB_SDSNBA109010MX.
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA109010BT = (reportData["M_SB_SDSNBA109010MX1"] as List<SB_SDSNBA109010BTEntity>).ToArray();
                }
                //Sheet40B
                if (reportData.ContainsKey("M_SB_SDSNBA109010MX2") && reportData["M_SB_SDSNBA109010MX2"] is List<SB_SDSNBA109010MXEntity>)
                {
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA109010MX = (reportData["M_SB_SDSNBA109010MX2"] as List<SB_SDSNBA109010MXEntity>).ToArray();
                }
                if (reportData.ContainsKey("M_SB_SDSNBA_CZ_TZMXB") && reportData["M_SB_SDSNBA_CZ_TZMXB"] is List<SB_SDSNBA_CZ_TZMXBEntity>)
                {
                    // Restructuring detail lists that come from the dictionary go through the same
                    // key and type test, separately from the lists taken from CZQY further down.
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_TZMXB = (reportData["M_SB_SDSNBA_CZ_TZMXB"] as List<SB_SDSNBA_CZ_TZMXBEntity>).ToArray();
                }
                if (reportData.ContainsKey("M_SB_SDSNBA_CZ_ZCHZ_GX") && reportData["M_SB_SDSNBA_CZ_ZCHZ_GX"] is List<SB_SDSNBA_CZ_ZCHZ_GXEntity>)
                {
                    // The ZCHZ_GX rows from the dictionary are attached as they are; they are not
                    // stamped with the document number here.
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_ZCHZ_GX = (reportData["M_SB_SDSNBA_CZ_ZCHZ_GX"] as List<SB_SDSNBA_CZ_ZCHZ_GXEntity>).ToArray();
                }
                if (reportData.ContainsKey("M_SB_SDSNBA_CZ_ZCHZ_HCF") && reportData["M_SB_SDSNBA_CZ_ZCHZ_HCF"] is List<SB_SDSNBA_CZ_ZCHZ_KJCLEntity>)
                {
                    // The key ends in HCF but holds SB_SDSNBA_CZ_ZCHZ_KJCLEntity rows, which feed
                    // listSB_SDSNBA_CZ_ZCHZ_KJCL.
                    saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_ZCHZ_KJCL = (reportData["M_SB_SDSNBA_CZ_ZCHZ_HCF"] as List<SB_SDSNBA_CZ_ZCHZ_KJCLEntity>).ToArray();
                }



                //-----------------------------------会计报表提交部分 （合并方和被合并方）-------------------

                //会计报表提交部分--合并方
                if (CZQY != null && CZQY.SaveNBSDS != null)
                {
                    //CZZMD
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_CLBG != null)
                    {
                        // Every restructuring row is stamped with the header's CZWDBH before its list is
                        // attached. The loop writes into the objects held by CZQY.SaveNBSDS, and
                        // the same list reference is then put on the request. The stamp is
                        // therefore visible in CZQY as well as in what is sent.
                        for (int i_czzmd = 0; i_czzmd < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_CLBG.Count(); i_czzmd++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_CLBG[i_czzmd].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        // When CZQY or CZQY.SaveNBSDS is null, the whole section is skipped and
                        // none of these lists are attached. Within it, a null list leaves its
                        // request property unset, and an empty list runs no iterations but is
                        // still attached.
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_CLBG = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_CLBG;
                    }
                    //CZZWCZ
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT != null)
                    {
                        // Same stamp-then-attach step for the ZWCZ_BT list; each list has its own
                        // null check, so one missing list does not stop the others.
                        for (int i_czzwcz = 0; i_czzwcz < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT.Count(); i_czzwcz++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT[i_czzwcz].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_ZWCZ_BT = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT;
                    }
                    //CZZWHFCXMD
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX != null)
                    {
                        // The detail list of this group is stamped with the same number as its
                        // header list above, which keeps both under one document.
                        for (int i_czzwhfcxmd = 0; i_czzwhfcxmd < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX.Count(); i_czzwhfcxmd++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX[i_czzwhfcxmd].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                         saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_ZWCZ_MX = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX;
                    }
                    //CZZWCZWQ
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ != null)
                    {
                        for (int i_czzwczwq = 0; i_czzwczwq < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ.Count(); i_czzwczwq++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ[i_czzwczwq].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_ZWCZ_WQ = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ;
                    }
                    //CZZWYWQ
                    if (CZQY.SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ != null)
                    {
                        // This list is named listM_SB_SDSNBA_CZ_ZWCZ_ZQ on both CZQY.SaveNBSDS and
                        // the request, so the names on both sides must change together.
                        for (int i_czzwczyq = 0; i_czzwczyq < CZQY.SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ.Count(); i_czzwczyq++)
                        {
                            CZQY.SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ[i_czzwczyq].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listM_SB_SDSNBA_CZ_ZWCZ_ZQ = CZQY.SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ;
                    }

                    //CZGQSGBT
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT != null)
                    {
                        // The GQSG lists start here, and each is stamped and attached on its own;
                        // the order of these blocks does not matter because each writes only its
                        // own request property.
                        for (int i_czgqsgbt = 0; i_czgqsgbt < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT.Count(); i_czgqsgbt++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT[i_czgqsgbt].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_GQSG_BT = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT;
                    }
                    //CZGQSGGQSG
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG != null)
                    {
                        for (int i_czgqsggqsg = 0; i_czgqsggqsg < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG.Count(); i_czgqsggqsg++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG[i_czgqsggqsg].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_GQSG_GQSG = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG;
                    }
                    //CZGQSGGQSG1
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1 != null)
                    {
                        for (int i_czgqsggqsg1 = 0; i_czgqsggqsg1 < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1.Count(); i_czgqsggqsg1++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1[i_czgqsggqsg1].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_GQSG_GQSG1 = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1;
                    }
                    //CZGQSGGQZC
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC != null)
                    {
                        for (int i_czgqsggqzc = 0; i_czgqsggqzc < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC.Count(); i_czgqsggqzc++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC[i_czgqsggqzc].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_GQSG_GQZC = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC;
                    }
                    //CZGQSGXMMX
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX != null)
                    {
                        for (int i_czgqsgxmmx = 0; i_czgqsgxmmx < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX.Count(); i_czgqsgxmmx++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX[i_czgqsgxmmx].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_GQSG_XMMX = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX;
                    }
                    //CZGQSGZR原名 CZZCSG，个人重组整体上移
                    if (CZQY.SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR != null)
                    {
                        // This list's property is listSSB_SDSNBA_CZ_GQSG_ZR on both the source and
                        // the request.
                        for (int i_czgqsgzr = 0; i_czgqsgzr < CZQY.SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR.Count(); i_czgqsgzr++)
                        {
                            CZQY.SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR[i_czgqsgzr].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSSB_SDSNBA_CZ_GQSG_ZR = CZQY.SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR;
                    }
                    //CZZCSGXM
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM != null)
                    {
                        // The ZCSG lists follow the same pattern. After the loop every row in the
                        // list carries the header's CZWDBH, whatever value it held before.
                        for (int i_czzcsgxm = 0; i_czzcsgxm < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM.Count(); i_czzcsgxm++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM[i_czzcsgxm].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_ZCSG_XM = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM;
                    }
                    //CZZCSGZR原名 CZGQSG，股权收购整体上移
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR != null)
                    {
                        for (int i_czzcsgzr = 0; i_czzcsgzr < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR.Count(); i_czzcsgzr++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR[i_czzcsgzr].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_ZCSG_ZR = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR;
                    }

                    //CZZCSGBT
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT != null)
                    {
                        for (int i_czzcsgbt = 0; i_czzcsgbt < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT.Count(); i_czzcsgbt++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT[i_czzcsgbt].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_ZCSG_BT = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT;
                    }

                    //CZZCSGMX
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX != null)
                    {
                        for (int i_czzcsgmx = 0; i_czzcsgmx < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX.Count(); i_czzcsgmx++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX[i_czzcsgmx].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_ZCSG_MX = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX;
                    }
                    //CZZCSGSR
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR != null)
                    {
                        // This list and SR1 below are separate properties and are stamped
                        // independently.
                        for (int i_czzcsgsr = 0; i_czzcsgsr < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR.Count(); i_czzcsgsr++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR[i_czzcsgsr].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_ZCSG_SR= CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR;
                    }
                    //CZZCSGSR1
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1 != null)
                    {
                        for (int i_czzcsgsr1 = 0; i_czzcsgsr1 < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1.Count(); i_czzcsgsr1++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1[i_czzcsgsr1].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_ZCSG_SR1 = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1;
                    }

                    //CZQYHBBT
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT != null)
                    {
                        // The QYHB lists use the same stamp-then-attach step.
                        for (int i_czqyhbbt = 0; i_czqyhbbt < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT.Count(); i_czqyhbbt++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT[i_czqyhbbt].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_QYHB_BT = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT;
                    }
                    //CZQYHBGDXX
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX != null)
                    {
                        for (int i_czqyhbgdxx = 0; i_czqyhbgdxx < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX.Count(); i_czqyhbgdxx++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX[i_czqyhbgdxx].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_QYHB_GDXX = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX;
                    }
                    //CZQYHBGQZC
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC != null)
                    {
                        for (int i_czqyhbgqzc = 0; i_czqyhbgqzc < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC.Count(); i_czqyhbgqzc++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC[i_czqyhbgqzc].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_QYHB_GQZC = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC;
                    }
                    //CZQYHBQYXX
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX != null)
                    {
                        for (int i_czqyhbqyxx = 0; i_czqyhbqyxx < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX.Count(); i_czqyhbqyxx++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX[i_czqyhbqyxx].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_QYHB_QYXX = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX;
                    }

                    //CZQYFLBT
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT != null)
                    {
                        // The QYFL lists are the last group. After it, every non-null list found
                        // on CZQY.SaveNBSDS carries this document number and is on the request.
                        for (int i_czqyflbt = 0; i_czqyflbt < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT.Count(); i_czqyflbt++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT[i_czqyflbt].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_QYFL_BT = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT;
                    }
                    //CZQYFLBFL
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL != null)
                    {
                        for (int i_czqyflbfl = 0; i_czqyflbfl < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL.Count(); i_czqyflbfl++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL[i_czqyflbfl].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_QYFL_BFL = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL;
                    }
                    //CZQYFLFLXX
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX != null)
                    {
                        for (int i_czqyflflxx = 0; i_czqyflflxx < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX.Count(); i_czqyflflxx++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX[i_czqyflflxx].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_QYFL_FLXX = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX;
                    }
                    //CZQYFLGDXX
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX != null)
                    {
                        for (int i_czqyflgdxx = 0; i_czqyflgdxx < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX.Count(); i_czqyflgdxx++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX[i_czqyflgdxx].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_QYFL_GDXX = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX;
                    }
                    //CZQYFLQYXX
                    if (CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX != null)
                    {
                        for (int i_czqyflqyxx = 0; i_czqyflqyxx < CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX.Count(); i_czqyflqyxx++)
                        {
                            CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX[i_czqyflqyxx].CZWDBH = sb_sdsnbabtEntity.CZWDBH;
                        }
                        saveAnnualIncomeTaxReportEntity.listSB_SDSNBA_CZ_QYFL_QYXX = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX;
                    }
                }
                #endregion

                #region 执行保存
                // result starts empty but is always replaced by one of the two save calls, unless
                // an exception leaves the method first.
                string result = "";
                // This is the same test used when the number was chosen at the top. A report
                // without _CZWDBH is saved as an insert under the number from _NEWCZWDBH, and a
                // report with _CZWDBH is saved as an update under that number.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // Passing true selects insert mode for SaveAnnualIncomeTaxReport.
                    result = SaveAnnualIncomeTaxReport(saveAnnualIncomeTaxReportEntity, true);  //bool isInsert 是新增还是修改 true代表新增
                }
                else
                {
                    // Passing false selects update mode for the existing document number.
                    result = SaveAnnualIncomeTaxReport(saveAnnualIncomeTaxReportEntity, false);   //false代表修改
                }
                #endregion

                // The string from SaveAnnualIncomeTaxReport is passed back unchanged; its meaning
                // is set by that method.
                return result;
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so callers must handle failures from
                // control reading, conversion and saving themselves.
                throw ex;
            }

        }
        #endregion
    }
}
