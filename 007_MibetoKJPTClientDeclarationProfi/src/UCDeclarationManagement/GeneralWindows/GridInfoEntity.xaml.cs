/*
 * Holds one grid row as a plain class of settable string properties plus an untyped Tag, with no
 * validation, defaults or change notification, so each value stays null until assigned.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls.UCDeclarationManagement.GeneralWindows
{
    public class GridInfoEntity
    {
        /// <summary>
        /// Each string property is an auto-property with no checks, so empty, null or duplicate
        /// values are stored as given.
        /// </summary>
        public string ID
        {
            get;
            set;
        }
        public string CZSJ
        {
            get;
            set;
        }
        public string LSH
        {
            get;
            set;
        }
        public string QYSH
        {
            get;
            set;
        }
        public string QYMC
        {
            get;
            set;
        }
        public string CZR
        {
            get;
            set;
        }
        public string SZ
        {
            get;
            set;
        }
        public string JG
        {
            get;
            set;
        }
        public string BZ
        {
            get;
            set;
        }
        /// <summary>
        /// Typed as object, so any value fits here and readers must cast it back to the stored
        /// type.
        /// </summary>
        public object Tag
        {
            get;
            set;
        }
    }
}
