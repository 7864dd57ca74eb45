/*
 * A106000JCSJ is a property bag with an int ID that starts at 0 and eleven String members that
 * start at null. hj is stored as given and is not computed from the columns above it.
 */
namespace Mibeto.KJPT.ClientEntity
{
    #region 企业所得税A类年度纳税申报表（A类，2014年版）A106000表结构
    public class A106000JCSJ
    {
        public int ID { get; set; }            
        public string nd { get; set; }          //年度
        public string ylehkse { get; set; }
        public string hbflqyzrkmbkse { get; set; }
        public string dnkmbdsde { get; set; }
        /// <summary>
        /// yqndksmbeqsnd through yqndksmbeqyind are four separate positional slots in declared
        /// order, not a collection.
        /// </summary>
        public string yqndksmbeqsnd { get; set; }
        public string yqndksmbeqsannd { get; set; }
        public string yqndksmbeqernd { get; set; }
        public string yqndksmbeqyind { get; set; }
        public string hj { get; set; }            //合计
        public string bndsjmbdyqndkse { get; set; }
        public string kjzyhndmbdkse { get; set; }
    }
    #endregion
}
