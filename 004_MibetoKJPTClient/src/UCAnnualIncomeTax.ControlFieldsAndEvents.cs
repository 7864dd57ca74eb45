/*
 * Creates every control of the UCAnnualIncomeTax user control as an internal field and, in
 * ConnectElementEvents, subscribes the class's handler methods to their events. The fields fall
 * into four groups: a toolbar of workflow buttons with BlockArrow shapes between them, a list of
 * schedule rows, a basic-information form, and one TabItem with its Grid per schedule page, some
 * pages with their own input controls. Each field holds a new instance from construction on, so
 * none is null. ConnectElementEvents binds handlers to the instances the fields hold when it runs,
 * so it has to run after any code that replaces one of these instances, and only once.
 */
using FrameWork.Client.Wpf;
using PTALib;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.AnnualIncomeTax;
using System.ServiceModel;
using Mibeto.KJPT.ClientBLL;
using Microsoft.Expression.Shapes;

namespace Mibeto.KJPT.Client
{
    public partial class UCAnnualIncomeTax : System.Windows.Controls.UserControl
    {
        // Toolbar and workflow
        internal Button btnSave = new Button();
        /// <summary>
        /// The three BlockArrow fields are declared between the workflow buttons they are named
        /// after. ConnectElementEvents attaches no handler to any of them. btnReset and btnMenu
        /// come after the last arrow and have no arrow of their own.
        /// </summary>
        internal BlockArrow baSaveAndVerification = new BlockArrow();
        internal Button btnVerification = new Button();
        internal BlockArrow babtnVerificationAndSubmit = new BlockArrow();
        internal Button btnSubmit = new Button();
        internal BlockArrow baSubmitAndCutPayment = new BlockArrow();
        internal Button btnCutPayment = new Button();
        internal Button btnReset = new Button();
        internal Button btnMenu = new Button();
        /// <summary>
        /// Of the menu controls, only btnMenu's Click is wired in ConnectElementEvents. ppMenu gets
        /// no handler there, and neither does lbPullDownMenu, so any selection in that ListBox is
        /// handled by nothing in this class.
        /// </summary>
        internal Popup ppMenu = new Popup();
        internal ListBox lbPullDownMenu = new ListBox();
        /// <summary>
        /// This TabControl is the only Selector whose SelectionChanged is subscribed in
        /// ConnectElementEvents. No TabItem below is added to it by code in this class.
        /// </summary>
        internal TabControl tcConsumptionTaxLiquor = new TabControl();

        // Schedule list
        internal TabItem tiQYSDSNDSBBTBBD = new TabItem();
        internal Grid gQYSDSNDSBBTBBD = new Grid();
        /// <summary>
        /// These header fields have no row key. Their suffixes BDBH, BDMC, TB and BTB are the same
        /// ones every row below appends to its own key. XZTBQK is the one suffix no row repeats.
        /// </summary>
        internal Label BDBH = new Label();
        internal Label BDMC = new Label();
        internal TextBlock XZTBQK = new TextBlock();
        internal TextBlock TB = new TextBlock();
        internal TextBlock BTB = new TextBlock();

        /// <summary>
        /// Each row is a fixed set of fields named after its key plus a suffix: two Labels (BDBH,
        /// BDMC) and two RadioButtons (TB, BTB). For the A-prefixed rows, each RadioButton is
        /// followed by a TextBlock named txt plus the button's name. A row's buttons react to
        /// clicks only if both are also listed in the array in ConnectElementEvents.
        /// </summary>
        internal Label A000000BDBH = new Label();
        internal Label A000000BDMC = new Label();
        internal RadioButton A000000TB = new RadioButton();
        internal TextBlock txtA000000TB = new TextBlock();
        internal RadioButton A000000BTB = new RadioButton();
        internal TextBlock txtA000000BTB = new TextBlock();

        internal Label A100000BDBH = new Label();
        internal Label A100000BDMC = new Label();
        internal RadioButton A100000TB = new RadioButton();
        internal TextBlock txtA100000TB = new TextBlock();
        internal RadioButton A100000BTB = new RadioButton();
        internal TextBlock txtA100000BTB = new TextBlock();

        /// <summary>
        /// Some rows, starting with this one, also declare a Border before each of their four
        /// cells, named b plus the name of the control that follows it. A000000, A100000 and every
        /// row from A105000 through A108030 declare no Borders, so a loop over Border fields
        /// reaches only the bordered rows.
        /// </summary>
        internal Border bA101010BDBH = new Border();
        internal Label A101010BDBH = new Label();
        internal Border bA101010BDMC = new Border();
        internal Label A101010BDMC = new Label();
        internal Border bA101010TB = new Border();
        internal RadioButton A101010TB = new RadioButton();
        internal TextBlock txtA101010TB = new TextBlock();
        internal Border bA101010BTB = new Border();
        internal RadioButton A101010BTB = new RadioButton();
        internal TextBlock txtA101010BTB = new TextBlock();

        internal Border bA101020BDBH = new Border();
        internal Label A101020BDBH = new Label();
        internal Border bA101020BDMC = new Border();
        internal Label A101020BDMC = new Label();
        internal Border bA101020TB = new Border();
        internal RadioButton A101020TB = new RadioButton();
        internal TextBlock txtA101020TB = new TextBlock();
        internal Border bA101020BTB = new Border();
        internal RadioButton A101020BTB = new RadioButton();
        internal TextBlock txtA101020BTB = new TextBlock();

        internal Border bA102010BDBH = new Border();
        internal Label A102010BDBH = new Label();
        internal Border bA102010BDMC = new Border();
        internal Label A102010BDMC = new Label();
        internal Border bA102010TB = new Border();
        internal RadioButton A102010TB = new RadioButton();
        internal TextBlock txtA102010TB = new TextBlock();
        internal Border bA102010BTB = new Border();
        internal RadioButton A102010BTB = new RadioButton();
        internal TextBlock txtA102010BTB = new TextBlock();

