// Stand-in for DevExpress.Utils.Behaviors: the persistence behavior keeps a form's bounds and
// window state in an XML file. DevExpress is not served by any registry here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace DevExpress.Utils.Behaviors
{
    public abstract class Behavior
    {
        protected internal abstract void Attach(Control control);
    }

    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container)
        {
            container.Add(this);
        }

        public void Attach<T>(Control control, Action<T> initialize) where T : Behavior, new()
        {
            var behavior = new T();
            initialize(behavior);
            behavior.Attach(control);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.Utils.Behaviors.Common
{
    public enum Storage
    {
        Xml
    }

    public class PersistenceBehaviorProperties
    {
        public Storage Storage { get; set; }
        public string Path { get; set; }
        /// <summary>
        /// This stub reads neither Storage nor StoreChildLayouts. It always writes XML and keeps
        /// only the form's bounds and window state, whereas DevExpress can also store the layouts
        /// of child controls when StoreChildLayouts is set.
        /// </summary>
        public DefaultBoolean StoreChildLayouts { get; set; }
    }

    /// <summary>
    /// Restores the form's layout from Properties.Path when it loads, and writes it there when it
    /// closes. A file that holds no layout is skipped.
    /// </summary>
    public class PersistenceBehavior : Behavior
    {
        public PersistenceBehaviorProperties Properties { get; } = new PersistenceBehaviorProperties();

        protected internal override void Attach(Control control)
        {
            var form = (Form)control;
            form.Load += (sender, e) => Restore(form);
            form.FormClosed += (sender, e) => Store(form);
        }

        private void Restore(Form form)
        {
            XElement layout;
            try
            {
                layout = XElement.Load(Properties.Path);
            }
            catch (XmlException)
            {
                return;
            }

            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = new Rectangle((int)layout.Attribute("X"), (int)layout.Attribute("Y"), (int)layout.Attribute("Width"), (int)layout.Attribute("Height"));
            form.WindowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), (string)layout.Attribute("WindowState"));
        }

        private void Store(Form form)
        {
            var bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            new XElement("Form",
                new XAttribute("X", bounds.X),
                new XAttribute("Y", bounds.Y),
                new XAttribute("Width", bounds.Width),
                new XAttribute("Height", bounds.Height),
                new XAttribute("WindowState", form.WindowState)).Save(Properties.Path);
        }
    }
}
