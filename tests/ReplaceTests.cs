/*
 * Runs searches through the Search helper, then Replace, and checks file contents, the Replaced
 * count and the log lines. The cases cover matches set to Skip, regex groups in the replacement,
 * query and replacement pairs, kept encodings and line endings, an unwritable file, and a cancel
 * from the status dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using static FileReplace.Tests.Support;

namespace FileReplace.Tests
{
    public class ReplaceTests
    {
        [Fact]
        public void ReplaceChangesTheMatchesMarkedReplaceAndKeepsThoseMarkedSkip()
        {
            using (var dir = new TempDir())
            {
                dir.Write("a.txt", "foo foo\nfoo\n");
                dir.Write("sub/b.txt", "x foo");
                Matching m = Search(dir.Root, x => x.Replacer = "bar", "foo");
                m.Matches.Single(f => f.FileName == dir["a.txt"]).Lines[0].Strings[1].Action = Enums.ReplaceAction.Skip;

                Assert.True(m.Replace());
                Assert.Equal("bar foo\nbar\n", dir.Read("a.txt"));
                Assert.Equal("x bar", dir.Read("sub/b.txt"));
                Assert.Equal(3, m.Replaced);
                Assert.Contains(dir["a.txt"] + ": 2 Vorkommen ersetzt.", m.Log);
                Assert.Contains(dir["sub/b.txt"] + ": 1 Vorkommen ersetzt.", m.Log);
            }
        }

        [Fact]
        public void TheReplacementComesFromItsPairOrUsesTheGroupsOfARegex()
        {
            using (var dir = new TempDir())
            {
                dir.Write("a.txt", "Name: Muster, Max\nalt und neu $1\n");
                Matching rx = Search(dir.Root, x => { x.IsRegex = true; x.Replacer = "${first} $1"; }, @"(\w+), (?<first>\w+)");
                rx.Replace();
                Assert.Equal("Name: Max Muster\nalt und neu $1\n", dir.Read("a.txt"));

                // Queries alt and neu get the replacements neu and alt. Both are swapped in one
                // pass, giving "neu und alt" with two replacements counted.
                Matching pairs = Search(dir.Root, x => { x.Replacers.Add("neu"); x.Replacers.Add("alt"); }, "alt", "neu");
                pairs.Replace();
                Assert.Equal(2, pairs.Replaced);
                // Without regex, $1 in a replacement is plain text
                Matching plain = Search(dir.Root, x => x.Replacer = "$1", "Max");
                plain.Replace();
                Assert.Equal("Name: $1 Muster\nneu und alt $1\n", dir.Read("a.txt"));
            }
        }

        [Fact]
        public void AFileKeepsItsEncodingByteOrderMarkAndLineEndings()
        {
            using (var dir = new TempDir())
            {
                File.WriteAllText(dir["bom.txt"], "Größe foo\r\nfoo\rZeile\n", new UTF8Encoding(true));
                File.WriteAllText(dir["utf16.txt"], "Äpfel foo\r\n", Encoding.Unicode);
                File.WriteAllText(dir["plain.txt"], "Öl foo\n", new UTF8Encoding(false));
                // The first pass turns foo into bar with Lines on. The second turns bar back into
                // foo while searching the whole text. After each pass, every byte except the
                // replaced word must stay the same.
                foreach (bool lines in new[] { true, false })
                {
                    Search(dir.Root, x => { x.Lines = lines; x.Replacer = lines ? "bar" : "foo"; }, lines ? "foo" : "bar").Replace();
                    string r = lines ? "bar" : "foo";
                    // The UTF-8 file keeps its BOM and its mix of CRLF, CR and LF endings. The
                    // UTF-16 file keeps its preamble, and the plain UTF-8 file gains none.
                    Assert.Equal(new UTF8Encoding(true).GetPreamble().Concat(Encoding.UTF8.GetBytes("Größe " + r + "\r\n" + r + "\rZeile\n")), File.ReadAllBytes(dir["bom.txt"]));
                    Assert.Equal(Encoding.Unicode.GetPreamble().Concat(Encoding.Unicode.GetBytes("Äpfel " + r + "\r\n")), File.ReadAllBytes(dir["utf16.txt"]));
                    Assert.Equal(Encoding.UTF8.GetBytes("Öl " + r + "\n"), File.ReadAllBytes(dir["plain.txt"]));
                }
            }
        }

        [Fact]
        public void AFileThatCannotBeWrittenIsLoggedWhileTheOthersChange()
        {
            using (var dir = new TempDir())
            {
                dir.Write("a.txt", "foo");
                File.SetAttributes(dir.Write("ro.txt", "foo"), FileAttributes.ReadOnly);
                dir.Write("z.txt", "foo");
                Matching m = Search(dir.Root, x => x.Replacer = "bar", "foo");

                // Replace returns false because ro.txt could not be written, yet the other two
                // files are still written and counted.
                Assert.False(m.Replace());
                Assert.Equal("bar", dir.Read("a.txt"));
                Assert.Equal("foo", dir.Read("ro.txt"));
                Assert.Equal("bar", dir.Read("z.txt"));
                Assert.Equal(2, m.Replaced);
                Assert.Single(m.Log, l => l.StartsWith(dir["ro.txt"] + ": Die Datei konnte nicht geschrieben werden."));
            }
        }

        [Fact]
        public void CancelStopsTheReplaceBeforeTheNextFile()
        {
            using (var dir = new TempDir())
            {
                dir.Write("a.txt", "foo");
                dir.Write("b.txt", "foo");
                Matching m = Search(dir.Root, x => x.Replacer = "bar", "foo");
                // Current is set once per file before that file is handled; the second set
                // cancels, so only the first file is replaced.
                m.StatusDialog = new CancelingDialog { Matching = m, CancelAt = 2 };

                Assert.False(m.Replace());
                Assert.Equal(1, m.Replaced);
                Assert.Equal("bar", File.ReadAllText(m.Matches[0].FileName));
                Assert.Equal("foo", File.ReadAllText(m.Matches[1].FileName));
            }
        }
    }
}
