using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace SelraRio.Tests
{
    /// <summary>
    /// Starts the web API server stand-in (stubs/ApiServer) on a free loopback port; Use() points
    /// API.Api at it, with the token encrypted as Setting.cfg holds it, and drops the lists cached from another server. API.Api is static: test
    /// classes that use it share [Collection("Api")] and call Use() in their constructor.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        public const string Token = "test-token";
        readonly Process server;
        public string BaseUrl { get; }

        public ServerFixture()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory, exe;
            while ((exe = Path.Combine(dir, "stubs", "ApiServer", "bin", "Debug", "net48", "ApiServer.exe")) != null && !File.Exists(exe))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar)) ?? throw new FileNotFoundException("ApiServer.exe");
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            bool mono = Type.GetType("Mono.Runtime") != null;
            server = Process.Start(new ProcessStartInfo(mono ? "/usr/bin/mono" : exe, (mono ? "\"" + exe + "\" " : "") + port + " " + Token)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true,
            });
            var ready = server.StandardOutput.ReadLineAsync();
            if (!ready.Wait(TimeSpan.FromSeconds(30)) || ready.Result == null)
            {
                Dispose(); // no Dispose follows a constructor that throws: a server left running would outlive the test run
                throw new InvalidOperationException("ApiServer did not start");
            }
            BaseUrl = "http://127.0.0.1:" + port + "/";
        }

        public void Use()
        {
            API.Api.BaseUrl = BaseUrl;
            API.Api.Token = rdsControls.General.Encrypt(Token);
            API.Api.ClientConnectionId = null;
            // Another server: the lists the program caches from the last one go (a property another test made).
            BusinessLogic.GoodPropertyManager.PropertyList = null;
            BusinessLogic.TypesManager.TypesAllList = null;
            BusinessLogic.TypesManager.TypesList = null;
            // The active periods are read again from this server (another class may have opened a period or begun a count on its own).
            BusinessLogic.PeriodManager.PeriodsAllList = null;
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            server.Dispose();
        }
    }
}
