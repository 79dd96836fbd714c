using System;
using System.IO;
using System.Collections.Generic;
using Xunit;
using FileReplace;

public class SmokeTests
{
    [Fact]
    public void Finds()
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "a.txt"), "foo bar\nbaz foo\n");
        var m = new Matching();
        m.Files.Add(dir);
        m.Querys.Add("foo");
        m.Lines = true;
        Assert.True(m.Search());
        Assert.Equal(2, m.CountMatches);
        Console.WriteLine(File.GetAttributes(Path.Combine(dir, "a.txt")));
        File.SetAttributes(Path.Combine(dir, "a.txt"), FileAttributes.ReadOnly);
        Console.WriteLine(File.GetAttributes(Path.Combine(dir, "a.txt")));
        Console.WriteLine(System.Text.Encoding.Default.WebName + " " + System.Text.Encoding.Default.GetPreamble().Length);
    }
}
