/*
 * Drives the GUI form through its private handlers and controls, reached by reflection, and checks
 * the preview list, the files and the saved settings. Window makes each form in the test folder
 * with /Q and /NoStatus. Prepared also fills in the location and query and ticks iPerformance.
 * Besides search and replace, the tests cover parameter files, the type editor, autocomplete lists
 * kept from an unattended run, and the document viewer.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static FileReplace.Tests.Support;

namespace FileReplace.Tests
{
    /// <summary>The window's jobs, through its own handlers, with "Beste Performance" (no status dialog).</summary>
    public class WindowTests
    {
        static readonly EventArgs None = EventArgs.Empty;

        static GUI Prepared(TempDir dir, string query)
        {
            GUI gui = Window(dir.Root);
            Get<TextBox>(gui, "iLocation").Text = dir.Root;
            Get<TextBox>(gui, "iQuery").Text = query;
            Get<CheckBox>(gui, "iPerformance").Checked = true;
            return gui;
        }

        /// <summary>
        /// Texts of one preview column. These tests read column 0 as the file, 1 as the line
        /// number, 3 as the snippet and 4 as the action.
        /// </summary>
        static string[] Rows(GUI gui, int column) =>
            Get<ListView>(gui, "lPreview").Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();

        [Fact]
        public void WindowSearchListsEachMatchWithTextOnBothSides()
        {
            using (var dir = new TempDir())
            using (GUI gui = Prepared(dir, "foo"))
            {
                // The first line puts 40 characters on each side of foo, more than the snippet
                // keeps.
                dir.Write("a.txt", new string('a', 40) + "foo" + new string('b', 40) + "\nfoo end");
                dir.Write("old/b.txt", "foo");
                // old is dated far back so that the period set below leaves it out.
                Directory.SetLastWriteTime(dir["old"], new DateTime(2000, 1, 1));

                Call(gui, "bSearch_Click", null, None);
                Assert.Equal(new[] { "1", "2", "1" }, Rows(gui, 1));
                // The snippet keeps 30 characters on each side of the match and marks each cut
                // with three dots; the short second line is shown whole.
                Assert.Equal("..." + new string('a', 30) + "foo" + new string('b', 30) + "...", Rows(gui, 3)[0]);
                Assert.Equal("foo end", Rows(gui, 3)[1]);

                // A valid period, on files and on folders: the old folder is left out
                Get<CheckBox>(gui, "iFilterFiles").Checked = true;
                Get<CheckBox>(gui, "iFilterDirectories").Checked = true;
                Get<RadioButton>(gui, "iChanged").Checked = true;
                DateTimePicker from = Get<DateTimePicker>(gui, "iFromDate"), to = Get<DateTimePicker>(gui, "iToDate");
                from.Checked = to.Checked = true;
                from.Value = new DateTime(2010, 1, 1);
                // The period runs to tomorrow, so files written today fall inside it.
                to.Value = DateTime.Today.AddDays(1);
                Call(gui, "bSearch_Click", null, None);
                Assert.Equal(new[] { dir["a.txt"], dir["a.txt"] }, Rows(gui, 0));
                // A period that ends before it begins is refused
                from.Value = DateTime.Today.AddDays(2);
                Call(gui, "bSearch_Click", null, None);
                // The refused search leaves the list empty rather than keeping the earlier rows.
                Assert.Empty(Rows(gui, 0));
            }
        }

        [Fact]
        public void WindowReplacesTheRowsMarkedReplace()
        {
            using (var dir = new TempDir())
            using (GUI gui = Prepared(dir, "foo"))
            {
                dir.Write("a.txt", "foo foo foo foo\n");
                Get<TextBox>(gui, "iReplacement").Text = "baz";
                Call(gui, "bSearch_Click", null, None);
                // The replacement changed after the preview is the one written
                Get<TextBox>(gui, "iReplacement").Text = "bar";
                ListView preview = Get<ListView>(gui, "lPreview");
                // Reading Handle creates the list's window before items are selected.
                Assert.NotEqual(IntPtr.Zero, preview.Handle);
                preview.Items[0].Selected = preview.Items[1].Selected = true;
                // Rows 0 and 1 are selected, so both become Skip.
                Call(gui, "PreviewMenu_Skip_Click", null, None);
                preview.Items[0].Selected = false;
                preview.Items[2].Selected = true;
                // A double-click toggles: row 1 back to Replace, row 2 to Skip
                Call(gui, "lPreview_DoubleClick", preview, None);
                Assert.Equal(new[] { "Skip", "Replace", "Skip", "Replace" }, Rows(gui, 4));

                Call(gui, "bReplace_Click", null, None);
                // Rows 1 and 3 stay Replace, so the second and fourth foo become bar, the
                // replacement typed after the search.
                Assert.Equal("foo bar foo bar\n", dir.Read("a.txt"));
                Assert.Contains(dir["a.txt"] + ": 2 Vorkommen ersetzt.", Get<ListView>(gui, "lLog").Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void WithoutPreviewReplaceSearchesAndReplacesEachPairInOneGo()
        {
            using (var dir = new TempDir())
            using (GUI gui = Prepared(dir, ""))
            {
                dir.Write("a.txt", "eins zwei drei");
                // With the preview off, Replace runs the search itself before writing.
                Get<CheckBox>(gui, "iPreview").Checked = false;
                Get<RadioButton>(gui, "iMultiReplace").Checked = true;
                TextBox query = Get<TextBox>(gui, "iMultiQuery"), replacement = Get<TextBox>(gui, "iMultiReplacement");
                foreach (string[] pair in new[] { new[] { "eins", "1" }, new[] { "zwei", "2" }, new[] { "drei", "3" } })
                {
                    query.Text = pair[0];
                    replacement.Text = pair[1];
                    // Each click adds the typed pair to lMultiReplace as a row reading Ersetze
                    // "query" mit "replacement".
                    Call(gui, "bAdd_LinkClicked", null, null);
                }
                ListView pairs = Get<ListView>(gui, "lMultiReplace");
                Assert.NotEqual(IntPtr.Zero, pairs.Handle);
                pairs.Items.Cast<ListViewItem>().Single(i => i.Text == "Ersetze \"drei\" mit \"3\"").Selected = true;
                // Deletes the selected drei pair, so the replace below leaves drei as it is.
                Call(gui, "bDel_LinkClicked", null, null);
                Assert.Equal(2, pairs.Items.Count);

                Call(gui, "bReplace_Click", null, None);
                Assert.Equal("1 2 drei", dir.Read("a.txt"));
            }
        }

        [Fact]
        public void ParameterFilesBringBackEveryOption()
        {
            using (var dir = new TempDir())
            {
                // A types file in the folder gives lTypes two entries; each line holds a name, a
                // number and the extensions.
                dir.Write("FileReplace.types", "Texte:0:txt log\nBilder:2:png\n");
                using (GUI gui = Prepared(dir, "alt"))
                {
                    Get<TextBox>(gui, "iReplacement").Text = "neu";
                    foreach (string box in new[] { "iRegex", "iRXSwap", "iFindWords", "iNoExt", "iSizeFiles", "iSizeDirectories", "iUseSizeFrom", "iAttrFiles", "iAttrHidden", "iFilterFiles" })
                        Get<CheckBox>(gui, box).Checked = true;
                    Get<CheckBox>(gui, "iCasing").Checked = false;
                    Get<RadioButton>(gui, "iDisableExt").Checked = true;
                    Get<RadioButton>(gui, "iAccess").Checked = true;
                    Get<TextBox>(gui, "iExt").Text = "log";
                    Get<TextBox>(gui, "iExclude").Text = "Ausnahme";
                    Get<NumericUpDown>(gui, "iSizeFrom").Value = 5;
                    Get<ComboBox>(gui, "iSizeFromMode").SelectedIndex = 2;
                    Get<NumericUpDown>(gui, "iPreviewChars").Value = 12;
                    Get<CheckedListBox>(gui, "lTypes").SetItemChecked(1, true);
                    // SaveParameter returns true once p.fsr is written.
                    Assert.True((bool)Call(gui, "SaveParameter", dir["p.fsr"]));
                }
                // A fresh window loads p.fsr, and each setting changed above must come back, along
                // with the iPerformance box that Prepared ticked.
                using (GUI gui = Window(dir.Root))
                {
                    Call(gui, "LoadParameter", dir["p.fsr"]);
                    Assert.Equal(dir.Root, Get<TextBox>(gui, "iLocation").Text);
                    Assert.Equal("alt", Get<TextBox>(gui, "iQuery").Text);
                    Assert.Equal("neu", Get<TextBox>(gui, "iReplacement").Text);
                    foreach (string box in new[] { "iRegex", "iRXSwap", "iFindWords", "iNoExt", "iSizeFiles", "iSizeDirectories", "iUseSizeFrom", "iAttrFiles", "iAttrHidden", "iFilterFiles", "iPerformance" })
                        Assert.True(Get<CheckBox>(gui, box).Checked, box);
                    Assert.False(Get<CheckBox>(gui, "iCasing").Checked);
                    Assert.True(Get<RadioButton>(gui, "iDisableExt").Checked);
                    Assert.True(Get<RadioButton>(gui, "iAccess").Checked);
                    Assert.Equal("log", Get<TextBox>(gui, "iExt").Text);
                    Assert.Equal("Ausnahme", Get<TextBox>(gui, "iExclude").Text);
                    Assert.Equal(5, Get<NumericUpDown>(gui, "iSizeFrom").Value);
                    Assert.Equal(2, Get<ComboBox>(gui, "iSizeFromMode").SelectedIndex);
                    Assert.Equal(12, Get<NumericUpDown>(gui, "iPreviewChars").Value);
                    Assert.Equal(new[] { 1 }, Get<CheckedListBox>(gui, "lTypes").CheckedIndices.Cast<int>());

                    // "Parameter speichern" writes back to the file loaded
                    Get<TextBox>(gui, "iQuery").Text = "anders";
                    // Save writes to p.fsr because that is the file loaded; the third window
                    // checks this.
                    Call(gui, "M_File_Save_Click", null, None);
                    // "Parameter als Standard speichern", then "Standard wiederherstellen"
                    Call(gui, "M_File_SaveDefault_Click", null, None);
                    Get<TextBox>(gui, "iQuery").Text = "";
                    Get<CheckBox>(gui, "iSizeDirectories").Checked = false;
                    // Restoring the default brings back what SaveDefault stored, undoing the two
                    // changes made after it.
                    Call(gui, "M_File_Default_Click", null, None);
                    Assert.Equal("anders", Get<TextBox>(gui, "iQuery").Text);
                    Assert.True(Get<CheckBox>(gui, "iSizeDirectories").Checked);
                }
                using (GUI gui = Window(dir.Root))
                {
                    Call(gui, "LoadParameter", dir["p.fsr"]);
                    Assert.Equal("anders", Get<TextBox>(gui, "iQuery").Text);
                }
            }
        }

        [Fact]
        public void QueriesAndReplacementsAreOfferedAgainAtTheNextStart()
        {
            using (var dir = new TempDir())
            {
                dir.Write("data/a.txt", "alt");
                // An unattended run with /Run and /ForceExit replaces and ends with exit code 1.
                Assert.Equal(1, Run(dir.Root, "/Location", "data", "/Replace", "neu", "/Run", "/ForceExit", "/Q", "/NoStatus", "/Query", "alt").Item1);
                using (GUI gui = Window(dir.Root))
                {
                    // The next window's autocomplete lists offer the query and the replacement
                    // that run used.
                    Assert.Contains("alt", Get<TextBox>(gui, "iMultiQuery").AutoCompleteCustomSource.Cast<string>());
                    Assert.Contains("neu", Get<TextBox>(gui, "iReplacement").AutoCompleteCustomSource.Cast<string>());
                }
            }
        }

        [Fact]
        public void AnUnattendedRunReplacesAndExits()
        {
            using (var dir = new TempDir())
            {
                dir.Write("data/a.txt", "alt und alt");
                dir.Write("data/sub/b.txt", "alt");
                // The ini in the working folder is read at start; with Recurse=1, the file in
                // data/sub is replaced too.
                dir.Write("FileReplace.ini", "SingleReplace=1\nPreview=0\nRecurse=1\nLines=1\n");
                // /Location is relative and is resolved against the working folder.
                Assert.Equal(1, Run(dir.Root, "/Location", "data", "/Replace", "neu", "/Run", "/Exit", "/Q", "/NoStatus", "/Query", "alt").Item1);
                Assert.Equal("neu und neu", dir.Read("data/a.txt"));
                Assert.Equal("neu", dir.Read("data/sub/b.txt"));
            }
        }

        [Fact]
        public void TheTypeEditorSavesOnOkAndChangesNothingOnCancel()
        {
            using (var dir = new TempDir())
            {
                // The shipped types file is copied into the working folder, where both the window
                // and the editor read and write it.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FileReplace.types"), dir["FileReplace.types"]);
                using (GUI gui = Window(dir.Root))
                {
                    CheckedListBox types = Get<CheckedListBox>(gui, "lTypes");
                    // Each entry shows its name, (Text) for type 0, and its extensions joined by
                    // commas.
                    Assert.Contains("Textdateien (Text) (txt,log,ini,csv,xml,htm,html,css,js,cs,vb,bat,cmd)", types.Items.Cast<string>());
                    int shipped = types.Items.Count;

                    using (var editor = new TypeEditor())
                    {
                        Get<TextBox>(editor, "iTypes").Text += "Quellen:0:py rb\n";
                        // OK writes the edited text back to the types file and leaves Canceled
                        // false.
                        Call(editor, "bOK_Click", null, None);
                        Assert.False(editor.Canceled);
                    }
                    string saved = dir.Read("FileReplace.types");
                    using (var editor = new TypeEditor())
                    {
                        Get<TextBox>(editor, "iTypes").Text = "";
                        // Closing without OK sets Canceled, and the emptied text is not written.
                        editor.Close();
                        Assert.True(editor.Canceled);
                    }
                    Assert.Equal(saved, dir.Read("FileReplace.types"));

                    // LoadTypes rereads the file, and the list gains the added type.
                    Call(gui, "LoadTypes");
                    Assert.Equal(shipped + 1, types.Items.Count);
                    Assert.Contains("Quellen (Text) (py,rb)", types.Items.Cast<string>());
                }
            }
        }

        [Fact]
        public void ACheckedTypeLimitsTheSearchToItsExtensionsOrLeavesThemOut()
        {
            using (var dir = new TempDir())
            {
                dir.Write("FileReplace.types", "Texte:0:txt LOG\nQuellen:0:cs\n");
                foreach (string name in new[] { "a.txt", "b.log", "c.cs", "d.md" }) dir.Write("data/" + name, "foo");
                using (GUI gui = Prepared(dir, "foo"))
                {
                    Get<TextBox>(gui, "iLocation").Text = dir["data"];
                    CheckedListBox types = Get<CheckedListBox>(gui, "lTypes");
                    // The entry shows LOG as log, so extensions are lowercased when the types are
                    // read.
                    types.SetItemChecked(types.Items.IndexOf("Texte (Text) (txt,log)"), true);
                    Call(gui, "bSearch_Click", null, None);
                    Assert.Equal(new[] { "a.txt", "b.log" }, Rows(gui, 0).Select(Path.GetFileName).OrderBy(n => n));
                    // iDisableType turns the checked type into an exclusion, so every file except
                    // .txt and .log is searched.
                    Get<RadioButton>(gui, "iDisableType").Checked = true;
                    Call(gui, "bSearch_Click", null, None);
                    Assert.Equal(new[] { "c.cs", "d.md" }, Rows(gui, 0).Select(Path.GetFileName).OrderBy(n => n));
                }
            }
        }

        [Fact]
        public void TheViewerShowsAFilesTextAndRefusesWhatIsNoText()
        {
            using (var dir = new TempDir())
            {
                using (var view = new DocumentView(dir.Write("a.txt", "Zeile 1\r\nZeile 2")))
                {
                    // The window title is the file's path, and the text box shows its text
                    // unchanged, line breaks included.
                    Assert.Equal(dir["a.txt"], view.Text);
                    Assert.Equal("Zeile 1\r\nZeile 2", Get<TextBox>(view, "iText").Text);
                }
                File.WriteAllBytes(dir["b.bin"], new byte[] { 77, 90, 0, 1 });
                // A few bytes including zeros are not taken as text, and a missing file fails as
                // well; both throw from the constructor.
                Assert.ThrowsAny<Exception>(() => new DocumentView(dir["b.bin"]));
                Assert.ThrowsAny<Exception>(() => new DocumentView(dir["missing.txt"]));
            }
        }
    }
}
