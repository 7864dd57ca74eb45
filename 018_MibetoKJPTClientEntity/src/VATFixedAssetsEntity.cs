/*
 * Holds one row of a table as text, with a ZJ string and a double ID. Each setter stores the value
 * and then calls the inherited RaisePropertyChanged under the property's name; no value is parsed
 * or derived.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class VATFixedAssetsEntity : BaseEntity
    {
        private string zj;

        public string ZJ
        {
            get
            {
                return zj;
            }
            set
            {
                zj = value;
                RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// A double, unlike the int or int? IDs in the other entities, so a fractional value such
        /// as 1.5 is accepted and comparing IDs across entities needs a conversion.
        /// </summary>
        private double id;

        public double ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
                RaisePropertyChanged("ID");
            }
        }

        private string project;

        public string Project
        {
            get
            {
                return project;
            }
            set
            {
                project = value;
                RaisePropertyChanged("Project");
            }
        }


        private string inputtax;

        public string InputTax
        {
            get
            {
                return inputtax;
            }
            set
            {
                inputtax = value;
                RaisePropertyChanged("InputTax");
            }
        }

        private string inputtaxtotal;

        public string InputTaxTotal
        {
            get
            {
                return inputtaxtotal;
            }
            set
            {
                inputtaxtotal = value;
                RaisePropertyChanged("InputTaxTotal");
            }
        }

        /// <summary>
        /// A separate field from inputtaxtotal; setting InputTaxTotal_JCS does not change
        /// InputTaxTotal, and setting InputTaxTotal does not change InputTaxTotal_JCS.
        /// </summary>
        private string inputtaxtotal_JCS;

        public string InputTaxTotal_JCS
        {
            get
            {
                return inputtaxtotal_JCS;
            }
            set
            {
                inputtaxtotal_JCS = value;
                RaisePropertyChanged("InputTaxTotal_JCS");
            }
        }




    }
}
