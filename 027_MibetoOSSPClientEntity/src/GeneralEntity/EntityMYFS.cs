/*
 * Holds one list entry as four independent strings: a code, a short name, a longer name and a
 * free-form note, each a plain getter and setter with no validation, so any may be null.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    /// <summary>
    /// 每页份数列表
    /// </summary>
    public class EntityMYFS
    {
        /// <summary>
        /// 代码
        /// </summary>
        private string _code;
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        private string _name;
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 名称描述
        /// </summary>
        private string _fullname;
        public string fullname
        {
            get { return _fullname; }
            set { _fullname = value; }
        }

        /// <summary>
        /// 特殊备注
        /// </summary>
        private string _tsBz;
        /// <summary>
        /// The note is optional text; nothing reads or interprets it here.
        /// </summary>
        public string tsBz
        {
            get { return _tsBz; }
            set { _tsBz = value; }
        }
    }
}