        internal Border bA102020BDBH = new Border();
        internal Label A102020BDBH = new Label();
        internal Border bA102020BDMC = new Border();
        internal Label A102020BDMC = new Label();
        internal Border bA102020TB = new Border();
        internal RadioButton A102020TB = new RadioButton();
        internal TextBlock txtA102020TB = new TextBlock();
        internal Border bA102020BTB = new Border();
        internal RadioButton A102020BTB = new RadioButton();
        internal TextBlock txtA102020BTB = new TextBlock();

        internal Border bA103000BDBH = new Border();
        internal Label A103000BDBH = new Label();
        internal Border bA103000BDMC = new Border();
        internal Label A103000BDMC = new Label();
        internal Border bA103000TB = new Border();
        internal RadioButton A103000TB = new RadioButton();
        internal TextBlock txtA103000TB = new TextBlock();
        internal Border bA103000BTB = new Border();
        internal RadioButton A103000BTB = new RadioButton();
        internal TextBlock txtA103000BTB = new TextBlock();

        internal Border bA104000BDBH = new Border();
        internal Label A104000BDBH = new Label();
        internal Border bA104000BDMC = new Border();
        internal Label A104000BDMC = new Label();
        internal Border bA104000TB = new Border();
        internal RadioButton A104000TB = new RadioButton();
        internal TextBlock txtA104000TB = new TextBlock();
        internal Border bA104000BTB = new Border();
        internal RadioButton A104000BTB = new RadioButton();
        internal TextBlock txtA104000BTB = new TextBlock();

        /// <summary>
        /// From here through A108030 the rows again declare only Labels, RadioButtons and
        /// TextBlocks. This matches the pattern of A000000 and A100000 rather than the bordered
        /// rows just above.
        /// </summary>
        internal Label A105000BDBH = new Label();
        internal Label A105000BDMC = new Label();
        internal RadioButton A105000TB = new RadioButton();
        internal TextBlock txtA105000TB = new TextBlock();
        internal RadioButton A105000BTB = new RadioButton();
        internal TextBlock txtA105000BTB = new TextBlock();

        internal Label A105010BDBH = new Label();
        internal Label A105010BDMC = new Label();
        internal RadioButton A105010TB = new RadioButton();
        internal TextBlock txtA105010TB = new TextBlock();
        internal RadioButton A105010BTB = new RadioButton();
        internal TextBlock txtA105010BTB = new TextBlock();

        internal Label A105020BDBH = new Label();
        internal Label A105020BDMC = new Label();
        internal RadioButton A105020TB = new RadioButton();
        internal TextBlock txtA105020TB = new TextBlock();
        internal RadioButton A105020BTB = new RadioButton();
        internal TextBlock txtA105020BTB = new TextBlock();

        internal Label A105030BDBH = new Label();
        internal Label A105030BDMC = new Label();
        internal RadioButton A105030TB = new RadioButton();
        internal TextBlock txtA105030TB = new TextBlock();
        internal RadioButton A105030BTB = new RadioButton();
        internal TextBlock txtA105030BTB = new TextBlock();

        internal Label A105040BDBH = new Label();
        internal Label A105040BDMC = new Label();
        internal RadioButton A105040TB = new RadioButton();
        internal TextBlock txtA105040TB = new TextBlock();
        internal RadioButton A105040BTB = new RadioButton();
        internal TextBlock txtA105040BTB = new TextBlock();

        internal Label A105050BDBH = new Label();
        internal Label A105050BDMC = new Label();
        internal RadioButton A105050TB = new RadioButton();
        internal TextBlock txtA105050TB = new TextBlock();
        internal RadioButton A105050BTB = new RadioButton();
        internal TextBlock txtA105050BTB = new TextBlock();

        internal Label A105060BDBH = new Label();
        internal Label A105060BDMC = new Label();
        internal RadioButton A105060TB = new RadioButton();
        internal TextBlock txtA105060TB = new TextBlock();
        internal RadioButton A105060BTB = new RadioButton();
        internal TextBlock txtA105060BTB = new TextBlock();

        internal Label A105070BDBH = new Label();
        internal Label A105070BDMC = new Label();
        internal RadioButton A105070TB = new RadioButton();
        internal TextBlock txtA105070TB = new TextBlock();
        internal RadioButton A105070BTB = new RadioButton();
        internal TextBlock txtA105070BTB = new TextBlock();

        internal Label A105080BDBH = new Label();
        internal Label A105080BDMC = new Label();
        internal RadioButton A105080TB = new RadioButton();
        internal TextBlock txtA105080TB = new TextBlock();
        internal RadioButton A105080BTB = new RadioButton();
        internal TextBlock txtA105080BTB = new TextBlock();

        internal Label A105081BDBH = new Label();
        internal Label A105081BDMC = new Label();
        internal RadioButton A105081TB = new RadioButton();
        internal TextBlock txtA105081TB = new TextBlock();
        internal RadioButton A105081BTB = new RadioButton();
        internal TextBlock txtA105081BTB = new TextBlock();

        internal Label A105090BDBH = new Label();
        internal Label A105090BDMC = new Label();
        internal RadioButton A105090TB = new RadioButton();
        internal TextBlock txtA105090TB = new TextBlock();
        internal RadioButton A105090BTB = new RadioButton();
        internal TextBlock txtA105090BTB = new TextBlock();

        internal Label A105091BDBH = new Label();
        internal Label A105091BDMC = new Label();
        internal RadioButton A105091TB = new RadioButton();
        internal TextBlock txtA105091TB = new TextBlock();
        internal RadioButton A105091BTB = new RadioButton();
        internal TextBlock txtA105091BTB = new TextBlock();

        internal Label A105100BDBH = new Label();
        internal Label A105100BDMC = new Label();
        internal RadioButton A105100TB = new RadioButton();
        internal TextBlock txtA105100TB = new TextBlock();
        internal RadioButton A105100BTB = new RadioButton();
        internal TextBlock txtA105100BTB = new TextBlock();

        internal Label A105110BDBH = new Label();
        internal Label A105110BDMC = new Label();
        internal RadioButton A105110TB = new RadioButton();
        internal TextBlock txtA105110TB = new TextBlock();
        internal RadioButton A105110BTB = new RadioButton();
        internal TextBlock txtA105110BTB = new TextBlock();

