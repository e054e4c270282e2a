/*
 * Fills the about dialog's three labels from Program.ProgramConfiguration once, in the
 * constructor, after InitializeComponent has created them.
 */
namespace CssInliner
{
    public partial class AboutForm : DevExpress.XtraEditors.XtraForm
    {
        public AboutForm()
        {
            InitializeComponent();
            ProgramNameLabel.Text = Program.ProgramConfiguration.GetProgramName();
            ProgramInfoLabel.Text = Program.ProgramConfiguration.GetProgramInfoString();
            HomePageLabel.Text = Program.ProgramConfiguration.HomePage;
        }
    }
}
