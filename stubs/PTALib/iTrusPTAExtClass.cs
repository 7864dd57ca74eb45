// Stand-in for PTALib.iTrusPTAExtClass (library PTALib, the certificate device's interop, which no
// registry serves): the device is absent, so it holds no certificate and verifies no signature.
using System;

namespace PTALib
{
    public class iTrusPTAExtClass
    {
        public object MyCertificates
        {
            get { return new CertificatesClass(); }
        }

        public object VerifySignature(string plainText, string signature, OPTION option)
        {
            throw new InvalidOperationException("No certificate device is present.");
        }
    }
}
