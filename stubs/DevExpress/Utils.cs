// Stand-in for DevExpress.Utils: the tooltips, appearances and enumerations that the program
// uses, written on System.Windows.Forms. DevExpress is not served by any registry here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        /// <summary>
        /// This stub has no False member, unlike the DevExpress DefaultBoolean, which also defines
        /// False.
        /// </summary>
        Default,
        True
    }

    public enum Locations
    {
        Default,
        Top
    }

    public enum HorzAlignment
    {
    }

    public static class ResourceImageHelper
    {
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        public static Font DefaultFont { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
    }

    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class SuperToolTip
    {
        public DefaultBoolean AllowHtmlText { get; set; }
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(SuperToolTip superTip)
        {
            SuperTip = superTip;
        }

        public SuperToolTip SuperTip { get; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>
    /// Shows the super tip of a hovered control, after its handlers have had the chance to
    /// clear the tip's info.
    /// </summary>
    public class ToolTipController
    {
        private readonly ToolTip toolTip = new ToolTip();

        public static ToolTipController DefaultController { get; } = new ToolTipController();

        public bool AllowHtmlText { get; set; }
        public int AutoPopDelay { get; set; }
        public bool KeepWhileHovered { get; set; }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        internal void ShowHint(Control control, SuperToolTip superTip)
        {
            if (superTip == null)
            {
                return;
            }

            var e = new ToolTipControllerGetActiveObjectInfoEventArgs { Info = new ToolTipControlInfo(superTip) };
            GetActiveObjectInfo?.Invoke(this, e);
            if (e.Info == null)
            {
                return;
            }

            var text = string.Join(Environment.NewLine, e.Info.SuperTip.Items.Select(item => item.Text));
            if (AllowHtmlText)
            {
                // In this stub, AllowHtmlText strips the tags and shows the text plain, where
                // DevExpress renders the HTML formatting.
                text = Regex.Replace(text, "<[^>]*>", "");
            }

            control.MouseLeave -= HideHint;
            control.MouseLeave += HideHint;
            toolTip.Show(text, control, 0, control.Height, AutoPopDelay);
        }

        private void HideHint(object sender, EventArgs e)
        {
            toolTip.Hide((Control)sender);
        }
    }

    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController(IContainer container)
        {
            container.Add(this);
        }

        public ToolTipController DefaultController => ToolTipController.DefaultController;

        /// <summary>
        /// Does nothing in this stub, where DevExpress turns HTML text on or off for that control's
        /// tips.
        /// </summary>
        public void SetAllowHtmlText(Control control, DefaultBoolean value)
        {
        }
    }
}
