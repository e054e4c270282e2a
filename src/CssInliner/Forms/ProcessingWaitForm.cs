/*
 * Passes each caption and description to the base WaitForm and then shows it in the matching
 * label. Until a setter runs, the labels keep the designer's texts.
 */
using System;

namespace CssInliner.Forms
{
    public partial class ProcessingWaitForm : DevExpress.XtraWaitForm.WaitForm
    {
        public ProcessingWaitForm()
        {
            InitializeComponent();
        }

        public override void SetCaption(String caption)
        {
            base.SetCaption(caption);
            CaptionLabel.Text = caption;
        }

        public override void SetDescription(String description)
        {
            base.SetDescription(description);
            DescriptionLabel.Text = description;
        }
    }
}
