/*
 * Holds eight string values behind get/set properties that only read and write their own fields.
 * ny and nd are separate strings, so nothing ties one to the other or checks their format.
 * _zzstse, _xfstse, _jldkse and _spmde are also text, so any arithmetic on them needs parsing by
 * the caller, and _spbz accepts any string, null included.
 */
namespace Mibeto.OSSP.ClientEntity.GeneralEntity
{
    public class EntityYSPTSECX
    {
        private string _cpcode;
        private string _ny;
        private string _nd;
        private string _zzstse;
        private string _xfstse;
        private string _jldkse;
        private string _spmde;
        private string _spbz;

        public string cpcode
        {
            get { return _cpcode; }
            set { _cpcode = value; }
        }

        public string ny
        {
            get { return _ny; }
            set { _ny = value; }
        }

        public string nd
        {
            get { return _nd; }
            set { _nd = value; }
        }

        public string zzstse
        {
            get { return _zzstse; }
            set { _zzstse = value; }
        }

        public string xfstse
        {
            get { return _xfstse; }
            set { _xfstse = value; }
        }

        public string jldkse
        {
            get { return _jldkse; }
            set { _jldkse = value; }
        }

        public string spmde
        {
            get { return _spmde; }
            set { _spmde = value; }
        }

        public string spbz
        {
            get { return _spbz; }
            set { _spbz = value; }
        }
    }
}
