/*
 * Builds, for the CZWDBH it is given, a dictionary that maps each detail table's name to a list of
 * UC_ entities copied from the M_ rows bound to the matching rdg grid of this control. Each block
 * walks one grid's DataSource in row order and creates a fresh target entity per row. It stamps
 * that entity with the CZWDBH argument, copies ZJ and BES as they are, and copies every other text
 * column only when the column is not null, not empty and not exactly "*". Most blocks copy the
 * nullable ID into CZWDXH only when it has a value, so any skipped target property keeps whatever
 * the new entity starts with. The blocks share nothing but the dictionary, and any exception ends
 * the whole build and reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类）
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {
        /// <summary>
        /// 年度年申-企业基础信息表
        /// </summary>
        /// <param name="CZWDBH">填报网端表唯一标识</param>
        /// <returns>Dictionary<string, object></returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Everything runs inside one try, and the catch passes the caught exception back up. A
            // failure in any block, such as a null DataSource or a grid row of an unexpected type,
            // therefore ends the call with that exception. The caller never receives a half-filled
            // dictionary.
            try
            {
                // Collects one list per detail grid. The keys are string literals that repeat the
                // source grid's name without its rdg prefix. Dictionary.Add throws
                // ArgumentException on a key that is already present, so a new table needs a key
                // that no block below uses.
                Dictionary<string, object> dicEntity = new Dictionary<string, object>();
                #region 企业基础信息表（居民企业股东投资情况）
                // Holds the converted rows of the first shareholder grid. Every grid row produces
                // exactly one entity here, even a row whose optional columns all fail the filters,
                // so the list count equals the number of rows enumerated.
                List<UC_SB_SDSNBA000000MX1Entity> ucSDSNBA06 = new List<UC_SB_SDSNBA000000MX1Entity>();
                // The loop variable is typed, so foreach casts each DataSource element to
                // M_SB_SDSNBA000000MX1Entity. An element of any other type throws
                // InvalidCastException, and a null DataSource throws NullReferenceException before
                // the first row. Every block below enumerates its grid the same way.
                foreach (M_SB_SDSNBA000000MX1Entity item in rdgM_SB_SDSNBA000000MX1.DataSource)
                {
                    // A fresh entity per row keeps rows from sharing state. The filters test
                    // string.IsNullOrEmpty first, so null never reaches Equals. Equals(string) is
                    // an exact ordinal match, so GDMC "*" is skipped while " *" or "**" is copied.
                    // GDMC, ZJHM and TZBL keep their names on the target; ZJZLValue goes to ZJZL,
                    // JJXZDM to JJXZ and GJZCDDM to GJ.
                    UC_SB_SDSNBA000000MX1Entity tz020 = new UC_SB_SDSNBA000000MX1Entity();
                    //申报唯一标识
                    tz020.CZWDBH = CZWDBH;
                    //主键         
                    tz020.ZJ = item.ZJ;
                    //判断：取值不为空，且不为“*”
                    //股东名称
                    if (!string.IsNullOrEmpty(item.GDMC) && !item.GDMC.Equals("*") && !item.GDMC.Equals("*"))
                        tz020.GDMC = item.GDMC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        tz020.CZWDXH = item.ID;
                    //证件种类
                    if (!string.IsNullOrEmpty(item.ZJZLValue) && !item.ZJZLValue.Equals("*") && !item.ZJZLValue.Equals("*"))
                        tz020.ZJZL = item.ZJZLValue;
                    //证件号码
                    if (!string.IsNullOrEmpty(item.ZJHM) && !item.ZJHM.Equals("*") && !item.ZJHM.Equals("*"))
                        tz020.ZJHM = item.ZJHM;
                    //经济性质
                    if (!string.IsNullOrEmpty(item.JJXZDM) && !item.JJXZDM.Equals("*") && !item.JJXZDM.Equals("*"))
                        tz020.JJXZ = item.JJXZDM;
                    //投资比例
                    if (!string.IsNullOrEmpty(item.TZBL) && !item.TZBL.Equals("*") && !item.TZBL.Equals("*"))
                        tz020.TZBL = item.TZBL;
                    //国籍(注册地址)
                    if (!string.IsNullOrEmpty(item.GJZCDDM) && !item.GJZCDDM.Equals("*") && !item.GJZCDDM.Equals("*"))
                        tz020.GJ = item.GJZCDDM;
                    // BES is copied with no filter, so its value reaches the entity exactly as the
                    // row holds it. It is not subjected to the blank-or-"*" test that guards the
                    // other text columns.
                    tz020.BES = item.BES;
                    // The entity is appended only after all its columns are set, so the list order
                    // follows the order in which the grid's DataSource yields its rows.
                    ucSDSNBA06.Add(tz020);
                }
                // The list is added even when the grid has no rows: an empty DataSource still
                // produces this key with an empty list, so the key is present whatever the row
                // count.
                dicEntity.Add("M_SB_SDSNBA000000MX1", ucSDSNBA06);
                #endregion 企业基础信息表（居民企业股东投资情况）
                #region 企业基础信息表（非居民企业股东投资情况）
                // Converts the second shareholder grid. Apart from JJXZDM, which lands in JJXZ,
                // every filtered column here (BTZZMC, NSRSBH, TZBL, TZJE and ZCDZ) keeps its name
                // on the target entity.
                List<UC_SB_SDSNBA000000MX2Entity> ucSDSNBA07 = new List<UC_SB_SDSNBA000000MX2Entity>();
                // This uses the same typed enumeration as the MX1 loop. A foreign element type or
                // a null DataSource stops the whole method through the catch and discards the MX1
                // list already built.
                foreach (M_SB_SDSNBA000000MX2Entity item in rdgM_SB_SDSNBA000000MX2.DataSource)
                {
                    // Worked example: a row with ID 4, TZBL "30" and TZJE "*" yields CZWDXH 4 and
                    // TZBL "30". TZJE keeps the new entity's initial value because "*" fails the
                    // filter. CZWDBH and ZJ are set for every row regardless of their content.
                    UC_SB_SDSNBA000000MX2Entity tz030 = new UC_SB_SDSNBA000000MX2Entity();
                    //申报唯一标识
                    tz030.CZWDBH = CZWDBH;
                    //主键                        
                    tz030.ZJ = item.ZJ;
                    //判断：取值不为空，且不为“*”
                    //被投资企业名称
                    if (!string.IsNullOrEmpty(item.BTZZMC) && !item.BTZZMC.Equals("*") && !item.BTZZMC.Equals("*"))
                        tz030.BTZZMC = item.BTZZMC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        tz030.CZWDXH = item.ID;
                    //经济性质                      
                    if (!string.IsNullOrEmpty(item.JJXZDM) && !item.JJXZDM.Equals("*") && !item.JJXZDM.Equals("*"))
                        tz030.JJXZ = item.JJXZDM;
                    //纳税人识别号
                    if (!string.IsNullOrEmpty(item.NSRSBH) && !item.NSRSBH.Equals("*") && !item.NSRSBH.Equals("*"))
                        tz030.NSRSBH = item.NSRSBH;
                    //投资比例
                    if (!string.IsNullOrEmpty(item.TZBL) && !item.TZBL.Equals("*") && !item.TZBL.Equals("*"))
                        tz030.TZBL = item.TZBL;
                    //投资金额 
                    if (!string.IsNullOrEmpty(item.TZJE) && !item.TZJE.Equals("*") && !item.TZJE.Equals("*"))
                        tz030.TZJE = item.TZJE;
                    //注册地址
                    if (!string.IsNullOrEmpty(item.ZCDZ) && !item.ZCDZ.Equals("*") && !item.ZCDZ.Equals("*"))
                        tz030.ZCDZ = item.ZCDZ;
                    // As in every block, BES and ZJ bypass the filters, so apart from the CZWDBH
                    // argument they are the only row values written unconditionally here.
                    tz030.BES = item.BES;
                    ucSDSNBA07.Add(tz030);
                }
                // The key string is independent of the list's element type, so renaming an entity
                // class leaves this key unchanged.
                dicEntity.Add("M_SB_SDSNBA000000MX2", ucSDSNBA07);
                #endregion
                #region 金融企业贷款情况明细表
                // Starts the 100000 table. Its columns HC, JE, LB and XM all keep their names on
                // the target, so the filter alone decides which of them are copied.
                List<UC_SB_SDSNBA100000Entity> UCM_SB_SDSNBA100000 = new List<UC_SB_SDSNBA100000Entity>();
                // Each element is cast to M_SB_SDSNBA100000Entity. An empty grid simply skips the
                // body and leaves the list empty.
                foreach (M_SB_SDSNBA100000Entity item in rdgM_SB_SDSNBA100000.DataSource)
                {
                    // Worked example: a row with HC "1", JE "*" and XM null gives an entity with
                    // HC "1", while JE and XM keep their initial values because "*" and null both
                    // fail the filter. ID reaches CZWDXH only when HasValue is true, so a row
                    // without an ID leaves CZWDXH untouched instead of writing null into it.
                    UC_SB_SDSNBA100000Entity atiM = new UC_SB_SDSNBA100000Entity();
                    //申报主表唯一标识
                    atiM.CZWDBH = CZWDBH;
                    //主键                   
                    atiM.ZJ = item.ZJ;
                    //判断：取值不为空，且不为“*”
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        atiM.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        atiM.CZWDXH = item.ID;
                    //金额 
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*") && !item.JE.Equals("*"))
                        atiM.JE = item.JE;
                    //类别 
                    if (!string.IsNullOrEmpty(item.LB) && !item.LB.Equals("*") && !item.LB.Equals("*"))
                        atiM.LB = item.LB;
                    //项目/基金名称
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        atiM.XM = item.XM;
                    atiM.BES = item.BES;
                    UCM_SB_SDSNBA100000.Add(atiM);
                }
                // The list is stored under M_SB_SDSNBA100000 whether it holds many entities or
                // none.
                dicEntity.Add("M_SB_SDSNBA100000", UCM_SB_SDSNBA100000);
                #endregion
                #region 保险企业准备金支出情况明细表
                // Converts the 101010 grid. Only HC, JE and XM are filtered, and each keeps its
                // name. This block and the 101020, 102010, 102020 and 103000 blocks that follow
                // differ only in their source grid, element types and key.
                List<UC_SB_SDSNBA101010Entity> UCM_SB_SDSNBA101010 = new List<UC_SB_SDSNBA101010Entity>();
                // Any element that is not an M_SB_SDSNBA101010Entity throws InvalidCastException
                // here. The catch then rethrows it, and every list built so far is discarded with
                // the local dictionary.
                foreach (M_SB_SDSNBA101010Entity item in rdgM_SB_SDSNBA101010.DataSource)
                {
                    // The filter treats a value as absent only when it is null, empty or exactly
                    // "*". JE "0" is therefore copied as "0": zero amounts pass, and only the
                    // literal "*" is rejected.
                    UC_SB_SDSNBA101010Entity UCSB101010 = new UC_SB_SDSNBA101010Entity();
                    //申报主表唯一标识
                    UCSB101010.CZWDBH = CZWDBH;
                    //主键                   
                    UCSB101010.ZJ = item.ZJ;
                    //判断：取值不为空，且不为“*”
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB101010.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB101010.CZWDXH = item.ID;
                    //金额
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*") && !item.JE.Equals("*"))
                        UCSB101010.JE = item.JE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB101010.XM = item.XM;

                    // BES is the last column set before the entity joins the list. Its position
                    // has no effect on the result, since nothing in this method reads the entity
                    // back after assignment.
                    UCSB101010.BES = item.BES;
                    UCM_SB_SDSNBA101010.Add(UCSB101010);
                }
                // This is the key for the 101010 list. Each block adds a different literal, so
                // none of the Add calls in this method collides with another.
                dicEntity.Add("M_SB_SDSNBA101010", UCM_SB_SDSNBA101010);
                #endregion 保险企业准备金支出情况明细表
                #region 保险企业赔付支出情况明细表
                // Converts the 101020 grid with the same HC, JE and XM mapping as 101010, all
                // under unchanged names.
                List<UC_SB_SDSNBA101020Entity> UCM_SB_SDSNBA101020 = new List<UC_SB_SDSNBA101020Entity>();
                foreach (M_SB_SDSNBA101020Entity item in rdgM_SB_SDSNBA101020.DataSource)
                {
                    // A new entity is created on every iteration. Reusing one instance across rows
                    // would leave every slot of the list pointing at one object holding the last
                    // row's values.
                    UC_SB_SDSNBA101020Entity UCSB101020 = new UC_SB_SDSNBA101020Entity();
                    //申报主表唯一标识
                    UCSB101020.CZWDBH = CZWDBH;
                    //主键                      
                    UCSB101020.ZJ = item.ZJ;
                    //判断：取值不为空，且不为“*”
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB101020.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB101020.CZWDXH = item.ID;
                    //金额
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*") && !item.JE.Equals("*"))
                        UCSB101020.JE = item.JE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB101020.XM = item.XM;

                    UCSB101020.BES = item.BES;
                    UCM_SB_SDSNBA101020.Add(UCSB101020);
                }
                // An empty 101020 grid still yields this key with an empty list.
                dicEntity.Add("M_SB_SDSNBA101020", UCM_SB_SDSNBA101020);
                #endregion 保险企业赔付支出情况明细表
                #region 证券行业准备金支出情况明细表
                // Converts the 102010 grid with the same HC, JE and XM mapping, all under
                // unchanged names.
                List<UC_SB_SDSNBA102010Entity> UCM_SB_SDSNBA102010 = new List<UC_SB_SDSNBA102010Entity>();
                foreach (M_SB_SDSNBA102010Entity item in rdgM_SB_SDSNBA102010.DataSource)
                {
                    // Worked example: two grid rows with ID 1 and ID 2 yield two entities with
                    // CZWDXH 1 and 2. Both carry the same CZWDBH passed to this method, which
                    // every entity in every list receives.
                    UC_SB_SDSNBA102010Entity UCSB102010 = new UC_SB_SDSNBA102010Entity();
                    //申报主表唯一标识
                    UCSB102010.CZWDBH = CZWDBH;
                    //主键                      
                    UCSB102010.ZJ = item.ZJ;
                    //判断：取值不为空，且不为“*”
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB102010.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB102010.CZWDXH = item.ID;
                    //金额
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*") && !item.JE.Equals("*"))
                        UCSB102010.JE = item.JE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB102010.XM = item.XM;
                    // BES is copied even when null; only the named text columns go through the
                    // blank-or-"*" check.
                    UCSB102010.BES = item.BES;
                    UCM_SB_SDSNBA102010.Add(UCSB102010);
                }
                dicEntity.Add("M_SB_SDSNBA102010", UCM_SB_SDSNBA102010);
                #endregion 证券行业准备金支出情况明细表
                #region 证券行业准备金转回收入情况明细表
                // Converts the 102020 grid with the HC, JE and XM pattern used by the preceding
                // blocks.
                List<UC_SB_SDSNBA102020Entity> UCM_SB_SDSNBA102020 = new List<UC_SB_SDSNBA102020Entity>();
                foreach (M_SB_SDSNBA102020Entity item in rdgM_SB_SDSNBA102020.DataSource)
                {
                    // HC is text, so a row number arrives exactly as the grid's string, for
                    // example "5". No conversion or range check happens in this method.
                    UC_SB_SDSNBA102020Entity UCSB102020 = new UC_SB_SDSNBA102020Entity();
                    //申报主表唯一标识
                    UCSB102020.CZWDBH = CZWDBH;
                    //主键                       
                    UCSB102020.ZJ = item.ZJ;
                    //判断：取值不为空，且不为“*”
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB102020.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB102020.CZWDXH = item.ID;
                    //金额
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*") && !item.JE.Equals("*"))
                        UCSB102020.JE = item.JE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB102020.XM = item.XM;
                    UCSB102020.BES = item.BES;
                    UCM_SB_SDSNBA102020.Add(UCSB102020);
                }
                // Stored under its own key. The list contains one entity per row of
                // rdgM_SB_SDSNBA102020, in enumeration order.
                dicEntity.Add("M_SB_SDSNBA102020", UCM_SB_SDSNBA102020);
                #endregion 证券行业准备金转回收入情况明细表
                #region 金融企业涉农贷款和中小企业贷款损失准备金本年准备金情况明细表
                // Converts the 103000 grid. HC, JE and XM keep their names, as in the four blocks
                // before it.
                List<UC_SB_SDSNBA103000Entity> UCM_SB_SDSNBA103000 = new List<UC_SB_SDSNBA103000Entity>();
                foreach (M_SB_SDSNBA103000Entity item in rdgM_SB_SDSNBA103000.DataSource)
                {
                    // JE passes through as a string. Nothing in this method parses or validates
                    // it, so a value such as "1,000.00" arrives on the target unchanged.
                    UC_SB_SDSNBA103000Entity UCSB103000 = new UC_SB_SDSNBA103000Entity();
                    //申报主表唯一标识
                    UCSB103000.CZWDBH = CZWDBH;
                    //主键                    
                    UCSB103000.ZJ = item.ZJ;
                    //判断：取值不为空，且不为“*”
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB103000.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB103000.CZWDXH = item.ID;
                    //金额
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*") && !item.JE.Equals("*"))
                        UCSB103000.JE = item.JE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB103000.XM = item.XM;
                    UCSB103000.BES = item.BES;
                    UCM_SB_SDSNBA103000.Add(UCSB103000);
                }
                // Added once per call. Calling the method again builds a new dictionary and new
                // lists, so results from earlier calls are not shared.
                dicEntity.Add("M_SB_SDSNBA103000", UCM_SB_SDSNBA103000);
                #endregion 金融企业涉农贷款和中小企业贷款损失准备金本年准备金情况明细表
                #region 金融企业涉农贷款损失准备金本年核销情况明细表（一般涉农贷款）
                // The 104000 grid carries expense columns in addition to HC and XM. Three of its
                // source names land under reordered target names, noted at each line below.
                List<UC_SB_SDSNBA104000Entity> UCM_SB_SDSNBA104000 = new List<UC_SB_SDSNBA104000Entity>();
                foreach (M_SB_SDSNBA104000Entity item in rdgM_SB_SDSNBA104000.DataSource)
                {
                    // CWFY and GLFY keep their names; this block has no JE column.
                    UC_SB_SDSNBA104000Entity UCSB104000 = new UC_SB_SDSNBA104000Entity();
                    //申报主表唯一标识
                    UCSB104000.CZWDBH = CZWDBH;
                    //主键                    
                    UCSB104000.ZJ = item.ZJ;
                    //判断：取值不为空，且不为“*”
                    if (!string.IsNullOrEmpty(item.CWFY) && !item.CWFY.Equals("*") && !item.CWFY.Equals("*"))
                        UCSB104000.CWFY = item.CWFY;
                    // GLFY is copied under the same name when it passes the filter.
                    if (!string.IsNullOrEmpty(item.GLFY) && !item.GLFY.Equals("*") && !item.GLFY.Equals("*"))
                        UCSB104000.GLFY = item.GLFY;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB104000.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB104000.CZWDXH = item.ID;
                    // JWZFCWFY is stored in CWFYJWZF. The two parts of the name are swapped on the
                    // target, so a search by one name will not find the other.
                    if (!string.IsNullOrEmpty(item.JWZFCWFY) && !item.JWZFCWFY.Equals("*") && !item.JWZFCWFY.Equals("*"))
                        UCSB104000.CWFYJWZF = item.JWZFCWFY;
                    // JWZFGLFY goes to GLFYJWZF, following the same swap of name parts.
                    if (!string.IsNullOrEmpty(item.JWZFGLFY) && !item.JWZFGLFY.Equals("*") && !item.JWZFGLFY.Equals("*"))
                        UCSB104000.GLFYJWZF = item.JWZFGLFY;
                    // JWZFXSFY goes to XSFYJWZF, the third column mapped with the swapped order.
                    if (!string.IsNullOrEmpty(item.JWZFXSFY) && !item.JWZFXSFY.Equals("*") && !item.JWZFXSFY.Equals("*"))
                        UCSB104000.XSFYJWZF = item.JWZFXSFY;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB104000.XM = item.XM;
                    // XSFY keeps its name. Together with CWFY and GLFY it forms the set whose JWZF
                    // counterparts were mapped just above.
                    if (!string.IsNullOrEmpty(item.XSFY) && !item.XSFY.Equals("*") && !item.XSFY.Equals("*"))
                        UCSB104000.XSFY = item.XSFY;
                    UCSB104000.BES = item.BES;
                    UCM_SB_SDSNBA104000.Add(UCSB104000);
                }
                // The 104000 list joins the dictionary after all its rows are converted.
                dicEntity.Add("M_SB_SDSNBA104000", UCM_SB_SDSNBA104000);
                #endregion 金融企业涉农贷款损失准备金本年核销情况明细表（一般涉农贷款）
                #region 金融企业涉农贷款和中小企业贷款损失准备金本年回收情况明细表
                // Converts the 105000 grid. HC, SSJE, TJJE, TZJE, XM and ZZJE all keep their names
                // on the target.
                List<UC_SB_SDSNBA105000Entity> UCM_SB_SDSNBA105000 = new List<UC_SB_SDSNBA105000Entity>();
                foreach (M_SB_SDSNBA105000Entity item in rdgM_SB_SDSNBA105000.DataSource)
                {
                    // Worked example: a row with SSJE "200", TJJE "" and ZZJE "*" yields SSJE
                    // "200". TJJE fails string.IsNullOrEmpty and ZZJE fails the "*" test, so both
                    // keep the entity's initial values.
                    UC_SB_SDSNBA105000Entity UCSB105000 = new UC_SB_SDSNBA105000Entity();
                    //申报主表唯一标识
                    UCSB105000.CZWDBH = CZWDBH;
                    //主键                        
                    UCSB105000.ZJ = item.ZJ;
                    //判断：取值不为空，且不为“*”
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105000.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105000.CZWDXH = item.ID;
                    //收回金额
                    if (!string.IsNullOrEmpty(item.SSJE) && !item.SSJE.Equals("*") && !item.SSJE.Equals("*"))
                        UCSB105000.SSJE = item.SSJE;
                    //贴现金额
                    if (!string.IsNullOrEmpty(item.TJJE) && !item.TJJE.Equals("*") && !item.TJJE.Equals("*"))
                        UCSB105000.TJJE = item.TJJE;
                    //投资金额
                    if (!string.IsNullOrEmpty(item.TZJE) && !item.TZJE.Equals("*") && !item.TZJE.Equals("*"))
                        UCSB105000.TZJE = item.TZJE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105000.XM = item.XM;
                    //重组金额
                    if (!string.IsNullOrEmpty(item.ZZJE) && !item.ZZJE.Equals("*") && !item.ZZJE.Equals("*"))
                        UCSB105000.ZZJE = item.ZZJE;

                    UCSB105000.BES = item.BES;
                    UCM_SB_SDSNBA105000.Add(UCSB105000);
                }
                // Stored under M_SB_SDSNBA105000, including when no rows exist.
                dicEntity.Add("M_SB_SDSNBA105000", UCM_SB_SDSNBA105000);
                #endregion 金融企业涉农贷款和中小企业贷款损失准备金本年回收情况明细表
                #region 金融企业涉农和中小企业贷款损失准备金使用情况明细表
                // Converts the 105010 grid: HC, NSTZJE, SSJE and XM, each under its own name.
                List<UC_SB_SDSNBA105010Entity> UCM_SB_SDSNBA105010 = new List<UC_SB_SDSNBA105010Entity>();
                foreach (M_SB_SDSNBA105010Entity item in rdgM_SB_SDSNBA105010.DataSource)
                {
                    // The conditions are joined with &&, which evaluates left to right and stops
                    // at the first false. Equals is therefore only called on a non-empty string
                    // and cannot throw for a null column.
                    UC_SB_SDSNBA105010Entity UCSB105010 = new UC_SB_SDSNBA105010Entity();
                    //申报主表唯一标识
                    UCSB105010.CZWDBH = CZWDBH;
                    //主键                     
                    UCSB105010.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105010.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105010.CZWDXH = item.ID;
                    //调增金额
                    if (!string.IsNullOrEmpty(item.NSTZJE) && !item.NSTZJE.Equals("*") && !item.NSTZJE.Equals("*"))
                        UCSB105010.NSTZJE = item.NSTZJE;
                    //实际冲销金额
                    if (!string.IsNullOrEmpty(item.SSJE) && !item.SSJE.Equals("*") && !item.SSJE.Equals("*"))
                        UCSB105010.SSJE = item.SSJE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105010.XM = item.XM;
                    UCSB105010.BES = item.BES;
                    UCM_SB_SDSNBA105010.Add(UCSB105010);
                }
                // The 105010 list is added here.
                dicEntity.Add("M_SB_SDSNBA105010", UCM_SB_SDSNBA105010);
                #endregion 金融企业涉农和中小企业贷款损失准备金使用情况明细表
                #region 涉农和中小企业贷款损失准备金余额表
                // Converts the 105020 grid. Its columns come in pairs such as SSJEBN/SSJELJ and
                // ZZJEBN/ZZJELJ. Each member of a pair is filtered on its own, so one can be
                // copied while its partner is skipped.
                List<UC_SB_SDSNBA105020Entity> UCM_SB_SDSNBA105020 = new List<UC_SB_SDSNBA105020Entity>();
                foreach (M_SB_SDSNBA105020Entity item in rdgM_SB_SDSNBA105020.DataSource)
                {
                    // HC, HTJE, NSTZJE, the SSJE and ZZJE pairs, and XM all keep their names on
                    // the target entity.
                    UC_SB_SDSNBA105020Entity UCSB105020 = new UC_SB_SDSNBA105020Entity();
                    //申报主表唯一标识
                    UCSB105020.CZWDBH = CZWDBH;
                    //主键                    
                    UCSB105020.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105020.HC = item.HC;
                    //贷款核销金额
                    if (!string.IsNullOrEmpty(item.HTJE) && !item.HTJE.Equals("*") && !item.HTJE.Equals("*"))
                        UCSB105020.HTJE = item.HTJE;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105020.CZWDXH = item.ID;
                    //调增金额
                    if (!string.IsNullOrEmpty(item.NSTZJE) && !item.NSTZJE.Equals("*") && !item.NSTZJE.Equals("*"))
                        UCSB105020.NSTZJE = item.NSTZJE;
                    //实收金额（本年）
                    if (!string.IsNullOrEmpty(item.SSJEBN) && !item.SSJEBN.Equals("*") && !item.SSJEBN.Equals("*"))
                        UCSB105020.SSJEBN = item.SSJEBN;
                    //实收金额（累计）
                    if (!string.IsNullOrEmpty(item.SSJELJ) && !item.SSJELJ.Equals("*") && !item.SSJELJ.Equals("*"))
                        UCSB105020.SSJELJ = item.SSJELJ;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105020.XM = item.XM;
                    //重组金额（本年）
                    if (!string.IsNullOrEmpty(item.ZZJEBN) && !item.ZZJEBN.Equals("*") && !item.ZZJEBN.Equals("*"))
                        UCSB105020.ZZJEBN = item.ZZJEBN;
                    //重组金额（累计）
                    if (!string.IsNullOrEmpty(item.ZZJELJ) && !item.ZZJELJ.Equals("*") && !item.ZZJELJ.Equals("*"))
                        UCSB105020.ZZJELJ = item.ZZJELJ;

                    UCSB105020.BES = item.BES;
                    UCM_SB_SDSNBA105020.Add(UCSB105020);
                }
                // Stored under M_SB_SDSNBA105020.
                dicEntity.Add("M_SB_SDSNBA105020", UCM_SB_SDSNBA105020);
                #endregion 涉农和中小企业贷款损失准备金余额表
                #region 房地产开发经营业务征收管理情况表
                // Converts the 105030 grid. Most source columns land under target names with a
                // CZSY or CYSY prefix, and the plain source names SSJE and ZZJE do not keep their
                // names here. The mapping is given line by line below.
                List<UC_SB_SDSNBA105030Entity> UCM_SB_SDSNBA105030 = new List<UC_SB_SDSNBA105030Entity>();
                foreach (M_SB_SDSNBA105030Entity item in rdgM_SB_SDSNBA105030.DataSource)
                {
                    UC_SB_SDSNBA105030Entity UCSB105030 = new UC_SB_SDSNBA105030Entity();
                    //申报主表唯一标识
                    UCSB105030.CZWDBH = CZWDBH;
                    //主键                    
                    UCSB105030.ZJ = item.ZJ;
                    // CZTZDJSJC is stored in CZSYCZTZDJSJC.
                    if (!string.IsNullOrEmpty(item.CZTZDJSJC) && !item.CZTZDJSJC.Equals("*") && !item.CZTZDJSJC.Equals("*"))
                        UCSB105030.CZSYCZTZDJSJC = item.CZTZDJSJC;
                    // CZTZDZMJZ is stored in CZSYCZTZDZMJZ.
                    if (!string.IsNullOrEmpty(item.CZTZDZMJZ) && !item.CZTZDZMJZ.Equals("*") && !item.CZTZDZMJZ.Equals("*"))
                        UCSB105030.CZSYCZTZDZMJZ = item.CZTZDZMJZ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105030.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105030.CZWDXH = item.ID;
                    // KJQRDCZSDFSS is stored in CZSYKJQRDCZSDHSS. The source ends in FSS and the
                    // target in HSS, so both spellings are needed to trace this value.
                    if (!string.IsNullOrEmpty(item.KJQRDCZSDFSS) && !item.KJQRDCZSDFSS.Equals("*") && !item.KJQRDCZSDFSS.Equals("*"))
                        UCSB105030.CZSYKJQRDCZSDHSS = item.KJQRDCZSDFSS;
                    // KJQRDCZSR goes to CZSYKJQRDCZSR.
                    if (!string.IsNullOrEmpty(item.KJQRDCZSR) && !item.KJQRDCZSR.Equals("*") && !item.KJQRDCZSR.Equals("*"))
                        UCSB105030.CZSYKJQRDCZSR = item.KJQRDCZSR;
                    // NSTZJE is the one amount in this block copied to a target property of the
                    // same name.
                    if (!string.IsNullOrEmpty(item.NSTZJE) && !item.NSTZJE.Equals("*") && !item.NSTZJE.Equals("*"))
                        UCSB105030.NSTZJE = item.NSTZJE;
                    // NSTZJECYSY goes to CYSYNSTZJE: the suffix on the source becomes a prefix on
                    // the target.
                    if (!string.IsNullOrEmpty(item.NSTZJECYSY) && !item.NSTZJECYSY.Equals("*") && !item.NSTZJECYSY.Equals("*"))
                        UCSB105030.CYSYNSTZJE = item.NSTZJECYSY;
                    // NSTZJECZSY goes to CZSYNSTZJE, by the same move of suffix to prefix.
                    if (!string.IsNullOrEmpty(item.NSTZJECZSY) && !item.NSTZJECZSY.Equals("*") && !item.NSTZJECZSY.Equals("*"))
                        UCSB105030.CZSYNSTZJE = item.NSTZJECZSY;
                    // Plain SSJE lands in CYSYSSJE, not in a property called SSJE.
                    if (!string.IsNullOrEmpty(item.SSJE) && !item.SSJE.Equals("*") && !item.SSJE.Equals("*"))
                        UCSB105030.CYSYSSJE = item.SSJE;
                    // SSJSDCZSD goes to CZSYSSJSDCZSD.
                    if (!string.IsNullOrEmpty(item.SSJSDCZSD) && !item.SSJSDCZSD.Equals("*") && !item.SSJSDCZSD.Equals("*"))
                        UCSB105030.CZSYSSJSDCZSD = item.SSJSDCZSD;
                    // SSJSDCZSR goes to CZSYSSJSDCZSR.
                    if (!string.IsNullOrEmpty(item.SSJSDCZSR) && !item.SSJSDCZSR.Equals("*") && !item.SSJSDCZSR.Equals("*"))
                        UCSB105030.CZSYSSJSDCZSR = item.SSJSDCZSR;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105030.XM = item.XM;
                    // Plain ZZJE lands in CYSYZZJE, alongside the CYSYSSJE and CYSYNSTZJE values
                    // set above.
                    if (!string.IsNullOrEmpty(item.ZZJE) && !item.ZZJE.Equals("*") && !item.ZZJE.Equals("*"))
                        UCSB105030.CYSYZZJE = item.ZZJE;
                    UCSB105030.BES = item.BES;
                    UCM_SB_SDSNBA105030.Add(UCSB105030);
                }
                // The 105030 list is added under a key that matches its grid name.
                dicEntity.Add("M_SB_SDSNBA105030", UCM_SB_SDSNBA105030);
                #endregion 房地产开发经营业务征收管理情况表
                #region 广告费和业务宣传费跨年度纳税调整情况明细表
                // Converts the 105040 grid. Almost every column keeps its name, including QDND and
                // the year columns QYIND, QERND, QSANND, QSIND and QWUND; only YJRBNYNSJE is
                // renamed.
                List<UC_SB_SDSNBA105040Entity> UCM_SB_SDSNBA105040 = new List<UC_SB_SDSNBA105040Entity>();
                foreach (M_SB_SDSNBA105040Entity item in rdgM_SB_SDSNBA105040.DataSource)
                {
                    UC_SB_SDSNBA105040Entity UCSB105040 = new UC_SB_SDSNBA105040Entity();
                    //申报主表唯一标识
                    UCSB105040.CZWDBH = CZWDBH;
                    //主键                        
                    UCSB105040.ZJ = item.ZJ;
                    // CZXZJ is copied under the same name.
                    if (!string.IsNullOrEmpty(item.CZXZJ) && !item.CZXZJ.Equals("*") && !item.CZXZJ.Equals("*"))
                        UCSB105040.CZXZJ = item.CZXZJ;
                    //费用化支出额
                    if (!string.IsNullOrEmpty(item.FYHZCJE) && !item.FYHZCJE.Equals("*") && !item.FYHZCJE.Equals("*"))
                        UCSB105040.FYHZCJE = item.FYHZCJE;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105040.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105040.CZWDXH = item.ID;
                    //金额
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*") && !item.JE.Equals("*"))
                        UCSB105040.JE = item.JE;
                    // JRBNSYDJE is copied under the same name.
                    if (!string.IsNullOrEmpty(item.JRBNSYDJE) && !item.JRBNSYDJE.Equals("*") && !item.JRBNSYDJE.Equals("*"))
                        UCSB105040.JRBNSYDJE = item.JRBNSYDJE;
                    // JYJE is copied under the same name.
                    if (!string.IsNullOrEmpty(item.JYJE) && !item.JYJE.Equals("*") && !item.JYJE.Equals("*"))
                        UCSB105040.JYJE = item.JYJE;
                    // QDND and each Q…ND column after it are filtered on their own. A row may
                    // therefore carry a value for one year column and leave the others unset.
                    if (!string.IsNullOrEmpty(item.QDND) && !item.QDND.Equals("*") && !item.QDND.Equals("*"))
                        UCSB105040.QDND = item.QDND;
                    if (!string.IsNullOrEmpty(item.QERND) && !item.QERND.Equals("*") && !item.QERND.Equals("*"))
                        UCSB105040.QERND = item.QERND;
                    if (!string.IsNullOrEmpty(item.QSANND) && !item.QSANND.Equals("*") && !item.QSANND.Equals("*"))
                        UCSB105040.QSANND = item.QSANND;
                    if (!string.IsNullOrEmpty(item.QSIND) && !item.QSIND.Equals("*") && !item.QSIND.Equals("*"))
                        UCSB105040.QSIND = item.QSIND;
                    // QWUND follows the same per-column rule.
                    if (!string.IsNullOrEmpty(item.QWUND) && !item.QWUND.Equals("*") && !item.QWUND.Equals("*"))
                        UCSB105040.QWUND = item.QWUND;
                    if (!string.IsNullOrEmpty(item.QYIND) && !item.QYIND.Equals("*") && !item.QYIND.Equals("*"))
                        UCSB105040.QYIND = item.QYIND;
                    // SJCZJE is copied under the same name.
                    if (!string.IsNullOrEmpty(item.SJCZJE) && !item.SJCZJE.Equals("*") && !item.SJCZJE.Equals("*"))
                        UCSB105040.SJCZJE = item.SJCZJE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105040.XM = item.XM;
                    // YJRBNYNSJE is stored in YJRBNYSSRJE. The target name differs in its middle
                    // letters, so the two names can only be matched by this line.
                    if (!string.IsNullOrEmpty(item.YJRBNYNSJE) && !item.YJRBNYNSJE.Equals("*") && !item.YJRBNYNSJE.Equals("*"))
                        UCSB105040.YJRBNYSSRJE = item.YJRBNYNSJE;
                    //资本化支出额
                    if (!string.IsNullOrEmpty(item.ZCJE) && !item.ZCJE.Equals("*") && !item.ZCJE.Equals("*"))
                        UCSB105040.ZCJE = item.ZCJE;
                    UCSB105040.BES = item.BES;
                    UCM_SB_SDSNBA105040.Add(UCSB105040);
                }
                // The 105040 list is added here.
                dicEntity.Add("M_SB_SDSNBA105040", UCM_SB_SDSNBA105040);
                #endregion 广告费和业务宣传费跨年度纳税调整情况明细表
                #region 资产损失（专项申报）税前扣除及纳税调整情况明细表
                // Converts the 105050 grid. Only YQNDZKCE is renamed; HC, LJJZYHNDKCE, NSTZJE,
                // SSGDKCL, SSJE, XM and ZZJE keep their names.
                List<UC_SB_SDSNBA105050Entity> UCM_SB_SDSNBA105050 = new List<UC_SB_SDSNBA105050Entity>();
                foreach (M_SB_SDSNBA105050Entity item in rdgM_SB_SDSNBA105050.DataSource)
                {
                    UC_SB_SDSNBA105050Entity UCSB105050 = new UC_SB_SDSNBA105050Entity();
                    //申报主表唯一标识
                    UCSB105050.CZWDBH = CZWDBH;
                    //主键                        
                    UCSB105050.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105050.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105050.CZWDXH = item.ID;
                    // LJJZYHNDKCE keeps its name on the target.
                    if (!string.IsNullOrEmpty(item.LJJZYHNDKCE) && !item.LJJZYHNDKCE.Equals("*") && !item.LJJZYHNDKCE.Equals("*"))
                        UCSB105050.LJJZYHNDKCE = item.LJJZYHNDKCE;
                    //纳税调整增加额
                    if (!string.IsNullOrEmpty(item.NSTZJE) && !item.NSTZJE.Equals("*") && !item.NSTZJE.Equals("*"))
                        UCSB105050.NSTZJE = item.NSTZJE;
                    // SSGDKCL keeps its name on the target.
                    if (!string.IsNullOrEmpty(item.SSGDKCL) && !item.SSGDKCL.Equals("*") && !item.SSGDKCL.Equals("*"))
                        UCSB105050.SSGDKCL = item.SSGDKCL;
                    //税收金额
                    if (!string.IsNullOrEmpty(item.SSJE) && !item.SSJE.Equals("*") && !item.SSJE.Equals("*"))
                        UCSB105050.SSJE = item.SSJE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105050.XM = item.XM;
                    // YQNDZKCE is stored in YQNDLJJZKCE, the one renamed column in this block.
                    if (!string.IsNullOrEmpty(item.YQNDZKCE) && !item.YQNDZKCE.Equals("*") && !item.YQNDZKCE.Equals("*"))
                        UCSB105050.YQNDLJJZKCE = item.YQNDZKCE;
                    // ZZJE is copied under the same name.
                    if (!string.IsNullOrEmpty(item.ZZJE) && !item.ZZJE.Equals("*") && !item.ZZJE.Equals("*"))
                        UCSB105050.ZZJE = item.ZZJE;

                    UCSB105050.BES = item.BES;
                    UCM_SB_SDSNBA105050.Add(UCSB105050);
                }
                // Stored under M_SB_SDSNBA105050.
                dicEntity.Add("M_SB_SDSNBA105050", UCM_SB_SDSNBA105050);
                #endregion 资产损失（专项申报）税前扣除及纳税调整情况明细表
                #region 资产损失税前扣除及纳税调整情况明细表
                // Converts the 105060 grid with only HC, JE and XM, all under unchanged names.
                List<UC_SB_SDSNBA105060Entity> UCM_SB_SDSNBA105060 = new List<UC_SB_SDSNBA105060Entity>();
                foreach (M_SB_SDSNBA105060Entity item in rdgM_SB_SDSNBA105060.DataSource)
                {
                    // As elsewhere, CZWDBH comes from the method argument rather than from the
                    // row, so every entity in this list carries the same value.
                    UC_SB_SDSNBA105060Entity UCSB105060 = new UC_SB_SDSNBA105060Entity();
                    //申报主表唯一标识
                    UCSB105060.CZWDBH = CZWDBH;
                    //主键                       
                    UCSB105060.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105060.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105060.CZWDXH = item.ID;
                    //金额
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*") && !item.JE.Equals("*"))
                        UCSB105060.JE = item.JE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105060.XM = item.XM;

                    UCSB105060.BES = item.BES;
                    UCM_SB_SDSNBA105060.Add(UCSB105060);
                }
                // The 105060 list is added here.
                dicEntity.Add("M_SB_SDSNBA105060", UCM_SB_SDSNBA105060);
                #endregion 资产损失税前扣除及纳税调整情况明细表
                #region M_SB_SDSNBA105070
                // Converts the 105070 grid. Several source columns move a GYXJZ or FGYXJZ fragment
                // to the front of the target name. The 105070MX block below repeats this mapping
                // line for line, so the two stay aligned only while both are edited together.
                List<UC_SB_SDSNBA105070Entity> UCM_SB_SDSNBA105070 = new List<UC_SB_SDSNBA105070Entity>();
                foreach (M_SB_SDSNBA105070Entity item in rdgM_SB_SDSNBA105070.DataSource)
                {
                    UC_SB_SDSNBA105070Entity UCSB105070 = new UC_SB_SDSNBA105070Entity();
                    //申报唯一标识
                    UCSB105070.CZWDBH = CZWDBH;
                    //主键                      
                    UCSB105070.ZJ = item.ZJ;
                    // ASSGDDKCXE goes to GYXJZASSGDJSDKCXE.
                    if (!string.IsNullOrEmpty(item.ASSGDDKCXE) && !item.ASSGDDKCXE.Equals("*") && !item.ASSGDDKCXE.Equals("*"))
                        UCSB105070.GYXJZASSGDJSDKCXE = item.ASSGDDKCXE;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105070.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105070.CZWDXH = item.ID;
                    //纳税调整增加额
                    if (!string.IsNullOrEmpty(item.NSTZJE) && !item.NSTZJE.Equals("*") && !item.NSTZJE.Equals("*"))
                        UCSB105070.NSTZJE = item.NSTZJE;
                    // NSTZJEGYXJZ goes to GYXJZNSTZJE, while plain NSTZJE above kept its name.
                    if (!string.IsNullOrEmpty(item.NSTZJEGYXJZ) && !item.NSTZJEGYXJZ.Equals("*") && !item.NSTZJEGYXJZ.Equals("*"))
                        UCSB105070.GYXJZNSTZJE = item.NSTZJEGYXJZ;
                    // SSJE lands in GYXJZSSJE; this block has no target property named SSJE.
                    if (!string.IsNullOrEmpty(item.SSJE) && !item.SSJE.Equals("*") && !item.SSJE.Equals("*"))
                        UCSB105070.GYXJZSSJE = item.SSJE;
                    // SZDWMC keeps its name.
                    if (!string.IsNullOrEmpty(item.SZDWMC) && !item.SZDWMC.Equals("*") && !item.SZDWMC.Equals("*"))
                        UCSB105070.SZDWMC = item.SZDWMC;
                    // ZZJEFGYXJZ goes to FGYXJZZZJE.
                    if (!string.IsNullOrEmpty(item.ZZJEFGYXJZ) && !item.ZZJEFGYXJZ.Equals("*") && !item.ZZJEFGYXJZ.Equals("*"))
                        UCSB105070.FGYXJZZZJE = item.ZZJEFGYXJZ;
                    // ZZJEGYXJZ goes to GYXJZZZJE. The FGYXJZ and GYXJZ variants therefore fill
                    // separate target properties.
                    if (!string.IsNullOrEmpty(item.ZZJEGYXJZ) && !item.ZZJEGYXJZ.Equals("*") && !item.ZZJEGYXJZ.Equals("*"))
                        UCSB105070.GYXJZZZJE = item.ZZJEGYXJZ;
                    UCSB105070.BES = item.BES;
                    UCM_SB_SDSNBA105070.Add(UCSB105070);
                }
                // The 105070 list is added here.
                dicEntity.Add("M_SB_SDSNBA105070", UCM_SB_SDSNBA105070);
                #endregion M_SB_SDSNBA105070
                #region M_SB_SDSNBA105070MX
                // Converts the MX grid with the same columns and target names as the 105070 block.
                // The rows go into UC_SB_SDSNBA105070MXEntity and are stored under their own key,
                // so the two grids never share a list.
                List<UC_SB_SDSNBA105070MXEntity> UCM_SB_SDSNBA105070MX = new List<UC_SB_SDSNBA105070MXEntity>();
                foreach (M_SB_SDSNBA105070MXEntity item in rdgM_SB_SDSNBA105070MX.DataSource)
                {
                    UC_SB_SDSNBA105070MXEntity UCSB105070MX = new UC_SB_SDSNBA105070MXEntity();
                    //申报唯一标识
                    UCSB105070MX.CZWDBH = CZWDBH;
                    //主键                       
                    UCSB105070MX.ZJ = item.ZJ;
                    // ASSGDDKCXE goes to GYXJZASSGDJSDKCXE, as in the 105070 block.
                    if (!string.IsNullOrEmpty(item.ASSGDDKCXE) && !item.ASSGDDKCXE.Equals("*") && !item.ASSGDDKCXE.Equals("*"))
                        UCSB105070MX.GYXJZASSGDJSDKCXE = item.ASSGDDKCXE;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105070MX.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105070MX.CZWDXH = item.ID;
                    //纳税调整增加额
                    if (!string.IsNullOrEmpty(item.NSTZJE) && !item.NSTZJE.Equals("*") && !item.NSTZJE.Equals("*"))
                        UCSB105070MX.NSTZJE = item.NSTZJE;
                    if (!string.IsNullOrEmpty(item.NSTZJEGYXJZ) && !item.NSTZJEGYXJZ.Equals("*") && !item.NSTZJEGYXJZ.Equals("*"))
                        UCSB105070MX.GYXJZNSTZJE = item.NSTZJEGYXJZ;
                    // SSJE again lands in GYXJZSSJE.
                    if (!string.IsNullOrEmpty(item.SSJE) && !item.SSJE.Equals("*") && !item.SSJE.Equals("*"))
                        UCSB105070MX.GYXJZSSJE = item.SSJE;
                    if (!string.IsNullOrEmpty(item.SZDWMC) && !item.SZDWMC.Equals("*") && !item.SZDWMC.Equals("*"))
                        UCSB105070MX.SZDWMC = item.SZDWMC;
                    // ZZJEFGYXJZ goes to FGYXJZZZJE and the next line sends ZZJEGYXJZ to
                    // GYXJZZZJE, mirroring the 105070 block.
                    if (!string.IsNullOrEmpty(item.ZZJEFGYXJZ) && !item.ZZJEFGYXJZ.Equals("*") && !item.ZZJEFGYXJZ.Equals("*"))
                        UCSB105070MX.FGYXJZZZJE = item.ZZJEFGYXJZ;
                    if (!string.IsNullOrEmpty(item.ZZJEGYXJZ) && !item.ZZJEGYXJZ.Equals("*") && !item.ZZJEGYXJZ.Equals("*"))
                        UCSB105070MX.GYXJZZZJE = item.ZZJEGYXJZ;
                    UCSB105070MX.BES = item.BES;
                    UCM_SB_SDSNBA105070MX.Add(UCSB105070MX);
                }
                // Stored under M_SB_SDSNBA105070MX.
                dicEntity.Add("M_SB_SDSNBA105070MX", UCM_SB_SDSNBA105070MX);
                #endregion M_SB_SDSNBA105070MX
                #region 固定资产加速折旧（扣除）优惠明细表
                // Converts the 105080 grid. Nearly every column is renamed here with an SSJE or
                // ZZJE prefix on the target, and the source JE goes to NSTZJE rather than JE.
                List<UC_SB_SDSNBA105080Entity> UCM_SB_SDSNBA105080 = new List<UC_SB_SDSNBA105080Entity>();
                foreach (M_SB_SDSNBA105080Entity item in rdgM_SB_SDSNBA105080.DataSource)
                {
                    // Only HC, TZYY and XM keep their names in this block; every other amount must
                    // be traced through the assignments below.
                    UC_SB_SDSNBA105080Entity UCSB105080 = new UC_SB_SDSNBA105080Entity();
                    //申报主表唯一标识
                    UCSB105080.CZWDBH = CZWDBH;
                    //主键                       
                    UCSB105080.ZJ = item.ZJ;
                    //本年实际已计提的折旧额
                    if (!string.IsNullOrEmpty(item.BNJSZJE) && !item.BNJSZJE.Equals("*") && !item.BNJSZJE.Equals("*"))
                        UCSB105080.SSJEBNJSSJE = item.BNJSZJE;
                    //本年申报的折旧额
                    if (!string.IsNullOrEmpty(item.BNZJTXE) && !item.BNZJTXE.Equals("*") && !item.BNZJTXE.Equals("*"))
                        UCSB105080.ZZJEBNSJTXE = item.BNZJTXE;
                    // GDZCJSZJE goes to SSJEGDZCJSSJE.
                    if (!string.IsNullOrEmpty(item.GDZCJSZJE) && !item.GDZCJSZJE.Equals("*") && !item.GDZCJSZJE.Equals("*"))
                        UCSB105080.SSJEGDZCJSSJE = item.GDZCJSZJE;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105080.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105080.CZWDXH = item.ID;
                    //金额
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*") && !item.JE.Equals("*"))
                        UCSB105080.NSTZJE = item.JE;
                    //截至本年累计已实际计提的折旧额
                    if (!string.IsNullOrEmpty(item.LJZJTXESSJE) && !item.LJZJTXESSJE.Equals("*") && !item.LJZJTXESSJE.Equals("*"))
                        UCSB105080.SSJELJZJTXE = item.LJZJTXESSJE;
                    //截至本年累计已申报的折旧额
                    if (!string.IsNullOrEmpty(item.LJZJTXEZZJE) && !item.LJZJTXEZZJE.Equals("*") && !item.LJZJTXEZZJE.Equals("*"))
                        UCSB105080.ZZJELJSJTXE = item.LJZJTXEZZJE;
                    // TZYY keeps its name.
                    if (!string.IsNullOrEmpty(item.TZYY) && !item.TZYY.Equals("*") && !item.TZYY.Equals("*"))
                        UCSB105080.TZYY = item.TZYY;
                    //资产名称
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105080.XM = item.XM;
                    // ZCJSJC goes to SSJEZCJSJC.
                    if (!string.IsNullOrEmpty(item.ZCJSJC) && !item.ZCJSJC.Equals("*") && !item.ZCJSJC.Equals("*"))
                        UCSB105080.SSJEZCJSJC = item.ZCJSJC;
                    // ZCZZJE goes to ZZJEZCZZJE.
                    if (!string.IsNullOrEmpty(item.ZCZZJE) && !item.ZCZZJE.Equals("*") && !item.ZCZZJE.Equals("*"))
                        UCSB105080.ZZJEZCZZJE = item.ZCZZJE;
                    // ZJTXE goes to SSJEBNZJTXE. BNJSZJE went to SSJEBNJSSJE above, so the two
                    // SSJEBN targets differ only at their end.
                    if (!string.IsNullOrEmpty(item.ZJTXE) && !item.ZJTXE.Equals("*") && !item.ZJTXE.Equals("*"))
                        UCSB105080.SSJEBNZJTXE = item.ZJTXE;
                    UCSB105080.BES = item.BES;
                    UCM_SB_SDSNBA105080.Add(UCSB105080);
                }
                // The 105080 list is added here.
                dicEntity.Add("M_SB_SDSNBA105080", UCM_SB_SDSNBA105080);
                #endregion 固定资产加速折旧（扣除）优惠明细表
                #region 固定资产加速折旧（扣除）优惠统计表（2016版）
                // Converts the 2016 grid, which differs from the others in two ways: the row type
                // is M_SB_2016SDSNBA105081Entity, and each filter tests "*" only once. The filter
                // result is the same as elsewhere, since null, empty or "*" still skips the
                // column.
                List<UC_SB_2016SDSNBA105081Entity> UCM_SB_2016SDSNBA105081 = new List<UC_SB_2016SDSNBA105081Entity>();
                foreach (M_SB_2016SDSNBA105081Entity item in rdgM_SB_2016SDSNBA105081.DataSource)
                {
                    // Every filtered column here keeps its name. CZWDXH receives item.ID directly,
                    // without the HasValue test the other blocks apply before that assignment.
                    UC_SB_2016SDSNBA105081Entity UCSB105081 = new UC_SB_2016SDSNBA105081Entity();
                    //申报主表唯一标识
                    UCSB105081.CZWDBH = CZWDBH;
                    //主键                    
                    UCSB105081.ZJ = item.ZJ;
                    //常规网端序号
                    UCSB105081.CZWDXH = item.ID;
                    //序号
                    if (!string.IsNullOrEmpty(item.XH) && !item.XH.Equals("*"))
                        UCSB105081.XH = item.XH;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*"))
                        UCSB105081.XM = item.XM;
                    //项目信息1
                    if (!string.IsNullOrEmpty(item.XM1) && !item.XM1.Equals("*"))
                        UCSB105081.XM1 = item.XM1;
                    //房屋、建筑物
                    if (!string.IsNullOrEmpty(item.FWJZWYZ) && !item.FWJZWYZ.Equals("*"))
                        UCSB105081.FWJZWYZ = item.FWJZWYZ;
                    // Pairs with FWJZWYZ above. The YZ and SSZJKCE columns of each asset group are
                    // filtered independently, so one can be set without the other.
                    if (!string.IsNullOrEmpty(item.FWJZWSSZJKCE) && !item.FWJZWSSZJKCE.Equals("*"))
                        UCSB105081.FWJZWSSZJKCE = item.FWJZWSSZJKCE;
                    if (!string.IsNullOrEmpty(item.FJHCLCJXHQTSCSBYZ) && !item.FJHCLCJXHQTSCSBYZ.Equals("*"))
                        UCSB105081.FJHCLCJXHQTSCSBYZ = item.FJHCLCJXHQTSCSBYZ;
                    // FJHCLCJXHQTSCSBSSZJKCE completes the pair started by FJHCLCJXHQTSCSBYZ.
                    if (!string.IsNullOrEmpty(item.FJHCLCJXHQTSCSBSSZJKCE) && !item.FJHCLCJXHQTSCSBSSZJKCE.Equals("*"))
                        UCSB105081.FJHCLCJXHQTSCSBSSZJKCE = item.FJHCLCJXHQTSCSBSSZJKCE;
                    if (!string.IsNullOrEmpty(item.YSCJYHDXGDQJGJJJYZ) && !item.YSCJYHDXGDQJGJJJYZ.Equals("*"))
                        UCSB105081.YSCJYHDXGDQJGJJJYZ = item.YSCJYHDXGDQJGJJJYZ;
                    // YSCJYHDXGDQJGJJJSSZJKCE completes its YZ pair from the line before.
                    if (!string.IsNullOrEmpty(item.YSCJYHDXGDQJGJJJSSZJKCE) && !item.YSCJYHDXGDQJGJJJSSZJKCE.Equals("*"))
                        UCSB105081.YSCJYHDXGDQJGJJJSSZJKCE = item.YSCJYHDXGDQJGJJJSSZJKCE;
                    if (!string.IsNullOrEmpty(item.FJHCLCYWDYSGJYZ) && !item.FJHCLCYWDYSGJYZ.Equals("*"))
                        UCSB105081.FJHCLCYWDYSGJYZ = item.FJHCLCYWDYSGJYZ;
                    // FJHCLCYWDYSGJSSZJKCE completes its YZ pair.
                    if (!string.IsNullOrEmpty(item.FJHCLCYWDYSGJSSZJKCE) && !item.FJHCLCYWDYSGJSSZJKCE.Equals("*"))
                        UCSB105081.FJHCLCYWDYSGJSSZJKCE = item.FJHCLCYWDYSGJSSZJKCE;
                    //电子设备
                    if (!string.IsNullOrEmpty(item.DZSBYZ) && !item.DZSBYZ.Equals("*"))
                        UCSB105081.DZSBYZ = item.DZSBYZ;
                    // DZSBSSZJKCE pairs with DZSBYZ.
                    if (!string.IsNullOrEmpty(item.DZSBSSZJKCE) && !item.DZSBSSZJKCE.Equals("*"))
                        UCSB105081.DZSBSSZJKCE = item.DZSBSSZJKCE;
                    //其他
                    if (!string.IsNullOrEmpty(item.QTYZ) && !item.QTYZ.Equals("*"))
                        UCSB105081.QTYZ = item.QTYZ;
                    // QTSSZJKCE pairs with QTYZ.
                    if (!string.IsNullOrEmpty(item.QTSSZJKCE) && !item.QTSSZJKCE.Equals("*"))
                        UCSB105081.QTSSZJKCE = item.QTSSZJKCE;
                    //合计原值
                    if (!string.IsNullOrEmpty(item.SSZJKCEHJYZ) && !item.SSZJKCEHJYZ.Equals("*"))
                        UCSB105081.SSZJKCEHJYZ = item.SSZJKCEHJYZ;
                    //合计会计折旧(折耗)额
                    if (!string.IsNullOrEmpty(item.SSZJKCEHJKJZJE) && !item.SSZJKCEHJKJZJE.Equals("*"))
                        UCSB105081.SSZJKCEHJKJZJE = item.SSZJKCEHJKJZJE;
                    //合计税收一般折旧(折耗)额
                    if (!string.IsNullOrEmpty(item.SSZJKCEHJZCZJE) && !item.SSZJKCEHJZCZJE.Equals("*"))
                        UCSB105081.SSZJKCEHJZCZJE = item.SSZJKCEHJZCZJE;
                    //合计税收加速折旧额
                    if (!string.IsNullOrEmpty(item.SSZJKCEHJSSZJE) && !item.SSZJKCEHJSSZJE.Equals("*"))
                        UCSB105081.SSZJKCEHJSSZJE = item.SSZJKCEHJSSZJE;
                    //合计纳税调整金额
                    if (!string.IsNullOrEmpty(item.SSZJKCEHJNSJSE) && !item.SSZJKCEHJNSJSE.Equals("*"))
                        UCSB105081.SSZJKCEHJNSJSE = item.SSZJKCEHJNSJSE;
                    // SSZJKCEHJJSZJYHTJE keeps its name. It is the last of the SSZJKCEHJ total
                    // columns copied for the row.
                    if (!string.IsNullOrEmpty(item.SSZJKCEHJJSZJYHTJE) && !item.SSZJKCEHJJSZJYHTJE.Equals("*"))
                        UCSB105081.SSZJKCEHJJSZJYHTJE = item.SSZJKCEHJJSZJYHTJE;
                    UCSB105081.BES = item.BES;
                    UCM_SB_2016SDSNBA105081.Add(UCSB105081);
                }
                // This key carries the 2016 prefix, matching its grid name.
                dicEntity.Add("M_SB_2016SDSNBA105081", UCM_SB_2016SDSNBA105081);
                #endregion 固定资产加速折旧（扣除）优惠统计表（2016版）
                #region 职工教育经费支出纳税调整情况明细表
                // Converts the 105090 grid: HC, NSTZJE, SSJE, XM and ZZJE, all under unchanged
                // names.
                List<UC_SB_SDSNBA105090Entity> UCM_SB_SDSNBA105090 = new List<UC_SB_SDSNBA105090Entity>();
                foreach (M_SB_SDSNBA105090Entity item in rdgM_SB_SDSNBA105090.DataSource)
                {
                    // Worked example: a row with NSTZJE "*" and ZZJE "12" yields ZZJE "12" and
                    // leaves NSTZJE at its initial value.
                    UC_SB_SDSNBA105090Entity UCSB105090 = new UC_SB_SDSNBA105090Entity();
                    //申报主表唯一标识
                    UCSB105090.CZWDBH = CZWDBH;
                    //主键                       
                    UCSB105090.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105090.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105090.CZWDXH = item.ID;
                    //纳税调整增加额
                    if (!string.IsNullOrEmpty(item.NSTZJE) && !item.NSTZJE.Equals("*") && !item.NSTZJE.Equals("*"))
                        UCSB105090.NSTZJE = item.NSTZJE;
                    //税收金额
                    if (!string.IsNullOrEmpty(item.SSJE) && !item.SSJE.Equals("*") && !item.SSJE.Equals("*"))
                        UCSB105090.SSJE = item.SSJE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105090.XM = item.XM;
                    //纳税调整减少额
                    if (!string.IsNullOrEmpty(item.ZZJE) && !item.ZZJE.Equals("*") && !item.ZZJE.Equals("*"))
                        UCSB105090.ZZJE = item.ZZJE;

                    UCSB105090.BES = item.BES;
                    UCM_SB_SDSNBA105090.Add(UCSB105090);
                }
                // Stored under M_SB_SDSNBA105090.
                dicEntity.Add("M_SB_SDSNBA105090", UCM_SB_SDSNBA105090);
                #endregion 职工教育经费支出纳税调整情况明细表
                #region M_SB_SDSNBA105091MX1
                // Converts MX1, the first of five 105091MX blocks. All five map the same columns
                // (CZSR, HC, JSJC, NSTZJE, PCSR, SSJE, XM and ZZJE) under unchanged names, but
                // each reads its own grid and fills its own list and key.
                List<UC_SB_SDSNBA105091MX1Entity> UCM_SB_SDSNBA105091MX1 = new List<UC_SB_SDSNBA105091MX1Entity>();
                foreach (M_SB_SDSNBA105091MX1Entity item in rdgM_SB_SDSNBA105091MX1.DataSource)
                {
                    UC_SB_SDSNBA105091MX1Entity UCSB105091MX1 = new UC_SB_SDSNBA105091MX1Entity();
                    //申报主表唯一标识
                    UCSB105091MX1.CZWDBH = CZWDBH;
                    //主键                      
                    UCSB105091MX1.ZJ = item.ZJ;
                    // CZSR keeps its name.
                    if (!string.IsNullOrEmpty(item.CZSR) && !item.CZSR.Equals("*") && !item.CZSR.Equals("*"))
                        UCSB105091MX1.CZSR = item.CZSR;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105091MX1.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105091MX1.CZWDXH = item.ID;
                    // JSJC keeps its name.
                    if (!string.IsNullOrEmpty(item.JSJC) && !item.JSJC.Equals("*") && !item.JSJC.Equals("*"))
                        UCSB105091MX1.JSJC = item.JSJC;
                    //纳税调整增加额
                    if (!string.IsNullOrEmpty(item.NSTZJE) && !item.NSTZJE.Equals("*") && !item.NSTZJE.Equals("*"))
                        UCSB105091MX1.NSTZJE = item.NSTZJE;
                    // PCSR keeps its name.
                    if (!string.IsNullOrEmpty(item.PCSR) && !item.PCSR.Equals("*") && !item.PCSR.Equals("*"))
                        UCSB105091MX1.PCSR = item.PCSR;
                    //税收金额
                    if (!string.IsNullOrEmpty(item.SSJE) && !item.SSJE.Equals("*") && !item.SSJE.Equals("*"))
                        UCSB105091MX1.SSJE = item.SSJE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105091MX1.XM = item.XM;
                    //纳税调整减少额
                    if (!string.IsNullOrEmpty(item.ZZJE) && !item.ZZJE.Equals("*") && !item.ZZJE.Equals("*"))
                        UCSB105091MX1.ZZJE = item.ZZJE;

                    UCSB105091MX1.BES = item.BES;
                    UCM_SB_SDSNBA105091MX1.Add(UCSB105091MX1);
                }
                // Stored under M_SB_SDSNBA105091MX1.
                dicEntity.Add("M_SB_SDSNBA105091MX1", UCM_SB_SDSNBA105091MX1);
                #endregion	M_SB_SDSNBA105091MX1
                #region M_SB_SDSNBA105091MX2
                // Converts MX2, the same mapping as MX1 over rdgM_SB_SDSNBA105091MX2.
                List<UC_SB_SDSNBA105091MX2Entity> UCM_SB_SDSNBA105091MX2 = new List<UC_SB_SDSNBA105091MX2Entity>();
                foreach (M_SB_SDSNBA105091MX2Entity item in rdgM_SB_SDSNBA105091MX2.DataSource)
                {
                    // Rows are cast to M_SB_SDSNBA105091MX2Entity. A row from another MX grid
                    // bound here by mistake would throw InvalidCastException, not be converted.
                    UC_SB_SDSNBA105091MX2Entity UCSB105091MX2 = new UC_SB_SDSNBA105091MX2Entity();
                    //申报主表唯一标识
                    UCSB105091MX2.CZWDBH = CZWDBH;
                    //主键                     
                    UCSB105091MX2.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.CZSR) && !item.CZSR.Equals("*") && !item.CZSR.Equals("*"))
                        UCSB105091MX2.CZSR = item.CZSR;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105091MX2.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105091MX2.CZWDXH = item.ID;
                    if (!string.IsNullOrEmpty(item.JSJC) && !item.JSJC.Equals("*") && !item.JSJC.Equals("*"))
                        UCSB105091MX2.JSJC = item.JSJC;
                    //纳税调整增加额
                    if (!string.IsNullOrEmpty(item.NSTZJE) && !item.NSTZJE.Equals("*") && !item.NSTZJE.Equals("*"))
                        UCSB105091MX2.NSTZJE = item.NSTZJE;
                    if (!string.IsNullOrEmpty(item.PCSR) && !item.PCSR.Equals("*") && !item.PCSR.Equals("*"))
                        UCSB105091MX2.PCSR = item.PCSR;
                    //税收金额
                    if (!string.IsNullOrEmpty(item.SSJE) && !item.SSJE.Equals("*") && !item.SSJE.Equals("*"))
                        UCSB105091MX2.SSJE = item.SSJE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105091MX2.XM = item.XM;
                    //纳税调整减少额
                    if (!string.IsNullOrEmpty(item.ZZJE) && !item.ZZJE.Equals("*") && !item.ZZJE.Equals("*"))
                        UCSB105091MX2.ZZJE = item.ZZJE;

                    UCSB105091MX2.BES = item.BES;
                    UCM_SB_SDSNBA105091MX2.Add(UCSB105091MX2);
                }
                // Stored under M_SB_SDSNBA105091MX2.
                dicEntity.Add("M_SB_SDSNBA105091MX2", UCM_SB_SDSNBA105091MX2);
                #endregion	M_SB_SDSNBA105091MX2
                #region M_SB_SDSNBA105091MX3
                // Converts MX3 with the same eight-column mapping.
                List<UC_SB_SDSNBA105091MX3Entity> UCM_SB_SDSNBA105091MX3 = new List<UC_SB_SDSNBA105091MX3Entity>();
                foreach (M_SB_SDSNBA105091MX3Entity item in rdgM_SB_SDSNBA105091MX3.DataSource)
                {
                    // Worked example: a row with CZSR "100", PCSR null and JSJC "*" produces an
                    // entity with only CZSR set among those three.
                    UC_SB_SDSNBA105091MX3Entity UCSB105091MX3 = new UC_SB_SDSNBA105091MX3Entity();
                    //申报主表唯一标识
                    UCSB105091MX3.CZWDBH = CZWDBH;
                    //主键                    
                    UCSB105091MX3.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.CZSR) && !item.CZSR.Equals("*") && !item.CZSR.Equals("*"))
                        UCSB105091MX3.CZSR = item.CZSR;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105091MX3.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105091MX3.CZWDXH = item.ID;
                    if (!string.IsNullOrEmpty(item.JSJC) && !item.JSJC.Equals("*") && !item.JSJC.Equals("*"))
                        UCSB105091MX3.JSJC = item.JSJC;
                    //纳税调整增加额
                    if (!string.IsNullOrEmpty(item.NSTZJE) && !item.NSTZJE.Equals("*") && !item.NSTZJE.Equals("*"))
                        UCSB105091MX3.NSTZJE = item.NSTZJE;
                    if (!string.IsNullOrEmpty(item.PCSR) && !item.PCSR.Equals("*") && !item.PCSR.Equals("*"))
                        UCSB105091MX3.PCSR = item.PCSR;
                    //税收金额
                    if (!string.IsNullOrEmpty(item.SSJE) && !item.SSJE.Equals("*") && !item.SSJE.Equals("*"))
                        UCSB105091MX3.SSJE = item.SSJE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105091MX3.XM = item.XM;
                    //纳税调整减少额
                    if (!string.IsNullOrEmpty(item.ZZJE) && !item.ZZJE.Equals("*") && !item.ZZJE.Equals("*"))
                        UCSB105091MX3.ZZJE = item.ZZJE;

                    UCSB105091MX3.BES = item.BES;
                    UCM_SB_SDSNBA105091MX3.Add(UCSB105091MX3);
                }
                // Stored under M_SB_SDSNBA105091MX3.
                dicEntity.Add("M_SB_SDSNBA105091MX3", UCM_SB_SDSNBA105091MX3);
                #endregion	M_SB_SDSNBA105091MX3
                #region M_SB_SDSNBA105091MX4
                // Converts MX4 with the same mapping.
                List<UC_SB_SDSNBA105091MX4Entity> UCM_SB_SDSNBA105091MX4 = new List<UC_SB_SDSNBA105091MX4Entity>();
                foreach (M_SB_SDSNBA105091MX4Entity item in rdgM_SB_SDSNBA105091MX4.DataSource)
                {
                    // A fresh UC_SB_SDSNBA105091MX4Entity per row keeps each row's values separate
                    // in the list.
                    UC_SB_SDSNBA105091MX4Entity UCSB105091MX4 = new UC_SB_SDSNBA105091MX4Entity();
                    //申报主表唯一标识
                    UCSB105091MX4.CZWDBH = CZWDBH;
                    //主键                        
                    UCSB105091MX4.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.CZSR) && !item.CZSR.Equals("*") && !item.CZSR.Equals("*"))
                        UCSB105091MX4.CZSR = item.CZSR;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105091MX4.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105091MX4.CZWDXH = item.ID;
                    if (!string.IsNullOrEmpty(item.JSJC) && !item.JSJC.Equals("*") && !item.JSJC.Equals("*"))
                        UCSB105091MX4.JSJC = item.JSJC;
                    //纳税调整增加额
                    if (!string.IsNullOrEmpty(item.NSTZJE) && !item.NSTZJE.Equals("*") && !item.NSTZJE.Equals("*"))
                        UCSB105091MX4.NSTZJE = item.NSTZJE;
                    if (!string.IsNullOrEmpty(item.PCSR) && !item.PCSR.Equals("*") && !item.PCSR.Equals("*"))
                        UCSB105091MX4.PCSR = item.PCSR;
                    //税收金额
                    if (!string.IsNullOrEmpty(item.SSJE) && !item.SSJE.Equals("*") && !item.SSJE.Equals("*"))
                        UCSB105091MX4.SSJE = item.SSJE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105091MX4.XM = item.XM;
                    //纳税调整减少额
                    if (!string.IsNullOrEmpty(item.ZZJE) && !item.ZZJE.Equals("*") && !item.ZZJE.Equals("*"))
                        UCSB105091MX4.ZZJE = item.ZZJE;

                    UCSB105091MX4.BES = item.BES;
                    UCM_SB_SDSNBA105091MX4.Add(UCSB105091MX4);
                }
                // Stored under M_SB_SDSNBA105091MX4.
                dicEntity.Add("M_SB_SDSNBA105091MX4", UCM_SB_SDSNBA105091MX4);
                #endregion	M_SB_SDSNBA105091MX4
                #region M_SB_SDSNBA105091MX5
                // Converts MX5, the last of the five 105091MX blocks.
                List<UC_SB_SDSNBA105091MX5Entity> UCM_SB_SDSNBA105091MX5 = new List<UC_SB_SDSNBA105091MX5Entity>();
                foreach (M_SB_SDSNBA105091MX5Entity item in rdgM_SB_SDSNBA105091MX5.DataSource)
                {
                    // Same filters as MX1 to MX4. Changes to one of these mappings are not picked
                    // up by the others, because each block spells its assignments out separately.
                    UC_SB_SDSNBA105091MX5Entity UCSB105091MX5 = new UC_SB_SDSNBA105091MX5Entity();
                    //申报主表唯一标识
                    UCSB105091MX5.CZWDBH = CZWDBH;
                    //主键                     
                    UCSB105091MX5.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.CZSR) && !item.CZSR.Equals("*") && !item.CZSR.Equals("*"))
                        UCSB105091MX5.CZSR = item.CZSR;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105091MX5.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105091MX5.CZWDXH = item.ID;
                    if (!string.IsNullOrEmpty(item.JSJC) && !item.JSJC.Equals("*") && !item.JSJC.Equals("*"))
                        UCSB105091MX5.JSJC = item.JSJC;
                    //纳税调整增加额
                    if (!string.IsNullOrEmpty(item.NSTZJE) && !item.NSTZJE.Equals("*") && !item.NSTZJE.Equals("*"))
                        UCSB105091MX5.NSTZJE = item.NSTZJE;
                    if (!string.IsNullOrEmpty(item.PCSR) && !item.PCSR.Equals("*") && !item.PCSR.Equals("*"))
                        UCSB105091MX5.PCSR = item.PCSR;
                    //税收金额
                    if (!string.IsNullOrEmpty(item.SSJE) && !item.SSJE.Equals("*") && !item.SSJE.Equals("*"))
                        UCSB105091MX5.SSJE = item.SSJE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105091MX5.XM = item.XM;
                    //纳税调整减少额
                    if (!string.IsNullOrEmpty(item.ZZJE) && !item.ZZJE.Equals("*") && !item.ZZJE.Equals("*"))
                        UCSB105091MX5.ZZJE = item.ZZJE;
                    UCSB105091MX5.BES = item.BES;
                    UCM_SB_SDSNBA105091MX5.Add(UCSB105091MX5);
                }
                // Stored under M_SB_SDSNBA105091MX5.
                dicEntity.Add("M_SB_SDSNBA105091MX5", UCM_SB_SDSNBA105091MX5);
                #endregion	M_SB_SDSNBA105091MX5
                #region M_SB_SDSNBA105100
                // Converts the 105100 grid. Its amounts split into TSXSWCL and YBXSWCL variants,
                // and on the target those fragments move to the front of the name.
                List<UC_SB_SDSNBA105100Entity> UCM_SB_SDSNBA105100 = new List<UC_SB_SDSNBA105100Entity>();
                foreach (M_SB_SDSNBA105100Entity item in rdgM_SB_SDSNBA105100.DataSource)
                {
                    UC_SB_SDSNBA105100Entity UCSB105100 = new UC_SB_SDSNBA105100Entity();
                    //申报主表唯一标识
                    UCSB105100.CZWDBH = CZWDBH;
                    //主键                     
                    UCSB105100.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105100.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105100.CZWDXH = item.ID;
                    //调减金额
                    if (!string.IsNullOrEmpty(item.NSTZJE) && !item.NSTZJE.Equals("*") && !item.NSTZJE.Equals("*"))
                        UCSB105100.NSTZJE = item.NSTZJE;
                    // NSTZJETSXSWCL is stored in TSXSWCLSTZJE. The target is spelled with STZJE,
                    // whereas its YBXSWCL counterpart on the next mapping ends in NSTZJE, so the
                    // two names are not a letter-for-letter pair.
                    if (!string.IsNullOrEmpty(item.NSTZJETSXSWCL) && !item.NSTZJETSXSWCL.Equals("*") && !item.NSTZJETSXSWCL.Equals("*"))
                        UCSB105100.TSXSWCLSTZJE = item.NSTZJETSXSWCL;
                    // NSTZJEYBXSWCL goes to YBXSWCLNSTZJE.
                    if (!string.IsNullOrEmpty(item.NSTZJEYBXSWCL) && !item.NSTZJEYBXSWCL.Equals("*") && !item.NSTZJEYBXSWCL.Equals("*"))
                        UCSB105100.YBXSWCLNSTZJE = item.NSTZJEYBXSWCL;
                    // SSJETSXSWCL goes to TSXSWCLSSJE.
                    if (!string.IsNullOrEmpty(item.SSJETSXSWCL) && !item.SSJETSXSWCL.Equals("*") && !item.SSJETSXSWCL.Equals("*"))
                        UCSB105100.TSXSWCLSSJE = item.SSJETSXSWCL;
                    // SSJEYBXSWCL goes to YBXSWCLSSJE.
                    if (!string.IsNullOrEmpty(item.SSJEYBXSWCL) && !item.SSJEYBXSWCL.Equals("*") && !item.SSJEYBXSWCL.Equals("*"))
                        UCSB105100.YBXSWCLSSJE = item.SSJEYBXSWCL;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105100.XM = item.XM;
                    // ZZJETSXSWCL goes to TSXSWCLZZJE.
                    if (!string.IsNullOrEmpty(item.ZZJETSXSWCL) && !item.ZZJETSXSWCL.Equals("*") && !item.ZZJETSXSWCL.Equals("*"))
                        UCSB105100.TSXSWCLZZJE = item.ZZJETSXSWCL;
                    // ZZJEYBXSWCL goes to YBXSWCLZZJE, the last of the six moved-fragment
                    // mappings.
                    if (!string.IsNullOrEmpty(item.ZZJEYBXSWCL) && !item.ZZJEYBXSWCL.Equals("*") && !item.ZZJEYBXSWCL.Equals("*"))
                        UCSB105100.YBXSWCLZZJE = item.ZZJEYBXSWCL;
                    UCSB105100.BES = item.BES;
                    UCM_SB_SDSNBA105100.Add(UCSB105100);
                }
                // Stored under M_SB_SDSNBA105100.
                dicEntity.Add("M_SB_SDSNBA105100", UCM_SB_SDSNBA105100);
                #endregion	M_SB_SDSNBA105100
                #region M_SB_SDSNBA105110
                // Converts the 105110 grid with HC, JE and XM under unchanged names.
                List<UC_SB_SDSNBA105110Entity> UCM_SB_SDSNBA105110 = new List<UC_SB_SDSNBA105110Entity>();
                foreach (M_SB_SDSNBA105110Entity item in rdgM_SB_SDSNBA105110.DataSource)
                {
                    UC_SB_SDSNBA105110Entity UCSB105110 = new UC_SB_SDSNBA105110Entity();
                    //申报主表唯一标识
                    UCSB105110.CZWDBH = CZWDBH;
                    //主键                     
                    UCSB105110.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105110.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105110.CZWDXH = item.ID;
                    //金额
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*") && !item.JE.Equals("*"))
                        UCSB105110.JE = item.JE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105110.XM = item.XM;
                    UCSB105110.BES = item.BES;
                    UCM_SB_SDSNBA105110.Add(UCSB105110);
                }
                // The 105110 list is added here.
                dicEntity.Add("M_SB_SDSNBA105110", UCM_SB_SDSNBA105110);
                #endregion	M_SB_SDSNBA105110
                #region M_SB_SDSNBA105120
                // Converts the 105120 grid: HC, NSTZJE, SSJE, XM and ZZJE, all under unchanged
                // names.
                List<UC_SB_SDSNBA105120Entity> UCM_SB_SDSNBA105120 = new List<UC_SB_SDSNBA105120Entity>();
                foreach (M_SB_SDSNBA105120Entity item in rdgM_SB_SDSNBA105120.DataSource)
                {
                    UC_SB_SDSNBA105120Entity UCSB105120 = new UC_SB_SDSNBA105120Entity();
                    //申报主表唯一标识
                    UCSB105120.CZWDBH = CZWDBH;
                    //主键                    
                    UCSB105120.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB105120.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB105120.CZWDXH = item.ID;
                    //调减金额
                    if (!string.IsNullOrEmpty(item.NSTZJE) && !item.NSTZJE.Equals("*") && !item.NSTZJE.Equals("*"))
                        UCSB105120.NSTZJE = item.NSTZJE;
                    // SSJE is copied under the same name.
                    if (!string.IsNullOrEmpty(item.SSJE) && !item.SSJE.Equals("*") && !item.SSJE.Equals("*"))
                        UCSB105120.SSJE = item.SSJE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB105120.XM = item.XM;
                    // ZZJE is copied under the same name.
                    if (!string.IsNullOrEmpty(item.ZZJE) && !item.ZZJE.Equals("*") && !item.ZZJE.Equals("*"))
                        UCSB105120.ZZJE = item.ZZJE;
                    UCSB105120.BES = item.BES;
                    UCM_SB_SDSNBA105120.Add(UCSB105120);
                }
                // Stored under M_SB_SDSNBA105120.
                dicEntity.Add("M_SB_SDSNBA105120", UCM_SB_SDSNBA105120);
                #endregion	M_SB_SDSNBA105120
                #region 企业所得税弥补亏损明细表
                // Converts the 106000 grid. Two columns are renamed: BNSJMBDYQNDKSE and QSANND.
                // All the others keep their names.
                List<UC_SB_SDSNBA106000Entity> UCM_SB_SDSNBA106000 = new List<UC_SB_SDSNBA106000Entity>();
                foreach (M_SB_SDSNBA106000Entity item in rdgM_SB_SDSNBA106000.DataSource)
                {
                    UC_SB_SDSNBA106000Entity UCSB106000 = new UC_SB_SDSNBA106000Entity();
                    //申报主表唯一标识
                    UCSB106000.CZWDBH = CZWDBH;
                    //主键                        
                    UCSB106000.ZJ = item.ZJ;
                    // BNSJMBDYQNDKSE is stored in BNDSJMBDYQNDKSE, which has an extra D after BN
                    // on the target.
                    if (!string.IsNullOrEmpty(item.BNSJMBDYQNDKSE) && !item.BNSJMBDYQNDKSE.Equals("*") && !item.BNSJMBDYQNDKSE.Equals("*"))
                        UCSB106000.BNDSJMBDYQNDKSE = item.BNSJMBDYQNDKSE;
                    // DNKMBDKSE keeps its name.
                    if (!string.IsNullOrEmpty(item.DNKMBDKSE) && !item.DNKMBDKSE.Equals("*") && !item.DNKMBDKSE.Equals("*"))
                        UCSB106000.DNKMBDKSE = item.DNKMBDKSE;
                    // HBFLZRKMBDKSE keeps its name.
                    if (!string.IsNullOrEmpty(item.HBFLZRKMBDKSE) && !item.HBFLZRKMBDKSE.Equals("*") && !item.HBFLZRKMBDKSE.Equals("*"))
                        UCSB106000.HBFLZRKMBDKSE = item.HBFLZRKMBDKSE;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB106000.HC = item.HC;
                    //合计
                    if (!string.IsNullOrEmpty(item.HJ) && !item.HJ.Equals("*") && !item.HJ.Equals("*"))
                        UCSB106000.HJ = item.HJ;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB106000.CZWDXH = item.ID;
                    // KJZYHNDMBDKSE keeps its name.
                    if (!string.IsNullOrEmpty(item.KJZYHNDMBDKSE) && !item.KJZYHNDMBDKSE.Equals("*") && !item.KJZYHNDMBDKSE.Equals("*"))
                        UCSB106000.KJZYHNDMBDKSE = item.KJZYHNDMBDKSE;
                    //年度
                    if (!string.IsNullOrEmpty(item.ND) && !item.ND.Equals("*") && !item.ND.Equals("*"))
                        UCSB106000.ND = item.ND;
                    // NSTZHSD keeps its name.
                    if (!string.IsNullOrEmpty(item.NSTZHSD) && !item.NSTZHSD.Equals("*") && !item.NSTZHSD.Equals("*"))
                        UCSB106000.NSTZHSD = item.NSTZHSD;
                    //“前二年度”列填报金额
                    if (!string.IsNullOrEmpty(item.QERND) && !item.QERND.Equals("*") && !item.QERND.Equals("*"))
                        UCSB106000.QERND = item.QERND;
                    //“前三年度”列填报金额
                    if (!string.IsNullOrEmpty(item.QSANND) && !item.QSANND.Equals("*") && !item.QSANND.Equals("*"))
                        UCSB106000.QSANDU = item.QSANND;
                    //“前四年度”列填报金额
                    if (!string.IsNullOrEmpty(item.QSIND) && !item.QSIND.Equals("*") && !item.QSIND.Equals("*"))
                        UCSB106000.QSIND = item.QSIND;
                    //“前一年度”列填报金额
                    if (!string.IsNullOrEmpty(item.QYIND) && !item.QYIND.Equals("*") && !item.QYIND.Equals("*"))
                        UCSB106000.QYIND = item.QYIND;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB106000.XM = item.XM;
                    // Among the year columns just copied, QSANND is the one whose target is
                    // spelled differently (QSANDU), while QYIND, QERND and QSIND keep their names.
                    UCSB106000.BES = item.BES;
                    UCM_SB_SDSNBA106000.Add(UCSB106000);
                }
                // Stored under M_SB_SDSNBA106000.
                dicEntity.Add("M_SB_SDSNBA106000", UCM_SB_SDSNBA106000);
                #endregion	企业所得税弥补亏损明细表
                #region M_SB_SDSNBA107010
                // Converts the 107010 grid with HC, JE and XM under unchanged names.
                List<UC_SB_SDSNBA107010Entity> UCM_SB_SDSNBA107010 = new List<UC_SB_SDSNBA107010Entity>();
                foreach (M_SB_SDSNBA107010Entity item in rdgM_SB_SDSNBA107010.DataSource)
                {
                    UC_SB_SDSNBA107010Entity UCSB107010 = new UC_SB_SDSNBA107010Entity();
                    //申报主表唯一标识
                    UCSB107010.CZWDBH = CZWDBH;
                    //主键                        
                    UCSB107010.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB107010.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB107010.CZWDXH = item.ID;
                    //金额
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*") && !item.JE.Equals("*"))
                        UCSB107010.JE = item.JE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB107010.XM = item.XM;
                    UCSB107010.BES = item.BES;
                    UCM_SB_SDSNBA107010.Add(UCSB107010);
                }
                // The 107010 list is added here.
                dicEntity.Add("M_SB_SDSNBA107010", UCM_SB_SDSNBA107010);
                #endregion	M_SB_SDSNBA107010
                #region M_SB_SDSNBA107011
                // Converts the 107011 grid. Many columns are renamed with reordered or altered
                // fragments, so each source must be matched to its target by the assignment lines
                // below rather than by name.
                List<UC_SB_SDSNBA107011Entity> UCM_SB_SDSNBA107011 = new List<UC_SB_SDSNBA107011Entity>();
                foreach (M_SB_SDSNBA107011Entity item in rdgM_SB_SDSNBA107011.DataSource)
                {
                    UC_SB_SDSNBA107011Entity UCSB107011 = new UC_SB_SDSNBA107011Entity();
                    //申报主表唯一标识
                    UCSB107011.CZWDBH = CZWDBH;
                    //主键                       
                    UCSB107011.ZJ = item.ZJ;
                    // BQSQYLJWFPLRHLJYYYXYBF goes to BQSQYLJWFPLRHLJYYGJJYXYBF.
                    if (!string.IsNullOrEmpty(item.BQSQYLJWFPLRHLJYYYXYBF) && !item.BQSQYLJWFPLRHLJYYYXYBF.Equals("*") && !item.BQSQYLJWFPLRHLJYYYXYBF.Equals("*"))
                        UCSB107011.BQSQYLJWFPLRHLJYYGJJYXYBF = item.BQSQYLJWFPLRHLJYYYXYBF;
                    // BTZDQY goes to BTZQYTB.
                    if (!string.IsNullOrEmpty(item.BTZDQY) && !item.BTZDQY.Equals("*") && !item.BTZDQY.Equals("*"))
                        UCSB107011.BTZQYTB = item.BTZDQY;
                    // BTZQYZCLRFPFZGJDSJ goes to BTZQYZCLRFPHZGJDSJ.
                    if (!string.IsNullOrEmpty(item.BTZQYZCLRFPFZGJDSJ) && !item.BTZQYZCLRFPFZGJDSJ.Equals("*") && !item.BTZQYZCLRFPFZGJDSJ.Equals("*"))
                        UCSB107011.BTZQYZCLRFPHZGJDSJ = item.BTZQYZCLRFPFZGJDSJ;
                    // CBTZDQYCHHJSZC goes to CBTZQYCHHJSTZQDDZC.
                    if (!string.IsNullOrEmpty(item.CBTZDQYCHHJSZC) && !item.CBTZDQYCHHJSZC.Equals("*") && !item.CBTZDQYCHHJSZC.Equals("*"))
                        UCSB107011.CBTZQYCHHJSTZQDDZC = item.CBTZDQYCHHJSZC;
                    // CHFJSTZXYBTZQYLJWFPLRHLJYYGJ goes to CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ.
                    if (!string.IsNullOrEmpty(item.CHFJSTZXYBTZQYLJWFPLRHLJYYGJ) && !item.CHFJSTZXYBTZQYLJWFPLRHLJYYGJ.Equals("*") && !item.CHFJSTZXYBTZQYLJWFPLRHLJYYGJ.Equals("*"))
                        UCSB107011.CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ = item.CHFJSTZXYBTZQYLJWFPLRHLJYYGJ;
                    // FDDBQZDQYQSSYZC goes to FDDBTZQYQSSYZC.
                    if (!string.IsNullOrEmpty(item.FDDBQZDQYQSSYZC) && !item.FDDBQZDQYQSSYZC.Equals("*") && !item.FDDBQZDQYQSSYZC.Equals("*"))
                        UCSB107011.FDDBTZQYQSSYZC = item.FDDBQZDQYQSSYZC;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB107011.HC = item.HC;
                    //合计
                    if (!string.IsNullOrEmpty(item.HJ) && !item.HJ.Equals("*") && !item.HJ.Equals("*"))
                        UCSB107011.HJ = item.HJ;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB107011.CZWDXH = item.ID;
                    // JSTZBL keeps its name.
                    if (!string.IsNullOrEmpty(item.JSTZBL) && !item.JSTZBL.Equals("*") && !item.JSTZBL.Equals("*"))
                        UCSB107011.JSTZBL = item.JSTZBL;
                    // QDZCZCGSHCSTZCBBF goes to QDZCZCGHSCSTZCBBF.
                    if (!string.IsNullOrEmpty(item.QDZCZCGSHCSTZCBBF) && !item.QDZCZCGSHCSTZCBBF.Equals("*") && !item.QDZCZCGSHCSTZCBBF.Equals("*"))
                        UCSB107011.QDZCZCGHSCSTZCBBF = item.QDZCZCGSHCSTZCBBF;
                    // SHCSTZCB goes to SHCSTZBL, so the target ends in BL although the source ends
                    // in CB.
                    if (!string.IsNullOrEmpty(item.SHCSTZCB) && !item.SHCSTZCB.Equals("*") && !item.SHCSTZCB.Equals("*"))
                        UCSB107011.SHCSTZBL = item.SHCSTZCB;
                    //投资比例
                    if (!string.IsNullOrEmpty(item.TZBL) && !item.TZBL.Equals("*") && !item.TZBL.Equals("*"))
                        UCSB107011.TZBL = item.TZBL;
                    //投资成本
                    if (!string.IsNullOrEmpty(item.TZCB) && !item.TZCB.Equals("*") && !item.TZCB.Equals("*"))
                        UCSB107011.TZCB = item.TZCB;
                    // TZXZValue goes to TZXZTB. As with other Value-suffixed columns, the Value
                    // form is what gets copied.
                    if (!string.IsNullOrEmpty(item.TZXZValue) && !item.TZXZValue.Equals("*") && !item.TZXZValue.Equals("*"))
                        UCSB107011.TZXZTB = item.TZXZValue;
                    // YJDGSBGSDGXHLDQYXTZSYJE goes to YJDGSYBGSDLXHLDQYXZTZSYJE.
                    if (!string.IsNullOrEmpty(item.YJDGSBGSDGXHLDQYXTZSYJE) && !item.YJDGSBGSDGXHLDQYXTZSYJE.Equals("*") && !item.YJDGSBGSDGXHLDQYXTZSYJE.Equals("*"))
                        UCSB107011.YJDGSYBGSDLXHLDQYXZTZSYJE = item.YJDGSBGSDGXHLDQYXTZSYJE;
                    // YQRDGXSDBTZQYQSJE goes to BTZQYQSQRJEYQRDGXSD: the YQRDGXSD fragment moves
                    // from front to back.
                    if (!string.IsNullOrEmpty(item.YQRDGXSDBTZQYQSJE) && !item.YQRDGXSDBTZQYQSJE.Equals("*") && !item.YQRDGXSDBTZQYQSJE.Equals("*"))
                        UCSB107011.BTZQYQSQRJEYQRDGXSD = item.YQRDGXSDBTZQYQSJE;
                    // YQRDGXSDCHFJSTZJE goes to CHHJSTZQRJEYQRDGXSD by the same move of the
                    // YQRDGXSD fragment.
                    if (!string.IsNullOrEmpty(item.YQRDGXSDCHFJSTZJE) && !item.YQRDGXSDCHFJSTZJE.Equals("*") && !item.YQRDGXSDCHFJSTZJE.Equals("*"))
                        UCSB107011.CHHJSTZQRJEYQRDGXSD = item.YQRDGXSDCHFJSTZJE;
                    UCSB107011.BES = item.BES;
                    UCM_SB_SDSNBA107011.Add(UCSB107011);
                }
                // Stored under M_SB_SDSNBA107011.
                dicEntity.Add("M_SB_SDSNBA107011", UCM_SB_SDSNBA107011);
                #endregion
                #region M_SB_SDSNBA107012
                // Converts the 107012 grid. Most source names contain ZHLY where the target has
                // ZGLY, so a search for one spelling will miss the other.
                List<UC_SB_SDSNBA107012Entity> UCM_SB_SDSNBA107012 = new List<UC_SB_SDSNBA107012Entity>();
                foreach (M_SB_SDSNBA107012Entity item in rdgM_SB_SDSNBA107012.DataSource)
                {
                    UC_SB_SDSNBA107012Entity UCSB107012 = new UC_SB_SDSNBA107012Entity();
                    //申报主表唯一标识
                    UCSB107012.CZWDBH = CZWDBH;
                    //主键                       
                    UCSB107012.ZJ = item.ZJ;
                    // FHTJDZHLYZYSCCPDSRZE goes to FGTJDZGLYZYSCCPQDDSRZE.
                    if (!string.IsNullOrEmpty(item.FHTJDZHLYZYSCCPDSRZE) && !item.FHTJDZHLYZYSCCPDSRZE.Equals("*") && !item.FHTJDZHLYZYSCCPDSRZE.Equals("*"))
                        UCSB107012.FGTJDZGLYZYSCCPQDDSRZE = item.FHTJDZHLYZYSCCPDSRZE;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB107012.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB107012.CZWDXH = item.ID;
                    //生产的产品名称
                    if (!string.IsNullOrEmpty(item.SCDCPMC) && !item.SCDCPMC.Equals("*") && !item.SCDCPMC.Equals("*"))
                        UCSB107012.SCDCPMC = item.SCDCPMC;
                    // SYZYZHLYQYSDSYFMLLBValue goes to SYZYZGLYQYSDSYHMLLB.
                    if (!string.IsNullOrEmpty(item.SYZYZHLYQYSDSYFMLLBValue) && !item.SYZYZHLYQYSDSYFMLLBValue.Equals("*") && !item.SYZYZHLYQYSDSYFMLLBValue.Equals("*"))
                        UCSB107012.SYZYZGLYQYSDSYHMLLB = item.SYZYZHLYQYSDSYFMLLBValue;
                    // ZHLYDZY goes to ZGLYDZY.
                    if (!string.IsNullOrEmpty(item.ZHLYDZY) && !item.ZHLYDZY.Equals("*") && !item.ZHLYDZY.Equals("*"))
                        UCSB107012.ZGLYDZY = item.ZHLYDZY;
                    // ZHLYDZYZSCCPCLDBL goes to ZGLYDZYZSCCPCLDBL.
                    if (!string.IsNullOrEmpty(item.ZHLYDZYZSCCPCLDBL) && !item.ZHLYDZYZSCCPCLDBL.Equals("*") && !item.ZHLYDZYZSCCPCLDBL.Equals("*"))
                        UCSB107012.ZGLYDZYZSCCPCLDBL = item.ZHLYDZYZSCCPCLDBL;
                    // ZHLYZYJJSR goes to ZGLYZYJJSR.
                    if (!string.IsNullOrEmpty(item.ZHLYZYJJSR) && !item.ZHLYZYJJSR.Equals("*") && !item.ZHLYZYJJSR.Equals("*"))
                        UCSB107012.ZGLYZYJJSR = item.ZHLYZYJJSR;
                    // ZYZHLYQYSDSYFMLGDDBZ goes to ZYZGLYQYSDSYHMLGDDBZ.
                    if (!string.IsNullOrEmpty(item.ZYZHLYQYSDSYFMLGDDBZ) && !item.ZYZHLYQYSDSYFMLGDDBZ.Equals("*") && !item.ZYZHLYQYSDSYFMLGDDBZ.Equals("*"))
                        UCSB107012.ZYZGLYQYSDSYHMLGDDBZ = item.ZYZHLYQYSDSYFMLGDDBZ;
                    // ZYZHLYSBH goes to ZYZGLYRDZSBH.
                    if (!string.IsNullOrEmpty(item.ZYZHLYSBH) && !item.ZYZHLYSBH.Equals("*") && !item.ZYZHLYSBH.Equals("*"))
                        UCSB107012.ZYZGLYRDZSBH = item.ZYZHLYSBH;
                    // ZYZHLYSQDSJ goes to ZYZGLYRDZSQDSJ.
                    if (!string.IsNullOrEmpty(item.ZYZHLYSQDSJ) && !item.ZYZHLYSQDSJ.Equals("*") && !item.ZYZHLYSQDSJ.Equals("*"))
                        UCSB107012.ZYZGLYRDZSQDSJ = item.ZYZHLYSQDSJ;
                    // ZYZHLYSYXQ goes to ZYZGLYRDZSYXJ; the final fragment also changes from XQ to
                    // XJ.
                    if (!string.IsNullOrEmpty(item.ZYZHLYSYXQ) && !item.ZYZHLYSYXQ.Equals("*") && !item.ZYZHLYSYXQ.Equals("*"))
                        UCSB107012.ZYZGLYRDZSYXJ = item.ZYZHLYSYXQ;
                    UCSB107012.BES = item.BES;
                    UCM_SB_SDSNBA107012.Add(UCSB107012);
                }
                // Stored under M_SB_SDSNBA107012.
                dicEntity.Add("M_SB_SDSNBA107012", UCM_SB_SDSNBA107012);
                #endregion
                #region M_SB_SDSNBA107013
                // Converts the 107013 grid with HC, JE and XM under unchanged names.
                List<UC_SB_SDSNBA107013Entity> UCM_SB_SDSNBA107013 = new List<UC_SB_SDSNBA107013Entity>();
                foreach (M_SB_SDSNBA107013Entity item in rdgM_SB_SDSNBA107013.DataSource)
                {
                    UC_SB_SDSNBA107013Entity UCSB107013 = new UC_SB_SDSNBA107013Entity();
                    //申报主表唯一标识
                    UCSB107013.CZWDBH = CZWDBH;
                    //主键                       
                    UCSB107013.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB107013.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB107013.CZWDXH = item.ID;
                    //金额
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*") && !item.JE.Equals("*"))
                        UCSB107013.JE = item.JE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB107013.XM = item.XM;
                    UCSB107013.BES = item.BES;
                    UCM_SB_SDSNBA107013.Add(UCSB107013);
                }
                // The 107013 list is added here.
                dicEntity.Add("M_SB_SDSNBA107013", UCM_SB_SDSNBA107013);
                #endregion
                #region M_SB_SDSNBA107014
                // Converts the 107014 grid. It has no XM column; YFXM takes that place under its
                // own name. Several targets replace a source WXZC with MXZC or a trailing HJ with
                // GJ.
                List<UC_SB_SDSNBA107014Entity> UCM_SB_SDSNBA107014 = new List<UC_SB_SDSNBA107014Entity>();
                foreach (M_SB_SDSNBA107014Entity item in rdgM_SB_SDSNBA107014.DataSource)
                {
                    UC_SB_SDSNBA107014Entity UCSB107014 = new UC_SB_SDSNBA107014Entity();
                    //申报主表唯一标识
                    UCSB107014.CZWDBH = CZWDBH;
                    //主键                       
                    UCSB107014.ZJ = item.ZJ;
                    // BNXCWXZCDJE goes to BNXCMXZCDJE.
                    if (!string.IsNullOrEmpty(item.BNXCWXZCDJE) && !item.BNXCWXZCDJE.Equals("*") && !item.BNXCWXZCDJE.Equals("*"))
                        UCSB107014.BNXCMXZCDJE = item.BNXCWXZCDJE;
                    // BNXCWXZCDJJTXE goes to BNXCMXZCJJTXE.
                    if (!string.IsNullOrEmpty(item.BNXCWXZCDJJTXE) && !item.BNXCWXZCDJJTXE.Equals("*") && !item.BNXCWXZCDJJTXE.Equals("*"))
                        UCSB107014.BNXCMXZCJJTXE = item.BNXCWXZCDJJTXE;
                    // BNYFFYJJKCSEHJ goes to BNYFFYJJKCEGJ.
                    if (!string.IsNullOrEmpty(item.BNYFFYJJKCSEHJ) && !item.BNYFFYJJKCSEHJ.Equals("*") && !item.BNYFFYJJKCSEHJ.Equals("*"))
                        UCSB107014.BNYFFYJJKCEGJ = item.BNYFFYJJKCSEHJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB107014.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB107014.CZWDXH = item.ID;
                    // JRBNSYDJE keeps its name.
                    if (!string.IsNullOrEmpty(item.JRBNSYDJE) && !item.JRBNSYDJE.Equals("*") && !item.JRBNSYDJE.Equals("*"))
                        UCSB107014.JRBNSYDJE = item.JRBNSYDJE;
                    // JRBNYFYJJKCE goes to JRBNYFFYJJKCE.
                    if (!string.IsNullOrEmpty(item.JRBNYFYJJKCE) && !item.JRBNYFYJJKCE.Equals("*") && !item.JRBNYFYJJKCE.Equals("*"))
                        UCSB107014.JRBNYFFYJJKCE = item.JRBNYFYJJKCE;
                    // KJJKCDYFFYHJ goes to KJJKCDYFFYGJ.
                    if (!string.IsNullOrEmpty(item.KJJKCDYFFYHJ) && !item.KJJKCDYFFYHJ.Equals("*") && !item.KJJKCDYFFYHJ.Equals("*"))
                        UCSB107014.KJJKCDYFFYGJ = item.KJJKCDYFFYHJ;
                    // KTKFJSDXCSYFXYYZDLCSYF keeps its name.
                    if (!string.IsNullOrEmpty(item.KTKFJSDXCSYFXYYZDLCSYF) && !item.KTKFJSDXCSYFXYYZDLCSYF.Equals("*") && !item.KTKFJSDXCSYFXYYZDLCSYF.Equals("*"))
                        UCSB107014.KTKFJSDXCSYFXYYZDLCSYF = item.KTKFJSDXCSYFXYYZDLCSYF;
                    // NDYFFYHJ goes to NDYFFYGJ.
                    if (!string.IsNullOrEmpty(item.NDYFFYHJ) && !item.NDYFFYHJ.Equals("*") && !item.NDYFFYHJ.Equals("*"))
                        UCSB107014.NDYFFYGJ = item.NDYFFYHJ;
                    // SJDZHFYFY goes to SJZDZLHFYFY.
                    if (!string.IsNullOrEmpty(item.SJDZHFYFY) && !item.SJDZHFYFY.Equals("*") && !item.SJDZHFYFY.Equals("*"))
                        UCSB107014.SJZDZLHFYFY = item.SJDZHFYFY;
                    // WXZCJJTXE goes to MXZCBNJJTXE.
                    if (!string.IsNullOrEmpty(item.WXZCJJTXE) && !item.WXZCJJTXE.Equals("*") && !item.WXZCJJTXE.Equals("*"))
                        UCSB107014.MXZCBNJJTXE = item.WXZCJJTXE;
                    // YFCGLZPSYSJDFY keeps its name.
                    if (!string.IsNullOrEmpty(item.YFCGLZPSYSJDFY) && !item.YFCGLZPSYSJDFY.Equals("*") && !item.YFCGLZPSYSJDFY.Equals("*"))
                        UCSB107014.YFCGLZPSYSJDFY = item.YFCGLZPSYSJDFY;
                    // YFHDZJXHDCLRLHDLFY keeps its name.
                    if (!string.IsNullOrEmpty(item.YFHDZJXHDCLRLHDLFY) && !item.YFHDZJXHDCLRLHDLFY.Equals("*") && !item.YFHDZJXHDCLRLHDLFY.Equals("*"))
                        UCSB107014.YFHDZJXHDCLRLHDLFY = item.YFHDZJXHDCLRLHDLFY;
                    //项目
                    if (!string.IsNullOrEmpty(item.YFXM) && !item.YFXM.Equals("*") && !item.YFXM.Equals("*"))
                        UCSB107014.YFXM = item.YFXM;
                    // YQNDXCWXZCDJJTXE goes to YQNDXCMXZCBNJJTXE.
                    if (!string.IsNullOrEmpty(item.YQNDXCWXZCDJJTXE) && !item.YQNDXCWXZCDJJTXE.Equals("*") && !item.YQNDXCWXZCDJJTXE.Equals("*"))
                        UCSB107014.YQNDXCMXZCBNJJTXE = item.YQNDXCWXZCDJJTXE;
                    // ZJCPDYGFYYPYJJYBCSGZF goes to ZJSYHCPSZDYGFYYPYJJYBCSSDGZF.
                    if (!string.IsNullOrEmpty(item.ZJCPDYGFYYPYJJYBCSGZF) && !item.ZJCPDYGFYYPYJJYBCSGZF.Equals("*") && !item.ZJCPDYGFYYPYJJYBCSGZF.Equals("*"))
                        UCSB107014.ZJSYHCPSZDYGFYYPYJJYBCSSDGZF = item.ZJCPDYGFYYPYJJYBCSGZF;
                    // ZJCSDBQYZZRYFY goes to ZJCSYFHDDBQYZZRYFY.
                    if (!string.IsNullOrEmpty(item.ZJCSDBQYZZRYFY) && !item.ZJCSDBQYZZRYFY.Equals("*") && !item.ZJCSDBQYZZRYFY.Equals("*"))
                        UCSB107014.ZJCSYFHDDBQYZZRYFY = item.ZJCSDBQYZZRYFY;
                    // ZMYYYFHDDYGWXZCTXF goes to ZMYYYFHDDYGMXZCTXF.
                    if (!string.IsNullOrEmpty(item.ZMYYYFHDDYGWXZCTXF) && !item.ZMYYYFHDDYGWXZCTXF.Equals("*") && !item.ZMYYYFHDDYGWXZCTXF.Equals("*"))
                        UCSB107014.ZMYYYFHDDYGMXZCTXF = item.ZMYYYFHDDYGWXZCTXF;
                    // ZMYYYFHDDZJFZLFYXWFF goes to ZMYYYFHDDYGSJFZLFYHWHF.
                    if (!string.IsNullOrEmpty(item.ZMYYYFHDDZJFZLFYXWFF) && !item.ZMYYYFHDDZJFZLFYXWFF.Equals("*") && !item.ZMYYYFHDDZJFZLFYXWFF.Equals("*"))
                        UCSB107014.ZMYYYFHDDYGSJFZLFYHWHF = item.ZMYYYFHDDZJFZLFYXWFF;
                    // ZWBZSSRCLDCZXZJYYYFDBF keeps its name.
                    if (!string.IsNullOrEmpty(item.ZWBZSSRCLDCZXZJYYYFDBF) && !item.ZWBZSSRCLDCZXZJYYYFDBF.Equals("*") && !item.ZWBZSSRCLDCZXZJYYYFDBF.Equals("*"))
                        UCSB107014.ZWBZSSRCLDCZXZJYYYFDBF = item.ZWBZSSRCLDCZXZJYYYFDBF;
                    UCSB107014.BES = item.BES;
                    UCM_SB_SDSNBA107014.Add(UCSB107014);
                }
                // Stored under M_SB_SDSNBA107014.
                dicEntity.Add("M_SB_SDSNBA107014", UCM_SB_SDSNBA107014);
                #endregion
                #region 资源综合利用企业所得税优惠明细表
                // Converts the 107020 grid. XMJME goes to JMSDS and XMSDE goes to XMSDS; HC,
                // NSTZE, XGSF, XM, XMCB, XMSR and YFTQJFY keep their names.
                List<UC_SB_SDSNBA107020Entity> UCM_SB_SDSNBA107020 = new List<UC_SB_SDSNBA107020Entity>();
                foreach (M_SB_SDSNBA107020Entity item in rdgM_SB_SDSNBA107020.DataSource)
                {
                    UC_SB_SDSNBA107020Entity UCSB107020 = new UC_SB_SDSNBA107020Entity();
                    //申报主表唯一标识
                    UCSB107020.CZWDBH = CZWDBH;
                    //主键                       
                    UCSB107020.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB107020.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB107020.CZWDXH = item.ID;
                    //纳税调整额
                    if (!string.IsNullOrEmpty(item.NSTZE) && !item.NSTZE.Equals("*") && !item.NSTZE.Equals("*"))
                        UCSB107020.NSTZE = item.NSTZE;
                    //享受税负
                    if (!string.IsNullOrEmpty(item.XGSF) && !item.XGSF.Equals("*") && !item.XGSF.Equals("*"))
                        UCSB107020.XGSF = item.XGSF;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB107020.XM = item.XM;
                    //项目成本
                    if (!string.IsNullOrEmpty(item.XMCB) && !item.XMCB.Equals("*") && !item.XMCB.Equals("*"))
                        UCSB107020.XMCB = item.XMCB;
                    //项目减免所得税额
                    if (!string.IsNullOrEmpty(item.XMJME) && !item.XMJME.Equals("*") && !item.XMJME.Equals("*"))
                        UCSB107020.JMSDS = item.XMJME;
                    //项目应纳所得税额
                    if (!string.IsNullOrEmpty(item.XMSDE) && !item.XMSDE.Equals("*") && !item.XMSDE.Equals("*"))
                        UCSB107020.XMSDS = item.XMSDE;
                    //项目收入
                    if (!string.IsNullOrEmpty(item.XMSR) && !item.XMSR.Equals("*") && !item.XMSR.Equals("*"))
                        UCSB107020.XMSR = item.XMSR;
                    // YFTQJFY keeps its name.
                    if (!string.IsNullOrEmpty(item.YFTQJFY) && !item.YFTQJFY.Equals("*") && !item.YFTQJFY.Equals("*"))
                        UCSB107020.YFTQJFY = item.YFTQJFY;

                    UCSB107020.BES = item.BES;
                    UCM_SB_SDSNBA107020.Add(UCSB107020);
                }
                // Stored under M_SB_SDSNBA107020.
                dicEntity.Add("M_SB_SDSNBA107020", UCM_SB_SDSNBA107020);
                #endregion
                #region M_SB_2016SDSNBA107030
                // Converts the 2016 grid into UC_SB_SDSNBA107030Entity: the grid, the row type and
                // the key carry the 2016 prefix, but the target type does not.
                List<UC_SB_SDSNBA107030Entity> UCM_SB_SDSNBA107030 = new List<UC_SB_SDSNBA107030Entity>();
                foreach (M_SB_2016SDSNBA107030Entity item in rdgM_SB_2016SDSNBA107030.DataSource)
                {
                    // HC, JE and XM keep their names. ID is copied only when HasValue is true,
                    // unlike the 2016 105081 block.
                    UC_SB_SDSNBA107030Entity UCSB107030 = new UC_SB_SDSNBA107030Entity();
                    //申报主表唯一标识
                    UCSB107030.CZWDBH = CZWDBH;
                    //主键                       
                    UCSB107030.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB107030.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB107030.CZWDXH = item.ID;
                    //金额
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*") && !item.JE.Equals("*"))
                        UCSB107030.JE = item.JE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB107030.XM = item.XM;
                    UCSB107030.BES = item.BES;
                    UCM_SB_SDSNBA107030.Add(UCSB107030);
                }
                // The key keeps the 2016 prefix of the grid name even though the list holds
                // UC_SB_SDSNBA107030Entity objects.
                dicEntity.Add("M_SB_2016SDSNBA107030", UCM_SB_SDSNBA107030);
                #endregion
                #region M_SB_2016SDSNBA107040
                // Converts the 2016 107040 grid, with the same naming split as the 107030 block:
                // the grid, row type and key carry 2016, the target type does not.
                List<UC_SB_SDSNBA107040Entity> UCM_SB_SDSNBA107040 = new List<UC_SB_SDSNBA107040Entity>();
                foreach (M_SB_2016SDSNBA107040Entity item in rdgM_SB_2016SDSNBA107040.DataSource)
                {
                    // HC, JE and XM keep their names.
                    UC_SB_SDSNBA107040Entity UCSB107040 = new UC_SB_SDSNBA107040Entity();
                    //申报主表唯一标识
                    UCSB107040.CZWDBH = CZWDBH;
                    //主键                        
                    UCSB107040.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB107040.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB107040.CZWDXH = item.ID;
                    //金额
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*") && !item.JE.Equals("*"))
                        UCSB107040.JE = item.JE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB107040.XM = item.XM;

                    UCSB107040.BES = item.BES;
                    UCM_SB_SDSNBA107040.Add(UCSB107040);
                }
                // Stored under M_SB_2016SDSNBA107040.
                dicEntity.Add("M_SB_2016SDSNBA107040", UCM_SB_SDSNBA107040);
                #endregion
                #region M_SB_SDSNBA107041
                // Converts the 107041 grid. Rows of M_SB_SDSNBA107041Entity become
                // UC_SB_SDSNBA107041MXEntity, so the target type has an MX suffix the source
                // lacks.
                List<UC_SB_SDSNBA107041MXEntity> UCM_SB_SDSNBA107041 = new List<UC_SB_SDSNBA107041MXEntity>();
                foreach (M_SB_SDSNBA107041Entity item in rdgM_SB_SDSNBA107041.DataSource)
                {
                    // HC, NR, XM and ZB keep their names. ZB passes through as text with no
                    // numeric check.
                    UC_SB_SDSNBA107041MXEntity UCSB107041 = new UC_SB_SDSNBA107041MXEntity();
                    //申报主表唯一标识
                    UCSB107041.CZWDBH = CZWDBH;
                    //主键                   
                    UCSB107041.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB107041.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB107041.CZWDXH = item.ID;
                    //内容
                    if (!string.IsNullOrEmpty(item.NR) && !item.NR.Equals("*") && !item.NR.Equals("*"))
                        UCSB107041.NR = item.NR;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB107041.XM = item.XM;
                    //占比
                    if (!string.IsNullOrEmpty(item.ZB) && !item.ZB.Equals("*") && !item.ZB.Equals("*"))
                        UCSB107041.ZB = item.ZB;

                    UCSB107041.BES = item.BES;
                    UCM_SB_SDSNBA107041.Add(UCSB107041);
                }
                // The key follows the grid name without MX.
                dicEntity.Add("M_SB_SDSNBA107041", UCM_SB_SDSNBA107041);
                #endregion
                #region M_SB_SDSNBA107042
                // Converts the 107042 grid, mirroring the 107041 block: M_SB_SDSNBA107042Entity
                // rows become UC_SB_SDSNBA107042MXEntity.
                List<UC_SB_SDSNBA107042MXEntity> UCM_SB_SDSNBA107042 = new List<UC_SB_SDSNBA107042MXEntity>();
                foreach (M_SB_SDSNBA107042Entity item in rdgM_SB_SDSNBA107042.DataSource)
                {
                    // HC, NR, XM and ZB keep their names.
                    UC_SB_SDSNBA107042MXEntity UCSB107042 = new UC_SB_SDSNBA107042MXEntity();
                    //申报主表唯一标识
                    UCSB107042.CZWDBH = CZWDBH;
                    //主键                      
                    UCSB107042.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB107042.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB107042.CZWDXH = item.ID;
                    //内容
                    if (!string.IsNullOrEmpty(item.NR) && !item.NR.Equals("*") && !item.NR.Equals("*"))
                        UCSB107042.NR = item.NR;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB107042.XM = item.XM;
                    //占比
                    if (!string.IsNullOrEmpty(item.ZB) && !item.ZB.Equals("*") && !item.ZB.Equals("*"))
                        UCSB107042.ZB = item.ZB;
                    UCSB107042.BES = item.BES;
                    UCM_SB_SDSNBA107042.Add(UCSB107042);
                }
                // Stored under M_SB_SDSNBA107042.
                dicEntity.Add("M_SB_SDSNBA107042", UCM_SB_SDSNBA107042);
                #endregion
                #region M_SB_SDSNBA107050
                // Converts the 107050 grid. BNYYDMDZYSBTZE goes to BNYHDMDZYSBTZE, and every other
                // column, including ND and the five year columns, keeps its name.
                List<UC_SB_SDSNBA107050Entity> UCM_SB_SDSNBA107050 = new List<UC_SB_SDSNBA107050Entity>();
                foreach (M_SB_SDSNBA107050Entity item in rdgM_SB_SDSNBA107050.DataSource)
                {
                    // Worked example: a row with ND "*" and QYIND "10" yields QYIND "10" while ND
                    // keeps its initial value.
                    UC_SB_SDSNBA107050Entity UCSB107050 = new UC_SB_SDSNBA107050Entity();
                    //申报主表唯一标识
                    UCSB107050.CZWDBH = CZWDBH;
                    //主键                     
                    UCSB107050.ZJ = item.ZJ;
                    //本年抵免企业所得税额
                    if (!string.IsNullOrEmpty(item.BNDMQYNSE) && !item.BNDMQYNSE.Equals("*") && !item.BNDMQYNSE.Equals("*"))
                        UCSB107050.BNDMQYNSE = item.BNDMQYNSE;
                    //本年抵免金额
                    if (!string.IsNullOrEmpty(item.BNKDMSE) && !item.BNKDMSE.Equals("*") && !item.BNKDMSE.Equals("*"))
                        UCSB107050.BNKDMSE = item.BNKDMSE;
                    //本年实际抵免的投资额
                    if (!string.IsNullOrEmpty(item.BNSJDMDGNDSE) && !item.BNSJDMDGNDSE.Equals("*") && !item.BNSJDMDGNDSE.Equals("*"))
                        UCSB107050.BNSJDMDGNDSE = item.BNSJDMDGNDSE;
                    //本年应当抵免的投资额
                    if (!string.IsNullOrEmpty(item.BNYYDMDZYSBTZE) && !item.BNYYDMDZYSBTZE.Equals("*") && !item.BNYYDMDZYSBTZE.Equals("*"))
                        UCSB107050.BNYHDMDZYSBTZE = item.BNYYDMDZYSBTZE;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB107050.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB107050.CZWDXH = item.ID;
                    //截至本年可抵免的企业所得税额
                    if (!string.IsNullOrEmpty(item.KJZYHNDDMDSE) && !item.KJZYHNDDMDSE.Equals("*") && !item.KJZYHNDDMDSE.Equals("*"))
                        UCSB107050.KJZYHNDDMDSE = item.KJZYHNDDMDSE;
                    //年度
                    if (!string.IsNullOrEmpty(item.ND) && !item.ND.Equals("*") && !item.ND.Equals("*"))
                        UCSB107050.ND = item.ND;
                    //“前二年度”列
                    if (!string.IsNullOrEmpty(item.QERND) && !item.QERND.Equals("*") && !item.QERND.Equals("*"))
                        UCSB107050.QERND = item.QERND;
                    //“前三年度”列
                    if (!string.IsNullOrEmpty(item.QSANND) && !item.QSANND.Equals("*") && !item.QSANND.Equals("*"))
                        UCSB107050.QSANND = item.QSANND;
                    //“前四年度”列
                    if (!string.IsNullOrEmpty(item.QSIND) && !item.QSIND.Equals("*") && !item.QSIND.Equals("*"))
                        UCSB107050.QSIND = item.QSIND;
                    //“前五年度”列
                    if (!string.IsNullOrEmpty(item.QWUND) && !item.QWUND.Equals("*") && !item.QWUND.Equals("*"))
                        UCSB107050.QWUND = item.QWUND;
                    //“前一年度”列
                    if (!string.IsNullOrEmpty(item.QYIND) && !item.QYIND.Equals("*") && !item.QYIND.Equals("*"))
                        UCSB107050.QYIND = item.QYIND;
                    //小计
                    if (!string.IsNullOrEmpty(item.XJ) && !item.XJ.Equals("*") && !item.XJ.Equals("*"))
                        UCSB107050.XJ = item.XJ;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB107050.XM = item.XM;
                    UCSB107050.BES = item.BES;
                    UCM_SB_SDSNBA107050.Add(UCSB107050);
                }
                // Stored under M_SB_SDSNBA107050.
                dicEntity.Add("M_SB_SDSNBA107050", UCM_SB_SDSNBA107050);
                #endregion
                #region M_SB_SDSNBA108000
                // Converts the 108000 grid. GJDQDM goes to GJDQ and SLValue goes to SL; every
                // other column keeps its name.
                List<UC_SB_SDSNBA108000Entity> UCM_SB_SDSNBA108000 = new List<UC_SB_SDSNBA108000Entity>();
                foreach (M_SB_SDSNBA108000Entity item in rdgM_SB_SDSNBA108000.DataSource)
                {
                    UC_SB_SDSNBA108000Entity UCSB108000 = new UC_SB_SDSNBA108000Entity();
                    //申报主表唯一标识
                    UCSB108000.CZWDBH = CZWDBH;
                    //主键                      
                    UCSB108000.ZJ = item.ZJ;
                    // A12D5JSDDME keeps its name.
                    if (!string.IsNullOrEmpty(item.A12D5JSDDME) && !item.A12D5JSDDME.Equals("*") && !item.A12D5JSDDME.Equals("*"))
                        UCSB108000.A12D5JSDDME = item.A12D5JSDDME;
                    // A25JSDDME keeps its name.
                    if (!string.IsNullOrEmpty(item.A25JSDDME) && !item.A25JSDDME.Equals("*") && !item.A25JSDDME.Equals("*"))
                        UCSB108000.A25JSDDME = item.A25JSDDME;
                    // ADY12D5DSJSLJSDDME keeps its name.
                    if (!string.IsNullOrEmpty(item.ADY12D5DSJSLJSDDME) && !item.ADY12D5DSJSLJSDDME.Equals("*") && !item.ADY12D5DSJSLJSDDME.Equals("*"))
                        UCSB108000.ADY12D5DSJSLJSDDME = item.ADY12D5DSJSLJSDDME;
                    // BNKDMQWSDSE keeps its name.
                    if (!string.IsNullOrEmpty(item.BNKDMQWSDSE) && !item.BNKDMQWSDSE.Equals("*") && !item.BNKDMQWSDSE.Equals("*"))
                        UCSB108000.BNKDMQWSDSE = item.BNKDMQWSDSE;
                    // BNKDMYQNDWDMJWSDSE keeps its name.
                    if (!string.IsNullOrEmpty(item.BNKDMYQNDWDMJWSDSE) && !item.BNKDMYQNDWDMJWSDSE.Equals("*") && !item.BNKDMYQNDWDMJWSDSE.Equals("*"))
                        UCSB108000.BNKDMYQNDWDMJWSDSE = item.BNKDMYQNDWDMJWSDSE;
                    // DJQLKS keeps its name.
                    if (!string.IsNullOrEmpty(item.DJQLKS) && !item.DJQLKS.Equals("*") && !item.DJQLKS.Equals("*"))
                        UCSB108000.DJQLKS = item.DJQLKS;
                    // DJQLKSDJWYNSSDE keeps its name.
                    if (!string.IsNullOrEmpty(item.DJQLKSDJWYNSSDE) && !item.DJQLKSDJWYNSSDE.Equals("*") && !item.DJQLKSDJWYNSSDE.Equals("*"))
                        UCSB108000.DJQLKSDJWYNSSDE = item.DJQLKSDJWYNSSDE;
                    //国家（地区）代码
                    if (!string.IsNullOrEmpty(item.GJDQDM) && !item.GJDQDM.Equals("*") && !item.GJDQDM.Equals("*"))
                        UCSB108000.GJDQ = item.GJDQDM;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB108000.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB108000.CZWDXH = item.ID;
                    // JWSDDMSDSEDHJ keeps its name.
                    if (!string.IsNullOrEmpty(item.JWSDDMSDSEDHJ) && !item.JWSDDMSDSEDHJ.Equals("*") && !item.JWSDDMSDSEDHJ.Equals("*"))
                        UCSB108000.JWSDDMSDSEDHJ = item.JWSDDMSDSEDHJ;
                    // JWYNSSDE keeps its name.
                    if (!string.IsNullOrEmpty(item.JWYNSSDE) && !item.JWYNSSDE.Equals("*") && !item.JWYNSSDE.Equals("*"))
                        UCSB108000.JWYNSSDE = item.JWYNSSDE;
                    if (!string.IsNullOrEmpty(item.MBQWQYNDKS) && !item.MBQWQYNDKS.Equals("*") && !item.MBQWQYNDKS.Equals("*"))
                        UCSB108000.MBQWQYNDKS = item.MBQWQYNDKS;
                    if (!string.IsNullOrEmpty(item.QWNSTZHSD) && !item.QWNSTZHSD.Equals("*") && !item.QWNSTZHSD.Equals("*"))
                        UCSB108000.QWNSTZHSD = item.QWNSTZHSD;
                    if (!string.IsNullOrEmpty(item.QWSDDMXE) && !item.QWSDDMXE.Equals("*") && !item.QWSDDMXE.Equals("*"))
                        UCSB108000.QWSDDMXE = item.QWSDDMXE;
                    if (!string.IsNullOrEmpty(item.QWSDKDMSE) && !item.QWSDKDMSE.Equals("*") && !item.QWSDKDMSE.Equals("*"))
                        UCSB108000.QWSDKDMSE = item.QWSDKDMSE;
                    if (!string.IsNullOrEmpty(item.QWSDYNSE) && !item.QWSDYNSE.Equals("*") && !item.QWSDYNSE.Equals("*"))
                        UCSB108000.QWSDYNSE = item.QWSDYNSE;
                    if (!string.IsNullOrEmpty(item.QWSQSD) && !item.QWSQSD.Equals("*") && !item.QWSQSD.Equals("*"))
                        UCSB108000.QWSQSD = item.QWSQSD;
                    // SLValue is stored in SL; the Value form of the column is the one copied.
                    if (!string.IsNullOrEmpty(item.SLValue) && !item.SLValue.Equals("*") && !item.SLValue.Equals("*"))
                        UCSB108000.SL = item.SLValue;
                    // WCGJWSDSDMXEDYE keeps its name.
                    if (!string.IsNullOrEmpty(item.WCGJWSDSDMXEDYE) && !item.WCGJWSDSDMXEDYE.Equals("*") && !item.WCGJWSDSDMXEDYE.Equals("*"))
                        UCSB108000.WCGJWSDSDMXEDYE = item.WCGJWSDSDMXEDYE;
                    //小计
                    if (!string.IsNullOrEmpty(item.XJ) && !item.XJ.Equals("*") && !item.XJ.Equals("*"))
                        UCSB108000.XJ = item.XJ;
                    UCSB108000.BES = item.BES;
                    UCM_SB_SDSNBA108000.Add(UCSB108000);
                }
                // Stored under M_SB_SDSNBA108000.
                dicEntity.Add("M_SB_SDSNBA108000", UCM_SB_SDSNBA108000);
                #endregion
                #region M_SB_SDSNBA108010
                // Converts the 108010 grid. GJDQDM goes to GJDQ, and every other column keeps its
                // name.
                List<UC_SB_SDSNBA108010Entity> UCM_SB_SDSNBA108010 = new List<UC_SB_SDSNBA108010Entity>();
                foreach (M_SB_SDSNBA108010Entity item in rdgM_SB_SDSNBA108010.DataSource)
                {
                    UC_SB_SDSNBA108010Entity UCSB108010 = new UC_SB_SDSNBA108010Entity();
                    //申报主表唯一标识
                    UCSB108010.CZWDBH = CZWDBH;
                    //主键                        
                    UCSB108010.ZJ = item.ZJ;
                    // CCZRSD keeps its name.
                    if (!string.IsNullOrEmpty(item.CCZRSD) && !item.CCZRSD.Equals("*") && !item.CCZRSD.Equals("*"))
                        UCSB108010.CCZRSD = item.CCZRSD;
                    if (!string.IsNullOrEmpty(item.FZJGYNSD) && !item.FZJGYNSD.Equals("*") && !item.FZJGYNSD.Equals("*"))
                        UCSB108010.FZJGYNSD = item.FZJGYNSD;
                    //国家（地区）代码
                    if (!string.IsNullOrEmpty(item.GJDQDM) && !item.GJDQDM.Equals("*") && !item.GJDQDM.Equals("*"))
                        UCSB108010.GJDQ = item.GJDQDM;
                    //股息红利等权益性投资所得
                    if (!string.IsNullOrEmpty(item.GXHLDQYXTZSD) && !item.GXHLDQYXTZSD.Equals("*") && !item.GXHLDQYXTZSD.Equals("*"))
                        UCSB108010.GXHLDQYXTZSD = item.GXHLDQYXTZSD;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB108010.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB108010.CZWDXH = item.ID;
                    // JJFDDSDSE keeps its name.
                    if (!string.IsNullOrEmpty(item.JJFDDSDSE) && !item.JJFDDSDSE.Equals("*") && !item.JJFDDSDSE.Equals("*"))
                        UCSB108010.JJFDDSDSE = item.JJFDDSDSE;
                    // JWFZJGTZFTKCDYGCBFY keeps its name.
                    if (!string.IsNullOrEmpty(item.JWFZJGTZFTKCDYGCBFY) && !item.JWFZJGTZFTKCDYGCBFY.Equals("*") && !item.JWFZJGTZFTKCDYGCBFY.Equals("*"))
                        UCSB108010.JWFZJGTZFTKCDYGCBFY = item.JWFZJGTZFTKCDYGCBFY;
                    if (!string.IsNullOrEmpty(item.JWFZJGYZCNSTZE) && !item.JWFZJGYZCNSTZE.Equals("*") && !item.JWFZJGYZCNSTZE.Equals("*"))
                        UCSB108010.JWFZJGYZCNSTZE = item.JWFZJGYZCNSTZE;
                    // JWSDKDMDSDSEXJ keeps its name.
                    if (!string.IsNullOrEmpty(item.JWSDKDMDSDSEXJ) && !item.JWSDKDMDSDSEXJ.Equals("*") && !item.JWSDKDMDSDSEXJ.Equals("*"))
                        UCSB108010.JWSDKDMDSDSEXJ = item.JWSDKDMDSDSEXJ;
                    if (!string.IsNullOrEmpty(item.JWSDTZDXGCPFYZC) && !item.JWSDTZDXGCPFYZC.Equals("*") && !item.JWSDTZDXGCPFYZC.Equals("*"))
                        UCSB108010.JWSDTZDXGCPFYZC = item.JWSDTZDXGCPFYZC;
                    if (!string.IsNullOrEmpty(item.JWSHSDXJ) && !item.JWSHSDXJ.Equals("*") && !item.JWSHSDXJ.Equals("*"))
                        UCSB108010.JWSHSDXJ = item.JWSHSDXJ;
                    if (!string.IsNullOrEmpty(item.JWSQSD) && !item.JWSQSD.Equals("*") && !item.JWSQSD.Equals("*"))
                        UCSB108010.JWSQSD = item.JWSQSD;
                    if (!string.IsNullOrEmpty(item.JWTZNSSD) && !item.JWTZNSSD.Equals("*") && !item.JWTZNSSD.Equals("*"))
                        UCSB108010.JWTZNSSD = item.JWTZNSSD;
                    //利息所得
                    if (!string.IsNullOrEmpty(item.LXSD) && !item.LXSD.Equals("*") && !item.LXSD.Equals("*"))
                        UCSB108010.LXSD = item.LXSD;
                    // QTSD keeps its name.
                    if (!string.IsNullOrEmpty(item.QTSD) && !item.QTSD.Equals("*") && !item.QTSD.Equals("*"))
                        UCSB108010.QTSD = item.QTSD;
                    if (!string.IsNullOrEmpty(item.TXQSYHSD) && !item.TXQSYHSD.Equals("*") && !item.TXQSYHSD.Equals("*"))
                        UCSB108010.TXQSYHSD = item.TXQSYHSD;
                    if (!string.IsNullOrEmpty(item.XSSSRRDMSE) && !item.XSSSRRDMSE.Equals("*") && !item.XSSSRRDMSE.Equals("*"))
                        UCSB108010.XSSSRRDMSE = item.XSSSRRDMSE;
                    // ZJJNDSDSE keeps its name.
                    if (!string.IsNullOrEmpty(item.ZJJNDSDSE) && !item.ZJJNDSDSE.Equals("*") && !item.ZJJNDSDSE.Equals("*"))
                        UCSB108010.ZJJNDSDSE = item.ZJJNDSDSE;
                    if (!string.IsNullOrEmpty(item.ZJSD) && !item.ZJSD.Equals("*") && !item.ZJSD.Equals("*"))
                        UCSB108010.ZJSD = item.ZJSD;

                    UCSB108010.BES = item.BES;
                    UCM_SB_SDSNBA108010.Add(UCSB108010);
                }
                // Stored under M_SB_SDSNBA108010.
                dicEntity.Add("M_SB_SDSNBA108010", UCM_SB_SDSNBA108010);
                #endregion
                #region M_SB_SDSNBA108020
                // Converts the 108020 grid. GJDQDM goes to GJDQ; all other columns, including the
                // BN, JZYHND and YQND year groups, keep their names.
                List<UC_SB_SDSNBA108020Entity> UCM_SB_SDSNBA108020 = new List<UC_SB_SDSNBA108020Entity>();
                foreach (M_SB_SDSNBA108020Entity item in rdgM_SB_SDSNBA108020.DataSource)
                {
                    UC_SB_SDSNBA108020Entity UCSB108020 = new UC_SB_SDSNBA108020Entity();
                    //申报主表唯一标识
                    UCSB108020.CZWDBH = CZWDBH;
                    //主键                        
                    UCSB108020.ZJ = item.ZJ;
                    // BNFSDFSJKSE keeps its name.
                    if (!string.IsNullOrEmpty(item.BNFSDFSJKSE) && !item.BNFSDFSJKSE.Equals("*") && !item.BNFSDFSJKSE.Equals("*"))
                        UCSB108020.BNFSDFSJKSE = item.BNFSDFSJKSE;
                    if (!string.IsNullOrEmpty(item.BNFSDSJKSE) && !item.BNFSDSJKSE.Equals("*") && !item.BNFSDSJKSE.Equals("*"))
                        UCSB108020.BNFSDSJKSE = item.BNFSDSJKSE;
                    if (!string.IsNullOrEmpty(item.BNMBDYQNDFSJKSE) && !item.BNMBDYQNDFSJKSE.Equals("*") && !item.BNMBDYQNDFSJKSE.Equals("*"))
                        UCSB108020.BNMBDYQNDFSJKSE = item.BNMBDYQNDFSJKSE;
                    if (!string.IsNullOrEmpty(item.BNMBDYQNDSJKSE) && !item.BNMBDYQNDSJKSE.Equals("*") && !item.BNMBDYQNDSJKSE.Equals("*"))
                        UCSB108020.BNMBDYQNDSJKSE = item.BNMBDYQNDSJKSE;
                    //国家（地区）代码
                    if (!string.IsNullOrEmpty(item.GJDQDM) && !item.GJDQDM.Equals("*") && !item.GJDQDM.Equals("*"))
                        UCSB108020.GJDQ = item.GJDQDM;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB108020.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB108020.CZWDXH = item.ID;
                    // JZYHNDBN starts the JZYHND group. Its year columns are filtered one by one,
                    // so gaps among them stay unset.
                    if (!string.IsNullOrEmpty(item.JZYHNDBN) && !item.JZYHNDBN.Equals("*") && !item.JZYHNDBN.Equals("*"))
                        UCSB108020.JZYHNDBN = item.JZYHNDBN;
                    if (!string.IsNullOrEmpty(item.JZYHNDMBDFSJKSE) && !item.JZYHNDMBDFSJKSE.Equals("*") && !item.JZYHNDMBDFSJKSE.Equals("*"))
                        UCSB108020.JZYHNDMBDFSJKSE = item.JZYHNDMBDFSJKSE;
                    if (!string.IsNullOrEmpty(item.JZYHNDQERN) && !item.JZYHNDQERN.Equals("*") && !item.JZYHNDQERN.Equals("*"))
                        UCSB108020.JZYHNDQERN = item.JZYHNDQERN;
                    if (!string.IsNullOrEmpty(item.JZYHNDQSANN) && !item.JZYHNDQSANN.Equals("*") && !item.JZYHNDQSANN.Equals("*"))
                        UCSB108020.JZYHNDQSANN = item.JZYHNDQSANN;
                    if (!string.IsNullOrEmpty(item.JZYHNDQSIN) && !item.JZYHNDQSIN.Equals("*") && !item.JZYHNDQSIN.Equals("*"))
                        UCSB108020.JZYHNDQSIN = item.JZYHNDQSIN;
                    if (!string.IsNullOrEmpty(item.JZYHNDQYIN) && !item.JZYHNDQYIN.Equals("*") && !item.JZYHNDQYIN.Equals("*"))
                        UCSB108020.JZYHNDQYIN = item.JZYHNDQYIN;
                    if (!string.IsNullOrEmpty(item.JZYHNDXJ) && !item.JZYHNDXJ.Equals("*") && !item.JZYHNDXJ.Equals("*"))
                        UCSB108020.JZYHNDXJ = item.JZYHNDXJ;
                    // YQNDJZSWMBDFSJKSE starts the YQND group; the names are unchanged on the
                    // target.
                    if (!string.IsNullOrEmpty(item.YQNDJZSWMBDFSJKSE) && !item.YQNDJZSWMBDFSJKSE.Equals("*") && !item.YQNDJZSWMBDFSJKSE.Equals("*"))
                        UCSB108020.YQNDJZSWMBDFSJKSE = item.YQNDJZSWMBDFSJKSE;
                    if (!string.IsNullOrEmpty(item.YQNDQERN) && !item.YQNDQERN.Equals("*") && !item.YQNDQERN.Equals("*"))
                        UCSB108020.YQNDQERN = item.YQNDQERN;
                    if (!string.IsNullOrEmpty(item.YQNDQSANN) && !item.YQNDQSANN.Equals("*") && !item.YQNDQSANN.Equals("*"))
                        UCSB108020.YQNDQSANN = item.YQNDQSANN;
                    if (!string.IsNullOrEmpty(item.YQNDQSIN) && !item.YQNDQSIN.Equals("*") && !item.YQNDQSIN.Equals("*"))
                        UCSB108020.YQNDQSIN = item.YQNDQSIN;
                    if (!string.IsNullOrEmpty(item.YQNDQWUN) && !item.YQNDQWUN.Equals("*") && !item.YQNDQWUN.Equals("*"))
                        UCSB108020.YQNDQWUN = item.YQNDQWUN;
                    if (!string.IsNullOrEmpty(item.YQNDQYIN) && !item.YQNDQYIN.Equals("*") && !item.YQNDQYIN.Equals("*"))
                        UCSB108020.YQNDQYIN = item.YQNDQYIN;
                    //小计
                    if (!string.IsNullOrEmpty(item.YQNDXJ) && !item.YQNDXJ.Equals("*") && !item.YQNDXJ.Equals("*"))
                        UCSB108020.YQNDXJ = item.YQNDXJ;

                    UCSB108020.BES = item.BES;
                    UCM_SB_SDSNBA108020.Add(UCSB108020);
                }
                // Stored under M_SB_SDSNBA108020.
                dicEntity.Add("M_SB_SDSNBA108020", UCM_SB_SDSNBA108020);
                #endregion
                #region M_SB_SDSNBA108030
                // Converts the 108030 grid. There is no HC assignment in this block, so the
                // target's HC keeps its initial value for every row. GJDQDM goes to GJDQ and every
                // other column keeps its name.
                List<UC_SB_SDSNBA108030Entity> UCM_SB_SDSNBA108030 = new List<UC_SB_SDSNBA108030Entity>();
                foreach (M_SB_SDSNBA108030Entity item in rdgM_SB_SDSNBA108030.DataSource)
                {
                    UC_SB_SDSNBA108030Entity UCSB108030 = new UC_SB_SDSNBA108030Entity();
                    //申报主表唯一标识
                    UCSB108030.CZWDBH = CZWDBH;
                    //主键                       
                    UCSB108030.ZJ = item.ZJ;
                    // Starts the BNSJDMYQNDWDMDYQJWYJSDSE group, one column per prior year plus
                    // XJ.
                    if (!string.IsNullOrEmpty(item.BNSJDMYQNDWDMDYQJWYJSDSEQERN) && !item.BNSJDMYQNDWDMDYQJWYJSDSEQERN.Equals("*") && !item.BNSJDMYQNDWDMDYQJWYJSDSEQERN.Equals("*"))
                        UCSB108030.BNSJDMYQNDWDMDYQJWYJSDSEQERN = item.BNSJDMYQNDWDMDYQJWYJSDSEQERN;
                    if (!string.IsNullOrEmpty(item.BNSJDMYQNDWDMDYQJWYJSDSEQSANN) && !item.BNSJDMYQNDWDMDYQJWYJSDSEQSANN.Equals("*") && !item.BNSJDMYQNDWDMDYQJWYJSDSEQSANN.Equals("*"))
                        UCSB108030.BNSJDMYQNDWDMDYQJWYJSDSEQSANN = item.BNSJDMYQNDWDMDYQJWYJSDSEQSANN;
                    if (!string.IsNullOrEmpty(item.BNSJDMYQNDWDMDYQJWYJSDSEQSIN) && !item.BNSJDMYQNDWDMDYQJWYJSDSEQSIN.Equals("*") && !item.BNSJDMYQNDWDMDYQJWYJSDSEQSIN.Equals("*"))
                        UCSB108030.BNSJDMYQNDWDMDYQJWYJSDSEQSIN = item.BNSJDMYQNDWDMDYQJWYJSDSEQSIN;
                    if (!string.IsNullOrEmpty(item.BNSJDMYQNDWDMDYQJWYJSDSEQWUN) && !item.BNSJDMYQNDWDMDYQJWYJSDSEQWUN.Equals("*") && !item.BNSJDMYQNDWDMDYQJWYJSDSEQWUN.Equals("*"))
                        UCSB108030.BNSJDMYQNDWDMDYQJWYJSDSEQWUN = item.BNSJDMYQNDWDMDYQJWYJSDSEQWUN;
                    if (!string.IsNullOrEmpty(item.BNSJDMYQNDWDMDYQJWYJSDSEQYIN) && !item.BNSJDMYQNDWDMDYQJWYJSDSEQYIN.Equals("*") && !item.BNSJDMYQNDWDMDYQJWYJSDSEQYIN.Equals("*"))
                        UCSB108030.BNSJDMYQNDWDMDYQJWYJSDSEQYIN = item.BNSJDMYQNDWDMDYQJWYJSDSEQYIN;
                    if (!string.IsNullOrEmpty(item.BNSJDMYQNDWDMDYQJWYJSDSEXJ) && !item.BNSJDMYQNDWDMDYQJWYJSDSEXJ.Equals("*") && !item.BNSJDMYQNDWDMDYQJWYJSDSEXJ.Equals("*"))
                        UCSB108030.BNSJDMYQNDWDMDYQJWYJSDSEXJ = item.BNSJDMYQNDWDMDYQJWYJSDSEXJ;
                    //国家（地区）代码
                    if (!string.IsNullOrEmpty(item.GJDQDM) && !item.GJDQDM.Equals("*") && !item.GJDQDM.Equals("*"))
                        UCSB108030.GJDQ = item.GJDQDM;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB108030.CZWDXH = item.ID;
                    // Starts the JZYHNDDMDJWSDYJSDSE group, from BN through the prior years to XJ.
                    if (!string.IsNullOrEmpty(item.JZYHNDDMDJWSDYJSDSEBN) && !item.JZYHNDDMDJWSDYJSDSEBN.Equals("*") && !item.JZYHNDDMDJWSDYJSDSEBN.Equals("*"))
                        UCSB108030.JZYHNDDMDJWSDYJSDSEBN = item.JZYHNDDMDJWSDYJSDSEBN;
                    if (!string.IsNullOrEmpty(item.JZYHNDDMDJWSDYJSDSEQERN) && !item.JZYHNDDMDJWSDYJSDSEQERN.Equals("*") && !item.JZYHNDDMDJWSDYJSDSEQERN.Equals("*"))
                        UCSB108030.JZYHNDDMDJWSDYJSDSEQERN = item.JZYHNDDMDJWSDYJSDSEQERN;
                    if (!string.IsNullOrEmpty(item.JZYHNDDMDJWSDYJSDSEQSANN) && !item.JZYHNDDMDJWSDYJSDSEQSANN.Equals("*") && !item.JZYHNDDMDJWSDYJSDSEQSANN.Equals("*"))
                        UCSB108030.JZYHNDDMDJWSDYJSDSEQSANN = item.JZYHNDDMDJWSDYJSDSEQSANN;
                    if (!string.IsNullOrEmpty(item.JZYHNDDMDJWSDYJSDSEQSIN) && !item.JZYHNDDMDJWSDYJSDSEQSIN.Equals("*") && !item.JZYHNDDMDJWSDYJSDSEQSIN.Equals("*"))
                        UCSB108030.JZYHNDDMDJWSDYJSDSEQSIN = item.JZYHNDDMDJWSDYJSDSEQSIN;
                    if (!string.IsNullOrEmpty(item.JZYHNDDMDJWSDYJSDSEQYIN) && !item.JZYHNDDMDJWSDYJSDSEQYIN.Equals("*") && !item.JZYHNDDMDJWSDYJSDSEQYIN.Equals("*"))
                        UCSB108030.JZYHNDDMDJWSDYJSDSEQYIN = item.JZYHNDDMDJWSDYJSDSEQYIN;
                    if (!string.IsNullOrEmpty(item.JZYHNDDMDJWSDYJSDSEXJ) && !item.JZYHNDDMDJWSDYJSDSEXJ.Equals("*") && !item.JZYHNDDMDJWSDYJSDSEXJ.Equals("*"))
                        UCSB108030.JZYHNDDMDJWSDYJSDSEXJ = item.JZYHNDDMDJWSDYJSDSEXJ;
                    // Starts the QWNJWSDYJSDSWDMSE group, QERN through QWUN plus XJ.
                    if (!string.IsNullOrEmpty(item.QWNJWSDYJSDSWDMSEQERN) && !item.QWNJWSDYJSDSWDMSEQERN.Equals("*") && !item.QWNJWSDYJSDSWDMSEQERN.Equals("*"))
                        UCSB108030.QWNJWSDYJSDSWDMSEQERN = item.QWNJWSDYJSDSWDMSEQERN;
                    if (!string.IsNullOrEmpty(item.QWNJWSDYJSDSWDMSEQSANN) && !item.QWNJWSDYJSDSWDMSEQSANN.Equals("*") && !item.QWNJWSDYJSDSWDMSEQSANN.Equals("*"))
                        UCSB108030.QWNJWSDYJSDSWDMSEQSANN = item.QWNJWSDYJSDSWDMSEQSANN;
                    if (!string.IsNullOrEmpty(item.QWNJWSDYJSDSWDMSEQSIN) && !item.QWNJWSDYJSDSWDMSEQSIN.Equals("*") && !item.QWNJWSDYJSDSWDMSEQSIN.Equals("*"))
                        UCSB108030.QWNJWSDYJSDSWDMSEQSIN = item.QWNJWSDYJSDSWDMSEQSIN;
                    if (!string.IsNullOrEmpty(item.QWNJWSDYJSDSWDMSEQWUN) && !item.QWNJWSDYJSDSWDMSEQWUN.Equals("*") && !item.QWNJWSDYJSDSWDMSEQWUN.Equals("*"))
                        UCSB108030.QWNJWSDYJSDSWDMSEQWUN = item.QWNJWSDYJSDSWDMSEQWUN;
                    if (!string.IsNullOrEmpty(item.QWNJWSDYJSDSWDMSEQYIN) && !item.QWNJWSDYJSDSWDMSEQYIN.Equals("*") && !item.QWNJWSDYJSDSWDMSEQYIN.Equals("*"))
                        UCSB108030.QWNJWSDYJSDSWDMSEQYIN = item.QWNJWSDYJSDSWDMSEQYIN;
                    if (!string.IsNullOrEmpty(item.QWNJWSDYJSDSWDMSEXJ) && !item.QWNJWSDYJSDSWDMSEXJ.Equals("*") && !item.QWNJWSDYJSDSWDMSEXJ.Equals("*"))
                        UCSB108030.QWNJWSDYJSDSWDMSEXJ = item.QWNJWSDYJSDSWDMSEXJ;

                    UCSB108030.BES = item.BES;
                    UCM_SB_SDSNBA108030.Add(UCSB108030);
                }
                // Stored under M_SB_SDSNBA108030.
                dicEntity.Add("M_SB_SDSNBA108030", UCM_SB_SDSNBA108030);
                #endregion
                #region M_SB_SDSNBA109000
                // Converts the 109000 grid with HC, JE and XM under unchanged names.
                List<UC_SB_SDSNBA109000Entity> UCM_SB_SDSNBA109000 = new List<UC_SB_SDSNBA109000Entity>();
                foreach (M_SB_SDSNBA109000Entity item in rdgM_SB_SDSNBA109000.DataSource)
                {
                    UC_SB_SDSNBA109000Entity UCSB109000 = new UC_SB_SDSNBA109000Entity();
                    //申报主表唯一标识
                    UCSB109000.CZWDBH = CZWDBH;
                    //主键                       
                    UCSB109000.ZJ = item.ZJ;
                    //行次
                    if (!string.IsNullOrEmpty(item.HC) && !item.HC.Equals("*") && !item.HC.Equals("*"))
                        UCSB109000.HC = item.HC;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB109000.CZWDXH = item.ID;
                    //金额
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("*") && !item.JE.Equals("*"))
                        UCSB109000.JE = item.JE;
                    //项目
                    if (!string.IsNullOrEmpty(item.XM) && !item.XM.Equals("*") && !item.XM.Equals("*"))
                        UCSB109000.XM = item.XM;
                    UCSB109000.BES = item.BES;
                    UCM_SB_SDSNBA109000.Add(UCSB109000);
                }
                // Stored under M_SB_SDSNBA109000.
                dicEntity.Add("M_SB_SDSNBA109000", UCM_SB_SDSNBA109000);
                #endregion
                #region M_SB_SDSNBA109010MX1
                // Converts the 109010 MX1 grid into UC_SB_SDSNBA109010BTEntity. This block sets
                // neither HC nor XM; FJZGFTSDSE, YNSDSE, ZJGCZJZFPSDSE, ZJGFTSDSE and ZJGNSRSBH
                // keep their names.
                List<UC_SB_SDSNBA109010BTEntity> UCM_SB_SDSNBA109010BTEntity = new List<UC_SB_SDSNBA109010BTEntity>();
                foreach (M_SB_SDSNBA109010MX1Entity item in rdgM_SB_SDSNBA109010MX1.DataSource)
                {
                    UC_SB_SDSNBA109010BTEntity ucSDSNBA109010up = new UC_SB_SDSNBA109010BTEntity();
                    //申报主表唯一标识
                    ucSDSNBA109010up.CZWDBH = CZWDBH;
                    //主键                       
                    ucSDSNBA109010up.ZJ = item.ZJ;
                    // FJZGFTSDSE keeps its name.
                    if (!string.IsNullOrEmpty(item.FJZGFTSDSE) && !item.FJZGFTSDSE.Equals("*") && !item.FJZGFTSDSE.Equals("*"))
                        ucSDSNBA109010up.FJZGFTSDSE = item.FJZGFTSDSE;
                    //常规网端序号
                    if (item.ID.HasValue)
                        ucSDSNBA109010up.CZWDXH = item.ID;
                    // YNSDSE keeps its name.
                    if (!string.IsNullOrEmpty(item.YNSDSE) && !item.YNSDSE.Equals("*") && !item.YNSDSE.Equals("*"))
                        ucSDSNBA109010up.YNSDSE = item.YNSDSE;
                    // ZJGCZJZFPSDSE keeps its name.
                    if (!string.IsNullOrEmpty(item.ZJGCZJZFPSDSE) && !item.ZJGCZJZFPSDSE.Equals("*") && !item.ZJGCZJZFPSDSE.Equals("*"))
                        ucSDSNBA109010up.ZJGCZJZFPSDSE = item.ZJGCZJZFPSDSE;
                    // ZJGFTSDSE keeps its name.
                    if (!string.IsNullOrEmpty(item.ZJGFTSDSE) && !item.ZJGFTSDSE.Equals("*") && !item.ZJGFTSDSE.Equals("*"))
                        ucSDSNBA109010up.ZJGFTSDSE = item.ZJGFTSDSE;
                    // ZJGNSRSBH keeps its name and goes through the same blank-or-"*" filter as
                    // the amounts.
                    if (!string.IsNullOrEmpty(item.ZJGNSRSBH) && !item.ZJGNSRSBH.Equals("*") && !item.ZJGNSRSBH.Equals("*"))
                        ucSDSNBA109010up.ZJGNSRSBH = item.ZJGNSRSBH;
                    ucSDSNBA109010up.BES = item.BES;
                    UCM_SB_SDSNBA109010BTEntity.Add(ucSDSNBA109010up);
                }
                // Stored under M_SB_SDSNBA109010MX1, although the element type is the BT entity.
                dicEntity.Add("M_SB_SDSNBA109010MX1", UCM_SB_SDSNBA109010BTEntity);
                #endregion
                #region 分项目集团盈余分配数额计算表
                // Converts the 109010 MX2 grid into UC_SB_SDSNBA109010MXEntity. HC is not read
                // from a column here but derived from the row's ID.
                List<UC_SB_SDSNBA109010MXEntity> UCM_SB_SDSNBA109010MX = new List<UC_SB_SDSNBA109010MXEntity>();
                foreach (M_SB_SDSNBA109010MX2Entity item in rdgM_SB_SDSNBA109010MX2.DataSource)
                {
                    // HC is set from item.ID.ToString() with no HasValue test: ID 3 gives HC "3",
                    // and a row without an ID does not throw, since Nullable ToString on no value
                    // returns a string. CZWDXH still receives the ID only when it has a value.
                    UC_SB_SDSNBA109010MXEntity UCSB109010MX = new UC_SB_SDSNBA109010MXEntity();
                    //申报主表唯一标识
                    UCSB109010MX.CZWDBH = CZWDBH;
                    //主键                     
                    UCSB109010MX.ZJ = item.ZJ;
                    //行次
                    UCSB109010MX.HC = item.ID.ToString();
                    //分摊比例
                    if (!string.IsNullOrEmpty(item.FPBL) && !item.FPBL.Equals("*") && !item.FPBL.Equals("*"))
                        UCSB109010MX.FPBL = item.FPBL;
                    //分摊税额
                    if (!string.IsNullOrEmpty(item.FPSDSE) && !item.FPSDSE.Equals("*") && !item.FPSDSE.Equals("*"))
                        UCSB109010MX.FPSDSE = item.FPSDSE;
                    //分支机构名称
                    if (!string.IsNullOrEmpty(item.FZJGMC) && !item.FZJGMC.Equals("*") && !item.FZJGMC.Equals("*"))
                        UCSB109010MX.FZJGMC = item.FZJGMC;
                    //分支机构纳税人识别号
                    if (!string.IsNullOrEmpty(item.FZJGNSRSBH) && !item.FZJGNSRSBH.Equals("*") && !item.FZJGNSRSBH.Equals("*"))
                        UCSB109010MX.FZJGNSRSBH = item.FZJGNSRSBH;
                    //常规网端序号
                    if (item.ID.HasValue)
                        UCSB109010MX.CZWDXH = item.ID;
                    //营业收入
                    if (!string.IsNullOrEmpty(item.YYSR) && !item.YYSR.Equals("*") && !item.YYSR.Equals("*"))
                        UCSB109010MX.YYSR = item.YYSR;
                    //资产总额
                    if (!string.IsNullOrEmpty(item.ZCZE) && !item.ZCZE.Equals("*") && !item.ZCZE.Equals("*"))
                        UCSB109010MX.ZCZE = item.ZCZE;
                    //职工薪酬
                    if (!string.IsNullOrEmpty(item.ZGXC) && !item.ZGXC.Equals("*") && !item.ZGXC.Equals("*"))
                        UCSB109010MX.ZGXC = item.ZGXC;
                    UCSB109010MX.BES = item.BES;
                    UCM_SB_SDSNBA109010MX.Add(UCSB109010MX);
                }
                // Stored under M_SB_SDSNBA109010MX2.
                dicEntity.Add("M_SB_SDSNBA109010MX2", UCM_SB_SDSNBA109010MX);
                #endregion
                // This is reached only after every block has added its list, so a returned
                // dictionary always holds every key added above.
                return dicEntity;
            }
            catch(Exception ex)
            {
                // Rethrows what the try caught, so the caller sees the failure instead of a null
                // or partial result.
                throw ex;
            }
        }
    }
}
