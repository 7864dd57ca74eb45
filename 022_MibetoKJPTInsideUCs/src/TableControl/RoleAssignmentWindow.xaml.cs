/*
 * Lets the user link a function to a role, stored as a US_JSGNGX record. The constructor fills the
 * role combo from every role returned by ServerConfigManager. The function combo holds either the
 * single function passed in or every function returned for the JDSX filter "NewControl=".
 * Save_Click first asks the server whether the selected function/role pair already exists and only
 * inserts when it does not. IsCloseWindow becomes true only on the Close path.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Linq.Expressions;
using Mibeto.KJPT.Client.Server;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using Xceed.Wpf.Toolkit;
using Microsoft.Practices.Prism.Regions;


namespace Mibeto.KJPT.InsideUCs.TableControl
{
    public partial class RoleAssignmentWindow : BaseWindow
    {
        /// <summary>
        /// Set to true only by Close_Click; a successful save closes the window with it still
        /// false.
        /// </summary>
        public bool IsCloseWindow = false;
        public RoleAssignmentWindow(US_GNGLEntity gngl)
        {
            InitializeComponent();
            
            // Maps each role key (ZJ) to its display text (JSMS). The ContainsKey check keeps the
            // first entry for a repeated key, because Dictionary.Add would throw on a duplicate.
            Dictionary<string, string> dictFUNC = new Dictionary<string, string>();
            List<US_JSGLEntity> sysFUNC = ServerConfigManager.ScreenUS_JSGL(new US_JSGLEntity());

            foreach (var func in sysFUNC)
            {
                if (!dictFUNC.ContainsKey(func.ZJ))
                    dictFUNC.Add(func.ZJ, func.JSMS);
            }
            // The combo shows each pair's Value, and SelectedValue returns its Key, which
            // Save_Click reads. Index 0 preselects the first role; an empty list leaves nothing
            // selected.
            cbRole.ItemsSource = dictFUNC;
            cbRole.DisplayMemberPath = "Value";
            cbRole.SelectedValuePath = "Key";
            cbRole.SelectedIndex = 0;

            Dictionary<string, string> dictFUNCS = new Dictionary<string, string>();
            List<US_GNGLEntity> sysFUNCS;

            // When a function is given, only it is offered, so the user chooses just the role.
            if (gngl != null)
            {
                dictFUNCS.Add(gngl.ZJ, gngl.JDMC);
            }
            else
            {
                sysFUNCS = ServerConfigManager.ScreenUS_GNGLForManager(new US_GNGLEntity() { JDSX = "NewControl=" });

                foreach (var func in sysFUNCS)
                {
                    if (!dictFUNCS.ContainsKey(func.ZJ))
                        dictFUNCS.Add(func.ZJ, func.JDMC);
                }
            }
            cbFunction.ItemsSource = dictFUNCS;
            cbFunction.DisplayMemberPath = "Value";
            cbFunction.SelectedValuePath = "Key";
            cbFunction.SelectedIndex = 0;

        }
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                IsCloseWindow = true;
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }


        private void Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                 // Checks for an existing link for this exact pair. If either combo has no
                 // selection, SelectedValue is null, ToString throws, and the catch shows the
                 // message.
                 List<US_JSGNGXEntity> result = ServerConfigManager.ScreenUS_JSGNGX(new US_JSGNGXEntity() { F_GNGL_ZJ = cbFunction.SelectedValue.ToString(), F_JSGL_ZJ = cbRole.SelectedValue.ToString() });
                if (result != null && result.Count>0)
                {
                    Common.ShowMesssgeBoxMibeto(cbFunction.Text + "已添加到角色" +cbRole.Text);
                    return;
                }
                // The new link's key uses Guid format "N": 32 hex digits without hyphens.
                ServerConfigManager.InsertUS_JSGNGXForManager(new US_JSGNGXEntity { ZJ = Guid.NewGuid().ToString("N"), F_GNGL_ZJ = cbFunction.SelectedValue.ToString(), F_JSGL_ZJ = cbRole.SelectedValue.ToString() });
              
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
               
        }
    }
}
