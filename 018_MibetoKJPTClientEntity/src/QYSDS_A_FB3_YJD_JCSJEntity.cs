/*
 * Holds one row of base data as twenty-two public string fields, covering row key, amounts, codes,
 * ratios and three descriptive flags.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 所得税A类附表3预缴基础数据实体
    /// </summary>
    public class QYSDS_A_FB3_YJD_JCSJEntity
    {
       /// <summary>
       /// All members are public fields rather than properties, and each starts as null. Reflection
       /// that lists only properties sees none of them.
       /// </summary>
       public  string HC;
       public  string JMXZDM;
       public  string BQJE;
       public  string LJJE;
       public  string MBNDKS;
       public  string YQNDDJSE;
       public  string YJS;
       public  string YJFSDM;
       public  string SNYNSSDE;
       public  string SWJGQDYJSE;
       public  string HZNSQYLB;
       public  string KDQSSZYQY;
       public  string FZJGJXFP;
       public  string HJQYLX;
       public  string HJBL;
       public  string FZJGFTSDSE;
       public  string FPBL;
       public  string XMBYJ;
       public  string CSGJXZHJZHYBZ;
       /// <summary>
       /// Any value other than Y or N is kept exactly as given, since nothing in this class checks
       /// it.
       /// </summary>
       public  string IsFZJG;      //是否分支机构；String类型，值为Y或N
       public  string IsXWQY;      //是否小微企业；String类型，值为Y或N
       public  string HYDM;       //行业代码；String类型
    }
}
