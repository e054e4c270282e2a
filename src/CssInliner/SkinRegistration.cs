/*
 * Registers the skins of TorvaNexWinforms's assembly with DevExpress's default skin manager on
 * construction.
 */
using System.ComponentModel;
using DevExpress.Skins;
using DevExpress.UserSkins;

namespace CssInliner
{
    class SkinRegistration: Component
    {
        public SkinRegistration()
        {
            SkinManager.Default.RegisterAssembly(typeof(TorvaNexWinforms).Assembly);
        }
    }
}
