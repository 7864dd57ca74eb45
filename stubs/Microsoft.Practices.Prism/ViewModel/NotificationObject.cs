// Stand-in for Prism 4's NotificationObject (library Microsoft.Practices.Prism, which no registry serves):
// the change notice that the project's entities raise by name or by property expression.
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Microsoft.Practices.Prism.ViewModel
{
    [Serializable]
    public abstract class NotificationObject : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected void RaisePropertyChanged(params string[] propertyNames)
        {
            if (propertyNames == null) throw new ArgumentNullException("propertyNames");
            foreach (string name in propertyNames)
            {
                this.RaisePropertyChanged(name);
            }
        }

        protected void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            if (propertyExpression == null) throw new ArgumentNullException("propertyExpression");
            MemberExpression member = propertyExpression.Body as MemberExpression;
            if (member == null) throw new ArgumentException("The expression is not a member access expression.", "propertyExpression");
            // Any member is taken here. Prism throws unless the expression names an instance
            // property.
            this.RaisePropertyChanged(member.Member.Name);
        }
    }
}
