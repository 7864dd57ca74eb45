/*
 * Declares two enums: one listing control kinds, and one whose three members are each marked
 * EnumMember so data-contract serialization includes them.
 */
namespace Mibeto.KJPT.Client.Commons
{
    public enum ControlName
    {
        textbox,
        textbox1,
        texblock,
        button,
        textboxPT,
        defult
    }
}

namespace Mibeto.KJPT.Client.Vat.Report
{
    /// <summary>
    /// Member order fixes the underlying values at 0, 1 and 2.
    /// </summary>
    public enum JSFSOpt
    {
        [System.Runtime.Serialization.EnumMember]
        请选择,
        [System.Runtime.Serialization.EnumMember]
        一般计税,
        [System.Runtime.Serialization.EnumMember]
        简易计税


    }
}