        internal Label A105120BDBH = new Label();
        internal Label A105120BDMC = new Label();
        internal RadioButton A105120TB = new RadioButton();
        internal TextBlock txtA105120TB = new TextBlock();
        internal RadioButton A105120BTB = new RadioButton();
        internal TextBlock txtA105120BTB = new TextBlock();

        internal Label A106000BDBH = new Label();
        internal Label A106000BDMC = new Label();
        internal RadioButton A106000TB = new RadioButton();
        internal TextBlock txtA106000TB = new TextBlock();
        internal RadioButton A106000BTB = new RadioButton();
        internal TextBlock txtA106000BTB = new TextBlock();

        internal Label A107010BDBH = new Label();
        internal Label A107010BDMC = new Label();
        internal RadioButton A107010TB = new RadioButton();
        internal TextBlock txtA107010TB = new TextBlock();
        internal RadioButton A107010BTB = new RadioButton();
        internal TextBlock txtA107010BTB = new TextBlock();

        internal Label A107011BDBH = new Label();
        internal Label A107011BDMC = new Label();
        internal RadioButton A107011TB = new RadioButton();
        internal TextBlock txtA107011TB = new TextBlock();
        internal RadioButton A107011BTB = new RadioButton();
        internal TextBlock txtA107011BTB = new TextBlock();

        internal Label A107012BDBH = new Label();
        internal Label A107012BDMC = new Label();
        internal RadioButton A107012TB = new RadioButton();
        internal TextBlock txtA107012TB = new TextBlock();
        internal RadioButton A107012BTB = new RadioButton();
        internal TextBlock txtA107012BTB = new TextBlock();

        internal Label A107013BDBH = new Label();
        internal Label A107013BDMC = new Label();
        internal RadioButton A107013TB = new RadioButton();
        internal TextBlock txtA107013TB = new TextBlock();
        internal RadioButton A107013BTB = new RadioButton();
        internal TextBlock txtA107013BTB = new TextBlock();

        internal Label A107014BDBH = new Label();
        internal Label A107014BDMC = new Label();
        internal RadioButton A107014TB = new RadioButton();
        internal TextBlock txtA107014TB = new TextBlock();
        internal RadioButton A107014BTB = new RadioButton();
        internal TextBlock txtA107014BTB = new TextBlock();

        internal Label A107020BDBH = new Label();
        internal Label A107020BDMC = new Label();
        internal RadioButton A107020TB = new RadioButton();
        internal TextBlock txtA107020TB = new TextBlock();
        internal RadioButton A107020BTB = new RadioButton();
        internal TextBlock txtA107020BTB = new TextBlock();

        internal Label A107030BDBH = new Label();
        internal Label A107030BDMC = new Label();
        internal RadioButton A107030TB = new RadioButton();
        internal TextBlock txtA107030TB = new TextBlock();
        internal RadioButton A107030BTB = new RadioButton();
        internal TextBlock txtA107030BTB = new TextBlock();

        internal Label A107040BDBH = new Label();
        internal Label A107040BDMC = new Label();
        internal RadioButton A107040TB = new RadioButton();
        internal TextBlock txtA107040TB = new TextBlock();
        internal RadioButton A107040BTB = new RadioButton();
        internal TextBlock txtA107040BTB = new TextBlock();

        internal Label A107041BDBH = new Label();
        internal Label A107041BDMC = new Label();
        internal RadioButton A107041TB = new RadioButton();
        internal TextBlock txtA107041TB = new TextBlock();
        internal RadioButton A107041BTB = new RadioButton();
        internal TextBlock txtA107041BTB = new TextBlock();

        internal Label A107042BDBH = new Label();
        internal Label A107042BDMC = new Label();
        internal RadioButton A107042TB = new RadioButton();
        internal TextBlock txtA107042TB = new TextBlock();
        internal RadioButton A107042BTB = new RadioButton();
        internal TextBlock txtA107042BTB = new TextBlock();

        internal Label A107050BDBH = new Label();
        internal Label A107050BDMC = new Label();
        internal RadioButton A107050TB = new RadioButton();
        internal TextBlock txtA107050TB = new TextBlock();
        internal RadioButton A107050BTB = new RadioButton();
        internal TextBlock txtA107050BTB = new TextBlock();

        internal Label A108000BDBH = new Label();
        internal Label A108000BDMC = new Label();
        internal RadioButton A108000TB = new RadioButton();
        internal TextBlock txtA108000TB = new TextBlock();
        internal RadioButton A108000BTB = new RadioButton();
        internal TextBlock txtA108000BTB = new TextBlock();

        internal Label A108010BDBH = new Label();
        internal Label A108010BDMC = new Label();
        internal RadioButton A108010TB = new RadioButton();
        internal TextBlock txtA108010TB = new TextBlock();
        internal RadioButton A108010BTB = new RadioButton();
        internal TextBlock txtA108010BTB = new TextBlock();

        internal Label A108020BDBH = new Label();
        internal Label A108020BDMC = new Label();
        internal RadioButton A108020TB = new RadioButton();
        internal TextBlock txtA108020TB = new TextBlock();
        internal RadioButton A108020BTB = new RadioButton();
        internal TextBlock txtA108020BTB = new TextBlock();

        internal Label A108030BDBH = new Label();
        internal Label A108030BDMC = new Label();
        internal RadioButton A108030TB = new RadioButton();
        internal TextBlock txtA108030TB = new TextBlock();
        internal RadioButton A108030BTB = new RadioButton();
        internal TextBlock txtA108030BTB = new TextBlock();

        /// <summary>
        /// A109000 and A109010 return to the bordered layout. Both of their RadioButtons are still
        /// included in the shared click array like every other row.
        /// </summary>
        internal Border bA109000BDBH = new Border();
        internal Label A109000BDBH = new Label();
        internal Border bA109000BDMC = new Border();
        internal Label A109000BDMC = new Label();
        internal Border bA109000TB = new Border();
        internal RadioButton A109000TB = new RadioButton();
        internal TextBlock txtA109000TB = new TextBlock();
        internal Border bA109000BTB = new Border();
        internal RadioButton A109000BTB = new RadioButton();
        internal TextBlock txtA109000BTB = new TextBlock();

