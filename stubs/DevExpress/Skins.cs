// Stand-in for the DevExpress skin library (not served by any registry here): the three calls
// Program.cs makes, recording the state they set. It paints nothing.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static bool FormSkinsEnabled { get; private set; }

        public static void EnableFormSkins()
        {
            FormSkinsEnabled = true;
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static bool Registered { get; private set; }

        public static void Register()
        {
            Registered = true;
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();

        public string SkinName { get; private set; }

        public void SetSkinStyle(string skinName)
        {
            this.SkinName = skinName;
        }
    }
}
