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
        /// </summary>
        public enum BaseEntityState
        {
            Unchanged = 0,
            UnChanged = 0,
            Add = 2,
            Added = 2,
            Adding = 2,
            Insert = 2,
            New = 2,
            NEW = 2,
            CreateState = 2,
            Update = 9,
            UpdateState = 9,
            Modify = 9,
            Modified = 9,
            MODIFIED = 9,
            UpdateFromDataBase = 9,
            Delete = 15,
            Deleted = 15,
            DELETE = 15,
            DELETED = 15,
            Remove = 15,
            P_Delete = 15,
            None = 21,
            Original = 22,
            BES_Add = 2,
            Ignore = 24,
            Updated = 9,
        }
    }
}
