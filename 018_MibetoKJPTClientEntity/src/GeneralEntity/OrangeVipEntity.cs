/*
 * Stores eight strings, nsrsbh, nsrmc, djxh, memberType, level, ktlx, startDate and endDate, each
 * behind a setter that replaces null with an empty string. Backing fields start null, so a
 * property read before its first assignment still returns null; after any assignment, even of
 * null, it returns a string. No format or value checks are made, so dates and codes stay exactly
 * as the text given.
 */
namespace Mibeto.KJPT.ClientEntity.GeneralEntity
{
    public class OrangeVipEntity
    {
        /// <summary>
        /// Same shape as the OrangeVipEntity in Mibeto.KJPT.ClientEntity; the two live in
        /// different namespaces, so a using directive decides which one is bound.
        /// </summary>
        private string _nsrsbh;
        /// <summary>
        /// Example: nsrsbh = null stores "", while nsrsbh = "X" stores "X" unchanged.
        /// </summary>
        public string nsrsbh
        {
            get { return _nsrsbh; }
            set
            {
                // Assign first, then test through the getter; the getter reads the field just
                // written, so the check sees the new value.
                _nsrsbh = value;
                if (nsrsbh == null)
                    _nsrsbh = "";
            }
        }
        private string _nsrmc;

        public string nsrmc
        {
            get { return _nsrmc; }
            set
            {
                _nsrmc = value;
                if (nsrmc == null)
                    _nsrmc = "";
            }
        }
        private string _djxh;

        public string djxh
        {
            get { return _djxh; }
            set
            {
                _djxh = value;
                if (djxh == null)
                    _djxh = "";
            }
        }
        private string _memberType;

        public string memberType
        {
            get { return _memberType; }
            set
            {
                _memberType = value;
                if (memberType == null)
                    _memberType = "";
            }
        }
        private string _level;

        public string level
        {
            get { return _level; }
            set
            {
                _level = value;
                if (level == null)
                    _level = "";
            }
        }
        private string _ktlx;

        public string ktlx
        {
            get { return _ktlx; }
            set
            {
                _ktlx = value;
                if (ktlx == null)
                    _ktlx = "";
            }
        }
        private string _startDate;

        /// <summary>
        /// startDate and endDate are plain strings; nothing here parses, compares or orders them.
        /// </summary>
        public string startDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
                if (startDate == null)
                    _startDate = "";
            }
        }
        private string _endDate;

        public string endDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                if (endDate == null)
                    _endDate = "";
            }
        }
    }
}