        internal Border bA109010BDBH = new Border();
        internal Label A109010BDBH = new Label();
        internal Border bA109010BDMC = new Border();
        internal Label A109010BDMC = new Label();
        internal Border bA109010TB = new Border();
        internal RadioButton A109010TB = new RadioButton();
        internal TextBlock txtA109010TB = new TextBlock();
        internal Border bA109010BTB = new Border();
        internal RadioButton A109010BTB = new RadioButton();
        internal TextBlock txtA109010BTB = new TextBlock();

        /// <summary>
        /// The last three rows use keys that are not A-codes, and their names do not all follow the
        /// key plus suffix rule. The second RadioButton here is AFHBXZCTZDYNSTZMMBBTB, with a
        /// leading A, while its TextBlock is txtFHBXZCTZDYNSTZMMBBTB without one.
        /// ConnectElementEvents refers to these buttons by these exact names.
        /// </summary>
        internal Border bFHBXZCTZDYNSTZMMBBDBH = new Border();
        internal Label FHBXZCTZDYNSTZMMBBDBH = new Label();
        internal Border bFHBXZCTZDYNSTZMMBBDMC = new Border();
        internal Label FHBXZCTZDYNSTZMMBBDMC = new Label();
        internal Border bFHBXZCTZDYNSTZMMBTB = new Border();
        internal RadioButton FHBXZCTZDYNSTZMMBTB = new RadioButton();
        internal TextBlock txtFHBXZCTZDYNSTZMMBTB = new TextBlock();
        internal Border bFHBXZCTZDYNSTZMMBBTB = new Border();
        internal RadioButton AFHBXZCTZDYNSTZMMBBTB = new RadioButton();
        internal TextBlock txtFHBXZCTZDYNSTZMMBBTB = new TextBlock();

        internal Border bJMQYZCHZTSXSWCLSBBBH = new Border();
        /// <summary>
        /// This row's first Label is JMQYZCHZTSXSWCLSBB, with no BDBH suffix. Its Border is named
        /// bJMQYZCHZTSXSWCLSBBBH, so the Border and the Label do not share a name stem.
        /// </summary>
        internal Label JMQYZCHZTSXSWCLSBB = new Label();
        internal Border bJMQYZCHZTSXSWCLSBBBDMC = new Border();
        internal Label JMQYZCHZTSXSWCLSBBBDMC = new Label();
        internal Border bJMQYZCHZTSXSWCLSBBBTB = new Border();
        internal RadioButton JMQYZCHZTSXSWCLSBBBTB = new RadioButton();
        internal TextBlock txtJMQYZCHZTSXSWCLSBBBTB = new TextBlock();
        internal Border bJMQYZCHZTSXSWCLSBBTB = new Border();
        internal RadioButton JMQYZCHZTSXSWCLSBBTB = new RadioButton();
        internal TextBlock txtJMQYZCHZTSXSWCLSBBTB = new TextBlock();

        internal Border bQYCZSDSTSXSWCLBGBZBBH = new Border();
        /// <summary>
        /// As in the row above, the first Label QYCZSDSTSXSWCLBGBZB has no BDBH suffix, and its
        /// Border is bQYCZSDSTSXSWCLBGBZBBH.
        /// </summary>
        internal Label QYCZSDSTSXSWCLBGBZB = new Label();
        internal Border bQYCZSDSTSXSWCLBGBZBMC = new Border();
        internal Label QYCZSDSTSXSWCLBGBZBMC = new Label();
        internal Border bQYCZSDSTSXSWCLBGBZBTB = new Border();
        internal RadioButton QYCZSDSTSXSWCLBGBZBTB = new RadioButton();
        internal TextBlock txtQYCZSDSTSXSWCLBGBZBTB = new TextBlock();
        internal Border bQYCZSDSTSXSWCLBGBZBBTB = new Border();
        internal RadioButton QYCZSDSTSXSWCLBGBZBBTB = new RadioButton();
        internal TextBlock txtQYCZSDSTSXSWCLBGBZBBTB = new TextBlock();

        internal CheckBox cbAll1 = new CheckBox();
        internal CheckBox cbAll2 = new CheckBox();
        /// <summary>
        /// SM is the only Label in this group without a handler or a row key. btnChoose's Click
        /// goes to btnChoose_Click.
        /// </summary>
        internal Label SM = new Label();
        internal Button btnChoose = new Button();

