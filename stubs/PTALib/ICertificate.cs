// Stand-in for PTALib.ICertificate (library PTALib, the certificate device's interop, which no registry
// serves): a certificate on the device, as the project reads and signs with it.
using System;

namespace PTALib
{
    public interface ICertificate
    {
        string Subject { get; }

        string Issuer { get; }

        string CommonName { get; }

        DateTime ValidFrom { get; }

        DateTime ValidTo { get; }

        KEY_USAGE_TYPE KeyUsage { get; }

        string SignMessage(string message, OPTION option);
    }
}
