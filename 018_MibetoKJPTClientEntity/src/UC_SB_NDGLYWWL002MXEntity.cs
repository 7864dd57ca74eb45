/*
 * Holds one detail record as properties, gathered in listUC_SB_NDGLYWWL002MX of
 * UC_SaveYearConnectionTaxReportEntity. Each setter stores the value and then calls the inherited
 * RaisePropertyChanged with the property name on every assignment. Nothing here computes one
 * member from another: values such as JYZJE or GLJYBL are stored exactly as set. Keeping them
 * consistent is up to the code that fills the record.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL002MXEntity : BaseEntity
    {
         private string _BBXMBM;
         public string BBXMBM
         {
             get { return _BBXMBM; }
             set
             {
                 _BBXMBM = value;
                 RaisePropertyChanged("BBXMBM");
             }
         }
         private string _BBXMMC;
         public string BBXMMC
         {
             get { return _BBXMMC; }
             set
             {
                 _BBXMMC = value;
                 RaisePropertyChanged("BBXMMC");
             }
         }
         private string _CZWDBH;
         public string CZWDBH
         {
             get { return _CZWDBH; }
             set
             {
                 _CZWDBH = value;
                 RaisePropertyChanged("CZWDBH");
             }
         }
         private int? _CZWDXH;
         public int? CZWDXH
         {
             get { return _CZWDXH; }
             set
             {
                 _CZWDXH = value;
                 RaisePropertyChanged("CZWDXH");
             }
         }
         /// <summary>
         /// GLJYBL, GLJYJE and the JN and JW members below are plain strings that are never parsed.
         /// Text such as "12.5" and "abc" are both accepted, and any arithmetic on them needs an
         /// explicit conversion.
         /// </summary>
         private string _GLJYBL;
         public string GLJYBL
         {
             get { return _GLJYBL; }
             set
             {
                 _GLJYBL = value;
                 RaisePropertyChanged("GLJYBL");
             }
         }
         private string _GLJYJE;
         public string GLJYJE
         {
             get { return _GLJYJE; }
             set
             {
                 _GLJYJE = value;
                 RaisePropertyChanged("GLJYJE");
             }
         }
         private string _GXR;
         public string GXR
         {
             get { return _GXR; }
             set
             {
                 _GXR = value;
                 RaisePropertyChanged("GXR");
             }
         }
         private string _GXSJ;
         public string GXSJ
         {
             get { return _GXSJ; }
             set
             {
                 _GXSJ = value;
                 RaisePropertyChanged("GXSJ");
             }
         }
         private string _HC;
         public string HC
         {
             get { return _HC; }
             set
             {
                 _HC = value;
                 RaisePropertyChanged("HC");
             }
         }
         private string _JNGLJYBL;
         public string JNGLJYBL
         {
             get { return _JNGLJYBL; }
             set
             {
                 _JNGLJYBL = value;
                 RaisePropertyChanged("JNGLJYBL");
             }
         }
         /// <summary>
         /// JNGLJYBL2 is a separate field from JNGLJYBL with its own call. Setting one neither
         /// changes nor raises the other.
         /// </summary>
         private string _JNGLJYBL2;
         public string JNGLJYBL2
         {
             get { return _JNGLJYBL2; }
             set
             {
                 _JNGLJYBL2 = value;
                 RaisePropertyChanged("JNGLJYBL2");
             }
         }
         private string _JNGLJYJE;
         public string JNGLJYJE
         {
             get { return _JNGLJYJE; }
             set
             {
                 _JNGLJYJE = value;
                 RaisePropertyChanged("JNGLJYJE");
             }
         }
         private string _JWGLJYBL;
         public string JWGLJYBL
         {
             get { return _JWGLJYBL; }
             set
             {
                 _JWGLJYBL = value;
                 RaisePropertyChanged("JWGLJYBL");
             }
         }
         /// <summary>
         /// JWGLJYBL2 and JWGLJYBL follow the same rule: independent fields, independent calls.
         /// </summary>
         private string _JWGLJYBL2;
         public string JWGLJYBL2
         {
             get { return _JWGLJYBL2; }
             set
             {
                 _JWGLJYBL2 = value;
                 RaisePropertyChanged("JWGLJYBL2");
             }
         }
         private string _JWGLJYJE;
         public string JWGLJYJE
         {
             get { return _JWGLJYJE; }
             set
             {
                 _JWGLJYJE = value;
                 RaisePropertyChanged("JWGLJYJE");
             }
         }
         private string _JYLX;
         public string JYLX
         {
             get { return _JYLX; }
             set
             {
                 _JYLX = value;
                 RaisePropertyChanged("JYLX");
             }
         }
         /// <summary>
         /// JYZJE is not derived from JNGLJYJE or JWGLJYJE. If a caller sets only those two, JYZJE
         /// keeps its previous value, which is null on a new record.
         /// </summary>
         private string _JYZJE;
         public string JYZJE
         {
             get { return _JYZJE; }
             set
             {
                 _JYZJE = value;
                 RaisePropertyChanged("JYZJE");
             }
         }
         /// <summary>
         /// Like every other literal here, the name passed for ZJ must be kept equal to the
         /// property name by hand.
         /// </summary>
         private string _ZJ;
         public string ZJ
         {
             get { return _ZJ; }
             set
             {
                 _ZJ = value;
                 RaisePropertyChanged("ZJ");
             }
         }

    }
}
