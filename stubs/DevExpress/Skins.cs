// Stand-in for the DevExpress skins and look-and-feel: skins are not rebuilt, so these only keep
// what they are given. DevExpress is not served by any registry here.
using System.ComponentModel;
using System.Reflection;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        public void RegisterAssembly(Assembly assembly)
        {
        }

        public static void EnableFormSkins()
        {
        }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>
    /// Stands for the skin assembly that the program registers.
    /// </summary>
    public class TorvaNexWinforms
    {
    }
}
