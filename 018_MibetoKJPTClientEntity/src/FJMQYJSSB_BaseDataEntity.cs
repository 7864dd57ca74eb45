/*
 * Groups three sections of a 2015 reply, a base-data section and the D200 and D210 forms, under
 * one container that also holds a return code and message. Each section is a flat class of string
 * properties, one per form cell, so every amount is text that must be parsed before arithmetic.
 * The container creates none of its sections: each one stays null until it is assigned, so a
 * reader must null-check before reading any cell.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class FJMQYJSSBBBaseData2015Entity
    {
        public string returnCode { get; set; }       // 返回码
        public string returnMessage { get; set; }    // 返回信息
        //主体信息表单实体类
        public FJMQYJSSB_2015_JCSEntity FJMQYJSSB_2015_JCSJ { get; set; }
        //D200表单实体类
        public FJMQYJSSB_2015_F200Entity FJMQYJSSB_2015_F200 { get; set; }
        //D210表单实体类
        public FJMQYJSSB_2015_F210Entity FJMQYJSSB_2015_F210 { get; set; }
    }
    /// <summary>
    /// Only two string values. A null section here means neither of them was supplied.
    /// </summary>
    public class FJMQYJSSB_2015_JCSEntity
    {
        public string mbkse { get; set; }
        public string yqnddjs { get; set; }
    }
    /// <summary>
    /// Ten independent string cells. Nothing in this class derives one cell from another, so any
    /// totals must be filled consistently by the code that sets them.
    /// </summary>
    public class FJMQYJSSB_2015_F200Entity
    {
        public string yysrljje { get; set; }
        public string yycbljje { get; set; }
        public string lrzeljje { get; set; }
        public string msjjsrjjjkcljje { get; set; }
        public string gdzcjszjkctjeljje { get; set; }
        public string agdkmbdyqndkseljje { get; set; }
        public string sjlreljje { get; set; }
        public string jmsdse { get; set; }
        public string ynqysdseljje { get; set; }
        public string yqnddjzbqdjsdseljje { get; set; }
    }
    /// <summary>
    /// Twenty-one string cells, all settable on their own with no checks.
    /// </summary>
    public class FJMQYJSSB_2015_F210Entity
    {
        public string gzlxsrljje{ get; set; }
        public string gxhlljje{ get; set; }
        public string fhtjdfylzzsrljje{ get; set; }
        public string dfzfzqlxsdhsrljje{ get; set; }
        /// <summary>
        /// The numbered cells qtjmxmmcjjmxzdmljje1 to 10 are ten fixed properties, not a list. They
        /// are declared in separate runs (1–2 here, 3–6, 7–8 and 9–10 further down), so declaration
        /// order does not follow the suffix order. A form with more than ten such entries has
        /// nowhere to put the rest.
        /// </summary>
        public string qtjmxmmcjjmxzdmljje1{ get; set; }
        public string qtjmxmmcjjmxzdmljje2{ get; set; }
        public string zhlyzysccpqddsrljje{ get; set; }
        public string jrbxdjgqddsnlxbfsrljje{ get; set; }
        public string qddzgtljszqlxsrljje{ get; set; }
        public string qtjmxmmcjjmxzdmljje3{ get; set; }
        public string qtjmxmmcjjmxzdmljje4{ get; set; }
        public string qtjmxmmcjjmxzdmljje5{ get; set; }
        public string qtjmxmmcjjmxzdmljje6{ get; set; }
        public string xbdqgllcyqyljje{ get; set; }
        public string xdfwyhzqqyljje{ get; set; }
        public string gjysjmsdsljje{ get; set; }
        public string qtjmxmmcjjmxzdmljje7{ get; set; }
        public string qtjmxmmcjjmxzdmljje8{ get; set; }
        public string gdzcjszjkcljje{ get; set; }
        public string qtjmxmmcjjmxzdmljje9{ get; set; }
        public string qtjmxmmcjjmxzdmljje10{ get; set; }
    }
}
