using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// Picks one relief item of schedule 2 from the offered code and name pairs. The entry whose
    /// code or name equals the cell's current value starts selected.
    /// </summary>
    public partial class ChoiceWindow : BaseWindow
    {
        /// <summary>
        /// The chosen code and name after OK; empty after cancel, so the caller keeps the cell.
        /// </summary>
        public Dictionary<string, string> ReturnDic = new Dictionary<string, string>();

        public ChoiceWindow(string title, Dictionary<string, string> dic, string DYGNR)
        {
            InitializeComponent();
            Title = title;
            txtWindowTitle.Text = title;
            lbChoice.ItemsSource = dic.ToList();
            lbChoice.SelectedItem = dic.FirstOrDefault(p => p.Key == DYGNR || p.Value == DYGNR);
        }

        private void Sure_Click(object sender, RoutedEventArgs e)
        {
            if (lbChoice.SelectedItem is KeyValuePair<string, string> choice)
                ReturnDic.Add(choice.Key, choice.Value);
            Close();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
