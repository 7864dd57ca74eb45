/*
 * Bundles the record lists of the report, one List per UC_SB_NDGLYWWL record type, together with a
 * single UC_SB_NDGLYWWLBTEntity and a single UC_SB_SBZBEntity, into one object derived from
 * BaseEntity. All members are auto-properties with no initializer and no RaisePropertyChanged
 * call. Assigning a new list, or adding rows to one, therefore raises nothing from this class.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SaveYearConnectionTaxReportEntity:BaseEntity
    {
        /// <summary>
        /// Each list starts as null, not empty. Callers must assign a list before adding rows, and
        /// a section that was never filled reads as null, so readers should check for null first.
        /// </summary>
        public List<UC_SB_NDGLYWWL001Entity> listUC_SB_NDGLYWWL001 { get; set; }
        public List<UC_SB_NDGLYWWL002BTEntity> listUC_SB_NDGLYWWL002BT { get; set; }
        /// <summary>
        /// Nothing here links records in one list to records in another, such as 002BT to 002MX, or
        /// checks counts between sections. Any such relation is kept by the code that fills them.
        /// </summary>
        public List<UC_SB_NDGLYWWL002MXEntity> listUC_SB_NDGLYWWL002MX { get; set; }
        public List<UC_SB_NDGLYWWL003MX1Entity> listUC_SB_NDGLYWWL003MX1 { get; set; }
        public List<UC_SB_NDGLYWWL003MX2Entity> listUC_SB_NDGLYWWL003MX2 { get; set; }
        public List<UC_SB_NDGLYWWL003MX3Entity> listUC_SB_NDGLYWWL003MX3 { get; set; } 
        public List<UC_SB_NDGLYWWL003MX4Entity> listUC_SB_NDGLYWWL003MX4 { get; set; }
        public List<UC_SB_NDGLYWWL003MX5Entity> listUC_SB_NDGLYWWL003MX5 { get; set; }
        public List<UC_SB_NDGLYWWL003MX6Entity> listUC_SB_NDGLYWWL003MX6 { get; set; }
        public List<UC_SB_NDGLYWWL004MX1Entity> listUC_SB_NDGLYWWL004MX1 { get; set; }
        public List<UC_SB_NDGLYWWL004MX2Entity> listUC_SB_NDGLYWWL004MX2 { get; set; } 
        public List<UC_SB_NDGLYWWL004MX3Entity> listUC_SB_NDGLYWWL004MX3 { get; set; }
        public List<UC_SB_NDGLYWWL004MX4Entity> listUC_SB_NDGLYWWL004MX4 { get; set; }
        public List<UC_SB_NDGLYWWL004MX5Entity> listUC_SB_NDGLYWWL004MX5 { get; set; }
        public List<UC_SB_NDGLYWWL005Entity> listUC_SB_NDGLYWWL005 { get; set; }
        public List<UC_SB_NDGLYWWL006Entity> listUC_SB_NDGLYWWL006 { get; set; }
        public List<UC_SB_NDGLYWWL007BTEntity> listUC_SB_NDGLYWWL007BT { get; set; }

        public List<UC_SB_NDGLYWWL007MX1Entity> listUC_SB_NDGLYWWL007MX1 { get; set; }
        public List<UC_SB_NDGLYWWL007MX2Entity> listUC_SB_NDGLYWWL007MX2 { get; set; }
        public List<UC_SB_NDGLYWWL007MX3Entity> listUC_SB_NDGLYWWL007MX3 { get; set; }
        public List<UC_SB_NDGLYWWL007MX4Entity> listUC_SB_NDGLYWWL007MX4 { get; set; }
        public List<UC_SB_NDGLYWWL008BTEntity> listUC_SB_NDGLYWWL008BT { get; set; }
        public List<UC_SB_NDGLYWWL008GFXXEntity> listUC_SB_NDGLYWWL008GFXX { get; set; }
        public List<UC_SB_NDGLYWWL008MX1Entity> listUC_SB_NDGLYWWL008MX1 { get; set; }
        public List<UC_SB_NDGLYWWL008MX2Entity> listUC_SB_NDGLYWWL008MX2 { get; set; } 
        public List<UC_SB_NDGLYWWL008MX3Entity> listUC_SB_NDGLYWWL008MX3 { get; set; }
        public List<UC_SB_NDGLYWWL008MX4Entity> listUC_SB_NDGLYWWL008MX4 { get; set; }
        public List<UC_SB_NDGLYWWL009Entity> listUC_SB_NDGLYWWL009 { get; set; }
        public List<UC_SB_NDGLYWWL009QZEntity> listUC_SB_NDGLYWWL009QZ { get; set; }
        public List<UC_SB_NDGLYWWL009HJEntity> listUC_SB_NDGLYWWL009HJ { get; set; }
        /// <summary>
        /// These two members each hold a single entity rather than a list, and they are also null
        /// until assigned.
        /// </summary>
        public UC_SB_NDGLYWWLBTEntity uc_sb_ndglywwlbtEntity { get; set; }
        public UC_SB_SBZBEntity uc_sb_sbzbEntity { get; set; }

    }
}
