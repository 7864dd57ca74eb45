/*
 * Holds one row of per-company tax values as strings and implements INotifyPropertyChanged so that
 * bound views refresh. Each public setter stores its value in a backing auto-property and then
 * raises PropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;

namespace Mibeto.KJPT.ClientEntity
{
    public class TaxationCountClass : INotifyPropertyChanged
    {
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifies the property changed.
        /// </summary>
        private void NotifyPropertyChanged(String name)
        {
            // With no subscribers the event is null, so this check keeps a set from throwing; the
            // change then simply goes unannounced.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// This backing member is public, so code that writes _ID directly changes ID without
        /// raising PropertyChanged, and bound views keep the old value.
        /// </summary>
        public int _ID { get; set; }
        public int ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                // The name passed must match the property name exactly, or listeners that filter
                // by name miss the change; it is raised on every set, even when the value is
                // unchanged.
                this.NotifyPropertyChanged("ID");
            }
        }
        public string _QYSH { get; set; }
        public string QYSH
        {
            get { return _QYSH; }
            set
            {
                _QYSH = value;
                this.NotifyPropertyChanged("QYSH");
            }
        }
        public string _QYMC { get; set; }
        public string QYMC
        {
            get { return _QYMC; }
            set
            {
                _QYMC = value;
                this.NotifyPropertyChanged("QYMC");
            }
        }
        /// <summary>
        /// From here on the backing members are private, so these values change only through
        /// setters that notify.
        /// </summary>
        private string _ZZS { get; set; }
        public string ZZS
        {
            get { return _ZZS; }
            set
            {
                _ZZS = value;
                this.NotifyPropertyChanged("ZZS");
            }
        }
        private string _XFS { get; set; }
        public string XFS
        {
            get { return _XFS; }
            set
            {
                _XFS = value;
                this.NotifyPropertyChanged("XFS");
            }
        }
        private string _SDSYJB { get; set; }
        public string SDSYJB
        {
            get { return _SDSYJB; }
            set
            {
                _SDSYJB = value;
                this.NotifyPropertyChanged("SDSYJB");
            }
        }
        private string _WHSYJSF { get; set; }
        public string WHSYJSF
        {
            get { return _WHSYJSF; }
            set
            {
                _WHSYJSF = value;
                this.NotifyPropertyChanged("WHSYJSF");
            }
        }
        private string _SDSNB { get; set; }
        public string SDSNB
        {
            get { return _SDSNB; }
            set
            {
                _SDSNB = value;
                this.NotifyPropertyChanged("SDSNB");
            }
        }
        private string _HJ { get; set; }
        public string HJ
        {
            get { return _HJ; }
            set
            {
                _HJ = value;
                // HJ is stored as given; nothing in this class computes it from the other fields.
                this.NotifyPropertyChanged("HJ");
            }
        }
    }
}
