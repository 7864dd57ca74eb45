/*
 * A flat bag of nineteen settable strings with no logic or defaults. pwd and password, and name
 * and username, are separate fields; setting one does not fill the other.
 */
namespace Mibeto.KJPT.ClientEntity
{
   public class WebwtWapLoginEntity
    {
        public string access_token { get; set; }
        public string app_id { get; set; }
        public string secret_key { get; set; }
        public string format { get; set; }
        public string method { get; set; }
        public string step { get; set; }
        public string nsrsbh { get; set; }
        public string djxh { get; set; }
        public string loingType { get; set; }
        public string pwd { get; set; }
        public string name { get; set; }
        public string password { get; set; }
        public string sign { get; set; }
        public string sign_method { get; set; }
        public string timestamp { get; set; }
        public string username { get; set; }
        public string version { get; set; }
        public string roleType { get; set; }
        public string mobile { get; set; }
    }
}
