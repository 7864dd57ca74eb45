/*
 * Reduces a comma-separated list of "|"-delimited records to a comma-separated list of each
 * record's first field, so "a|1,b|2" becomes "a,b".
 */
using Mibeto.KJPT.ClientEntity;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {

        public string ExtractFirstFields(string strconment)
        {
            try
            {
                string items = "";
                // Null, empty and the two dash placeholder texts all return an empty string.
                if (strconment == null || strconment == "" || strconment == "一 一" || strconment == "— —")
                {
                    return items;
                }

                if (strconment.Contains(","))
                {
                    string[] jcnme = strconment.Split(new char[] { ',' });
                    foreach (string str in jcnme)
                    {
                        string[] onemx = str.Split(new char[] { '|' });
                        items = items + onemx[0] + ",";
                    }

                    // Removes the comma appended after the last first field; the split gave at
                    // least two parts, so items is never empty here.
                    items = items.Substring(0, items.Length - 1);
                }
                else
                {
                    // Without a comma the whole input is one record; with no "|" the full text
                    // comes back unchanged.
                    string[] onemx = strconment.Split(new char[] { '|' });
                    items = onemx[0];
                }


                return items;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


    }
}
