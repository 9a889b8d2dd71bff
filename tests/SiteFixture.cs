using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// Each site is built and started once through start.sh; two builds of the library at once would
// collide, so the test classes run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mobile.Tests
{
    /// <summary>
    /// Starts one site with the README's start script on a free loopback port and stops it after.
    /// </summary>
    public abstract class SiteFixture : IDisposable
    {
        private readonly Process process;

        public Uri BaseAddress { get; private set; }

        protected SiteFixture(string site, string firstPage)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "start.sh")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));

            var start = new ProcessStartInfo("bash", "start.sh " + site + " " + port)
            {
                WorkingDirectory = root,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            process = Process.Start(start);
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            BaseAddress = new Uri("http://127.0.0.1:" + port + "/");

            // The first request also compiles the page, so it may take a while.
            var deadline = DateTime.UtcNow.AddMinutes(3);
            using (var client = NewClient())
            {
                while (true)
                {
                    Assert.False(process.HasExited, site + " did not start");
                    try
                    {
                        if (client.GetAsync(firstPage).Result.StatusCode == HttpStatusCode.OK)
                            break;
                    }
                    catch (AggregateException) { }
                    Assert.True(DateTime.UtcNow < deadline, site + " did not answer");
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// A client of its own keeps its own cookies, so it is one visitor with one session.
        /// </summary>
        public HttpClient NewClient()
        {
            var handler = new HttpClientHandler { CookieContainer = new CookieContainer() };
            return new HttpClient(handler) { BaseAddress = BaseAddress, Timeout = TimeSpan.FromMinutes(2) };
        }

        public string Get(string path)
        {
            using (var client = NewClient())
                return Get(client, path);
        }

        public static string Get(HttpClient client, string path)
        {
            var response = client.GetAsync(path).Result;
            var body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, path + ": " + (int)response.StatusCode + "\n" + body);
            return body;
        }

        public void Dispose()
        {
            // TERM lets the script stop nginx and Mono before it exits.
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit(30000);
        }
    }

    public class MobileWebFixture : SiteFixture
    {
        public MobileWebFixture() : base("003_MobileWeb", "MobilePage/SimplePage.aspx") { }
    }

    [CollectionDefinition("MobileWeb")]
    public class MobileWebCollection : ICollectionFixture<MobileWebFixture> { }

    /// <summary>
    /// Base of the 003 page tests, which share one running site.
    /// </summary>
    public abstract class MobileWebPageTests
    {
        protected readonly MobileWebFixture site;

        protected MobileWebPageTests(MobileWebFixture site)
        {
            this.site = site;
        }
    }

    public class FirstWebApplicationFixture : SiteFixture
    {
        public FirstWebApplicationFixture() : base("002_MobileFirstWebApplication", "Default.aspx") { }
    }

    [CollectionDefinition("FirstWebApplication")]
    public class FirstWebApplicationCollection : ICollectionFixture<FirstWebApplicationFixture> { }
}
