/*
 * Keeps two parallel lists of US_QYXXEntity rows for a company grid and gives each row a running
 * Number starting at 1. InsertCompany uses QYSH as the row's key, looking it up in
 * BackupAllCompanyRegGridInfo. On a match it merges the new values into the existing row.
 * Otherwise it appends the row to both lists with the next Number. RemoveCompnay takes a row out
 * of both lists and shifts the later Numbers down, so the sequence stays gap-free.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    public class CompanyRegGridViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The list that the grid shows; InsertCompany and RemoveCompnay add and remove the same
        /// instances here as in the backup list.
        /// </summary>
        private ObservableCollection<US_QYXXEntity> _allCompanyRegGridInfo = null;
        /// <summary>
        /// The reference list. Duplicate checks and numbering are computed only from this list,
        /// never from AllCompanyRegGridInfo.
        /// </summary>
        private ObservableCollection<US_QYXXEntity> _backupAllCompanyRegGridInfo = null;

        public ObservableCollection<US_QYXXEntity> BackupAllCompanyRegGridInfo
        {
            get { return _backupAllCompanyRegGridInfo; }
            set
            {
                _backupAllCompanyRegGridInfo = value;
            }
        }

        public ObservableCollection<US_QYXXEntity> AllCompanyRegGridInfo
        {
            get { return _allCompanyRegGridInfo; }
            set
            {
                _allCompanyRegGridInfo = value;
            }
        }

        /// <summary>
        /// Class Constructor
        /// </summary>
        public CompanyRegGridViewModel()
        {
            AllCompanyRegGridInfo = new ObservableCollection<US_QYXXEntity>();
            BackupAllCompanyRegGridInfo = new ObservableCollection<US_QYXXEntity>();
        }

        /// <summary>
        /// Insert Single QYXX to All QYXX
        /// </summary>
        public void InsertCompany(US_QYXXEntity insertQyxxEntity)
        {
            // QYSH is the key, so a row already in the backup list is updated in place instead of
            // being added a second time.
            foreach (
                US_QYXXEntity tempQyxxEntity in this.BackupAllCompanyRegGridInfo)
            {
                if (insertQyxxEntity.QYSH == tempQyxxEntity.QYSH)
                {
                    tempQyxxEntity.QYMC = insertQyxxEntity.QYMC;
                    tempQyxxEntity.YZBM = insertQyxxEntity.YZBM;
                    tempQyxxEntity.YHZH = insertQyxxEntity.YHZH;
                    tempQyxxEntity.LXR = insertQyxxEntity.LXR;
                    tempQyxxEntity.LXDZ = insertQyxxEntity.LXDZ;
                    tempQyxxEntity.LXDH = insertQyxxEntity.LXDH;
                    tempQyxxEntity.QYBZ = insertQyxxEntity.QYBZ;

                    // These three flags are only ever raised here, never cleared. An existing true
                    // value survives an insert whose flag is false.
                    if (insertQyxxEntity.IsSB == true)
                    {
                        tempQyxxEntity.IsSB = true;
                    }
                    if (insertQyxxEntity.IsCB == true)
                    {
                        tempQyxxEntity.IsCB = true;
                    }
                    if (insertQyxxEntity.IsRZ == true)
                    {
                        tempQyxxEntity.IsRZ = true;
                    }

                    // A merged row keeps its Number and is not added again to either list.
                    return ;
                }
                
            }

            // The new Number is one more than the highest existing Number. For example, Numbers
            // "1", "2" and "5" give "6", and an empty list gives "1".
            var tempQyxxCount = 0;
            if (this.BackupAllCompanyRegGridInfo.Count != 0)
            {
                // Convert.ToInt32 turns a null Number into 0 and throws on text that is not an
                // integer.
                tempQyxxCount = this.BackupAllCompanyRegGridInfo.Max(c => Convert.ToInt32(c.Number));
            }
            insertQyxxEntity.Number = (tempQyxxCount + 1).ToString();
            // The same instance goes into both lists, so later edits made through the backup list
            // also show in the grid list.
            this.AllCompanyRegGridInfo.Add(insertQyxxEntity);
            this.BackupAllCompanyRegGridInfo.Add(insertQyxxEntity);
        }

        /// <summary>
        /// Remove Single QYXX From AllQYXX
        /// </summary>
        public void RemoveCompnay(US_QYXXEntity removeQyxxEntity)
        {
            // Remove returns false when the row is absent. The renumbering below still runs
            // against the given row's Number in that case.
            this.AllCompanyRegGridInfo.Remove(removeQyxxEntity);
            this.BackupAllCompanyRegGridInfo.Remove(removeQyxxEntity);

            // Every Number above the removed one moves down by one. For example, with Numbers 1,
            // 2, 3 and 4, removing 2 turns 3 into 2 and 4 into 3.
            foreach (
                US_QYXXEntity tempQyxxEntity in
                    this.BackupAllCompanyRegGridInfo)
            {
                if (Convert.ToInt32(tempQyxxEntity.Number) > Convert.ToInt32(removeQyxxEntity.Number))
                {
                    tempQyxxEntity.Number = (Convert.ToInt32(tempQyxxEntity.Number) - 1).ToString();
                }
            }
        }

        #region Property Changed - UI Notify

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string name)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
