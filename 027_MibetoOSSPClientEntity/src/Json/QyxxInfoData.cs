/*
 * Holds one record of company and taxpayer details as plain string properties, each a get/set pair
 * over a private field with no checks, conversion or side effects. Nothing is set in a
 * constructor, so every property reads null until assigned, and an instance can be filled in any
 * order.
 */
namespace Mibeto.OSSP.ClientEntity.Json
{
    //全息分析
    public class QyxxInfoData
    {
        private string _zcdz;
        public string zcdz
        {
            get { return _zcdz; }
            set { _zcdz = value; }
        }
        //税务登记状态
        private string _nsrzt_mc;
        /// <summary>
        /// 税务登记状态
        /// </summary>
        public string nsrzt_mc
        {
            get { return _nsrzt_mc; }
            set { _nsrzt_mc = value; }
        }
        //主管税务所
        private string _zgswjgmc;
        /// <summary>
        /// 主管税务所
        /// </summary>
        public string zgswjgmc
        {
            get { return _zgswjgmc; }
            set { _zgswjgmc = value; }
        }
        /// <summary>
        /// djxh is also a property name on ListData; both are plain strings, so any matching
        /// between the two compares raw text with no trimming or normalisation.
        /// </summary>
        private string _djxh;
        public string djxh
        {
            get { return _djxh; }
            set { _djxh = value; }
        }
        //纳税人名称
        private string _nsrmc;
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string nsrmc
        {
            get { return _nsrmc; }
            set { _nsrmc = value; }
        }
        //纳税人识别号
        private string _nsrsbh;
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string nsrsbh
        {
            get { return _nsrsbh; }
            set { _nsrsbh = value; }
        }
        //企业法定代表人
        private string _fddbrxm;
        /// <summary>
        /// 企业法定代表人
        /// </summary>
        public string fddbrxm
        {
            get { return _fddbrxm; }
            set { _fddbrxm = value; }
        }
        //企业法定代表手机号
        private string _fddbryddh;
        /// <summary>
        /// 企业法定代表手机号
        /// </summary>
        public string fddbryddh
        {
            get { return _fddbryddh; }
            set { _fddbryddh = value; }
        }
        //是否小业户
        private string _sfxyh;
        /// <summary>
        /// 是否小业户
        /// </summary>
        public string sfxyh
        {
            // sfxyh is a string rather than a bool, so any yes/no reading depends on the text the
            // caller stores; no value is mapped or rejected.
            get { return _sfxyh; }
            set { _sfxyh = value; }
        }
    }    
}
