// Stand-in for PTALib.CertificatesClass (library PTALib, the certificate device's interop, which no
// registry serves): the device's certificates, of which there are none when the device is absent.
using System;

namespace PTALib
{
    public class CertificatesClass
    {
        public int Count
        {
            get { return 0; }
        }

        public object this[int index]
        {
            get { throw new ArgumentOutOfRangeException("index", "No certificate device is present."); }
        }
    }
}
