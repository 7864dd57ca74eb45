// Stand-in for PTALib.OPTION (library PTALib, the certificate device's interop, which no registry
// serves): the PKCS#7 forms the project signs and verifies in.
namespace PTALib
{
    public enum OPTION
    {
        itpkcs7B64,
        itpkcs7NoAttributeB64
    }
}
