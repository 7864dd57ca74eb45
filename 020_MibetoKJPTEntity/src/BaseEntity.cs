using System.Runtime.Serialization;
using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 实体基类，跟踪实体状态：未改、增、改、删
    /// </summary>
    [DataContract]
    public class BaseEntity : NotificationObject
    {
        /// <summary>
        /// Backing field for BES. Its default is the first enum member, Unchanged.
        /// </summary>
        private BaseEntityState _BES;

        /// <summary>
        /// 实体状态，保存时按它增、改、删
        /// </summary>
        [DataMember]
        public BaseEntityState BES
        {
            get { return _BES; }
            set { _BES = value; RaisePropertyChanged("BES"); }
        }

        /// <summary>
        /// 基类实体的状态。The state travels by member name, so the members are those the service
        /// and its clients name; each one is a value of its own.
        /// </summary>
        public enum BaseEntityState
        {
            Unchanged = 0,
            UnChanged = 1,
            Add = 2,
            Added = 3,
            Adding = 4,
            Insert = 5,
            New = 6,
            NEW = 7,
            CreateState = 8,
            Update = 9,
            UpdateState = 10,
            Modify = 11,
            Modified = 12,
            MODIFIED = 13,
            UpdateFromDataBase = 14,
            Delete = 15,
            Deleted = 16,
            DELETE = 17,
            DELETED = 18,
            Remove = 19,
            P_Delete = 20,
            None = 21,
            Original = 22,
            BES_Add = 23,
            Ignore = 24,
            Updated = 25,
        }
    }
}
