/*
 * Keeps two ranked file lists in the program configuration, stylesheets and pages, and turns each
 * page into a copy with the styles inlined. Files dropped from outside are appended with a rank
 * equal to the list's current count, dragging an item inside a list moves its rank, and Delete
 * removes an item and renumbers the rest, so ranks stay equal to list positions as long as they
 * start that way. The drag handlers rely on this because they read positions with IndexFromPoint
 * and treat them as ranks. Every list change and the checkbox are saved to the configuration at
 * once, and the window layout is kept in its own XML file. Processing reads every page, inserts
 * all stylesheets as style blocks near a marker tag, collapses repeated spaces, passes the text to
 * StyleMerge.Inliner, normalises line breaks and writes a "-Inline" file beside the source.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CssInliner
{
    public partial class StartForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Point where the mouse was pressed, in the pressed list's client coordinates. Point.Empty
        /// means no drag may start, and MouseMove measures the drag distance from this point.
        /// </summary>
        private Point dragPoint = System.Drawing.Point.Empty;
        private Boolean internalDraw = false;
        /// <summary>
        /// Item index under the cursor during a drag, set on every DragOver; -1 while the cursor is
        /// over no item. Both lists share this field.
        /// </summary>
        private Int32 targetDropIndex = -1;
        /// <summary>
        /// Index of the item pressed in MouseDown, shared by both lists. Together with
        /// targetDropIndex it decides whether a drop is a reorder. It is reset to -1 when files are
        /// dragged in and after each reorder.
        /// </summary>
        private Int32 sourceDropIndex = -1;

        public StartForm()
        {
            InitializeComponent();
            var persistenceFileInfo = new Alphaleonis.Win32.Filesystem.FileInfo($@"{Program.PersistenceDirectoryPath}\StartForm.xml");

            // The directory and an empty file are created first, so the path given to the
            // persistence behaviour exists on the first run.
            Alphaleonis.Win32.Filesystem.Directory.CreateDirectory(persistenceFileInfo.DirectoryName);

            if (!persistenceFileInfo.Exists)
            {
                // Create returns an open stream, and disposing it closes the file again right
                // away.
                Alphaleonis.Win32.Filesystem.File.Create(persistenceFileInfo.FullName).Dispose();
            }

            // Saves and restores the window and its layout control in the XML file above,
            // including child layouts.
            StartFormBehaviorManager.Attach<DevExpress.Utils.Behaviors.Common.PersistenceBehavior>(this, behaviour =>
            {
                behaviour.Properties.Storage = DevExpress.Utils.Behaviors.Common.Storage.Xml;
                behaviour.Properties.Path = persistenceFileInfo.FullName;
                behaviour.Properties.StoreChildLayouts = DevExpress.Utils.DefaultBoolean.True;
            });

            // The list boxes bind straight to the configuration's file objects, showing Name and
            // carrying FullName as the value. The handlers below rebind after each change so the
            // shown order follows Rank.
            CssListBoxControl.DataSource = Program.ProgramConfiguration.CssFiles;
            CssListBoxControl.DisplayMember = "Name";
            CssListBoxControl.ValueMember = "FullName";

            HtmlListBoxControl.DataSource = Program.ProgramConfiguration.XmlFiles;
            HtmlListBoxControl.DisplayMember = "Name";
            HtmlListBoxControl.ValueMember = "FullName";

            // If the stored value differs from the unchecked default, this can raise
            // CheckedChanged, whose handler writes the same value back and saves.
            IncludeStyleCheckEdit.Checked = Program.ProgramConfiguration.IncludeStyles;
        }

        private void ProcessButton_Click(Object sender, EventArgs e)
        {
            // The wait form stays up for the whole batch and is closed in the finally block, even
            // if reading or writing a file throws.
            SplashScreenManager.ShowWaitForm();

            try
            {
                // Pages are handled one at a time in ascending rank; each gets every stylesheet,
                // and one page's result never affects the next.
                foreach (var htmlFile in Program.ProgramConfiguration.XmlFiles.OrderBy(x => x.Rank))
                {
                    var htmlFileFileInfo = new Alphaleonis.Win32.Filesystem.FileInfo(htmlFile.FullName);
                    // Example: "page.html" has extension ".html", so the result is "page" +
                    // "-Inline" + ".html", giving "page-Inline.html".
                    var fileName = htmlFileFileInfo.Name.Replace(htmlFileFileInfo.Extension, "") + "-Inline" + htmlFileFileInfo.Extension; 
                    var outputFile = $@"{htmlFileFileInfo.Directory}\{fileName}";
                    SplashScreenManager.SetWaitFormDescription(fileName);

                    var htmlFileContent = Alphaleonis.Win32.Filesystem.File.ReadAllText(htmlFileFileInfo.FullName);

                    Int32 injectionIndex;
                    Int32 additionalIndex = 0;
                    var markerText = "</head>";

                    // The search is ordinal and case-sensitive, so "</HEAD>" is not found. The
                    // "<body>" search below only matches a body tag without attributes.
                    injectionIndex = htmlFileContent.IndexOf(markerText, StringComparison.Ordinal);

                    if (injectionIndex == -1)
                    {
                        markerText = "<body>";
                        injectionIndex = htmlFileContent.IndexOf(markerText, StringComparison.Ordinal);

                        if (injectionIndex == -1)
                        {
                            /*
                             * Handling aspx
                             */
                            // A content tag carries attributes, so the whole opening tag is the marker.
                            var contentTagMatch = Regex.Match(htmlFileContent, "<asp:Content[^>]*>");
                            markerText = contentTagMatch.Value;
                            injectionIndex = contentTagMatch.Success ? contentTagMatch.Index : -1;

                            if (injectionIndex == -1)
                            {
                                // With no marker at all, the styles go at the very start of the
                                // file.
                                injectionIndex = 0;
                                markerText = String.Empty;
                            }
                        }
                    

                        // Only the "<body>" and "<asp:Content ...>" markers set an offset, so styles go
                        // after those tags. With "</head>" the offset stays 0 and styles go before
                        // that tag. With no marker the empty text gives offset 0, so styles go at the
                        // very start of the file.
                        additionalIndex = markerText.Length;
                    
                    }

                    foreach (var cssFile in Program.ProgramConfiguration.CssFiles.OrderByDescending(x => x.Rank))
                    {
                        // The stylesheet text is inserted unchanged; any parsing is left to the
                        // inliner.
                        var cssFileContent = Alphaleonis.Win32.Filesystem.File.ReadAllText(cssFile.FullName);

                        // Every stylesheet is inserted at the same position, so each new block lands
                        // in front of the ones before it. Going from the highest rank down leaves the
                        // blocks in rank order, so a later stylesheet overrides an earlier one.
                        htmlFileContent = htmlFileContent.Insert(injectionIndex + additionalIndex, $"<style>\r\n{cssFileContent}\r\n</style>\r\n\r\n");
                    }

                    // One Replace pass turns each pair into one space, so longer runs need more
                    // passes. Example: four spaces become two, then one. This applies to the whole
                    // text, including the inserted CSS.
                    while (htmlFileContent.IndexOf("  ") != -1)
                    {
                        htmlFileContent = htmlFileContent.Replace("  ", " ");
                    }

                    // Gets the same flag the checkbox sets, so the inliner and the comment step
                    // below agree on whether style blocks remain.
                    var inLined = StyleMerge.Inliner.ProcessHtml(htmlFileContent, Program.ProgramConfiguration.IncludeStyles);

                    if (Program.ProgramConfiguration.IncludeStyles)
                    {
                        // Only style tags written exactly as "<style>" get the comment; those
                        // inserted above always match.
                        inLined = inLined.Replace("<style>", "\r\n<!-- Pseudo classes and browser instructions -->\r\n<style>");
                        inLined = inLined.Replace("</style>", "</style>\r\n<!-- End -->");
                    }
                

                    // The CRLF alternative comes first, so an existing CRLF stays one break
                    // instead of becoming two. Example: "a\nb\rc" becomes "a\r\nb\r\nc".
                    inLined = Regex.Replace(inLined, @"\r\n|\n\r|\n|\r", "\r\n");

                    // The output goes to the same directory as the source page.
                    Alphaleonis.Win32.Filesystem.File.WriteAllText(outputFile, inLined);
                }
            }
            finally
            {
                SplashScreenManager.CloseWaitForm();
            }
        }


      

        private void ProgramInfoHyperlink_Click(Object sender, EventArgs e)
        {
            // Shown modally, so the main window waits until the about box closes.
            var aboutForm = new AboutForm();
            aboutForm.ShowDialog();
        }

        private void IncludeStyleCheckEdit_CheckedChanged(Object sender, EventArgs e)
        {
            // Each change is saved at once; the next processing run reads this value from the
            // configuration.
            Program.ProgramConfiguration.IncludeStyles = IncludeStyleCheckEdit.Checked;
            Program.ProgramConfiguration.Save();
        }

        #region Listbox Stuff


        private void CssListBoxControl_DragDrop(Object sender, DragEventArgs e)
        {
            // Both indices are set only by a drag that started inside a list, so this branch
            // reorders items. A drop from outside has sourceDropIndex reset on entering, and falls
            // through to adding files.
            if (this.sourceDropIndex > -1 && this.targetDropIndex > -1 && this.sourceDropIndex != this.targetDropIndex)
            {
                // Moving down, the items between shift up one. Example with ranks 0 to 4, source
                // 1, target 3: item 1 gets rank 3, and items 2 and 3 get ranks 1 and 2.
                var moveDown = targetDropIndex > sourceDropIndex;

                List<CssInliner.Classes.InliningFile> newList = new List<Classes.InliningFile>();

                if (moveDown)
                {
                    foreach (Classes.InliningFile item in Program.ProgramConfiguration.CssFiles)
                    {
                        if (item.Rank >= sourceDropIndex && item.Rank <= targetDropIndex)
                        {
                            if (item.Rank == sourceDropIndex)
                            {
                                item.Rank = targetDropIndex;
                            }
                            else
                            {
                                item.Rank--;
                            }
                        }

                        newList.Add(item);
                    }
                }
                else
                {
                    // Moving up, the items between shift down one. Example with source 3, target
                    // 1: item 3 gets rank 1, and items 1 and 2 get ranks 2 and 3.
                    foreach (Classes.InliningFile item in Program.ProgramConfiguration.CssFiles)
                    {
                        if (item.Rank >= targetDropIndex && item.Rank <= sourceDropIndex)
                        {
                            if (item.Rank == sourceDropIndex)
                            {
                                item.Rank = targetDropIndex;
                            }
                            else
                            {
                                item.Rank++;
                            }
                        }


                        newList.Add(item);
                    }
                }

                // The renumbered items are sorted into a new list that replaces the stored one,
                // and the control is rebound to it so the view shows the new order.
                Program.ProgramConfiguration.CssFiles = newList.OrderBy(x => x.Rank).ToList();
                CssListBoxControl.DataSource = Program.ProgramConfiguration.CssFiles;
                Program.ProgramConfiguration.Save();
                // Both indices are cleared so the next drop is not taken for another reorder.
                sourceDropIndex = -1;
                targetDropIndex = -1;
            }
            else
            {
                // An internal drag dropped below the last item leaves targetDropIndex at -1 and
                // also ends here. It carries no file list, so the empty array adds nothing.
                foreach (string file in (e.Data.GetData(DataFormats.FileDrop) as string[]) ?? new string[0])
                {
                    var fileInfo = new Alphaleonis.Win32.Filesystem.FileInfo(file);

                    // The extension is compared exactly, so ".CSS" is not accepted.
                    if (fileInfo.Extension == ".css")
                    {
                        // Using the current count as the rank appends the file after all existing
                        // ones.
                        Program.ProgramConfiguration.CssFiles.Add(new CssInliner.Classes.InliningFile(fileInfo, Program.ProgramConfiguration.CssFiles.Count));
                    }
                }

                CssListBoxControl.DataSource = Program.ProgramConfiguration.CssFiles.OrderBy(x => x.Rank);
                Program.ProgramConfiguration.Save();
            }
        }
      


        private void CssListBoxControl_PreviewKeyDown(Object sender, PreviewKeyDownEventArgs e)
        {
            var fileList = (DevExpress.XtraEditors.ListBoxControl) sender;
            var selectedIndex = fileList.SelectedIndex;

            switch (e.KeyCode)
            {
                case Keys.Delete:
                {
                    // The selected index equals the rank because the list is shown in rank order.
                    var itemToRemove = Program.ProgramConfiguration.CssFiles.FirstOrDefault(x => x.Rank == selectedIndex);

                    if (itemToRemove != null)
                    {
                        Program.ProgramConfiguration.CssFiles.Remove(itemToRemove);

                        var inc = 0;
                        // Closes the gap left by the removal. Example: ranks 0, 1, 2 with 1
                        // deleted become 0, 1.
                        foreach (var item in Program.ProgramConfiguration.CssFiles.OrderBy(x => x.Rank))
                        {
                            item.Rank = inc;
                            inc++;
                        }

                        fileList.DataSource = Program.ProgramConfiguration.CssFiles.OrderBy(x => x.Rank);
                        Program.ProgramConfiguration.Save();
                    }

                    break;
                }
            }
        }

        private void FilesListBoxControls_DragEnter(Object sender, DragEventArgs e)
        {
            // Only drags that carry a file list are accepted as copies here.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                // A press on an item that started no drag must not make this drop a reorder.
                this.sourceDropIndex = -1;
            }
            else
            {
                // A drag of a list item lands here, but ListBoxControl_DragOver runs on each move
                // afterwards and sets Move, so the drop is still allowed.
                e.Effect = DragDropEffects.None;
            }
        }

        private void FormToolTipController_DefaultController_GetActiveObjectInfo(Object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (!Program.ProgramConfiguration.ShowHelp)
            {
                // A null Info stops the tooltip from showing while help is switched off in the
                // configuration.
                e.Info = null;
            }
        }


        /// <summary>
        /// Same reorder and append logic as the CSS handler, applied to the page list.
        /// </summary>
        private void HtmlListBoxControl_DragDrop(Object sender, DragEventArgs e)
        {
            if (this.sourceDropIndex > -1 && this.targetDropIndex > -1 && this.sourceDropIndex != this.targetDropIndex)
            {
                var moveDown = targetDropIndex > sourceDropIndex;

                List<CssInliner.Classes.InliningFile> newList = new List<Classes.InliningFile>();

                if (moveDown)
                {
                    foreach (Classes.InliningFile item in Program.ProgramConfiguration.XmlFiles)
                    {
                        if (item.Rank >= sourceDropIndex && item.Rank <= targetDropIndex)
                        {
                            if (item.Rank == sourceDropIndex)
                            {
                                item.Rank = targetDropIndex;
                            }
                            else
                            {
                                item.Rank--;
                            }
                        }

                        newList.Add(item);
                    }
                }
                else
                {
                    foreach (Classes.InliningFile item in Program.ProgramConfiguration.XmlFiles)
                    {
                        if (item.Rank >= targetDropIndex && item.Rank <= sourceDropIndex)
                        {
                            if (item.Rank == sourceDropIndex)
                            {
                                item.Rank = targetDropIndex;
                            }
                            else
                            {
                                item.Rank++;
                            }
                        }

                        newList.Add(item);
                    }
                }

                Program.ProgramConfiguration.XmlFiles = newList.OrderBy(x => x.Rank).ToList();
                HtmlListBoxControl.DataSource = Program.ProgramConfiguration.XmlFiles;
                Program.ProgramConfiguration.Save();
                sourceDropIndex = -1;
                targetDropIndex = -1;
            }
            else
            {
                // Extensions are compared exactly, so upper-case variants such as ".HTML" are
                // skipped.
                var allowedFiles = new[] {".htm", ".html", ".aspx", ".ascx"};
                foreach (string file in (e.Data.GetData(DataFormats.FileDrop) as string[]) ?? new string[0])
                {
                    var fileInfo = new Alphaleonis.Win32.Filesystem.FileInfo(file);

                    foreach (var allowedFile in allowedFiles)
                    {
                        if (fileInfo.Extension == allowedFile)
                        {
                            Program.ProgramConfiguration.XmlFiles.Add(new CssInliner.Classes.InliningFile(fileInfo, Program.ProgramConfiguration.XmlFiles.Count));
                        }
                    }

                    // This sits inside the loop, so the list is rebound and saved after every
                    // dropped path; a drop with no paths saves nothing.
                    HtmlListBoxControl.DataSource = Program.ProgramConfiguration.XmlFiles.OrderBy(x => x.Rank);
                    Program.ProgramConfiguration.Save();

                }
            }

           
        }

        private void HtmlListBoxControl_PreviewKeyDown(Object sender, PreviewKeyDownEventArgs e)
        {
            var fileList = (DevExpress.XtraEditors.ListBoxControl) sender;
            var selectedIndex = fileList.SelectedIndex;

            switch (e.KeyCode)
            {
                case Keys.Delete:
                {
                    // Same removal and renumbering as the CSS handler, applied to the page list.
                    var itemToRemove = Program.ProgramConfiguration.XmlFiles.FirstOrDefault(x => x.Rank == selectedIndex);

                    if (itemToRemove != null)
                    {
                        Program.ProgramConfiguration.XmlFiles.Remove(itemToRemove);

                        var inc = 0;
                        foreach (var item in Program.ProgramConfiguration.XmlFiles.OrderBy(x => x.Rank))
                        {
                            item.Rank = inc;
                            inc++;
                        }

                        fileList.DataSource = Program.ProgramConfiguration.XmlFiles.OrderBy(x => x.Rank);
                        Program.ProgramConfiguration.Save();
                    }

                    break;
                }
            }
        }

        private void ListBoxControl_DragOver(Object sender, DragEventArgs e)
        {
            var obj = (DevExpress.XtraEditors.ListBoxControl) sender;
            // Drag events report screen coordinates, so they are converted before hit testing.
            this.dragPoint = obj.PointToClient(new Point(e.X, e.Y));
            this.targetDropIndex = obj.IndexFromPoint(dragPoint);
            // Repaints the list on every move while dragging.
            obj.Refresh();
            // Files are reported as copied, so the source keeps them; a list item is moved.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.Move;
        }

        private void ListBoxControl_MouseDown(Object sender, MouseEventArgs e)
        {
            var obj = (DevExpress.XtraEditors.ListBoxControl) sender;
            this.dragPoint = new Point(e.X, e.Y);
            // IndexFromPoint gives -1 when the press is on no item; clearing dragPoint then keeps
            // MouseMove from starting a drag.
            this.sourceDropIndex = obj.IndexFromPoint(dragPoint);
            if (this.sourceDropIndex == -1)
            {
                this.dragPoint = Point.Empty;
            }
        }

        private void ListBoxControl_MouseMove(Object sender, MouseEventArgs e)
        {
            var obj = (DevExpress.XtraEditors.ListBoxControl) sender;
            if (e.Button == MouseButtons.Left && this.dragPoint != Point.Empty)
            {
                // The drag starts only once the pointer moves past the system drag size on either
                // axis, so a plain click does not start one.
                if (Math.Abs(e.X - dragPoint.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - dragPoint.Y) > SystemInformation.DragSize.Height)
                {
                    // The drag data is the list control itself, not a file list, so drop handlers
                    // find no FileDrop data for it.
                    obj.DoDragDrop(sender, DragDropEffects.Move);
                }
            }
        }
        #endregion
        private void StartForm_Load(Object sender, EventArgs e)
        {
            // The version text is set at load time, replacing the placeholder set in the designer.
            ProgramInfoHyperlink.Text = Program.ProgramConfiguration.GetProgramInfoString();
        }
    }
}