        // Basic information (A000000)
        internal TabItem tiM_SB_SDSNBA000000 = new TabItem();
        /// <summary>
        /// The basic-information fields carry a three-digit number after the key. Options that
        /// share a number belong together, such as the seventeen rbA000000_201_ RadioButtons. Most
        /// of these controls get no handler in ConnectElementEvents.
        /// </summary>
        internal Grid gM_SB_SDSNBA000000 = new Grid();
        /// <summary>
        /// These three RadioButtons carry no number and no rb prefix, and nothing in
        /// ConnectElementEvents subscribes to them.
        /// </summary>
        internal RadioButton A000000ZCSB = new RadioButton();
        internal RadioButton A000000GZSB = new RadioButton();
        internal RadioButton A000000BCSB = new RadioButton();
        /// <summary>
        /// The tb prefix here covers both a TextBox (tbkjzgmc) and a TextBlock (tbfddbr). The
        /// prefix alone does not tell whether the user can edit the value. A TextBlock only
        /// displays text set through its Text property.
        /// </summary>
        internal TextBox tbkjzgmc = new TextBox();
        internal TextBlock tbfddbr = new TextBlock();
        internal RadioButton A000000_101_ISZJG = new RadioButton();
        internal RadioButton A000000_101_ISABLJNZJG = new RadioButton();
        internal RadioButton A000000_101_NOT = new RadioButton();
        /// <summary>
        /// The txt prefix also mixes types: txtA000000_102_ZCZB and txtA000000_103_SSHYMXDM are
        /// read-only TextBlocks, while txtA000000_104_CYRS and txtA000000_105_ZCZE are editable
        /// TextBoxes.
        /// </summary>
        internal TextBlock txtA000000_102_ZCZB = new TextBlock();
        internal RadioButton A000000_106_ISJWZZKGJMQY = new RadioButton();
        internal RadioButton A000000_106_NOTJWZZKGJMQY = new RadioButton();
        internal TextBlock txtA000000_103_SSHYMXDM = new TextBlock();
        internal RadioButton rbA000000_107_ISCSGJXZHJZHY = new RadioButton();
        internal RadioButton rbA000000_107_NOCSGJXZHJZHY = new RadioButton();
        internal TextBox txtA000000_104_CYRS = new TextBox();
        internal RadioButton rbA000000_108_ISCZJWGLJY = new RadioButton();
        internal RadioButton rbA000000_108_NOTCZJWGLJY = new RadioButton();
        internal TextBox txtA000000_105_ZCZE = new TextBox();
        internal RadioButton rbA000000_109_ISSSGSJN = new RadioButton();
        internal RadioButton rbA000000_109_ISSSGSJW = new RadioButton();
        internal RadioButton rbA000000_109_NOTSSGS = new RadioButton();
        /// <summary>
        /// The 201 options run from ISYBQY to ISQT. Only ISYH, ISZJ, ISBX and ISDB are wired to a
        /// Click handler, so choosing any of the other thirteen runs no handler from this class.
        /// </summary>
        internal RadioButton rbA000000_201_ISYBQY = new RadioButton();
        internal RadioButton rbA000000_201_ISYH = new RadioButton();
        internal RadioButton rbA000000_201_ISZJ = new RadioButton();
        internal RadioButton rbA000000_201_ISBX = new RadioButton();
        internal RadioButton rbA000000_201_ISDB = new RadioButton();
        internal RadioButton rbA000000_201_ISXQYKJZZ = new RadioButton();
        internal RadioButton rbA000000_201_ISQYKJZD = new RadioButton();
        internal RadioButton rbA000000_201_ISSYDWKJZD = new RadioButton();
        internal RadioButton rbA000000_201_ISKXSYDWKJZD = new RadioButton();
        internal RadioButton rbA000000_201_ISYYKJZD = new RadioButton();
        internal RadioButton rbA000000_201_ISGDXXKJZD = new RadioButton();
        internal RadioButton rbA000000_201_ISZXXKJZD = new RadioButton();
        internal RadioButton rbA000000_201_ISCPJGKJZD = new RadioButton();
        internal RadioButton rbA000000_201_ISMJFYLZZKJZD = new RadioButton();
        internal RadioButton rbA000000_201_ISCJTJJZZKJZD = new RadioButton();
        internal RadioButton rbA000000_201_ISLCZYHZSCWKJZD = new RadioButton();
        internal RadioButton rbA000000_201_ISQT = new RadioButton();
        /// <summary>
        /// These two TextBoxes and the 204 and 205 option pairs have no event subscriptions in
        /// ConnectElementEvents.
        /// </summary>
        internal TextBox txtA000000_202_KJDACFD = new TextBox();
        internal TextBox txtA000000_203_KJHSRJ = new TextBox();
        internal RadioButton rbA000000_204_ISRMB = new RadioButton();
        internal RadioButton rbA000000_204_NORMB = new RadioButton();
        internal RadioButton rbA000000_205_ISKJZCHGJFSBF = new RadioButton();
        internal RadioButton rbA000000_205_NOTKJZCHGJFSBF = new RadioButton();
        /// <summary>
        /// Items 206 and 207 are CheckBoxes, so several options can be checked at once, unlike the
        /// RadioButton items around them. None of them is wired to a handler.
        /// </summary>
        internal CheckBox cbA000000_206_NXPJF = new CheckBox();
        internal CheckBox cbA000000_206_GZLF = new CheckBox();
        internal CheckBox cbA000000_206_SBYEDJF = new CheckBox();
        internal CheckBox cbA000000_206_NSZHF = new CheckBox();
        internal CheckBox cbA000000_206_QT = new CheckBox();
        internal CheckBox cbA000000_207_XJXCF = new CheckBox();
        internal CheckBox cbA000000_207_YDJQPJF = new CheckBox();
        internal CheckBox cbA000000_207_YMYCJQPJF = new CheckBox();
        internal CheckBox cbA000000_207_GBJJF = new CheckBox();
        internal CheckBox cbA000000_207_MLLF = new CheckBox();
        internal CheckBox cbA000000_207_LSJF = new CheckBox();
        internal CheckBox cbA000000_207_JFCBF = new CheckBox();
        internal CheckBox cbA000000_207_QT = new CheckBox();
        /// <summary>
        /// Items 208 and 209 return to RadioButtons, and none of these options is wired to a
        /// handler.
        /// </summary>
        internal RadioButton rbA000000_208_BDF = new RadioButton();
        internal RadioButton rbA000000_208_ZJHXF = new RadioButton();
        internal RadioButton rbA000000_209_YFSKF = new RadioButton();
        internal RadioButton rbA000000_209_ZCFZBZWF = new RadioButton();
        internal RadioButton rbA000000_209_QT = new RadioButton();

