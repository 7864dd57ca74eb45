/*
 * Shows a picture in a window. One constructor decodes a Base64 string and sets the result as the
 * source of imgerm, while the other builds the window with no picture. The window closes through
 * an ESC command binding or a close button.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.IO;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// YLWEMwindow.xaml 的交互逻辑
    /// </summary>
    public partial class YLWEMwindow : BaseWindow
    {
        public YLWEMwindow()
        {
            InitializeComponent();
        }
        public YLWEMwindow(string URL)
        {
            try
            {
                this.InitializeComponent();
                // Despite its name, URL is Base64 text; invalid text makes FromBase64String throw
                // FormatException, which leaves the constructor.
                byte[] pictureByte = Convert.FromBase64String(URL);
                System.Windows.Media.Imaging.BitmapImage bitmapImage = new System.Windows.Media.Imaging.BitmapImage();
                // BeginInit and EndInit bracket the setup so the image is decoded with
                // StreamSource already assigned.
                bitmapImage.BeginInit();
                bitmapImage.StreamSource = new MemoryStream(pictureByte);
                bitmapImage.EndInit();
                imgerm.Source = bitmapImage;
            }
            catch (System.Exception Ex)
            {
                throw Ex;
            }
           
        }

        private void CommandBinding_Decrease_ESC(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
