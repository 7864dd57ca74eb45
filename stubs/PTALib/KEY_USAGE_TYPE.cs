// Stand-in for PTALib.KEY_USAGE_TYPE (library PTALib, the certificate device's interop, which no
// registry serves): the key usages the project accepts for signing.
namespace PTALib
{
    public enum KEY_USAGE_TYPE
    {
        itkuUseKeyDigitalSignature,
        itkuNONREPUDIAATION
    }
}
