/*
 * Shows a window with an image generated from a URL: the constructor builds the image, saves it as
 * a uniquely named PNG in an Images folder under the application base directory, then binds it to
 * imgerm by file name; Escape and a button close it.
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 二维码窗体
    /// </summary>
    public partial class ShaomaWindow : BaseWindow
    {
        #region 构造
        public ShaomaWindow()
        {
            // Only loads the XAML; no image is generated or shown.
            InitializeComponent();
        }
        public ShaomaWindow(string URL)
        {
            try
            {
                InitializeComponent();
                System.Drawing.Image img = Common.Create_ImgCode(URL, 8, 16);
                // A new GUID per window keeps saved files from overwriting each other; nothing
                // here deletes them.
                string imgname = Guid.NewGuid().ToString() + ".png";
                string path = AppDomain.CurrentDomain.BaseDirectory + "Images";
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                path = path + "\\" + imgname;
                img.Save(path);
                // Receives just the file name, not the full path, and runs after the save so the
                // file already exists.
                Common.ImageSourceBing(imgerm, imgname);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 关闭窗口
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandBinding_Decrease_ESC(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        #endregion
    }
}
