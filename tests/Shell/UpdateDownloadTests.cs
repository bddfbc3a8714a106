/*
 * Tests the main window's download-updates handler against a real HTTP server on loopback that
 * serves a temporary folder. The test builds a versioned folder holding a description, a file list
 * of name|size lines and three files. One of those files is a compiled executable that writes a
 * marker file when it runs, and the local updates folder already holds one of the listed names. It
 * points the UpdateServer registry value at the server, invokes the private click handler and
 * answers the Yes and OK prompts. It then waits for the main window to dispose itself and for the
 * marker to appear, and cleanup in finally kills the server and removes both folders and the
 * registry value.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.CSharp;
using Microsoft.Win32;
using talleNia.Base;
using talleNia.Tests.Database;
using Screen = talleNia.Tests.Operations.Screen;
using talleNia.Windows;
using Xunit;
using static talleNia.Tests.Configs.Dialogs;

namespace talleNia.Tests.Shell
{
    /// <summary>"Check for updates" from the main window, against update lists served from a folder on this machine.</summary>
    [Collection("Database")]
    public class UpdateDownloadTests
    {
        private readonly DatabaseFixture db;
        public UpdateDownloadTests(DatabaseFixture db) { this.db = db; }

        [Fact]
        public void ListedFilesAreFetchedSkippingTheOnesAlreadyDownloadedThenTheUpdateManagerRuns()
        {
            ApplicationBase app = TestApp.Start(db);
            // A GUID-named temp folder becomes the server's root, so runs do not share files.
            string version = app.ApplicationSettings.Version, site = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // The served folder matches the URL path updates/StockControl/ plus the program's
            // version folder.
            string served = Path.Combine(site, "updates", "StockControl", version), marker = Path.Combine(site, "ran");
            // Downloads are expected under the program's current directory in updates/<version>.
            string local = Path.Combine(app.ApplicationSettings.currentDirectory, "updates", version);
            Directory.CreateDirectory(served);
            // The update manager the vendor ships: here a program that leaves a marker when it runs.
            var options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(served, "updatemanager.exe") };
            // Compile errors fail the test here rather than later as a missing marker.
            Assert.False(new CSharpCodeProvider().CompileAssemblyFromSource(options,
                "class P { static void Main() { System.IO.File.WriteAllText(@\"" + marker + "\", \"\"); } }").Errors.HasErrors);
            File.WriteAllText(Path.Combine(served, "package.zip"), "new package");
            File.WriteAllText(Path.Combine(served, "notes.txt"), "new notes");
            File.WriteAllText(Path.Combine(served, "description.lst"), "A new version is out.\n");
            // Sizes are byte counts: "new package" is 11 bytes, "new notes" 9, and the
            // executable's size is read from the compiled file.
            File.WriteAllText(Path.Combine(served, "fileUpdateList.lst"), "package.zip|11\nnotes.txt|9\nupdatemanager.exe|" + new FileInfo(options.OutputAssembly).Length + "\n");
            Directory.CreateDirectory(local);
            // This local text differs from the served copy, so finding it unchanged afterwards
            // shows that an existing file is not fetched again.
            File.WriteAllText(Path.Combine(local, "notes.txt"), "downloaded before");

            // Binding to port 0 lets the system choose a free port, which is read and then
            // released for the server.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Python's http.server module serves the site folder on that port, with its output
            // redirected away from the test console.
            Process server = Process.Start(new ProcessStartInfo("python3", "-m http.server --bind 127.0.0.1 " + port) { WorkingDirectory = site, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ApplicationSettings.RegistryKey))
            {
                // The URL stops at the StockControl folder, one level above the version folder.
                key.SetValue("UpdateServer", "http://127.0.0.1:" + port + "/updates/StockControl/");
                key.SetValue("showConfig", "False");
            }
            try
            {
                // Waits up to 50 × 100 ms, about 5 s, for the server to accept a connection; on
                // timeout the loop ends silently and later asserts fail.
                for (int i = 0; i < 50 && !Answers(port); i++) System.Threading.Thread.Sleep(100);
                // The main window as the program builds it; not shown, since showing it logs a user in
                // (asking when the test database holds several) and the update check needs only the window.
                mainform host = new mainform(new ApplicationLoadingWindow());
                // The Yes answer is set up before the handler is invoked, since the handler raises
                // that question.
                Screen.Answer(question => ClickButton(question, "Yes"));
                // The private click handler is called by reflection with a null sender.
                typeof(mainform).GetMethod("btnDownloadUpdate_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host, new object[] { null, EventArgs.Empty });
                // The completion message is answered only after the handler has returned.
                Screen.Answer(done => ClickButton(done, "OK"));
                // Pumps messages for up to 200 × 50 ms, about 10 s, until the main window has
                // disposed itself.
                for (int i = 0; i < 200 && !host.IsDisposed; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                Assert.True(host.IsDisposed);
                // The update manager runs as its own process, so the marker is polled for up to 10
                // s.
                for (int i = 0; i < 100 && !File.Exists(marker); i++) System.Threading.Thread.Sleep(100);
                Assert.True(File.Exists(marker));
                Assert.Equal("new package", File.ReadAllText(Path.Combine(local, "package.zip")));
                Assert.Equal("downloaded before", File.ReadAllText(Path.Combine(local, "notes.txt")));
            }
            finally
            {
                server.Kill();
                Directory.Delete(site, true);
                // Deletes the whole local updates folder, not just the version folder.
                Directory.Delete(Path.GetDirectoryName(local), true);
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ApplicationSettings.RegistryKey)) key.DeleteValue("UpdateServer", false);
            }
        }

        private static bool Answers(int port)
        {
            // True as soon as a TCP connection succeeds; a refused connection throws
            // SocketException, which gives false.
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }
    }
}
