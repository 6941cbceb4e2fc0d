using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using RalmelinStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace jalvevan.Tests
{
    /// <summary>
    /// Starts the service stand-in on a free port with a fresh copy of the seed, points the
    /// client's setting at it and runs the tests from a work folder of their own.
    /// </summary>
    public class StubFixture : IDisposable
    {
        public readonly StubServer Server;
        public readonly string WorkDir;

        public StubFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = new StubServer(new Service(Path.Combine(Path.GetDirectoryName(typeof(StubFixture).Assembly.Location), "seed.xml")), port);
            Server.Start();
            Type settings = typeof(jalvevan.Form1).Assembly.GetType("jalvevan.Properties.Settings");
            ApplicationSettingsBase defaults = (ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null);
            defaults["jalvevan_com_garvavia_firewall_RALMELIN"] = Server.Url;
            WorkDir = Path.Combine(Path.GetTempPath(), "jalvevan-tests-" + port);
            Directory.CreateDirectory(WorkDir);
            Directory.SetCurrentDirectory(WorkDir);
            Directory.CreateDirectory(@"C:\jalvevan\tempdir\");
        }

        public Service Service { get { return Server.Service; } }

        /// <summary>Writes the client's config file as Login Setup leaves it.</summary>
        public void WriteConfig(string username, string password)
        {
            File.WriteAllText(@"C:\jalvevan\jalvevan.config", "<config><login><username>" + username
                + "</username><password>" + password + "</password></login></config>");
        }

        /// <summary>Saves the login as Login Setup does and logs in with Form1's Log In.</summary>
        public Form1 LogIn(string username, string password)
        {
            WriteConfig(username, password);
            Form1 main = new Form1();
            Ui.Click(main, "Button1Click");
            return main;
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    [CollectionDefinition("stub")]
    public class StubCollection : ICollectionFixture<StubFixture>
    {
    }

    public static class Seed
    {
        public const string Admin = "admin@smithlaw.example";
        public const string AdminPass = "adminpass";
        public const string Requestor = "jane@smithlaw.example";
        public const string RequestorPass = "janepass";
        // The one requestor of a firm with no attorneys or frequent documents yet.
        public const string NewFirmRequestor = "nora@newfirm.example";
        public const string NewFirmRequestorPass = "norapass";
    }
}
