/*
 * Carries one taxpayer record as 24 string properties and has no logic of its own. The
 * registration window's GetNsrInfo creates one instance per child of the nsrInfoList element in
 * the query reply. It copies each child element's text into the property whose name matches that
 * element exactly. Every property has a matching case there, so a property stays null only when
 * its element is absent from the reply. ComboxInit later reads nsrsbh, djxh and nsrztDm from each
 * record to request contact phone numbers.
 */
namespace Mibeto.KJPT.Client.GeneralWindow
{
    public class NsrInfo
    {
        /// <summary>
        /// The empty constructor leaves every property null until a caller assigns it.
        /// </summary>
        public NsrInfo()
        {

        }
        public string ssglyDm
        {
            get;
            set;
        }
        public string ssdabh
        {
            get;
            set;
        }
        public string hyDm
        {
            get;
            set;
        }
        public string nsrsbh
        {
            get;
            set;
        }
        public string nsrmc
        {
            get;
            set;
        }
        public string fddbrxm
        {
            get;
            set;
        }
        public string nsrztMc
        {
            get;
            set;
        }
        public string fddbrgddh
        {
            get;
            set;
        }
        public string fddbrsfzjhm
        {
            get;
            set;
        }
        public string fddbrsfzjlxDm
        {
            get;
            set;
        }
        public string djrq
        {
            get;
            set;
        }
        public string shxydm
        {
            get;
            set;
        }
        public string zcdz
        {
            get;
            set;
        }
        public string fjmqybz
        {
            get;
            set;
        }
        public string djzclxDm
        {
            get;
            set;
        }
        /// <summary>
        /// Together with nsrsbh and nsrztDm, this value goes into the per-record phone-number
        /// request built in NsrLoginPhone.
        /// </summary>
        public string djxh
        {
            get;
            set;
        }
        public string scjydz
        {
            get;
            set;
        }
        public string zgswskfjDm
        {
            get;
            set;
        }
        public string jyfw
        {
            get;
            set;
        }
        public string swjgmc
        {
            get;
            set;
        }
        public string kqccsztdjbz
        {
            get;
            set;
        }
        public string nsrztDm
        {
            get;
            set;
        }
        public string fddbryddh
        {
            get;
            set;
        }
        public string zgswjgDm
        {
            get;
            set;
        }
    }
}
