/*
 * Groups nine lists of table-layout entities under one nullable short ID, and the constructor
 * gives each list an empty instance, so a freshly constructed object has no null lists. The
 * setters are public, so callers can still replace any list with null or another instance later.
 * These auto-properties call no RaisePropertyChanged, so replacing a list or changing ID is not
 * announced through it.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity.GeneralEntity
{
    public class UC_TableControlEntity : BaseEntity
    {
        public UC_TableControlEntity()
        {
            // This element type is qualified with TableControl., unlike the unqualified names used
            // for the other eight lists.
            ListUC_SB_BBMB = new List<TableControl.UC_SB_BBMBEntity>();
            ListUC_SB_TBODY_STYLE = new List<UC_SB_TBODY_STYLEEntity>();
            ListUC_SB_HEADANDFOOT_STYLE = new List<UC_SB_HEADANDFOOT_STYLEEntity>();
            ListUC_SB_MBB = new List<UC_SB_MBBEntity>();
            ListUC_SB_MERGECELLS = new List<UC_SB_MERGECELLSEntity>();
            ListUC_SB_TABLEITEM = new List<UC_SB_TABLEITEMEntity>();
            ListUC_SB_READNOLYCELL = new List<UC_SB_READNOLYCELLEntity>();
            ListUC_SB_FORMULA = new List<UC_SB_FORMULAEntity>();
            ListUC_SB_FORMULACELL = new List<UC_SB_FORMULACELLEntity>();
        }

        /// <summary>
        /// ID
        /// </summary>
        public short? ID
        {
            // ID is left unset by the constructor, so it reads null until assigned.
            get;
            set;
        }

          public List<TableControl.UC_SB_BBMBEntity> ListUC_SB_BBMB
        {
            get;
            set;
        }
          public List<UC_SB_FORMULAEntity> ListUC_SB_FORMULA
          {
              get;
              set;
          }

          public List<UC_SB_FORMULACELLEntity> ListUC_SB_FORMULACELL
          {
              get;
              set;
          }

          public List<UC_SB_HEADANDFOOT_STYLEEntity> ListUC_SB_HEADANDFOOT_STYLE
          {
              get;
              set;
          }

          public List<UC_SB_MBBEntity> ListUC_SB_MBB
          {
              get;
              set;
          }

          public List<UC_SB_MERGECELLSEntity> ListUC_SB_MERGECELLS
          {
              get;
              set;
          }

          public List<UC_SB_READNOLYCELLEntity> ListUC_SB_READNOLYCELL
          {
              get;
              set;
          }

          public List<UC_SB_TABLEITEMEntity> ListUC_SB_TABLEITEM
        {
            get;
            set;
        }   
        
        public List<UC_SB_TBODY_STYLEEntity> ListUC_SB_TBODY_STYLE
        {
            get;
            set;
        }
    }
}
