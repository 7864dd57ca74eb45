// Stand-in for PTALib.CertificateClass (library PTALib, the certificate device's interop, which no
// registry serves): the signer's certificate that a verification returns; without the device none is.
namespace PTALib
{
    public class CertificateClass
    {
        public string CommonName { get; private set; }
    }
}
