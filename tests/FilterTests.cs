/*
 * Checks that files outside the plain text types are searched through a filter, reported with
 * IFilterUsed set, and left byte for byte as they were by Replace, which logs that they were only
 * searched. Each test first resets the static extension lists of Matching, which every test in the
 * assembly shares. The image test builds a JPEG whose EXIF description holds the searched text.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using static FileReplace.Tests.Support;

namespace FileReplace.Tests
{
    public class FilterTests
    {
        /// <summary>
        /// Empties and refills the static type lists, so no extension added by an earlier test
        /// remains; each list then holds exactly one extension.
        /// </summary>
        static void Types()
        {
            Matching.TextFiles.Clear();
            Matching.BinaryFiles.Clear();
            Matching.ImageFiles.Clear();
            Matching.TextFiles.Add(".txt");
            Matching.BinaryFiles.Add(".bin");
            Matching.ImageFiles.Add(".jpg");
        }

        [Fact]
        public void NonTextFilesAreReadThroughTheirFilterAndNeverWritten()
        {
            using (var dir = new TempDir())
            {
                Types();
                Matching.SearchIFilters();
                // The query sits between zero bytes, so the first search below, without
                // UseIFilter, finds only a.txt.
                File.WriteAllBytes(dir["data.bin"], new byte[] { 0, 1, 2 }.Concat(Encoding.ASCII.GetBytes("secret")).Concat(new byte[] { 0, 7 }).ToArray());
                dir.Write("a.txt", "secret");

                Assert.Equal("a.txt", Found(Search(dir.Root, null, "secret")));
                Matching m = Search(dir.Root, x => { x.UseIFilter = true; x.Replacer = "x"; }, "secret");
                Assert.Equal("a.txt,data.bin", Found(m));
                Assert.True(m.Matches.Single(f => f.FileName == dir["data.bin"]).IFilterUsed);
                Assert.False(m.Matches.Single(f => f.FileName == dir["a.txt"]).IFilterUsed);
                // With OnlyIFilter set as well, any file that matches must report IFilterUsed.
                Assert.All(Search(dir.Root, x => { x.UseIFilter = x.OnlyIFilter = true; }, "secret").Matches, f => Assert.True(f.IFilterUsed));

                byte[] before = File.ReadAllBytes(dir["data.bin"]);
                // Replace still returns true although data.bin is not written; only a.txt changes.
                Assert.True(m.Replace());
                Assert.Equal(before, File.ReadAllBytes(dir["data.bin"]));
                Assert.Equal("x", dir.Read("a.txt"));
                Assert.Contains(dir["data.bin"] + ": Die Datei wurde über einen Filter gelesen und wird nur durchsucht, nicht geändert.", m.Log);
            }
        }

        [Fact]
        public void ImagesAreSearchedInTheirMetadata()
        {
            using (var dir = new TempDir())
            {
                Types();
                File.WriteAllBytes(dir["photo.jpg"], JpegWithDescription("Urlaub am Meer"));

                // Without ReadImageMeta the photo gives no match; with it, the description is read
                // through the filter.
                Assert.Empty(Search(dir.Root, null, "Meer").Matches);
                Matching m = Search(dir.Root, x => x.ReadImageMeta = true, "Meer");
                Assert.True(m.Matches.Single().IFilterUsed);
                byte[] before = File.ReadAllBytes(dir["photo.jpg"]);
                m.Replace();
                Assert.Equal(before, File.ReadAllBytes(dir["photo.jpg"]));
            }
        }

        /// <summary>A small JPEG with an EXIF segment whose ImageDescription (tag 0x010E) is text.</summary>
        static byte[] JpegWithDescription(string text)
        {
            byte[] jpeg;
            using (var bitmap = new Bitmap(8, 8))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Jpeg);
                jpeg = stream.ToArray();
            }
            // The trailing zero ends the ASCII value, as TIFF requires, and is counted in its
            // length.
            byte[] value = Encoding.ASCII.GetBytes(text + "\0");
            var tiff = new MemoryStream();
            var w = new BinaryWriter(tiff);
            w.Write(Encoding.ASCII.GetBytes("II*\0"));
            w.Write(8);                   // the first directory
            w.Write((short)1);            // one entry
            w.Write((short)0x010E);
            w.Write((short)2);            // ASCII
            w.Write(value.Length);
            // The 8 header bytes, the 2-byte entry count, one 12-byte entry and the 4-byte
            // next-directory offset add up to 26, so the value follows right after them.
            w.Write(26);                  // where the text stands
            w.Write(0);                   // no further directory
            w.Write(value);
            byte[] exif = Encoding.ASCII.GetBytes("Exif\0\0").Concat(tiff.ToArray()).ToArray();
            // A JPEG segment length counts its own two bytes but not the FF E1 marker.
            int length = exif.Length + 2;
            byte[] app1 = new byte[] { 0xFF, 0xE1, (byte)(length >> 8), (byte)length }.Concat(exif).ToArray();
            // The APP1 segment goes right after the start-of-image marker, the first two bytes,
            // and ahead of everything the encoder wrote.
            return jpeg.Take(2).Concat(app1).Concat(jpeg.Skip(2)).ToArray();
        }
    }
}
