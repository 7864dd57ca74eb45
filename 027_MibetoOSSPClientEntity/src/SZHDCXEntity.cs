/*
 * Holds a response as code and mesg strings plus an array of ListData rows, where each row is a
 * flat set of string properties over private fields. No property validates, converts or links to
 * another, so every value is kept exactly as assigned and reads null until set. Unlike the
 * List-based collections in the other classes, the rows sit in a fixed-length array, so the row
 * count is fixed when the array is created.
 */
namespace Mibeto.OSSP.ClientEntity
{
    /// <summary>
    /// 税种核定
    /// </summary>
   public  class SZHDCXEntity
    {
       private string _Code;
       public string code
       {
           get { return _Code; }
           set { _Code = value; }
       }

       private string _Mesg;
       public string mesg
       {
           get { return _Mesg; }
           set { _Mesg = value; }
       }
       /// <summary>
       /// An array has a fixed length, so adding a row means building a new array; a null array and
       /// a zero-length one both mean no rows but need different checks.
       /// </summary>
       private ListData[] _Data;

       public ListData[] data
       {
           get { return _Data; }
           set { _Data = value; }
       }

    }
 
    /// <summary>
    /// The backing fields use mixed capitals, such as _sGKDm behind skgkDm, so the property name,
    /// not the field name, is the one to search for or rename.
    /// </summary>
    public class ListData
    {
       private string _rdyxqq;

       public string rdyxqq
       {
           get { return _rdyxqq; }
           set { _rdyxqq = value; }
       }
       private string _sGKDm;

       public string skgkDm
       {
           get { return _sGKDm; }
           set { _sGKDm = value; }
       }
       private string _nSQXDm;

       public string nsqxDm
       {
           get { return _nSQXDm; }
           set { _nSQXDm = value; }
       }
       /// <summary>
       /// zsl, like every other row value, is a string; any numeric use needs parsing by the
       /// caller, which must handle null and non-numeric text.
       /// </summary>
       private string _zsl;

       public string zsl
       {
           get { return _zsl; }
           set { _zsl = value; }
       }
       private string _rdyxqz;

       public string rdyxqz
       {
           get { return _rdyxqz; }
           set { _rdyxqz = value; }
       }
       private string _zsxmDmMc;

       public string zsxmDmMc
       {
           get { return _zsxmDmMc; }
           set { _zsxmDmMc = value; }
       }
       private string _rdzsuuid;

       public string rdzsuuid
       {
           get { return _rdzsuuid; }
           set { _rdzsuuid = value; }
       }
       private string _zGSWSKFJDm;

       public string zgswskfjDm
       {
           get { return _zGSWSKFJDm; }
           set { _zGSWSKFJDm = value; }
       }
       private string _zFSBZ;

       public string zfsbz
       {
           get { return _zFSBZ; }
           set { _zFSBZ = value; }
       }
       private string _rdpzuuid;

       public string rdpzuuid
       {
           get { return _rdpzuuid; }
           set { _rdpzuuid = value; }
       }
       private string _dJXH;

       public string djxh
       {
           get { return _dJXH; }
           set { _dJXH = value; }
       }
       private string _yskMDm;

       public string yskmDm
       {
           get { return _yskMDm; }
           set { _yskMDm = value; }
       }
       private string _lRRQ;

       public string lrrq
       {
           get { return _lRRQ; }
           set { _lRRQ = value; }
       }
       private string _sLHDWSE;

       public string slhdwse
       {
           get { return _sLHDWSE; }
           set { _sLHDWSE = value; }
       }
       private string _yXBZ;

       public string yxbz
       {
           get { return _yXBZ; }
           set { _yXBZ = value; }
       }
       private string _hYDm;

       public string hyDm
       {
           get { return _hYDm; }
           set { _hYDm = value; }
       }
       private string _sJGSDQ;

       public string sjgsdq
       {
           get { return _sJGSDQ; }
           set { _sJGSDQ = value; }
       }
       private string _jKQXDm;

       public string jkqxDm
       {
           get { return _jKQXDm; }
           set { _jKQXDm = value; }
       }
       private string _zSDLFSDm;

       public string zsdlfsDm
       {
           get { return _zSDLFSDm; }
           set { _zSDLFSDm = value; }
       }
       /// <summary>
       /// nsqxDmMc is stored apart from nsqxDm; setting one never updates the other, so a row can
       /// hold a mismatched pair.
       /// </summary>
       private string _nSQXDmMc;

       public string nsqxDmMc
       {
           get { return _nSQXDmMc; }
           set { _nSQXDmMc = value; }
       }
       private string _ySFPBLDm;

       public string ysfpblDm
       {
           get { return _ySFPBLDm; }
           set { _ySFPBLDm = value; }
       }
       private string _sBQXDm;

       public string sbqxDm
       {
           get { return _sBQXDm; }
           set { _sBQXDm = value; }
       }
    }
}
