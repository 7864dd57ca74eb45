/*
 * Holds two text values, a button visibility string and an untyped tag, each set through a setter
 * that stores the value and then calls RaisePropertyChanged from BaseEntity with the property's
 * name.
 */
using System;
using Microsoft.Practices.Prism.ViewModel;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls
{
    public class BQMoneyEntity : BaseEntity
    {
        private String _XM;//名称
        private String _KX;//款项
        private String _ButtonVisibility;

        public String XM
        {
            get
            {
                return this._XM;
            }
            set
            {
                _XM = value;
                // The string passed must match the property name exactly, since a renamed property
                // with a stale string would raise the notification under the old name.
                RaisePropertyChanged("XM");
            }
        }
        public String KX
        {
            get
            {
                return this._KX;
            }
            set
            {
                _KX = value;
                RaisePropertyChanged("KX");
            }
        }
        public String ButtonVisibility
        {
            get
            {
                return this._ButtonVisibility;
            }
            set
            {
                _ButtonVisibility = value;
                RaisePropertyChanged("ButtonVisibility");
            }
        }
        /// <summary>
        /// Typed as object, so callers must cast it back when reading.
        /// </summary>
        private object _Tag;
        public object Tag
        {
            get
            {
                return this._Tag;
            }
            set
            {
                _Tag = value;
                RaisePropertyChanged("Tag");
            }
        }
    }
}
