/*
 * Gives the form radio buttons a second set of read-only names. Each FormXXXXXXRadio property
 * returns the control AXXXXXXTB, and each formXXXXXXSub property returns AXXXXXXBTB. The
 * properties hold no state of their own and return the same control instance every time, so
 * checking, disabling or hiding a button through either name changes the one button.
 */
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// 填报表单的选择按钮：按名称处理的代码（ListTable_RadioButton_Click、勾选表、打印表单）取表单编号加 TB（填报）、BTB（不填报），
    /// 其余代码称之为 FormXXXXXXRadio、formXXXXXXSub，两者是同一个按钮
    /// </summary>
    public partial class UCAnnualIncomeTaxs
    {
        /// <summary>
        /// Forms 000000 and 100000 get only the FormXXXXXXRadio alias; no Sub alias is declared for
        /// them here.
        /// </summary>
        private RadioButton Form000000Radio { get { return A000000TB; } }
        private RadioButton Form100000Radio { get { return A100000TB; } }
        private RadioButton Form101010Radio { get { return A101010TB; } }
        private RadioButton Form101020Radio { get { return A101020TB; } }
        private RadioButton Form102010Radio { get { return A102010TB; } }
        private RadioButton Form102020Radio { get { return A102020TB; } }
        private RadioButton Form103000Radio { get { return A103000TB; } }
        private RadioButton Form104000Radio { get { return A104000TB; } }
        private RadioButton Form105000Radio { get { return A105000TB; } }
        private RadioButton Form105010Radio { get { return A105010TB; } }
        private RadioButton Form105020Radio { get { return A105020TB; } }
        private RadioButton Form105030Radio { get { return A105030TB; } }
        private RadioButton Form105040Radio { get { return A105040TB; } }
        private RadioButton Form105050Radio { get { return A105050TB; } }
        private RadioButton Form105060Radio { get { return A105060TB; } }
        private RadioButton Form105070Radio { get { return A105070TB; } }
        private RadioButton Form105080Radio { get { return A105080TB; } }
        private RadioButton Form105081Radio { get { return A105081TB; } }
        private RadioButton Form105090Radio { get { return A105090TB; } }
        private RadioButton Form105091Radio { get { return A105091TB; } }
        private RadioButton Form105100Radio { get { return A105100TB; } }
        private RadioButton Form105110Radio { get { return A105110TB; } }
        private RadioButton Form105120Radio { get { return A105120TB; } }
        private RadioButton Form106000Radio { get { return A106000TB; } }
        private RadioButton Form107010Radio { get { return A107010TB; } }
        private RadioButton Form107011Radio { get { return A107011TB; } }
        private RadioButton Form107012Radio { get { return A107012TB; } }
        private RadioButton Form107013Radio { get { return A107013TB; } }
        private RadioButton Form107014Radio { get { return A107014TB; } }
        private RadioButton Form107020Radio { get { return A107020TB; } }
        private RadioButton Form107030Radio { get { return A107030TB; } }
        private RadioButton Form107040Radio { get { return A107040TB; } }
        private RadioButton Form107041Radio { get { return A107041TB; } }
        private RadioButton Form107042Radio { get { return A107042TB; } }
        private RadioButton Form107050Radio { get { return A107050TB; } }
        /// <summary>
        /// Code that refers to a new form by its FormXXXXXXRadio name needs a matching property
        /// here that returns that form's TB button.
        /// </summary>
        private RadioButton Form108000Radio { get { return A108000TB; } }
        private RadioButton Form108010Radio { get { return A108010TB; } }
        private RadioButton Form108020Radio { get { return A108020TB; } }
        private RadioButton Form108030Radio { get { return A108030TB; } }
        private RadioButton Form109000Radio { get { return A109000TB; } }
        private RadioButton Form109010Radio { get { return A109010TB; } }
        /// <summary>
        /// Sub aliases exist only for the six forms from 101010 to 104000. For any other form, code
        /// must reach the not-fill-in button through its AXXXXXXBTB name directly.
        /// </summary>
        private RadioButton form101010Sub { get { return A101010BTB; } }
        private RadioButton form101020Sub { get { return A101020BTB; } }
        private RadioButton form102010Sub { get { return A102010BTB; } }
        private RadioButton form102020Sub { get { return A102020BTB; } }
        private RadioButton form103000Sub { get { return A103000BTB; } }
        private RadioButton form104000Sub { get { return A104000BTB; } }
    }
}
