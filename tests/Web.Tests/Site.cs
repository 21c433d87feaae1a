/*
 * Starts the site under test by running the repository's start script through bash on two ports
 * picked free, with a data directory of its own under the temp path, and blocks until a page
 * answers 200. xUnit creates one instance for the "site" collection through SiteCollection, so
 * every test class in that collection shares one server and one database, and rows seeded by one
 * class stay visible to the others. Tests talk to the site through Send, Get and Post, which give
 * each account its own HttpClient, and seed or read the database file through Sql and Query.
 * Dispose kills the process tree and removes the data directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// Runs the start command on a free port with a fresh database for the tests of a collection,
    /// and stops it afterwards.
    /// </summary>
    public sealed class Site : IDisposable
    {
        /// <summary>
        /// Default account for Send, Get and Post, sent in the X-Remote-User header; the verbatim
        /// string keeps a single backslash between domain and name.
        /// </summary>
        public const string Admin = @"LOCAL\admin";
        /// <summary>
        /// Computed once, when the type is first used; the start script, the loader executable and
        /// the database tools are all found relative to it.
        /// </summary>
        public static readonly string Root = FindRoot();
        /// <summary>
        /// A new GUID in N format per instance, so separate fixtures get separate databases; the
        /// script gets it as WEB_DATA_DIR, and Sql and Query expect web.db inside it.
        /// </summary>
        public readonly string DataDir = Path.Combine(Path.GetTempPath(), "web-tests-" + Guid.NewGuid().ToString("N"));
        private readonly Process server;
        /// <summary>
        /// Used only for the readiness poll and as the source of BaseAddress for the per-account
        /// clients; its requests carry no X-Remote-User header.
        /// </summary>
        private readonly HttpClient http = NewClient();
        // One browser per account: each keeps its own session cookie.
        private readonly System.Collections.Generic.Dictionary<string, HttpClient> browsers = new System.Collections.Generic.Dictionary<string, HttpClient>();
        /// <summary>
        /// Collects the server's stdout and stderr from handler threads, hence the locks; its text
        /// goes into the exception when startup fails.
        /// </summary>
        private readonly StringWriter log = new StringWriter();

        public Site()
        {
            // One port becomes the HTTP base address, the other is handed to the script as
            // FCGI_PORT.
            int port = FreePort(), fcgiPort = FreePort();
            // Output is redirected so it can be read asynchronously below; an unread redirected
            // pipe that fills up would block the server's writes.
            var start = new ProcessStartInfo("bash", Path.Combine(Root, "start")) { RedirectStandardOutput = true, RedirectStandardError = true };
            start.Environment["PORT"] = port.ToString();
            start.Environment["FCGI_PORT"] = fcgiPort.ToString();
            start.Environment["WEB_DATA_DIR"] = DataDir;
            server = Process.Start(start);
            // Handlers are attached before BeginOutputReadLine and BeginErrorReadLine start
            // raising them; e.Data is null when a stream closes, which just writes an empty line.
            server.OutputDataReceived += (s, e) => { lock (log) log.WriteLine(e.Data); };
            server.ErrorDataReceived += (s, e) => { lock (log) log.WriteLine(e.Data); };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            http.BaseAddress = new Uri("http://127.0.0.1:" + port + "/");
            // Polls every half second for up to eight minutes, then gives up with the collected
            // log.
            DateTime until = DateTime.Now.AddMinutes(8);
            while (true)
            {
                // Checked first in each round so a script that exits early fails at once with its
                // output instead of after the whole timeout.
                if (server.HasExited) throw new Exception("The start command stopped:\n" + log);
                try
                {
                    // Any status but 200 keeps polling; a refused connection or a request timeout
                    // comes out of .Result as an AggregateException, which is swallowed so the
                    // loop retries.
                    if (http.GetAsync("ConfigurePlugin.aspx").Result.StatusCode == HttpStatusCode.OK) break;
                }
                catch (AggregateException) { }
                if (DateTime.Now > until) throw new TimeoutException("The site did not answer:\n" + log);
                Thread.Sleep(500);
            }
        }

        /// <summary>Runs T-SQL on the site's database through the stand-in's loader.</summary>
        public void Sql(string tsql)
        {
            // The script file lives inside the data directory, so it is removed with that
            // directory in Dispose rather than here.
            string file = Path.Combine(DataDir, Guid.NewGuid().ToString("N") + ".sql");
            File.WriteAllText(file, tsql);
            // The loader runs under mono with the database path and the script path; ArgumentList
            // passes each as one argument even if it holds spaces.
            var run = Process.Start(new ProcessStartInfo("mono") { ArgumentList = { Path.Combine(Root, "out/site/bin/SqlServerStandIn.exe"), Path.Combine(DataDir, "web.db"), file }, RedirectStandardOutput = true, RedirectStandardError = true });
            string output = run.StandardOutput.ReadToEnd() + run.StandardError.ReadToEnd();
            run.WaitForExit();
            // A nonzero exit fails the calling test, with the loader's stdout and stderr as the
            // message.
            Assert.True(run.ExitCode == 0, output);
        }

        /// <summary>Reads the site's database file directly (sqlite3): the first column of the first row.</summary>
        public string Query(string sql)
        {
            // Goes straight to web.db through the sqlite3 command-line tool, so queries use SQLite
            // syntax, such as || to join several values into one "a|b|c" answer, even though Sql
            // takes T-SQL.
            var run = Process.Start(new ProcessStartInfo("sqlite3") { ArgumentList = { Path.Combine(DataDir, "web.db"), sql }, RedirectStandardOutput = true, RedirectStandardError = true });
            string output = run.StandardOutput.ReadToEnd().Trim();
            // Waits at most 30 seconds; a timeout or a nonzero exit fails the test with stderr.
            Assert.True(run.WaitForExit(30000) && run.ExitCode == 0, run.StandardError.ReadToEnd());
            // Only the first line is returned: several rows yield the first, and no rows yield an
            // empty string, since "".Split gives one empty element.
            return output.Split('\n')[0];
        }

        /// <summary>
        /// Each distinct account string gets its own HttpClient, created on first use and kept for
        /// the fixture's life, so cookies the site sets for one account are sent back only for it.
        /// Keys compare case-sensitively, so "LOCAL\x" and "local\x" get separate clients.
        /// Redirects are never followed, so callers can read Headers.Location; the call blocks on
        /// .Result.
        /// </summary>
        public HttpResponseMessage Send(HttpMethod method, string path, string user = Admin, HttpContent content = null)
        {
            var request = new HttpRequestMessage(method, path) { Content = content };
            request.Headers.Add("X-Remote-User", user);
            HttpClient browser;
            lock (browsers)
                if (!browsers.TryGetValue(user, out browser))
                {
                    browsers[user] = browser = NewClient();
                    browser.BaseAddress = http.BaseAddress;
                }
            return browser.SendAsync(request).Result;
        }

        /// <summary>GETs a page that must answer 200 and returns its text.</summary>
        public string Get(string path, string user = Admin)
        {
            // The body is read before the assertion so a failure shows the path, the numeric
            // status and the page text.
            var response = Send(HttpMethod.Get, path, user);
            string body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.StatusCode == HttpStatusCode.OK, $"{path}: {(int)response.StatusCode}\n{body}");
            return body;
        }

        /// <summary>POSTs a form as the page's script does and returns the answer's text, whatever its status.</summary>
        public string Post(string path, System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> form, string user = Admin)
        {
            // No status check: callers assert on the text, including error messages the site
            // answers with.
            return Send(HttpMethod.Post, path, user, new FormUrlEncodedContent(form)).Content.ReadAsStringAsync().Result;
        }

        /// <summary>Fails with node's message when the script does not parse.</summary>
        public static void AssertParses(string script, string name = "")
        {
            // The .cjs extension makes node treat the file as a CommonJS script rather than a
            // module, and --check only parses it without running anything.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cjs");
            File.WriteAllText(file, script);
            var node = Process.Start(new ProcessStartInfo("node", "--check " + file) { RedirectStandardError = true });
            string error = node.StandardError.ReadToEnd();
            node.WaitForExit();
            // Deleted before the assertion, so a failing check leaves no file behind.
            File.Delete(file);
            Assert.True(node.ExitCode == 0, name + error);
        }

        public void Dispose()
        {
            // Kill(true) ends the whole process tree, since the server started by bash would
            // otherwise outlive it; InvalidOperationException, thrown when the process has already
            // exited, is ignored.
            try { server.Kill(true); } catch (InvalidOperationException) { }
            // Waits up to ten seconds so the server releases its files before the directory is
            // deleted; an IOException from files still in use is ignored and leaves the directory
            // behind.
            server.WaitForExit(10000);
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }

        private static HttpClient NewClient()
        {
            // No client follows redirects, which the tests rely on to assert on Location headers;
            // each handler keeps its own cookies, and requests time out after two minutes.
            return new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { Timeout = TimeSpan.FromMinutes(2) };
        }

        private static int FreePort()
        {
            // Port 0 on loopback lets the operating system pick a free port; the listener is
            // stopped at once and only the number is kept.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string FindRoot()
        {
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Web.csproj"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }

    /// <summary>
    /// Classes marked [Collection("site")] join this collection; ICollectionFixture makes xUnit
    /// create one Site for all of them and dispose it after the last test.
    /// </summary>
    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<Site> { }
}