        // Schedule pages
        internal TabItem tiM_SB_SDSNBA100000 = new TabItem();
        /// <summary>
        /// Each schedule page is a TabItem and a Grid that share a key after the ti and g prefixes.
        /// Most keys are M_SB_SDSNB followed by the row code used in the schedule list.
        /// </summary>
        internal Grid gM_SB_SDSNBA100000 = new Grid();
        internal TabItem tiM_SB_SDSNBA101010 = new TabItem();
        internal Grid gM_SB_SDSNBA101010 = new Grid();
        internal TabItem tiM_SB_SDSNBA101020 = new TabItem();
        internal Grid gM_SB_SDSNBA101020 = new Grid();
        internal TabItem tiM_SB_SDSNBA102010 = new TabItem();
        internal Grid gM_SB_SDSNBA102010 = new Grid();
        internal TabItem tiM_SB_SDSNBA102020 = new TabItem();
        internal Grid gM_SB_SDSNBA102020 = new Grid();
        internal TabItem tiM_SB_SDSNBA103000 = new TabItem();
        internal Grid gM_SB_SDSNBA103000 = new Grid();
        internal TabItem tiM_SB_SDSNBA104000 = new TabItem();
        internal Grid gM_SB_SDSNBA104000 = new Grid();
        internal TabItem tiM_SB_SDSNBA105000 = new TabItem();
        internal Grid gM_SB_SDSNBA105000 = new Grid();
        internal TabItem tiM_SB_SDSNBA105010 = new TabItem();
        internal Grid gM_SB_SDSNBA105010 = new Grid();
        internal TabItem tiM_SB_SDSNBA105020 = new TabItem();
        internal Grid gM_SB_SDSNBA105020 = new Grid();
        internal TabItem tiM_SB_SDSNBA105030 = new TabItem();
        internal Grid gM_SB_SDSNBA105030 = new Grid();
        internal TabItem tiM_SB_SDSNBA105040 = new TabItem();
        internal Grid gM_SB_SDSNBA105040 = new Grid();
        internal TabItem tiM_SB_SDSNBA105050 = new TabItem();
        internal Grid gM_SB_SDSNBA105050 = new Grid();
        internal TabItem tiM_SB_SDSNBA105060 = new TabItem();
        internal Grid gM_SB_SDSNBA105060 = new Grid();
        internal TabItem tiM_SB_SDSNBA105070 = new TabItem();
        internal Grid gM_SB_SDSNBA105070 = new Grid();
        internal TabItem tiM_SB_SDSNBA105080 = new TabItem();
        internal Grid gM_SB_SDSNBA105080 = new Grid();
        /// <summary>
        /// The A105081 page key is M_SB_2016SDSNBA105081 rather than M_SB_SDSNBA105081, and the
        /// A107030 and A107040 pages follow the same pattern. A search by the usual page name
        /// misses these three.
        /// </summary>
        internal TabItem tiM_SB_2016SDSNBA105081 = new TabItem();
        internal Grid gM_SB_2016SDSNBA105081 = new Grid();
        internal TabItem tiM_SB_SDSNBA105090 = new TabItem();
        internal Grid gM_SB_SDSNBA105090 = new Grid();
        internal TabItem tiM_SB_SDSNBA105091 = new TabItem();
        internal Grid gM_SB_SDSNBA105091 = new Grid();
        internal TabItem tiM_SB_SDSNBA105100 = new TabItem();
        internal Grid gM_SB_SDSNBA105100 = new Grid();
        internal TabItem tiM_SB_SDSNBA105110 = new TabItem();
        internal Grid gM_SB_SDSNBA105110 = new Grid();
        internal TabItem tiM_SB_SDSNBA105120 = new TabItem();
        internal Grid gM_SB_SDSNBA105120 = new Grid();
        internal TabItem tiM_SB_SDSNBA106000 = new TabItem();
        internal Grid gM_SB_SDSNBA106000 = new Grid();
        internal TabItem tiM_SB_SDSNBA107010 = new TabItem();
        internal Grid gM_SB_SDSNBA107010 = new Grid();
        internal TabItem tiM_SB_SDSNBA107011 = new TabItem();
        internal Grid gM_SB_SDSNBA107011 = new Grid();
        internal TabItem tiM_SB_SDSNBA107012 = new TabItem();
        internal Grid gM_SB_SDSNBA107012 = new Grid();
        internal TabItem tiM_SB_SDSNBA107013 = new TabItem();
        internal Grid gM_SB_SDSNBA107013 = new Grid();
        internal TabItem tiM_SB_SDSNBA107014 = new TabItem();
        internal Grid gM_SB_SDSNBA107014 = new Grid();
        internal TabItem tiM_SB_SDSNBA107020 = new TabItem();
        internal Grid gM_SB_SDSNBA107020 = new Grid();
        internal TabItem tiM_SB_2016SDSNBA107030 = new TabItem();
        internal Grid gM_SB_2016SDSNBA107030 = new Grid();
        internal TabItem tiM_SB_2016SDSNBA107040 = new TabItem();
        internal Grid gM_SB_2016SDSNBA107040 = new Grid();

        /// <summary>
        /// The A107041 page declares its own inputs: two TextBoxes, a DatePicker and three IS/NOT
        /// RadioButton pairs. Of these, only A107041GJZDZCDGXKJLY gets a handler, and that handler
        /// is on KeyDown.
        /// </summary>
        internal TabItem tiM_SB_SDSNBA107041 = new TabItem();
        internal Grid gM_SB_SDSNBA107041 = new Grid();
        internal TextBox A107041GXJSQYZSBH = new TextBox();
        internal DatePicker A107041GXJSQYZSQDSJ = new DatePicker();
        internal TextBox A107041GJZDZCDGXKJLY = new TextBox();
        internal RadioButton A107041_ISFSZDAQZLSG = new RadioButton();
        internal RadioButton A107041_NOTFSZDAQZLSG = new RadioButton();
        internal RadioButton A107041_ISFSYHJDWF = new RadioButton();
        internal RadioButton A107041_NOTFSYHJDWF = new RadioButton();
        internal RadioButton A107041_ISFSTPXW = new RadioButton();
        internal RadioButton A107041_NOTFSTPXW = new RadioButton();

        internal TabItem tiM_SB_SDSNBA107042 = new TabItem();
        internal Grid gM_SB_SDSNBA107042 = new Grid();
        /// <summary>
        /// A107042GXJSQYZSBH is a DatePicker, while the field with the same suffix on the A107041
        /// page is a TextBox. Of the two DatePickers here, only A107042RJQYZSQDRQ has a
        /// SelectedDateChanged handler.
        /// </summary>
        internal DatePicker A107042GXJSQYZSBH = new DatePicker();
        internal DatePicker A107042RJQYZSQDRQ = new DatePicker();
        /// <summary>
        /// These five TextBoxes all feed the same TextChanged handler in ConnectElementEvents.
        /// </summary>
        internal TextBox A107042RJQYRDZSBH = new TextBox();
        internal TextBox A107042RJCPDJZSBH = new TextBox();
        internal TextBox A107042JSJXXXTJCZZDJRDZSBH = new TextBox();
        internal TextBox A107042JCDLSCQYRDWH = new TextBox();
        internal TextBox A107042JCDLSJQYRDZSBH = new TextBox();

