/*
 * Drives the program end to end. Each test resets the settings folder or reuses it, runs
 * Program.Main on the test thread, and makes its checks in a callback that a WinForms timer fires
 * once the message loop runs. RunProgram catches a failure in that callback, closes the main
 * window and rethrows the failure after Main returns. Helpers fake user input by invoking
 * protected On... methods of controls through reflection. They read Program.config back from disk
 * to see what the program saved. All tests share the static Program.ProgramConfiguration and the
 * XDG_DATA_HOME folder, which is why the assembly attribute turns off parallel runs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using CssInliner.Classes;
using CssInliner.Forms;
using DevExpress.Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CssInliner.Tests
{
    /// <summary>
    /// Each test starts the program through Program.Main and works its windows as a user would.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// A static field initializer runs before the static constructor body, so the folder
        /// already exists when the environment variable is set to it.
        /// </summary>
        private static readonly string DataHome = NewFolder();

        static ProgramTests()
        {
            // Mono takes the local application data folder from XDG_DATA_HOME, so the user's own
            // settings stay out of the tests.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
        }

        private static string NewFolder()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Deleting the settings folder makes the next start find no saved files. Replacing the
        /// static configuration drops whatever an earlier test left in memory, so that both disk
        /// and memory look like a first start.
        /// </summary>
        private static void FirstStart()
        {
            var settingsFolder = Path.Combine(DataHome, "CSS Inliner");
            if (Directory.Exists(settingsFolder))
            {
                Directory.Delete(settingsFolder, true);
            }

            Program.ProgramConfiguration = new ProgramConfiguration();
        }

        /// <summary>
        /// Runs Program.Main; once its message loop runs, the job gets the main window, which is
        /// closed after it; a failure of the job fails the test.
        /// </summary>
        private static void RunProgram(Action<StartForm> job)
        {
            // Set inside the timer callback so that the main window still gets closed. The failure
            // is rethrown only after Main has returned.
            Exception failure = null;
            OnNextTick(() =>
            {
                // Single fails the job if no main window or more than one is open.
                var startForm = Application.OpenForms.OfType<StartForm>().Single();
                try
                {
                    job(startForm);
                }
                catch (Exception e)
                {
                    failure = e;
                }

                startForm.Close();
            });
            // The BindingFlags find only a non-public static Main taking no arguments. Invoke
            // blocks until Main returns, so the timer has to be started first.
            typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            if (failure != null)
            {
                // ExceptionDispatchInfo keeps the job's original stack trace, so a failed
                // assertion is reported where it happened.
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// A WinForms timer ticks only while a message loop pumps on this thread. The action
        /// therefore runs about 200 milliseconds after Main's loop, or a nested loop such as a
        /// modal dialog's, has started.
        /// </summary>
        private static void OnNextTick(Action action)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // Disposed before the action runs, so a nested message loop started by the action
                // cannot make this timer tick a second time.
                timer.Dispose();
                action();
            };
            timer.Start();
        }

        /// <summary>
        /// Searches child controls at any depth by Name. Single fails on a missing or duplicated
        /// name, and the cast fails when the control is not a T.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The MethodInfo is taken from Control, but invoking it is a virtual call, so overrides
        /// such as ListBoxControl.OnMouseHover run. This raises the event as real input would,
        /// without a mouse or keyboard.
        /// </summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Drags the data onto the list and drops it; returns the effect reported to the source.
        /// </summary>
        private static DragDropEffects Drop(Control list, IDataObject data, Point screenPoint)
        {
            // One DragEventArgs goes through all three calls, so an Effect set by the list's
            // DragEnter or DragOver handlers is still there at DragDrop and is what gets returned.
            // The source allows every effect, the starting effect is None and the key state 0
            // reports no button or modifier.
            var e = new DragEventArgs(data, 0, screenPoint.X, screenPoint.Y, DragDropEffects.All, DragDropEffects.None);
            Raise(list, "OnDragEnter", e);
            Raise(list, "OnDragOver", e);
            Raise(list, "OnDragDrop", e);
            return e.Effect;
        }

        private static void DropFiles(Control list, params string[] files)
        {
            // Drops 5 pixels in from the list's bottom-left corner, converted to screen
            // coordinates as a DragEventArgs carries them.
            Drop(list, new DataObject(DataFormats.FileDrop, files), list.PointToScreen(new Point(5, list.Height - 5)));
        }

        /// <summary>
        /// Presses the mouse on one item and drops on another, as a drag within the list does.
        /// </summary>
        private static void DragItem(ListBox list, int from, int to)
        {
            // The mouse press comes first, over the source item, as it would before a real drag.
            // The dropped data is the list itself, and the drop point is 5 pixels in and 2 down
            // from the target item's top-left corner.
            var source = list.GetItemRectangle(from);
            var target = list.GetItemRectangle(to);
            Raise(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, source.Left + 5, source.Top + 2, 0));
            Drop(list, new DataObject(list), list.PointToScreen(new Point(target.Left + 5, target.Top + 2)));
        }

        /// <summary>
        /// Reads from disk rather than memory, so a test sees only what the program has already
        /// written. Program.config is read unencrypted, as in every test here.
        /// </summary>
        private static ProgramConfiguration Saved()
        {
            return Program.DeserializeDataFromFile<ProgramConfiguration>(Program.ProgramConfigurationFile, false);
        }

        private static string[] Names(ListBox list)
        {
            return list.Items.Cast<InliningFile>().Select(x => x.Name).ToArray();
        }

        /// <summary>
        /// Takes name and content pairs. For example, four arguments give two files, and a fifth,
        /// unpaired argument would be skipped by the integer division.
        /// </summary>
        private static string[] MakeFiles(string folder, params string[] namesAndContents)
        {
            var paths = new string[namesAndContents.Length / 2];
            for (var i = 0; i < paths.Length; i++)
            {
                paths[i] = Path.Combine(folder, namesAndContents[2 * i]);
                File.WriteAllText(paths[i], namesAndContents[2 * i + 1]);
            }

            return paths;
        }

        /// <summary>
        /// Drops two CSS files and three pages, one with a head, one with a body only and a content
        /// page, sets the check box and presses the process button; returns the output files.
        /// </summary>
        private static string[] ProcessPages(bool includeStyles)
        {
            // A fresh folder per call, so outputs from an earlier call cannot satisfy the checks.
            var folder = NewFolder();
            var cssFiles = MakeFiles(folder, "first.css", "h1 { color: red; }", "second.css", "p { margin: 0; }");
            // The pages cover a full document with LF breaks, a body-only fragment with CRLF
            // breaks and an ASP.NET content page. Between them they exercise each place a kept
            // style block can go and both line-break styles.
            var pages = MakeFiles(folder,
                "page.html", "<html>\n<head>\n<title>Page</title>\n</head>\n<body>\n<h1>Title</h1>\n<p>Text</p>\n</body>\n</html>",
                "part.htm", "<body>\r\n<h1>Part</h1>\r\n<p>More text</p>\r\n</body>",
                "content.aspx", "<%@ Page Language=\"C#\" %>\n<asp:Content ID=\"Body\" ContentPlaceHolderID=\"Main\" runat=\"server\">\n<h1>Hi</h1>\n<p>Text</p>\n</asp:Content>");
            RunProgram(form =>
            {
                // The assertion that follows requires the choice to be on disk already, before any
                // file is dropped or processed.
                Find<CheckBox>(form, "IncludeStyleCheckEdit").Checked = includeStyles;
                Assert.Equal(includeStyles, Saved().IncludeStyles);
                DropFiles(Find<ListBox>(form, "CssListBoxControl"), cssFiles);
                DropFiles(Find<ListBox>(form, "HtmlListBoxControl"), pages);
                Find<Button>(form, "ProcessButton").PerformClick();
                // No wait form may remain once PerformClick returns, so processing has finished
                // inside the click.
                Assert.Empty(Application.OpenForms.OfType<ProcessingWaitForm>());
            });
            // Each output sits next to its page, with -Inline put before the extension; for
            // example, part.htm gives part-Inline.htm.
            var outputs = new[] { Path.Combine(folder, "page-Inline.html"), Path.Combine(folder, "part-Inline.htm"), Path.Combine(folder, "content-Inline.aspx") };
            foreach (var output in outputs.Select(File.ReadAllText))
            {
                Assert.Contains("<h1 style=\"color: red\">", output);
                Assert.Contains("<p style=\"margin: 0\">", output);
                // The pattern matches a CR followed by anything but LF, or an LF preceded by
                // anything but CR. So it passes only when every line break is CRLF, which holds
                // the LF page to CRLF output too.
                Assert.DoesNotMatch("\r[^\n]|[^\r]\n", output);
            }

            return outputs;
        }

        [Fact]
        public void FirstStart_OpensMainWindowAndCreatesItsSettings()
        {
            FirstStart();
            RunProgram(form =>
            {
                Assert.Equal("CSS Inliner", form.Text);
                foreach (var name in new[] { "CssListBoxControl", "HtmlListBoxControl", "ProcessButton", "IncludeStyleCheckEdit" })
                {
                    Assert.True(Find<Control>(form, name).Visible);
                }

                Assert.Equal("CSS Inliner 1.0.0.0 Copyright © 2026", Find<Control>(form, "ProgramInfoHyperlink").Text);
            });
            // Built by hand rather than from Program.ProgramConfigurationFile, so the test also
            // pins where the file lives under the data folder.
            var saved = Program.DeserializeDataFromFile<ProgramConfiguration>(Path.Combine(DataHome, "CSS Inliner", "Program.config"), false);
            Assert.Equal("1.0.0.0", saved.FileVersion);
            Assert.True(saved.ShowHelp);
            // The persistence behavior writes its file when the form closes, so the file shows the
            // window layout was stored at shutdown.
            Assert.True(File.Exists(Path.Combine(DataHome, "CSS Inliner", "Persistence", "StartForm.xml")));
        }

        [Fact]
        public void HoveringAList_ShowsItsHelp_UnlessShowHelpIsOff()
        {
            FirstStart();
            ToolTipControlInfo shown = null;
            // Keeps whatever Info this handler was given. ShowHint shows no tip once a handler has
            // set Info to null.
            ToolTipControllerGetActiveObjectInfoEventHandler record = (sender, e) => shown = e.Info;
            Action<StartForm> hover = form =>
            {
                // Added after the form's own handler, so it sees what that handler left.
                ToolTipController.DefaultController.GetActiveObjectInfo += record;
                // The hover goes through the list's OnMouseHover into ShowHint, which calls the
                // handlers in the order they were added.
                Raise(Find<Control>(form, "CssListBoxControl"), "OnMouseHover", EventArgs.Empty);
                ToolTipController.DefaultController.GetActiveObjectInfo -= record;
            };
            RunProgram(hover);
            Assert.Equal("Drag and drop CSS files with styles to be inlined with the selected HTML files.", shown.SuperTip.Items[1].Text);

            Program.ProgramConfiguration.ShowHelp = false;
            Program.ProgramConfiguration.Save();
            RunProgram(hover);
            // Null can pass only if record ran and saw null, since shown otherwise still holds the
            // first run's info. With ShowHelp off, the form's handler cleared a tip that was still
            // set.
            Assert.Null(shown);
        }

        [Fact]
        public void WindowLayout_IsRestored_UntilANewFileVersionResetsIt_WhichKeepsTheSettings()
        {
            FirstStart();
            var designerSize = Size.Empty;
            var moved = Rectangle.Empty;
            RunProgram(form =>
            {
                designerSize = form.Size;
                // Moved to 30,40 and enlarged by 100 by 50, so both position and size differ from
                // the designer's layout.
                moved = new Rectangle(30, 40, designerSize.Width + 100, designerSize.Height + 50);
                form.Bounds = moved;
            });
            // The second start must restore exactly the bounds stored when the first window
            // closed.
            RunProgram(form => Assert.Equal(moved, form.Bounds));

            // Program.config as another file version left it.
            var old = new ProgramConfiguration { FileVersion = "0.9.0.0", ShowHelp = false, IncludeStyles = true };
            old.CssFiles.Add(new InliningFile { Name = "a.css", FullName = "/files/a.css", Extension = ".css", Rank = 0 });
            // Written unencrypted, the way Saved reads the file back.
            Program.SerializeDataToFile(old, Program.ProgramConfigurationFile, false);
            RunProgram(form =>
            {
                // After an older FileVersion the form comes back at the designer's size, yet the
                // CSS list still holds the old entry, so only the layout is reset.
                Assert.Equal(designerSize, form.Size);
                Assert.Equal(new[] { "a.css" }, Names(Find<ListBox>(form, "CssListBoxControl")));
            });
            var saved = Saved();
            // The file is rewritten with the current version but keeps ShowHelp false, although a
            // first start saves true, along with IncludeStyles and the CSS file's full path.
            Assert.Equal("1.0.0.0", saved.FileVersion);
            Assert.False(saved.ShowHelp);
            Assert.True(saved.IncludeStyles);
            Assert.Equal("/files/a.css", saved.CssFiles.Single().FullName);
        }

        [Fact]
        public void ShiftHeldAtStart_ResetsTheWindowLayout()
        {
            FirstStart();
            var designerSize = Size.Empty;
            RunProgram(form =>
            {
                designerSize = form.Size;
                form.Size = designerSize + new Size(100, 50);
            });

            // Mono's X11 driver answers Control.ModifierKeys from the key states that its windows
            // were sent; Shift is marked there as held.
            var keyboard = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // Sets the entry at index Keys.ShiftKey. The finally block clears it again so later
            // tests do not start with Shift held.
            var keyStates = (byte[])keyboard.GetType().GetField("key_state_table", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(keyboard);
            keyStates[(int)Keys.ShiftKey] = 0x80;
            try
            {
                // The designer size shows that the layout the first run stored was not restored.
                RunProgram(form => Assert.Equal(designerSize, form.Size));
            }
            finally
            {
                keyStates[(int)Keys.ShiftKey] = 0;
            }
        }

        [Fact]
        public void DataFiles_ReadBackWhatWasWritten_PlainOrEncrypted()
        {
            // Neither calls FirstStart nor runs the program; only the static serialization helpers
            // and a new folder are used.
            var content = new Utilities.EmailContent("<p>Hello</p>", "Hello");
            var folder = NewFolder();
            foreach (var useEncryption in new[] { false, true })
            {
                // The file names come from bool's ToString: False.xml, then True.xml.
                var path = Path.Combine(folder, useEncryption + ".xml");
                Program.SerializeDataToFile(content, path, useEncryption);
                var readBack = Program.DeserializeDataFromFile<Utilities.EmailContent>(path, useEncryption);
                Assert.Equal(content.HtmlContent, readBack.HtmlContent);
                Assert.Equal(content.PlainContent, readBack.PlainContent);
                // The plain file must show the element text and the encrypted one must not, so the
                // check proves that encryption changes what is written.
                Assert.Equal(!useEncryption, File.ReadAllText(path).Contains("<PlainContent>Hello</PlainContent>"));
            }
        }

        [Fact]
        public void DroppedFiles_AreAddedToTheListOfTheirType_AndShownAtTheNextStart()
        {
            FirstStart();
            Action<StartForm> showsBothLists = form =>
            {
                Assert.Equal(new[] { "a.css", "c.css", "d.css" }, Names(Find<ListBox>(form, "CssListBoxControl")));
                Assert.Equal(new[] { "a.html", "c.aspx", "d.ascx", "e.htm" }, Names(Find<ListBox>(form, "HtmlListBoxControl")));
            };
            RunProgram(form =>
            {
                var cssList = Find<ListBox>(form, "CssListBoxControl");
                // b.txt is left out of the CSS list, and the assertion right after shows the list
                // is saved as soon as the drop is handled.
                DropFiles(cssList, "/files/a.css", "/files/b.txt", "/files/c.css");
                Assert.Equal(new[] { "a.css", "c.css" }, Saved().CssFiles.Select(x => x.Name));
                // After a click on one item, files dropped on another are still added, as copies.
                Raise(cssList, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, cssList.GetItemRectangle(0).Top + 2, 0));
                // The press on item 0 looks like the start of an item drag, yet file data dropped
                // on item 1 gives Copy. The expected order a, c, d shows the file is appended, not
                // put at the drop point.
                Assert.Equal(DragDropEffects.Copy, Drop(cssList, new DataObject(DataFormats.FileDrop, new[] { "/files/d.css" }), cssList.PointToScreen(new Point(5, cssList.GetItemRectangle(1).Top + 2))));
                // b.HTML is expected to be left out while a.html is kept, so the accepted
                // extensions here are matched with case.
                DropFiles(Find<ListBox>(form, "HtmlListBoxControl"), "/files/a.html", "/files/b.HTML", "/files/c.aspx", "/files/d.ascx", "/files/e.htm");
                showsBothLists(form);
            });
            // The second start must show the same lists, now read from the saved configuration.
            RunProgram(showsBothLists);
        }

        [Fact]
        public void DraggedItems_LandWhereTheyAreDropped()
        {
            FirstStart();
            RunProgram(form =>
            {
                var cssList = Find<ListBox>(form, "CssListBoxControl");
                var htmlList = Find<ListBox>(form, "HtmlListBoxControl");
                DropFiles(cssList, "/files/a.css", "/files/b.css", "/files/c.css");
                DropFiles(htmlList, "/files/a.html", "/files/b.htm", "/files/c.aspx");

                // Dropping item 0 on item 2 takes a.css out and puts it at the target's place, so
                // a, b, c becomes b, c, a.
                DragItem(cssList, 0, 2);
                Assert.Equal(new[] { "b.css", "c.css", "a.css" }, Names(cssList));
                // Ranks are renumbered 0, 1, 2 in the new order and saved at once.
                Assert.Equal(new[] { "b.css/0", "c.css/1", "a.css/2" }, Saved().CssFiles.Select(x => x.Name + "/" + x.Rank));
                // Dragging upward, from 2 to 0, puts c.aspx first: a, b, c becomes c, a, b.
                DragItem(htmlList, 2, 0);
                Assert.Equal(new[] { "c.aspx", "a.html", "b.htm" }, Names(htmlList));
            });
            // Checked after the program has closed; the HTML list is stored as XmlFiles.
            Assert.Equal(new[] { "c.aspx/0", "a.html/1", "b.htm/2" }, Saved().XmlFiles.Select(x => x.Name + "/" + x.Rank));
        }

        [Fact]
        public void DeleteKey_RemovesTheSelectedItem_AndNothingWithoutASelection()
        {
            FirstStart();
            RunProgram(form =>
            {
                var cssList = Find<ListBox>(form, "CssListBoxControl");
                var htmlList = Find<ListBox>(form, "HtmlListBoxControl");
                DropFiles(cssList, "/files/a.css", "/files/b.css", "/files/c.css");
                DropFiles(htmlList, "/files/a.html");

                cssList.SelectedIndex = 1;
                // With index 1 selected, Delete removes b.css.
                Raise(cssList, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Delete));
                // No item of the HTML list was selected, so Delete must leave its only item.
                Raise(htmlList, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.Delete));
                Assert.Equal(new[] { "a.css", "c.css" }, Names(cssList));
                Assert.Equal(new[] { "a.html" }, Names(htmlList));
            });
            // The remaining items are renumbered, so c.css goes from rank 2 to 1.
            Assert.Equal(new[] { "a.css/0", "c.css/1" }, Saved().CssFiles.Select(x => x.Name + "/" + x.Rank));
        }

        [Fact]
        public void ProcessButton_InlinesTheStyles_AndDropsTheStyleBlocks()
        {
            FirstStart();
            var outputs = ProcessPages(false);
            foreach (var output in outputs.Select(File.ReadAllText))
            {
                Assert.DoesNotContain("<style", output);
            }

            // A listed stylesheet that is gone stops the run, and the wait form closes.
            File.Delete(Path.Combine(Path.GetDirectoryName(outputs[0]), "first.css"));
            // The CSS list saved by ProcessPages is read again at this start, so first.css is
            // still listed although the file is gone.
            RunProgram(form =>
            {
                // PerformClick runs the click handler on this thread, so the missing file's
                // exception reaches the test here.
                Assert.Throws<FileNotFoundException>(() => Find<Button>(form, "ProcessButton").PerformClick());
                Assert.Empty(Application.OpenForms.OfType<ProcessingWaitForm>());
            });
        }

        [Fact]
        public void ProcessButton_WithIncludeStylesChecked_KeepsTheBlocksBetweenComments()
        {
            FirstStart();
            var outputs = ProcessPages(true).Select(File.ReadAllText).ToArray();
            foreach (var output in outputs)
            {
                // The blocks stand in rank order, so the later stylesheet overrides the earlier one.
                var secondBlock = output.IndexOf("<!-- Pseudo classes and browser instructions -->\r\n<style>\r\np { margin: 0; }\r\n</style>\r\n<!-- End -->", StringComparison.Ordinal);
                // Each stylesheet gets its own block between the two comments, with CRLF breaks.
                // IndexOf gives -1 when a block is missing, which fails InRange.
                var firstBlock = output.IndexOf("<!-- Pseudo classes and browser instructions -->\r\n<style>\r\nh1 { color: red; }\r\n</style>\r\n<!-- End -->", StringComparison.Ordinal);
                // first.css was dropped first and has rank 0, so its block must be found and stand
                // before the block of second.css.
                Assert.InRange(firstBlock, 0, secondBlock);
            }

            // The blocks go before "</head>", or after "<body>" in a page without a head, or after
            // the content tag of a content page.
            Assert.InRange(outputs[0].IndexOf("<style>"), 0, outputs[0].IndexOf("</head>"));
            // With int.MaxValue as the upper bound, the check only requires the block somewhere
            // after the tag.
            Assert.InRange(outputs[1].IndexOf("<style>"), outputs[1].IndexOf("<body>"), int.MaxValue);
            Assert.InRange(outputs[2].IndexOf("<style>"), outputs[2].IndexOf("runat=\"server\">"), int.MaxValue);

            // The check box shows again at the next start.
            RunProgram(form => Assert.True(Find<CheckBox>(form, "IncludeStyleCheckEdit").Checked));
        }

        [Fact]
        public void ProgramInfoLink_OpensTheAboutForm_WhichItsButtonCloses()
        {
            FirstStart();
            string[] shown = null;
            RunProgram(form =>
            {
                // Scheduled before the click because the test requires the click to block until
                // the about form closes. The timer then ticks inside the dialog's own message
                // loop.
                OnNextTick(() =>
                {
                    var aboutForm = Application.OpenForms.OfType<AboutForm>().Single();
                    // Takes the texts of the form's direct child controls: its three labels and
                    // the button.
                    shown = aboutForm.Controls.Cast<Control>().Select(x => x.Text).ToArray();
                    // The button's DialogResult is OK, so clicking it ends the dialog and lets the
                    // click on the link return.
                    Find<Button>(aboutForm, "CloseButton").PerformClick();
                });
                Raise(Find<Control>(form, "ProgramInfoHyperlink"), "OnClick", EventArgs.Empty);
                Assert.Empty(Application.OpenForms.OfType<AboutForm>());
            });
            Assert.Contains("CSS Inliner", shown);
            Assert.Contains("CSS Inliner 1.0.0.0 Copyright © 2026", shown);
            Assert.Contains("https://css-tools.example/page/Css-Inliner", shown);
        }
    }
}
