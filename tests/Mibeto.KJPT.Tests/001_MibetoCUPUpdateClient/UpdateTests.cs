using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.ServiceModel;
using OnlineInstallOrange2.UpdateService;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    /// <summary>
    /// Runs the updater in its own AppDomain, whose base folder (a temp folder) is the program's folder
    /// and holds the shipped DAL\CUP.db, against the replacement update service started as a program of
    /// its own over a release folder (in the same process, Mono's HTTP listener made SQLite report the
    /// database locked). The updater reaches it through a binding given in code: under Mono, WCF fails
    /// to look endpoints up by configuration in a process that has loaded WPF assemblies.
    /// </summary>
    public class CupUpdaterTests : IDisposable
    {
        private const string Project = "SCSBA1B14EF54CAD8FD29309E59A239A";
        private readonly string dir = Path.Combine(Path.GetTempPath(), "CupUpdaterTests_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        [Fact]
        public void TheUpdaterFetchesTheChangedFilesThenRecordsThemAndTheNewVersion()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string program = Path.Combine(dir, "program") + Path.DirectorySeparatorChar;
            string release = Path.Combine(dir, "release");
            Directory.CreateDirectory(program + "DAL");
            // the same path text as SQLiteHelper's, so it names the same file on every system
            File.Copy(Path.Combine(bin, "DAL", "CUP.db"), program + @"DAL\CUP.db");
            Directory.CreateDirectory(Path.Combine(release, Project, "Modules"));
            File.WriteAllText(Path.Combine(release, Project, "version"), "2");
            byte[] module = Enumerable.Range(0, 120000).Select(i => (byte)(i * 13)).ToArray();
            File.WriteAllBytes(Path.Combine(release, Project, "Modules", "m.dll"), module);

            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string address = "http://localhost:" + ((IPEndPoint)free.LocalEndpoint).Port + "/CUP/UpdateService.svc";
            free.Stop();
            string service = Path.Combine(bin, "CUPUpdateService.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            ProcessStartInfo start = new ProcessStartInfo(mono ? "mono" : service, (mono ? "\"" + service + "\" " : "") + "\"" + release + "\" " + address) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process host = Process.Start(start))
            {
                try
                {
                    host.StandardOutput.ReadLine(); // it names its address once it listens
                    AppDomain domain = AppDomain.CreateDomain("cupupdater", null, new AppDomainSetup { ApplicationBase = program });
                    CupUpdaterRunner runner = (CupUpdaterRunner)domain.CreateInstanceFromAndUnwrap(Path.Combine(bin, "Mibeto.KJPT.Tests.dll"), typeof(CupUpdaterRunner).FullName);

                    Assert.Equal(0, runner.Update(address));
                    Assert.Equal(module, File.ReadAllBytes(program + "Modules" + Path.DirectorySeparatorChar + "m.dll"));
                    Assert.Equal("2", runner.Query("select BBH from UC_RJBBGL where QYBZ = '1'"));
                    Assert.Equal(Project + @"\Modules\m.dll", runner.Query("select ZJ from UC_WLWJMX where MD5 = '" + BitConverter.ToString(MD5.Create().ComputeHash(module)).Replace("-", "") + "'"));
                    Assert.Equal(@"Modules\m.dll", runner.Query("select KHDWJLJ from UC_RJBBMX where BBH = '2'"));

                    // the same version again: nothing more to fetch or record
                    Assert.Equal(0, runner.Update(address));
                    Assert.Equal("1", runner.Query("select count(*) from UC_RJBBMX"));
                }
                finally
                {
                    host.Kill();
                }
            }
        }
    }

    /// <summary>Runs the updater and reads its CUP.db, inside the test's AppDomain.</summary>
    public class CupUpdaterRunner : MarshalByRefObject
    {
        public int Update(string address)
        {
            using (UpdateServiceClient client = new UpdateServiceClient(new BasicHttpBinding() { MaxReceivedMessageSize = int.MaxValue }, new EndpointAddress(address)))
            {
                return Mibeto.CUP.UpdateClient.Program.Update(client);
            }
        }

        public string Query(string sql)
        {
            using (SQLiteConnection conn = new SQLiteConnection(@"Data Source=" + AppDomain.CurrentDomain.BaseDirectory + @"DAL\CUP.db"))
            {
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                    return Convert.ToString(cmd.ExecuteScalar());
            }
        }
    }
}
