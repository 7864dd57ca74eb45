/*
 * Holds three string values with public getters and setters; the empty constructor leaves all
 * three null.
 */
namespace Mibeto.KJPT.Client.GeneralWindow
{
    public class SmrzInfo
    {
        public SmrzInfo()
        {

        }
        public string djxh
        {
            get;
            set;
        }
        public string nsrmc
        {
            get;
            set;
        }
        public string sfzCardid
        {
            get;
            set;
        }
    }
}
