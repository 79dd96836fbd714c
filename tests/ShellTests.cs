/*
 * Runs the built program under Mono with /Shell and checks its exit code and printed lines; it
 * also calls the private Ctrl+C handler through reflection. An exit code of 1 marks a finished run
 * whether or not matches were found. The code 0 comes back for an empty query list or a missing
 * location.
 */
using System;
using System.Reflection;
using Xunit;
using static FileReplace.Tests.Support;

namespace FileReplace.Tests
{
    public class ShellTests
    {
        [Fact]
        public void ShellListsWithPreviewAndReplacesWithout()
        {
            using (var dir = new TempDir())
            {
                dir.Write("a.txt", "foo one\nbar two\n");
                dir.Write("sub/b.txt", "x foo");

                // The preview run prints each match as path, line and position followed by the
                // line's text, and leaves the files unchanged.
                Tuple<int, string> preview = Run(dir.Root, "/Shell", "/Location", dir.Root, "/R", "/V", "/Query", "foo", "bar");
                Assert.Equal(1, preview.Item1);
                Assert.Contains(dir["a.txt"] + " (Zeile 1, Position 0): foo one", preview.Item2);
                Assert.Contains(dir["a.txt"] + " (Zeile 2, Position 0): bar two", preview.Item2);
                Assert.Contains(dir["sub/b.txt"] + " (Zeile 1, Position 2): x foo", preview.Item2);
                Assert.EndsWith("Es wurden 3 Übereinstimmungen gefunden.\n", preview.Item2);
                Assert.Equal("foo one\nbar two\n", dir.Read("a.txt"));

                // Without /Location the working folder is searched. /I lets FOO match foo, and
                // sub/b.txt keeps its foo in this run, which lacks /R.
                Tuple<int, string> replace = Run(dir.Root, "/Shell", "/Replace", "baz", "/I", "/Query", "FOO");
                Assert.Equal(1, replace.Item1);
                Assert.Contains(dir["a.txt"] + ": 1 Vorkommen ersetzt.", replace.Item2);
                Assert.EndsWith("Der Vorgang wurde abgeschlossen, es wurde(n) 1 Vorkommen ersetzt.\n", replace.Item2);
                Assert.Equal("baz one\nbar two\n", dir.Read("a.txt"));
                Assert.Equal("x foo", dir.Read("sub/b.txt"));
            }
        }

        [Fact]
        public void TheFirstCtrlCCancelsTheRunAndALaterOneEndsTheProcess()
        {
            MethodInfo handler = typeof(ShellWorker).Assembly.GetType("FileReplace.Program").GetMethod("Console_CancelKeyPress", BindingFlags.NonPublic | BindingFlags.Static);
            // ConsoleCancelEventArgs has no public constructor, so the test builds one for Ctrl+C
            // through its non-public one.
            Func<ConsoleCancelEventArgs> press = () => (ConsoleCancelEventArgs)Activator.CreateInstance(typeof(ConsoleCancelEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { ConsoleSpecialKey.ControlC }, null);
            ConsoleCancelEventArgs first = press(), second = press();
            try
            {
                // The first press sets Canceled on the shared search and sets Cancel, so the
                // process keeps running. The second press leaves Cancel false, so the process
                // would end.
                handler.Invoke(null, new object[] { null, first });
                Assert.True(ShellWorker._Matching.Canceled);
                Assert.True(first.Cancel);
                handler.Invoke(null, new object[] { null, second });
                Assert.False(second.Cancel);
            }
            finally
            {
                // _Matching is static, so its flag is reset to keep it from reaching the tests
                // that follow.
                ShellWorker._Matching.Canceled = false;
            }
        }

        [Fact]
        public void ShellEndsWithZeroWithoutAQueryOrAFolder()
        {
            using (var dir = new TempDir())
            {
                Tuple<int, string> none = Run(dir.Root, "/Shell", "/Location", dir.Root, "/Query");
                Assert.Equal(0, none.Item1);
                Assert.Equal("Es wurden keine gültigen Suchbegriffe eingegeben.\n", none.Item2);

                Tuple<int, string> missing = Run(dir.Root, "/Shell", "/Location", dir["nowhere"], "/Query", "foo");
                Assert.Equal(0, missing.Item1);
                Assert.EndsWith("Der Suchvorgang wurde wegen einem Fehler abgebrochen.\n", missing.Item2);

                Tuple<int, string> nothing = Run(dir.Root, "/Shell", "/Query", "foo");
                Assert.Equal(1, nothing.Item1);
                Assert.Equal("Es wurden keine Übereinstimmungen gefunden.\n", nothing.Item2);
            }
        }
    }
}
