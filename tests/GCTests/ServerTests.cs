/*
 * Tests the update-server client against a local HTTP server that serves a stubs/update_server
 * folder. UpdateServer is shared by every test in a class through IClassFixture. It finds that
 * folder, starts Python's http.server on a free loopback port, and waits until the port accepts
 * connections. It then publishes the base URL in the GC_UPDATE_SERVER environment variable, and
 * Dispose clears the variable and kills the process. The tests turn the callback-based firmware
 * download into a task and compare what arrives with the file on disk.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using GC.Versioning;
using Xunit;

namespace GCTests
{
    // Serves stubs/update_server with python3 -m http.server on a free loopback port
    public sealed class UpdateServer : IDisposable
    {
        /// <summary>
        /// Absolute path of the served folder. Tests read their expected bytes and names from it.
        /// </summary>
        public readonly string Root;
        private readonly Process process;

        public UpdateServer()
        {
            Root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries one parent at a time until it finds a directory
            // holding stubs/update_server. TrimEnd drops a trailing separator so that
            // GetDirectoryName returns the parent rather than the same folder.
            while (!Directory.Exists(Path.Combine(Root, "stubs", "update_server")))
                Root = Path.GetDirectoryName(Root.TrimEnd(Path.DirectorySeparatorChar));
            Root = Path.Combine(Root, "stubs", "update_server");

            // Binding port 0 lets the operating system pick a free port. The listener is stopped
            // at once so that Python can bind the same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            process = Process.Start(new ProcessStartInfo("python3", $"-m http.server {port} --bind 127.0.0.1 --directory \"{Root}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // Tries to connect up to 100 times, 100 ms apart, which is about ten seconds. If no
            // attempt succeeds, the constructor still returns and the tests fail on their own
            // requests.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            Environment.SetEnvironmentVariable("GC_UPDATE_SERVER", $"http://127.0.0.1:{port}/");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("GC_UPDATE_SERVER", null);
            process.Kill();
            process.WaitForExit();
        }
    }

    public class ServerTests : IClassFixture<UpdateServer>
    {
        private readonly UpdateServer server;

        public ServerTests(UpdateServer server)
        {
            this.server = server;
        }

        private static Task<AsyncCompletedEventArgs> DownloadFirmware(string file, string location)
        {
            var done = new TaskCompletionSource<AsyncCompletedEventArgs>();
            // The completion callback hands its event args to the awaiting test. TrySetResult
            // ignores any later call instead of throwing.
            Server.DownloadFirmwareFile(file, location, (s, e) => done.TrySetResult(e));
            return done.Task;
        }

        [Fact]
        public async Task GetAppFileName_ReadsSwVersionTxt()
        {
            Assert.Equal("GC-Configurator_v1.0.1.zip", await Server.GetAppFileName());
        }

        [Fact]
        public async Task DownloadFirmwareFile_ArrivesWhole()
        {
            string file = await Server.GetFirmwareFileName();
            string location = Path.GetTempFileName();
            try
            {
                var e = await DownloadFirmware(file, location);
                Assert.Null(e.Error);
                // The downloaded bytes must equal the copy of that firmware file under the served
                // fw folder.
                Assert.Equal(File.ReadAllBytes(Path.Combine(server.Root, "fw", file)), File.ReadAllBytes(location));
            }
            finally
            {
                File.Delete(location);
            }
        }

        [Fact]
        public async Task MissingFile_GivesEmptyNameAndDownloadError()
        {
            // A language code with no manual on the server gives an empty name rather than an
            // exception.
            Assert.Equal("", await Server.GetManualFileName("XX"));
            string location = Path.GetTempFileName();
            try
            {
                // A download of a file the server lacks reports a WebException through the event
                // args' Error.
                Assert.IsType<WebException>((await DownloadFirmware("missing_v0.0.0.bin", location)).Error);
            }
            finally
            {
                File.Delete(location);
            }
        }
    }
}
