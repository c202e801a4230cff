/*
 * Integration tests against a scripted scanner process. StandIn links two pseudo-terminals with
 * socat, runs stubs/scanner.py on one end and gives the code the other. Sessions run the
 * read/write worker on the test thread and return its result, which is null on success and a
 * message otherwise. The tests cover a full write and read round trip, a wrong model, a silent
 * port, port search and error replies.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Calvelin.Scaner.SS;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The stand-in scanner of stubs/ on a socat pseudo-terminal pair; Port is the program's end.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        readonly Process socat, scanner;
        public readonly string Port;

        public StandIn(string model, bool answer = true)
        {
            // A fresh directory for each instance keeps the links of different tests apart.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Port = Path.Combine(dir, "scanner");
            // raw,echo=0 passes bytes unchanged and echoes nothing back. The link names give the
            // two ends fixed paths.
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + dir + "/dev pty,raw,echo=0,link=" + Port);
            // socat creates the links after it starts, so this waits until both exist before
            // anything opens them.
            while (!File.Exists(Port) || !File.Exists(dir + "/dev"))
            {
                Thread.Sleep(50);
            }
            // Walks up from the test output directory until it finds a directory containing stubs.
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(stubs, "stubs")))
            {
                stubs = Path.GetDirectoryName(stubs);
            }
            // With answer false nothing reads the device end, so the port opens but never replies.
            if (answer)
            {
                scanner = Process.Start("python3", Path.Combine(stubs, "stubs", "scanner.py") + " " + model + " " + dir + "/dev");
            }
        }

        public void Dispose()
        {
            // The scanner is null when answer was false, and it is stopped before the socat that
            // carries it.
            foreach (Process p in new[] { scanner, socat })
            {
                if (p != null && !p.HasExited)
                {
                    p.Kill();
                    p.WaitForExit();
                }
            }
        }
    }

    public class ScannerTests
    {
        static BackgroundWorker Worker()
        {
            return new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
        }

        /// <summary>
        /// Runs a read or write session as Scanner > Read / Write does, without its progress box.
        /// </summary>
        static object Session(bool write, string port)
        {
            // Result stays null when the session succeeds and holds the failure message otherwise.
            var e = new DoWorkEventArgs(null);
            new AccessHomePatrolForm(write, port).AsynchronizeMain(Worker(), e);
            return e.Result;
        }

        static string Saved()
        {
            // Saving to text lets two database states be compared as whole files.
            string path = Path.GetTempFileName();
            Database.Save(path);
            return File.ReadAllText(path);
        }

        [Fact]
        public void WriteThenReadGivesBackEverySetting()
        {
            Settings.TargetModel = TargetFamily.UBCD160DN;
            using (var scanner = new StandIn("UBCD160DN"))
            {
                Database.Clear();
                DatabaseTests.Edit();
                // The file text before writing is the reference that the read-back database must
                // match exactly.
                string written = Saved();
                Assert.Null(Session(true, scanner.Port));

                Database.Clear();
                Assert.Null(Session(false, scanner.Port));
                Assert.Equal(written, Saved());
            }
        }

        [Fact]
        public void WrongModelOrNoAnswerFailsWithItsMessage()
        {
            Settings.TargetModel = TargetFamily.BC160J;
            using (var scanner = new StandIn("UBCD260DN"))
            {
                // The mismatch message names both the target model and the connected one.
                Assert.Equal("The target model is BC160J-WED. UBCD260DN is connected.", Session(false, scanner.Port));
            }
            using (var silent = new StandIn("BC160J-WED", answer: false))
            {
                Assert.Equal("No response from scanner.", Session(false, silent.Port));
            }
            // An empty port name fails with its own message, before any device is opened.
            Assert.Equal("COM port is not selected", Session(false, ""));
        }

        [Fact]
        public void SearchFindsTheScannerAfterAPortThatDoesNotAnswer()
        {
            using (var scanner = new StandIn("BC260J-WED"))
            {
                // The first name has no device behind it, so the search must move past it to the
                // second. Only reports carrying a Report record their stage.
                var search = new SearchSerialPortForm(new[] { scanner.Port + ".none", scanner.Port });
                var steps = new System.Collections.Generic.List<int>();
                BackgroundWorker worker = Worker();
                worker.ProgressChanged += (s, e) => { if (e.UserState != null) steps.Add(((Report)e.UserState).Stage); };
                var args = new DoWorkEventArgs(null);
                search.AsynchronizeMain(worker, args);
                Assert.Null(args.Result);
                Assert.Equal(scanner.Port, search.PortName);
                Assert.Equal(new[] { 0, 1, 2 }, steps);
            }
        }

        [Fact]
        public void RefusalsAndListEndsAreTold()
        {
            using (var scanner = new StandIn("BC160J-WED"))
            {
                var rmt = new Remote();
                rmt.Open(scanner.Port);
                // Query and Command turn ERR and NG replies into ApplicationException with that
                // reply in the message. Once PRG has been sent, CBS,1 is refused with NG.
                Assert.Equal("Received \"ERR\" response from scanner.", Assert.Throws<ApplicationException>(() => rmt.Query("XYZ")).Message);
                Assert.Equal("Received \"NG\" response from scanner.", Assert.Throws<ApplicationException>(() => rmt.Command("BLT,1,,3", true)).Message);
                rmt.Command("PRG", true);
                Assert.Equal("Received \"NG\" response from scanner.", Assert.Throws<ApplicationException>(() => rmt.Query("CBS,1")).Message);

                Database.Clear();
                var e = new DoWorkEventArgs(null);
                // The same event args are used for both reads. An empty lockout list reads back
                // empty.
                Database.SearchLockouts.ReadFromTarget(Worker(), e, rmt);
                Assert.Empty(Database.SearchLockouts.FrequenciesList);
                rmt.Command("LOF,01625500", true);
                rmt.Command("LOF,01455000", true);
                Database.SearchLockouts.ReadFromTarget(Worker(), e, rmt);
                // The lockouts come back as 145.5 then 162.55, the reverse of the order they were
                // added.
                Assert.Equal(new[] { "145.5000", "162.5500" }, Database.SearchLockouts.FrequenciesList.ConvertAll(f => f.ToString()));
                rmt.Close();
            }
        }
    }
}
