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
        /// and its clients name; the spellings of one meaning share one value, so a save's switch meets each.
        /// Add, Delete and Update have the client's numbers (1, 2, 3), which its callers cast into service rows.
        /// </summary>
        public enum BaseEntityState
        {
            Unchanged = 0,
            UnChanged = 0,
            Add = 1,
            Added = 1,
            Adding = 1,
            Insert = 1,
            New = 1,
            NEW = 1,
            CreateState = 1,
            Update = 3,
            UpdateState = 3,
            Modify = 3,
            Modified = 3,
            MODIFIED = 3,
            UpdateFromDataBase = 3,
            Delete = 2,
            Deleted = 2,
            DELETE = 2,
            DELETED = 2,
            Remove = 2,
            P_Delete = 2,
            None = 21,
            Original = 22,
            BES_Add = 1,
            Ignore = 24,
            Updated = 3,
        }
    }
}
