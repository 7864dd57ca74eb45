/*
 * Defines three members with explicit values; ShowCodeAndName, being zero, is the enum's default.
 */
namespace Mibeto.KJPT.Client
{
    public enum TreeNodeShowConfig
    {
        ShowCodeAndName = 0,
        ShowName = 1,
        ShowCode = 2
    }

}