        internal TabItem tiM_SB_SDSNBA107050 = new TabItem();
        internal Grid gM_SB_SDSNBA107050 = new Grid();
        internal TabItem tiM_SB_SDSNBA108000 = new TabItem();
        internal Grid gM_SB_SDSNBA108000 = new Grid();
        internal TabItem tiM_SB_SDSNBA108010 = new TabItem();
        internal Grid gM_SB_SDSNBA108010 = new Grid();
        internal TabItem tiM_SB_SDSNBA108020 = new TabItem();
        internal Grid gM_SB_SDSNBA108020 = new Grid();
        internal TabItem tiM_SB_SDSNBA108030 = new TabItem();
        internal Grid gM_SB_SDSNBA108030 = new Grid();
        internal TabItem tiM_SB_SDSNBA109000 = new TabItem();
        internal Grid gM_SB_SDSNBA109000 = new Grid();

        internal TabItem tiM_SB_SDSNBA109010 = new TabItem();
        internal Grid gM_SB_SDSNBA109010 = new Grid();
        /// <summary>
        /// Neither the Label nor the TextBox on the A109010 page is wired to any event here.
        /// </summary>
        internal Label lbQYSDS_A109010_SKSSQ = new Label();
        internal TextBox txtQYSDS_A109010_NSRMC = new TextBox();

        internal TabItem tiM_SB_SDSNB_FHBTZDYNSTZB = new TabItem();
        internal Grid gM_SB_SDSNB_FHBTZDYNSTZB = new Grid();
        internal Label lbQYSDS_FHBTZDYNSTZB_SKSSQ = new Label();
        /// <summary>
        /// Despite the txt prefix, these two are Labels, so their value lives in Content rather
        /// than in a Text property.
        /// </summary>
        internal Label txtQYSDS_FHBTZDYNSTZB_NSRMC = new Label();
        internal Label txtQYSDS_FHBTZDYNSTZB_NSRSBH = new Label();

        internal TabItem tiM_SB_SDSNB_JMQYZCHZTSXSWCLB = new TabItem();
        internal Grid gM_SB_SDSNB_JMQYZCHZTSXSWCLB = new Grid();
        internal Label txtQYSDS_JMQYZCHZTSXSWCLB_NSRMC = new Label();
        internal Label txtQYSDS_JMQYZCHZTSXSWCLB_NSRSBH = new Label();
        /// <summary>
        /// The paired HCF and HRF fields mirror each other. None of the six TextBoxes in this block
        /// has a handler attached in ConnectElementEvents.
        /// </summary>
        internal TextBox txtSBH_HCF = new TextBox();
        /// <summary>
        /// Despite the lb prefix, lb_HCFQYMC, lb_HCFZGSWJG, lb_HRFQYMC and lb_HRFZGSWJG are
        /// TextBoxes, so their value is read from Text, not Content.
        /// </summary>
        internal TextBox lb_HCFQYMC = new TextBox();
        internal TextBox lb_HCFZGSWJG = new TextBox();
        internal TextBox txtSBH_HRF = new TextBox();
        internal TextBox lb_HRFQYMC = new TextBox();
        internal TextBox lb_HRFZGSWJG = new TextBox();
        internal TextBox txtQK = new TextBox();
        /// <summary>
        /// rbGX1 and rbGX2 are both wired to rbGX1_Click, so that one handler runs for either
        /// button.
        /// </summary>
        internal RadioButton rbGX1 = new RadioButton();
        internal RadioButton rbGX2 = new RadioButton();
        /// <summary>
        /// Neither DatePicker on this page, dpHZWCR nor dpKGQSSJ, has a SelectedDateChanged
        /// subscription.
        /// </summary>
        internal DatePicker dpHZWCR = new DatePicker();
        internal TextBox txtZMJZ = new TextBox();
        internal TextBox txtJSJC = new TextBox();
        /// <summary>
        /// rbHCF and rbHRF, unlike rbGX1 and rbGX2, get no Click handler from ConnectElementEvents.
        /// </summary>
        internal RadioButton rbHCF = new RadioButton();
        internal RadioButton rbHRF = new RadioButton();
        internal DatePicker dpKGQSSJ = new DatePicker();

        internal TabItem tiM_SB_SDSNB_QYCZ_ZB = new TabItem();
        internal Grid gM_SB_SDSNB_QYCZ_ZB = new Grid();
        /// <summary>
        /// ReportDataGrid has no event subscribed here. Its three buttons each have a dedicated
        /// Click handler.
        /// </summary>
        internal DataGrid ReportDataGrid = new DataGrid();
        internal Button btnAdd = new Button();
        internal Button btnUpdate = new Button();
        internal Button btnDel = new Button();

