using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

// The window's tests change the current folder and the program's switches: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileReplace.Tests
{
    /// <summary>A temporary folder, removed with all it holds on Dispose.</summary>
    public sealed class TempDir : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "fr-" + Guid.NewGuid().ToString("N"));

        public TempDir() { Directory.CreateDirectory(Root); }

        public string this[string name] => Path.Combine(Root, name);

        public string Write(string name, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(this[name]));
            File.WriteAllText(this[name], text);
            return this[name];
        }

        public string Read(string name) => File.ReadAllText(this[name]);

        public void Dispose()
        {
            foreach (string f in Directory.GetFiles(Root, "*", SearchOption.AllDirectories)) File.SetAttributes(f, FileAttributes.Normal);
            Directory.Delete(Root, true);
        }
    }

    static class Support
    {
        /// <summary>A search of location for the queries, lines on and subfolders too, after setup.</summary>
        public static Matching Prepare(string location, Action<Matching> setup, params string[] queries)
        {
            var m = new Matching { Lines = true, RecurseDirectories = true };
            m.Files.Add(location);
            m.Querys.AddRange(queries);
            setup?.Invoke(m);
            return m;
        }

        /// <summary>The same, searched.</summary>
        public static Matching Search(string location, Action<Matching> setup, params string[] queries)
        {
            Matching m = Prepare(location, setup, queries);
            m.Search();
            return m;
        }

        /// <summary>The names of the files found, sorted.</summary>
        public static string Found(Matching m) => string.Join(",", m.Matches.Select(f => Path.GetFileName(f.FileName)).OrderBy(n => n));

        /// <summary>Runs FileReplace.exe under Mono in workDir; gives the exit code and what it printed.</summary>
        public static Tuple<int, string> Run(string workDir, params string[] args)
        {
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FileReplace.exe") + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                WorkingDirectory = workDir,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return Tuple.Create(p.ExitCode, output);
            }
        }

        /// <summary>
        /// A window made in workDir, as the program makes it at start. /Q and /NoStatus keep message
        /// boxes and the status dialog away, as in an unattended run.
        /// </summary>
        public static GUI Window(string workDir)
        {
            Directory.SetCurrentDirectory(workDir);
            var args = (List<string>)typeof(GUI).Assembly.GetType("FileReplace.Program").GetField("Args").GetValue(null);
            foreach (string a in new[] { "/Q", "/NoStatus" }) if (!args.Contains(a)) args.Add(a);
            return new GUI();
        }

        /// <summary>A private field of a form, such as a control.</summary>
        public static T Get<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>Calls a private method of a form, such as an event handler.</summary>
        public static object Call(object form, string name, params object[] args) =>
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
    }
}
