// Stand-in for DevExpress.XtraEditors: each editor is the System.Windows.Forms control that does
// the same work. DevExpress is not served by any registry here.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        Default,
        MiddleLeft
    }

    public static class WindowsFormsSettings
    {
        /// <summary>
        /// Does nothing in this stub, where DevExpress applies the settings found in the
        /// application configuration file.
        /// </summary>
        public static void LoadApplicationSettings()
        {
        }
    }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>
    /// A list box whose data source may be any sequence; its items show by DisplayMember.
    /// </summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        private object dataSource;

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Items.Clear();
                // The items are copied from the sequence once, so later changes to the source show
                // only when DataSource is set again. The DevExpress control binds to its source
                // instead.
                Items.AddRange(((IEnumerable)value).Cast<object>().ToArray());
            }
        }

        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            ToolTipController.DefaultController.ShowHint(this, SuperTip);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RepositoryItemCheckEdit : ISupportInitialize
    {
        public string Caption { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class CheckEdit : CheckBox
    {
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public object StyleController { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The caption is copied only when the control is created, so a later change to
            // Properties.Caption does not show. In DevExpress, Text and the caption stay in step.
            Text = Properties.Caption;
        }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        public ImageLocation Location { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Image = ImageOptions.Image;
            if (ImageOptions.Location == ImageLocation.MiddleLeft)
            {
                ImageAlign = ContentAlignment.MiddleLeft;
            }
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            ToolTipController.DefaultController.ShowHint(this, SuperTip);
        }
    }

    /// <summary>
    /// A label that sizes to its text and raises Click.
    /// </summary>
    public class HyperlinkLabelControl : Label
    {
        public HyperlinkLabelControl()
        {
            Cursor = Cursors.Hand;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseFont)
            {
                Font = Appearance.Font;
            }

            AutoSize = true;
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            ToolTipController.DefaultController.ShowHint(this, SuperTip);
        }
    }
}
