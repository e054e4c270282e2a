using System.ComponentModel;

namespace CssInliner
{
    partial class StartForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartForm));
            this.CssListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.Form1layoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.IncludeStyleCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ProcessButton = new DevExpress.XtraEditors.SimpleButton();
            this.HtmlListBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.ProgramInfoHyperlink = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.StartFormBehaviorManager = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.FormToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.SplashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Forms.ProcessingWaitForm), true, true);
            this.skinRegistration1 = new SkinRegistration();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.CssListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Form1layoutControl1ConvertedLayout)).BeginInit();
            this.Form1layoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IncludeStyleCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HtmlListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartFormBehaviorManager)).BeginInit();
            this.SuspendLayout();
            // 
            // CssListBoxControl
            // 
            this.CssListBoxControl.AllowDrop = true;
            this.CssListBoxControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.CssListBoxControl.Location = new System.Drawing.Point(16, 32);
            this.CssListBoxControl.Name = "CssListBoxControl";
            this.CssListBoxControl.Size = new System.Drawing.Size(539, 71);
            this.CssListBoxControl.StyleController = this.Form1layoutControl1ConvertedLayout;
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.ImageOptions.Image = global::CssInliner.Properties.Resources.Help;
            toolTipTitleItem1.Text = "<size=+2><color=#FFFFFF>CSS file list</color></size>";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Drag and drop CSS files with styles to be inlined with the selected HTML files.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.CssListBoxControl.SuperTip = superToolTip1;
            this.CssListBoxControl.TabIndex = 0;
            this.CssListBoxControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.CssListBoxControl_DragDrop);
            this.CssListBoxControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.FilesListBoxControls_DragEnter);
            this.CssListBoxControl.DragOver += new System.Windows.Forms.DragEventHandler(this.ListBoxControl_DragOver);
            this.CssListBoxControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBoxControl_MouseDown);
            this.CssListBoxControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListBoxControl_MouseMove);
            this.CssListBoxControl.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CssListBoxControl_PreviewKeyDown);
            // 
            // Form1layoutControl1ConvertedLayout
            // 
            this.Form1layoutControl1ConvertedLayout.Controls.Add(this.IncludeStyleCheckEdit);
            this.Form1layoutControl1ConvertedLayout.Controls.Add(this.ProcessButton);
            this.Form1layoutControl1ConvertedLayout.Controls.Add(this.HtmlListBoxControl);
            this.Form1layoutControl1ConvertedLayout.Controls.Add(this.CssListBoxControl);
            this.Form1layoutControl1ConvertedLayout.Controls.Add(this.ProgramInfoHyperlink);
            this.Form1layoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Form1layoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.Form1layoutControl1ConvertedLayout.Name = "Form1layoutControl1ConvertedLayout";
            this.Form1layoutControl1ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1482, 434, 450, 400);
            this.Form1layoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.Form1layoutControl1ConvertedLayout.Size = new System.Drawing.Size(633, 269);
            this.Form1layoutControl1ConvertedLayout.TabIndex = 1;
            // 
            // IncludeStyleCheckEdit
            // 
            this.IncludeStyleCheckEdit.Location = new System.Drawing.Point(16, 209);
            this.IncludeStyleCheckEdit.Name = "IncludeStyleCheckEdit";
            this.IncludeStyleCheckEdit.Properties.Caption = "Include pseudo classes and browser instructions";
            this.IncludeStyleCheckEdit.Size = new System.Drawing.Size(539, 19);
            this.IncludeStyleCheckEdit.StyleController = this.Form1layoutControl1ConvertedLayout;
            this.IncludeStyleCheckEdit.TabIndex = 14;
            this.IncludeStyleCheckEdit.CheckedChanged += new System.EventHandler(this.IncludeStyleCheckEdit_CheckedChanged);
            // 
            // ProcessButton
            // 
            this.ProcessButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ProcessButton.ImageOptions.Image = global::CssInliner.Properties.Resources.Play;
            this.ProcessButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ProcessButton.Location = new System.Drawing.Point(568, 32);
            this.ProcessButton.Name = "ProcessButton";
            this.ProcessButton.Padding = new System.Windows.Forms.Padding(5);
            this.ProcessButton.Size = new System.Drawing.Size(48, 46);
            this.ProcessButton.StyleController = this.Form1layoutControl1ConvertedLayout;
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem2.ImageOptions.Image = global::CssInliner.Properties.Resources.Help;
            toolTipTitleItem2.Text = "<size=+2><color=#FFFFFF>Process files</color></size>";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Start the process of merging files.\r\n\r\nA dialog box will ask you for the location" +
    " of the resulting HTML file.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.ProcessButton.SuperTip = superToolTip2;
            this.ProcessButton.TabIndex = 5;
            this.ProcessButton.Click += new System.EventHandler(this.ProcessButton_Click);
            // 
            // HtmlListBoxControl
            // 
            this.HtmlListBoxControl.AllowDrop = true;
            this.HtmlListBoxControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.HtmlListBoxControl.Location = new System.Drawing.Point(16, 131);
            this.HtmlListBoxControl.Name = "HtmlListBoxControl";
            this.HtmlListBoxControl.Size = new System.Drawing.Size(539, 66);
            this.HtmlListBoxControl.StyleController = this.Form1layoutControl1ConvertedLayout;
            superToolTip3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem3.ImageOptions.Image = global::CssInliner.Properties.Resources.Help;
            toolTipTitleItem3.Text = "<size=+2><color=#FFFFFF>HTML file list</color></size>";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Drag and drop HTML files that will have CSS style definitions added to their mark" +
    "up.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.HtmlListBoxControl.SuperTip = superToolTip3;
            this.HtmlListBoxControl.TabIndex = 4;
            this.HtmlListBoxControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.HtmlListBoxControl_DragDrop);
            this.HtmlListBoxControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.FilesListBoxControls_DragEnter);
            this.HtmlListBoxControl.DragOver += new System.Windows.Forms.DragEventHandler(this.ListBoxControl_DragOver);
            this.HtmlListBoxControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBoxControl_MouseDown);
            this.HtmlListBoxControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListBoxControl_MouseMove);
            this.HtmlListBoxControl.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.HtmlListBoxControl_PreviewKeyDown);
            // 
            // ProgramInfoHyperlink
            // 
            this.ProgramInfoHyperlink.Appearance.Font = new System.Drawing.Font("Calibri Light", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProgramInfoHyperlink.Appearance.Options.UseFont = true;
            this.ProgramInfoHyperlink.Location = new System.Drawing.Point(543, 240);
            this.ProgramInfoHyperlink.Name = "ProgramInfoHyperlink";
            this.ProgramInfoHyperlink.Size = new System.Drawing.Size(74, 13);
            this.ProgramInfoHyperlink.StyleController = this.Form1layoutControl1ConvertedLayout;
            superToolTip4.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem4.ImageOptions.Image = global::CssInliner.Properties.Resources.Help;
            toolTipTitleItem4.Text = "<size=+2><color=#FFFFFF>App Information</color></size>";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = resources.GetString("toolTipItem3.Text");
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.ProgramInfoHyperlink.SuperTip = superToolTip4;
            this.ProgramInfoHyperlink.TabIndex = 13;
            this.ProgramInfoHyperlink.Text = "Program Version";
            this.ProgramInfoHyperlink.Click += new System.EventHandler(this.ProgramInfoHyperlink_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(633, 269);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.CssListBoxControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "listBoxControl1item";
            this.layoutControlItem1.Size = new System.Drawing.Size(551, 99);
            this.layoutControlItem1.Text = "CSS Files";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(50, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(551, 74);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(62, 150);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.HtmlListBoxControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 99);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(551, 94);
            this.layoutControlItem2.Text = "HTML Files";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ProcessButton;
            this.layoutControlItem3.Location = new System.Drawing.Point(551, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 18, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(62, 74);
            this.layoutControlItem3.Text = "Process button";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ProgramInfoHyperlink;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.layoutControlItem4.CustomizationFormText = "Program Version";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(613, 25);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.IncludeStyleCheckEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 193);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(551, 31);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // FormToolTipController
            // 
            this.FormToolTipController.DefaultController.AllowHtmlText = true;
            this.FormToolTipController.DefaultController.AutoPopDelay = 100000;
            this.FormToolTipController.DefaultController.KeepWhileHovered = true;
            this.FormToolTipController.DefaultController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.FormToolTipController_DefaultController_GetActiveObjectInfo);
            // 
            // SplashScreenManager
            // 
            this.SplashScreenManager.ClosingDelay = 500;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "TorvaNexDark";
            // 
            // StartForm
            // 
            this.FormToolTipController.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 269);
            this.Controls.Add(this.Form1layoutControl1ConvertedLayout);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StartForm";
            this.Text = "CSS Inliner";
            this.Load += new System.EventHandler(this.StartForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CssListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Form1layoutControl1ConvertedLayout)).EndInit();
            this.Form1layoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IncludeStyleCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HtmlListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartFormBehaviorManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl CssListBoxControl;
        private DevExpress.XtraLayout.LayoutControl Form1layoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton ProcessButton;
        private DevExpress.XtraEditors.ListBoxControl HtmlListBoxControl;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private SkinRegistration skinRegistration1;
        private DevExpress.Utils.Behaviors.BehaviorManager StartFormBehaviorManager;
        private DevExpress.XtraEditors.HyperlinkLabelControl ProgramInfoHyperlink;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.Utils.DefaultToolTipController FormToolTipController;
        private DevExpress.XtraEditors.CheckEdit IncludeStyleCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraSplashScreen.SplashScreenManager SplashScreenManager;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
    }
}
