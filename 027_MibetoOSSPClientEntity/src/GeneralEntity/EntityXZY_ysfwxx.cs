/*
 * Holds eight string properties and two double properties, each a plain get/set over its own
 * field, with no computation linking them. EntityXZY_yshwjlwxx has the same layout with yshw in
 * place of ysfw, but the two share no base type. A change to one must be repeated in the other by
 * hand, and copying between them goes property by property.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    /// <summary>
    /// 小征宜（应税服务）实体
    /// </summary>
    public class EntityXZY_ysfwxx
    {
        private string _nsrmc;

        public string nsrmc
        {
            get { return _nsrmc; }
            set { _nsrmc = value; }
        }
        private string _ysfwsbxse;

        public string ysfwsbxse
        {
            get { return _ysfwsbxse; }
            set { _ysfwsbxse = value; }
        }
        private string _ysfwxssygdysgdzcbhsxse;

        public string ysfwxssygdysgdzcbhsxse
        {
            get { return _ysfwxssygdysgdzcbhsxse; }
            set { _ysfwxssygdysgdzcbhsxse = value; }
        }
        private string _ysfwckmsxse;

        public string ysfwckmsxse
        {
            get { return _ysfwckmsxse; }
            set { _ysfwckmsxse = value; }
        }
        private string _ysfwmsxse;

        public string ysfwmsxse
        {
            get { return _ysfwmsxse; }
            set { _ysfwmsxse = value; }
        }
        private string _ysfwbnljxse;

        public string ysfwbnljxse
        {
            get { return _ysfwbnljxse; }
            set { _ysfwbnljxse = value; }
        }
        private string _tjje;

        public string tjje
        {
            get { return _tjje; }
            set { _tjje = value; }
        }

        private string _tsxx;
        public string tsxx
        {
            get { return _tsxx; }
            set { _tsxx = value; }
        }


        /// <summary>
        /// Unlike the string fields, which start as null, _nssbxse and _nxse start at 0.0. An
        /// instance never given these values therefore cannot be told apart from one holding a real
        /// zero.
        /// </summary>
        private double _nssbxse;

        public double nssbxse
        {
            get { return _nssbxse; }
            set { _nssbxse = value; }
        }

        private double _nxse;

        public double nxse
        {
            get { return _nxse; }
            set { _nxse = value; }
        }
    }
}
