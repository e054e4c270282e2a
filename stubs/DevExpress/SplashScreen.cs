// Stand-in for DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm: the wait form is shown
// over its owner while the owner works. DevExpress is not served by any registry here.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        public virtual void SetCaption(string caption)
        {
        }

        public virtual void SetDescription(string description)
        {
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>
    /// Runs the wait form on a thread of its own, so that it paints while the owner's thread is
    /// busy.
    /// </summary>
    public class SplashScreenManager
    {
        private readonly Form parentForm;
        private readonly Type waitFormType;
        private XtraWaitForm.WaitForm waitForm;
        private Thread waitFormThread;

        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            this.waitFormType = waitFormType;
        }

        public int ClosingDelay { get; set; }

        public void ShowWaitForm()
        {
            var parentBounds = parentForm.Bounds;
            var shown = new ManualResetEvent(false);
            waitFormThread = new Thread(() =>
            {
                waitForm = (XtraWaitForm.WaitForm)Activator.CreateInstance(waitFormType);
                waitForm.StartPosition = FormStartPosition.Manual;
                waitForm.Location = new Point(parentBounds.Left + (parentBounds.Width - waitForm.Width) / 2, parentBounds.Top + (parentBounds.Height - waitForm.Height) / 2);
                waitForm.TopMost = true;
                waitForm.Shown += (sender, e) => shown.Set();
                Application.Run(waitForm);
            });
            waitFormThread.SetApartmentState(ApartmentState.STA);
            waitFormThread.Start();
            shown.WaitOne();
        }

        public void SetWaitFormDescription(string description)
        {
            waitForm.Invoke((Action)(() => waitForm.SetDescription(description)));
        }

        public void CloseWaitForm()
        {
            waitForm.Invoke((Action)waitForm.Close);
            waitFormThread.Join();
            waitForm = null;
        }
    }
}
