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
            /// <summary>
            /// The names below are those the client layers name; each one is a value of its own.
            /// </summary>
            UnChange,
            Add,
            ADD,
            New,
            Edit,
            EDIT,
            Modify,
            Modified,
            DELETE,
            Deleted,
            None,
            Comment,
            N,
            M,
            D
        }
        #endregion
    }
}
