/*
 * Sets up Windows Forms rendering and a DevExpress skin, then runs frmMainRS as the main form
 * until it closes.
 */
namespace LanroRex
{
    using System;
    using System.Windows.Forms;

    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.UserSkins;

    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);

            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.UserSkins.BonusSkins.Register();
            UserLookAndFeel.Default.SetSkinStyle("London Liquid Sky");

            Application.Run(new frmMainRS());
        }
    }
}
