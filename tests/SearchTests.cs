/*
 * Exercises Matching.Search: which files it takes, where each match is recorded and how the query
 * options shape the matches. Lines are numbered from 1, and positions count characters from 0,
 * within the line when Lines is on and within the whole text when it is off. File filters act on
 * single files, and the folder switches apply the same filters to whole subfolders. A bad setup
 * makes Search return false, an unreadable file only adds a log line, and CancelingDialog stops a
 * search partway through.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;
using static FileReplace.Tests.Support;

namespace FileReplace.Tests
{
    public class SearchTests
    {
        [Fact]
        public void SearchFindsEveryMatchInTheFolderAndItsSubfolders()
        {
            using (var dir = new TempDir())
            {
                dir.Write("a.txt", "one foo\nfoo and foo\n");
                dir.Write("sub/b.txt", "no match\r\nlast foo");
                dir.Write("c.txt", "nothing");
                Matching m = Search(dir.Root, null, "foo");

                Assert.Equal("a.txt,b.txt", Found(m));
                // a.txt has three matches and sub/b.txt one; c.txt has none and is not listed.
                Assert.Equal(4, m.CountMatches);
                MatchFile a = m.Matches.Single(f => f.FileName == dir["a.txt"]);
                Assert.Equal(new[] { 1, 2 }, a.Lines.Select(l => l.Line));
                Assert.Equal("foo and foo", a.Lines[1].String);
                // Positions are offsets within the line: the second foo in "foo and foo" starts at
                // 8.
                Assert.Equal(new[] { 0, 8 }, a.Lines[1].Strings.Select(s => s.Position));
                Assert.All(a.Lines[1].Strings, s => Assert.Equal(Enums.ReplaceAction.Replace, s.Action));
                Assert.Equal(2, m.Matches.Single(f => f.FileName == dir["sub/b.txt"]).Lines[0].Line);

                Assert.Equal("a.txt", Found(Search(dir.Root, x => x.RecurseDirectories = false, "foo")));
                Assert.Equal(dir["c.txt"], Search(dir["c.txt"], null, "thing").Matches.Single().FileName);
            }
        }

        [Fact]
        public void QueriesFollowCaseWordAndRegexOptions()
        {
            using (var dir = new TempDir())
            {
                dir.Write("a.txt", "Foo foobar\nbar-foo\nx.y\nxay");
                Func<Action<Matching>, string[], int> count = (setup, q) => Search(dir.Root, setup, q).CountMatches;

                // In the text, foo matches in foobar and in bar-foo. Ignoring case adds Foo, and
                // whole words then drop foobar, leaving Foo and the foo after the hyphen.
                Assert.Equal(2, count(null, new[] { "foo" }));
                Assert.Equal(3, count(m => m.IgnoreCasing = true, new[] { "foo" }));
                Assert.Equal(2, count(m => { m.IgnoreCasing = true; m.FindWords = true; }, new[] { "foo" }));
                Assert.Equal(1, count(null, new[] { "x.y" }));
                // As a regex the dot matches any character, so xay counts along with x.y.
                Assert.Equal(2, count(m => m.IsRegex = true, new[] { "x.y" }));
                // Case still counts here, so only the foo in bar-foo stands as a whole word for
                // fo+.
                Assert.Equal(1, count(m => { m.IsRegex = true; m.FindWords = true; }, new[] { "fo+" }));
                // Each query counts on its own; the index of its query is kept
                Matching two = Search(dir.Root, null, "bar", "foo");
                Assert.Equal(new[] { 1, 0, 0, 1 }, two.Matches[0].Lines.SelectMany(l => l.Strings).Select(s => s.Query));

                // Whole text: ^ only at its start without Mehrzeilig, . across lines only with Eine Zeile
                Action<Matching> whole = m => { m.IsRegex = true; m.Lines = false; };
                Assert.Equal(1, count(whole, new[] { "^\\w" }));
                // With RXMultiline, ^ matches at the start of each of the four lines, and all four
                // begin with a word character.
                Assert.Equal(4, count(m => { whole(m); m.RXMultiline = true; }, new[] { "^\\w" }));
                Assert.Equal(0, count(whole, new[] { "foo.bar" }));
                // The dot must cross the newline between foobar and bar-foo, which only
                // RXSingleline allows.
                Assert.Equal(1, count(m => { whole(m); m.RXSingleline = true; }, new[] { "foobar.bar" }));
                // Right to left finds the same matches
                Assert.Equal(2, count(m => { m.IsRegex = true; m.RXSwap = true; m.RXCulture = true; }, new[] { "x.y" }));
            }
        }

        [Fact]
        public void ExcludesDropMatchesWithinTheirMatches()
        {
            using (var dir = new TempDir())
            {
                dir.Write("a.txt", "foo foobar barfoo");
                Matching m = Search(dir.Root, x => x.Excludes.Add("foobar"), "foo");
                // The foo inside foobar at 4 lies within an exclude match and is dropped. The foo
                // in barfoo at 14 stays, because no exclude match covers it.
                Assert.Equal(new[] { 0, 14 }, m.Matches[0].Lines[0].Strings.Select(s => s.Position));
                // The regex exclude covers both foobar and barfoo, so only the foo at 0 is left.
                Assert.Equal(1, Search(dir.Root, x => { x.IsRegex = true; x.Excludes.Add("\\w+bar|bar\\w+"); }, "foo").CountMatches);
            }
        }

        [Fact]
        public void WithoutLinesTheWholeTextIsSearchedAndMatchesKeepTheLineTheyStartOn()
        {
            using (var dir = new TempDir())
            {
                string text = "first\r\nbegin\nend\rbegin end";
                dir.Write("a.txt", text);
                Matching m = Search(dir.Root, x => { x.Lines = false; x.IsRegex = true; x.RXSingleline = true; }, "begin.end", "end");
                MatchFile f = m.Matches.Single();
                Assert.Equal(new[] { 2, 3, 4 }, f.Lines.Select(l => l.Line));
                // Each line entry carries the whole text, and its positions are offsets into that
                // text.
                Assert.All(f.Lines, l => Assert.Equal(text, l.String));
                Assert.Equal(new[] { 7 }, f.Lines[0].Strings.Select(s => s.Position));
                Assert.Equal(new[] { 13 }, f.Lines[1].Strings.Select(s => s.Position));
                Assert.Equal(new[] { 17, 23 }, f.Lines[2].Strings.Select(s => s.Position));
            }
        }

        [Fact]
        public void FileNameAndExtensionFiltersChooseTheFiles()
        {
            using (var dir = new TempDir())
            {
                foreach (string name in new[] { "a.txt", "b.TXT", "c.log", "d", "note1.cs" }) dir.Write(name, "foo");

                // The wildcard ignores case, so b.TXT is taken too.
                Assert.Equal("a.txt,b.TXT", Found(Search(dir.Root, m => m.FileFilter = "*.txt", "foo")));
                Assert.Equal("note1.cs", Found(Search(dir.Root, m => m.FileFilter = "note?.*", "foo")));
                Assert.Equal("c.log,d", Found(Search(dir.Root, m => { m.FileFilter = "^[cd]"; m.RXFileFilter = true; }, "foo")));
                Assert.Equal("a.txt,b.TXT", Found(Search(dir.Root, m => m.ActiveExt.Add("txt"), "foo")));
                // Extensions are compared without case, with or without the leading dot; NoExt
                // adds files such as d that have no extension.
                Assert.Equal("c.log,d", Found(Search(dir.Root, m => { m.ActiveExt.Add(".LOG"); m.NoExt = true; }, "foo")));
                Assert.Equal("c.log,d,note1.cs", Found(Search(dir.Root, m => m.DisableExt.Add("txt"), "foo")));
            }
        }

        [Fact]
        public void TimeSizeAndAttributeFiltersChooseTheFiles()
        {
            using (var dir = new TempDir())
            {
                File.SetLastWriteTime(dir.Write("old.txt", "foo"), new DateTime(2020, 1, 1, 12, 0, 0));
                File.SetLastWriteTime(dir.Write("new.txt", "foo" + new string('x', 2000)), new DateTime(2020, 1, 2, 8, 0, 0));
                File.SetAttributes(dir.Write("ro.txt", "foo"), FileAttributes.ReadOnly);
                File.SetLastWriteTime(dir["ro.txt"], new DateTime(2021, 1, 1));

                Action<Matching> day = m => { m.FilterFiles = true; m.TimeFilter = Enums.TimeFilterAction.Changed; m.UseFromDate = m.UseToDate = true; m.FromDate = m.ToDate = new DateTime(2020, 1, 1); };
                // With the same date as start and end, the period covers old.txt's whole day but
                // not new.txt's write the next morning.
                Assert.Equal("old.txt", Found(Search(dir.Root, day, "foo")));
                // An end time of 11:00 closes the period before old.txt's 12:00 write, so nothing
                // is left.
                Assert.Equal("", Found(Search(dir.Root, m => { day(m); m.UseToTime = true; m.ToTime = new DateTime(1, 1, 1, 11, 0, 0); }, "foo")));
                Assert.Equal("new.txt,old.txt", Found(Search(dir.Root, m => { day(m); m.ToDate = new DateTime(2020, 1, 2); }, "foo")));

                // new.txt has 2003 bytes, at least one kilobyte; the other files have 3.
                Assert.Equal("new.txt", Found(Search(dir.Root, m => { m.SizeFiles = m.UseSizeFrom = true; m.SizeFrom = 1; m.SizeFromMode = Enums.SizeMode.KiloByte; }, "foo")));
                Assert.Equal("old.txt,ro.txt", Found(Search(dir.Root, m => { m.SizeFiles = m.UseSizeTo = true; m.SizeTo = 3; }, "foo")));

                Assert.Equal("ro.txt", Found(Search(dir.Root, m => { m.AttrFiles = true; m.FileAttr = FileAttributes.ReadOnly; }, "foo")));
                // With AttrEqual, ro.txt, which is read-only but not hidden, no longer passes.
                Assert.Equal("", Found(Search(dir.Root, m => { m.AttrFiles = m.AttrEqual = true; m.FileAttr = FileAttributes.ReadOnly | FileAttributes.Hidden; }, "foo")));
            }
        }

        [Fact]
        public void FolderFiltersSkipASubfolderWithAllItHolds()
        {
            using (var dir = new TempDir())
            {
                dir.Write("top.txt", "foo");
                dir.Write("old/a.txt", "foo");
                dir.Write("big/b.txt", "foo" + new string('x', 5000));
                dir.Write(".hidden/c.txt", "foo");
                Directory.SetLastWriteTime(dir["old"], new DateTime(2000, 1, 1));

                // The old folder's time falls before the period starts, so a.txt is skipped with
                // it; the root's own file is not affected.
                Assert.Equal("b.txt,c.txt,top.txt", Found(Search(dir.Root, m => { m.FilterDirectories = true; m.TimeFilter = Enums.TimeFilterAction.Changed; m.UseFromDate = true; m.FromDate = new DateTime(2010, 1, 1); }, "foo")));
                // big holds 5003 bytes, more than 4 kilobytes, so b.txt is left out.
                Assert.Equal("a.txt,c.txt,top.txt", Found(Search(dir.Root, m => { m.SizeDirectories = m.UseSizeTo = true; m.SizeTo = 4; m.SizeToMode = Enums.SizeMode.KiloByte; }, "foo")));
                // Only the dot-named folder counts as hidden here, so c.txt remains along with the
                // root's top.txt.
                Assert.Equal("c.txt,top.txt", Found(Search(dir.Root, m => { m.AttrDirectories = true; m.FileAttr = FileAttributes.Hidden; }, "foo")));
            }
        }

        [Fact]
        public void ThePeriodRunsFromTheFirstDayToTheLastSecondOfTheLast()
        {
            var m = new Matching();
            Assert.Equal(DateTime.MinValue, m.FilterFrom);
            Assert.Equal(DateTime.MaxValue, m.FilterTo);
            m.UseFromDate = m.UseToDate = true;
            m.FromDate = new DateTime(2024, 3, 1, 17, 5, 0);
            m.ToDate = new DateTime(2024, 3, 9, 8, 0, 0);
            m.FromTime = m.ToTime = new DateTime(2000, 1, 1, 10, 30, 15);
            // Dates alone drop their time of day: the start moves to the day's midnight and the
            // end to the last second of its day.
            Assert.Equal(new DateTime(2024, 3, 1), m.FilterFrom);
            Assert.Equal(new DateTime(2024, 3, 9, 23, 59, 59), m.FilterTo);
            m.UseFromTime = m.UseToTime = true;
            // With the time switches on, only the clock part of FromTime and ToTime is joined to
            // the dates.
            Assert.Equal(new DateTime(2024, 3, 1, 10, 30, 15), m.FilterFrom);
            Assert.Equal(new DateTime(2024, 3, 9, 10, 30, 15), m.FilterTo);
        }

        [Fact]
        public void ErrorsStopTheSearchButAnUnreadableFileOnlyGoesIntoTheLog()
        {
            using (var dir = new TempDir())
            {
                dir.Write("a.txt", "foo");
                Matching bad = Prepare(dir.Root, m => m.IsRegex = true, "foo(");
                // An unclosed group is an invalid regex, so Search returns false with a single log
                // line.
                Assert.False(bad.Search());
                Assert.Contains("Ungültiger regulärer Ausdruck", bad.Log.Single());

                Matching missing = Prepare(dir["nowhere"], null, "foo");
                Assert.False(missing.Search());
                Assert.Contains(dir["nowhere"], missing.Log.Single());

                // A link to a file that is gone can't be read
                using (Process ln = Process.Start("ln", "-s " + dir["gone.txt"] + " " + dir["link.txt"])) ln.WaitForExit();
                Matching m2 = Prepare(dir.Root, null, "foo");
                // The broken link only adds a log line that starts with its path; Search still
                // returns true and finds a.txt.
                Assert.True(m2.Search());
                Assert.Equal("a.txt", Found(m2));
                Assert.StartsWith(dir["link.txt"] + ": ", m2.Log.Single());
            }
        }

        [Fact]
        public void CancelInTheStatusDialogStopsTheSearchAndKeepsWhatWasFound()
        {
            using (var dir = new TempDir())
            {
                foreach (string name in new[] { "a.txt", "b.txt", "c.txt" }) dir.Write(name, "foo");
                Matching m = Prepare(dir.Root, null, "foo");
                var dialog = new CancelingDialog { Matching = m, CancelAt = 2 };
                m.StatusDialog = dialog;
                // Showing the second file sets Canceled, so Search returns false before searching
                // it. a.txt's match is kept, and the third file is never shown.
                Assert.False(m.Search());
                Assert.Single(m.Matches);
                Assert.Equal(2, dialog.Shown);
            }
        }
    }

    /// <summary>A status dialog whose Cancel is clicked when it shows the file number CancelAt.</summary>
    class CancelingDialog : IStatusDialog
    {
        public Matching Matching;
        public int CancelAt;
        public int Shown;

        /// <summary>
        /// Counts each file shown and, at number CancelAt, sets Canceled as a click on Cancel
        /// would.
        /// </summary>
        public string Current { set { if (++Shown == CancelAt) Matching.Canceled = true; } }
    }
}
