using Mibeto.KJPT.Client.Commons;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    /// <summary>
    /// The names the consumption-tax screens use for their forms are the forms' own values, so the
    /// base data request (which knows only the form values) finds each screen's service.
    /// </summary>
    public class ConsumptionTaxTypeNameTests
    {
        [Fact]
        public void ModuleNamesAreTheFormValues()
        {
            Assert.Equal(MibetoConstumptionTaxType.UCXQC, MibetoConstumptionTaxType.SedanCar);
            Assert.Equal(MibetoConstumptionTaxType.UCSmokeApply, MibetoConstumptionTaxType.YC);
            Assert.Equal(MibetoConstumptionTaxType.UCTL, MibetoConstumptionTaxType.TL);
            Assert.Equal(MibetoConstumptionTaxType.UCLiquor, MibetoConstumptionTaxType.Liquor);
            Assert.Equal(MibetoConstumptionTaxType.UCLiquor, MibetoConstumptionTaxType.NonPetroleumLiquor);
        }
    }
}
