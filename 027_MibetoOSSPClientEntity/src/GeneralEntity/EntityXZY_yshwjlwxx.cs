/*
 * Mirrors EntityXZY_ysfwxx field for field, with yshw in place of ysfw in five property names:
 * eight strings and two doubles, each behind a plain get/set with no validation or derived values.
 * Values such as yshwsbxse are kept as text, so combining them with the double properties means
 * parsing them first in the caller.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    /// <summary>
    /// 小规模纳税人增值税（征收率3%）
    /// </summary>
   public class EntityXZY_yshwjlwxx
    {
        private string _nsrmc;

        public string nsrmc
        {
            get { return _nsrmc; }
            set { _nsrmc = value; }
        }
        private string _yshwsbxse;

        public string yshwsbxse
        {
            get { return _yshwsbxse; }
            set { _yshwsbxse = value; }
        }
        private string _yshwxssygdysgdzcbhsxse;

        public string yshwxssygdysgdzcbhsxse
        {
            get { return _yshwxssygdysgdzcbhsxse; }
            set { _yshwxssygdysgdzcbhsxse = value; }
        }
        private string _yshwckmsxse;

        public string yshwckmsxse
        {
            get { return _yshwckmsxse; }
            set { _yshwckmsxse = value; }
        }
        private string _yshwmsxse;

        public string yshwmsxse
        {
            get { return _yshwmsxse; }
            set { _yshwmsxse = value; }
        }
        private string _yshwbnljxse;

        public string yshwbnljxse
        {
            get { return _yshwbnljxse; }
            set { _yshwbnljxse = value; }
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
        /// _nssbxse and _nxse default to 0.0 rather than null, so a zero may mean either never set
        /// or a real zero. No code here keeps them in step with the string fields.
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
