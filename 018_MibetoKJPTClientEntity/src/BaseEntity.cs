using Microsoft.Practices.Prism.ViewModel;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 实体基类，跟踪实体状态：增、查、改、删、未跟踪
    /// </summary>
    public class BaseEntity : NotificationObject
    {
        /// <summary>
        /// Backing field for BES. Its default is the first enum member, Unchang, so a new entity
        /// counts as untracked until a caller sets BES.
        /// </summary>
        BaseEntityState bes;
        public BaseEntityState BES
        {
            get { return bes; }
            // Raises change notification on every assignment, even when the value is the same, so
            // bound views refresh each time BES is set.
            set
            {
                bes = value;
                RaisePropertyChanged("BES");
            }
        }

        #region Enmu
        /// <summary>
        /// 基类实体的状态
        /// </summary>
        public enum BaseEntityState
        {
            /// <summary>
            /// 未经跟踪的实体
            /// </summary>
            Unchang,
            /// <summary>
            /// 新增实体
            /// </summary>
            Insert,
            /// <summary>
            /// 删除实体
            /// </summary>
            Delete,
            /// <summary>
            /// 更改实体
            /// </summary>
            Update,
            /// <summary>
            /// 已查询实体
            /// </summary>
            Show,
            // 调用方另用的状态：各自为一值（UnChange 为“未改动”，保存时跳过；Unchang 为未跟踪）
            UnChange, None, Comment, Close, Kong, Invalid, Build, Stop, ModifiedByDB, ModifiedNoDataBase, NEWFROMDATABASE, SERVER_ACCESS,
            // 未改动的别名
            Unchanged = UnChange, UnChanged = UnChange, UNCHANGED = UnChange, NoChange = UnChange, NoModified = UnChange, UnModified = UnChange, TRACKING_UNCHANGED = UnChange, STATE_UNCHANGED = UnChange, EntityStateUnchanged = UnChange, SaveToClientUnchanged = UnChange, SERVER_NO_CHANGE = UnChange, UnChangeOrSaveSuccess = UnChange, UPDATE_SUCCESS = UnChange, Saved = UnChange, CLEAN = UnChange, Normal = UnChange, Noraml = UnChange, Original = UnChange, OriginalData = UnChange, Old = UnChange, UnchangeButOld = UnChange,
            // 初始（未跟踪）的别名
            Init = Unchang, BESInit = Unchang,
            // 新增的别名
            Add = Insert, ADD = Insert, New = Insert, Added = Insert, added = Insert, ADDED = Insert, Adding = Insert, AddNew = Insert, NEW = Insert, 新 = Insert, Create = Insert, CreateState = Insert, INSERT = Insert, BES_ADD = Insert, BES_Add = Insert, NewState = Insert, NewStatus = Insert, ADDWAIT = Insert, INSERTABLE = Insert, CopyAdd = Insert, N = Insert,
            // 更改的别名
            Edit = Update, EDIT = Update, Modify = Update, Modified = Update, MODIFIED = Update, MODIFY = Update, UPDATE = Update, Updated = Update, UPDATED = Update, UpdateState = Update, BES_UPDATE = Update, Dirty = Update, Change = Update, EditStatus = Update, TRACKING_MODIFIED = Update, UPDATABLE = Update, 写 = Update, UpdateFromDataBase = Update, M = Update,
            // 删除的别名
            DELETE = Delete, Deleted = Delete, DELETED = Delete, DELETAE = Delete, Detele = Delete, DELECT = Delete, Del = Delete, DEL = Delete, delete = Delete, deleted = Delete, _delete = Delete, DeleteState = Delete, BES_DELETE = Delete, Remove = Delete, REMOVED = Delete, P_Delete = Delete, DeleteFromClient = Delete, Discard = Delete, Detach = Delete, 记录状态_Delete = Delete, D = Delete, BES_DELETENEW = Delete,
            // 已查询的别名
            Search = Show, Select = Show, Browse = Show, View = Show, Get = Show, enmstFetch = Show, SaveRead = Show, EntityStateFromDatasource = Show, FROMDB = Show, FromServer = Show
        }
        #endregion
    }
}
