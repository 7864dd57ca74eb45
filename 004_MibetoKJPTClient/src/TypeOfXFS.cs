/*
 * Defines eight members without explicit values, so JL through JYPF take 0 to 7.
 */
namespace Mibeto.KJPT.Client
{
    public enum TypeOfXFS
    {
        JL,
        YL,
        TL,
        DC,
        CPY,
        XQC,
        QT,
        JYPF
    }
}
