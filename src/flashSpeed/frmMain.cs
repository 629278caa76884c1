/*
 * Demo window: the button sends the embedded browser to the typed address, and pop-up windows are
 * cancelled and loaded in the same browser instead.
 */
using System;
using System.Windows.Forms;

namespace flashSpeed
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void btn_GO_Click(object sender, EventArgs e)
        {
            ewb_Flash.Navigate(txt_Url.Text);
        }

        private void ewb_Flash_BeforeNewWindow(object sender, ExtendedControl.WebBrowserExtendedNavigatingEventArgs e)
        {
            e.Cancel = true;
            ewb_Flash.Navigate(e.Url);
        }
    }
}
