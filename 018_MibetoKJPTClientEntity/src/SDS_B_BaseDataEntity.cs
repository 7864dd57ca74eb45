/*
 * Models a 2018 reply with a return code and message, one base-data object and a list of main-form
 * rows that pair a line key with a cumulative amount. Both references start null. Every value,
 * flags and rates included, is a string that the consumer must check and parse.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    // 查询软件B表初始化实体类
    public class SDSJBBBaseData2018Entity
    {
        public string returnCode { get; set; }       // 返回码
        public string returnMessage { get; set; }    // 返回信息
        //主体信息表单实体类
        public QYSDSB_2018_JCSEntity QYSDSB_2018_JCSJ { get; set; }
        //主表表单实体类
        public List<QYSDSB_2018_ZBEntity> listQYSDSB_2018_ZB { get; set; }

    }

    /// <summary>
    /// The 必传 notes are comments only. No constructor or check enforces them, so a required value
    /// that is never set stays null.
    /// </summary>
    public class QYSDSB_2018_JCSEntity
    {
        //征收方式代码（必传）
        public String zsfsDm { get; set; }
        //已预缴金额（必传）
        public String yyyjje { get; set; }
        //累计减免
        public String nhdsdse { get; set; }
        //自动填写
        public string qmcyrs { get; set; }
        //自动填写
        public string qmzcze { get; set; }
        //延期缴纳原因
        public String yqsbMes { get; set; }
        //累计可用于抵的预缴余额
        public String kyyjye { get; set; }
        //实际应预缴金额（必传）
        public String sqyjje { get; set; }
        //享受小型微利企业数量
        public String xxwlqysl { get; set; }
        //延期申报、延期缴纳标志
        public String yqsbBz { get; set; }
        //是否小微企业标志（必传）
        public String sfxwqybz { get; set; }
        //应税所得率（必传）
        public String yssdl { get; set; }
        public String nhdynssde { get; set; }
        //从业人数平均
        public String cyrsPjsLjs { get; set; }
        //资产总额平均
        public String zczePjsLjs { get; set; }
        /// <summary>
        /// ysbJds also exists in QYSDSA_2018_JCSEntity, but there it is a field and here a
        /// property. A name-based copy between the two must handle both kinds of member.
        /// </summary>
        public String ysbJds { get; set; }
    }

    /// <summary>
    /// Unlike QYSDSA_2018_ZBEntity, these rows have no bqje, so only the cumulative ljje travels
    /// with each line. Nothing prevents two rows from sharing a zblc.
    /// </summary>
    public class QYSDSB_2018_ZBEntity
    {
        //表行次（必传）
        public string zblc { get; set; }
        //累计金额（必传）
        public string ljje { get; set; }

    }
}