        /// <summary>
        /// Subscribes handlers to the instances held by the fields at call time. Nothing here
        /// unsubscribes. Each call adds every handler once more, so after a second call each event
        /// runs its handlers twice. If a field is assigned a new control afterwards, that control
        /// reacts to nothing, and the old control keeps its handlers. Controls not named here, such
        /// as the BlockArrows, the Popup and most form inputs, get no handler from this method.
        /// </summary>
        private void ConnectElementEvents()
        {
            // Button.Click is also raised when a focused button is activated from the keyboard,
            // for example with Space. These workflow handlers therefore run for keyboard use as
            // well as mouse clicks.
            btnSave.Click += btnSave_Click;
            btnVerification.Click += btnVerification_Click;
            btnSubmit.Click += btnSubmit_Click;
            btnCutPayment.Click += btnCutPayment_Click;
            btnReset.Click += btnReset_Click;
            btnMenu.Click += btnMenu_Click;
            // SelectionChanged is a bubbling routed event. This handler also runs for selection
            // changes raised by any Selector nested inside the tab control, such as a DataGrid or
            // ListBox, not only for tab switches.
            tcConsumptionTaxLiquor.SelectionChanged += tcConsumptionTaxLiquor_SelectionChanged;

            // Both RadioButtons of all 44 rows declared above, 88 buttons in total, share one
            // Click handler, which receives the clicked button as its sender. A button missing
            // from this array does not react to clicks. Click is not raised when IsChecked is set
            // from code, so programmatic checks never reach the handler.
            RadioButton[] listTableRadioButtons =
            {
                A000000TB, A000000BTB, A100000TB, A100000BTB,
                A101010TB, A101010BTB, A101020TB, A101020BTB,
                A102010TB, A102010BTB, A102020TB, A102020BTB,
                A103000TB, A103000BTB, A104000TB, A104000BTB,
                A105000TB, A105000BTB, A105010TB, A105010BTB,
                A105020TB, A105020BTB, A105030TB, A105030BTB,
                A105040TB, A105040BTB, A105050TB, A105050BTB,
                A105060TB, A105060BTB, A105070TB, A105070BTB,
                A105080TB, A105080BTB, A105081TB, A105081BTB,
                A105090TB, A105090BTB, A105091TB, A105091BTB,
                A105100TB, A105100BTB, A105110TB, A105110BTB,
                A105120TB, A105120BTB, A106000TB, A106000BTB,
                A107010TB, A107010BTB, A107011TB, A107011BTB,
                A107012TB, A107012BTB, A107013TB, A107013BTB,
                A107014TB, A107014BTB, A107020TB, A107020BTB,
                A107030TB, A107030BTB, A107040TB, A107040BTB,
                A107041TB, A107041BTB, A107042TB, A107042BTB,
                A107050TB, A107050BTB, A108000TB, A108000BTB,
                A108010TB, A108010BTB, A108020TB, A108020BTB,
                A108030TB, A108030BTB, A109000TB, A109000BTB,
                A109010TB, A109010BTB,
                FHBXZCTZDYNSTZMMBTB, AFHBXZCTZDYNSTZMMBBTB,
                JMQYZCHZTSXSWCLSBBBTB, JMQYZCHZTSXSWCLSBBTB,
                QYCZSDSTSXSWCLBGBZBTB, QYCZSDSTSXSWCLBGBZBBTB
            };
            // Each listed button gets one subscription per loop pass, so a button listed twice
            // would run the handler twice per click.
            foreach (RadioButton radioButton in listTableRadioButtons)
            {
                radioButton.Click += ListTable_RadioButton_Click;
            }

            // Both select-all boxes share cbAll_Click. The sender argument is the only thing that
            // tells the handler which box was clicked.
            cbAll1.Click += cbAll_Click;
            cbAll2.Click += cbAll_Click;
            btnChoose.Click += btnChoose_Click;

            // Only the IS option of item 107 is wired. Clicking rbA000000_107_NOCSGJXZHJZHY runs
            // no handler, and Click does not fire when IsChecked is set from code.
            rbA000000_107_ISCSGJXZHJZHY.Click += rbA000000_107_ISCSGJXZHJZHY_Click;
            // TextChanged fires on every change to Text, including assignments made from code, so
            // this handler also runs whenever the box is filled programmatically. The handler's
            // name uses A100000 while the field uses A000000.
            txtA000000_104_CYRS.TextChanged += A100000_104CYRS_TextChanged;
            // Only four of the seventeen item-201 options are subscribed here, all to the same
            // handler. Switching to any other option raises no event this class handles.
            rbA000000_201_ISYH.Click += rbA000000_201_Click;
            rbA000000_201_ISZJ.Click += rbA000000_201_Click;
            rbA000000_201_ISBX.Click += rbA000000_201_Click;
            rbA000000_201_ISDB.Click += rbA000000_201_Click;

            // This box is wired on KeyDown only. Text that arrives without a key press, such as a
            // context-menu paste or a value set from code, runs no handler for it.
            A107041GJZDZCDGXKJLY.KeyDown += A107041GJZDZCDGXKJLY_KeyDown;

            // SelectedDateChanged also fires when SelectedDate is set from code or cleared. When
            // the date is cleared, the new SelectedDate is null.
            A107042RJQYZSQDRQ.SelectedDateChanged += A107042_RJQYZSQDRQ_SelectedDateChanged;
            // The five identification TextBoxes share one TextChanged handler, which identifies
            // the edited box only through its sender. TextChanged also fires for Text assigned
            // from code.
            A107042RJQYRDZSBH.TextChanged += A107042_JBXX_TextChanged;
            A107042RJCPDJZSBH.TextChanged += A107042_JBXX_TextChanged;
            A107042JSJXXXTJCZZDJRDZSBH.TextChanged += A107042_JBXX_TextChanged;
            A107042JCDLSCQYRDWH.TextChanged += A107042_JBXX_TextChanged;
            A107042JCDLSJQYRDZSBH.TextChanged += A107042_JBXX_TextChanged;

            // Both GX buttons run rbGX1_Click despite its name. Nothing is subscribed to rbHCF or
            // rbHRF.
            rbGX1.Click += rbGX1_Click;
            rbGX2.Click += rbGX1_Click;
            // Each of these two boxes gets the same pair of handlers. A value entered without
            // keys, such as a mouse paste, skips txtKeyDown1 and reaches only txtLostFocus, once
            // focus leaves the box.
            txtZMJZ.KeyDown += txtKeyDown1;
            txtZMJZ.LostFocus += txtLostFocus;
            txtJSJC.KeyDown += txtKeyDown1;
            txtJSJC.LostFocus += txtLostFocus;

            // The three grid buttons each get a separate Click handler. Nothing here links them to
            // ReportDataGrid's selection, so the handlers read any state they need themselves.
            btnAdd.Click += btnAdd_Click;
            btnUpdate.Click += btnUpdate_Click;
            btnDel.Click += btnDel_Click;
        }
    }
}
