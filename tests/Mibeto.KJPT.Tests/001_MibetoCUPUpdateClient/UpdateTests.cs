using System;
using System.Configuration;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    /// <summary>
    /// The replacement CUP update service, started as a program of its own over a release folder at a
    /// free port of this machine (in the test's process, Mono's HTTP listener made SQLite report the
    /// database locked), and the programs that ask it, run as a user runs them: from a folder of their
    /// own, with their own config, whose update service endpoint is moved to this service.
    /// </summary>
    public sealed class CupUpdateService : IDisposable
    {
        public const string Project = "SCSBA1B14EF54CAD8FD29309E59A239A";
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        public readonly string Address;
        private readonly Process host;

        public CupUpdateService(string release)
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Address = "http://localhost:" + ((IPEndPoint)free.LocalEndpoint).Port + "/CUP/UpdateService.svc";
            free.Stop();
            host = Start(Path.Combine(Bin, "CUPUpdateService.exe"), "\"" + release + "\" " + Address);
            host.StandardOutput.ReadLine(); // it names its address once it listens
        }

        private static Process Start(string program, string arguments)
        {
            bool mono = Type.GetType("Mono.Runtime") != null;
            ProcessStartInfo start = new ProcessStartInfo(mono ? "mono" : program, (mono ? "\"" + program + "\" " : "") + arguments) { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Path.GetDirectoryName(program) };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(start);
        }

        /// <summary>A program's config of the test folder with the update service's address moved here.</summary>
        public string Config(string config)
        {
            return File.ReadAllText(Path.Combine(Bin, config)).Replace("http://localhost:8080/CUP/UpdateService.svc", Address);
        }

        /// <summary>
        /// Copies the program, its config and the files it needs from the test folder into folder, runs it
        /// there and answers its exit code and output.
        /// </summary>
        public string Run(string folder, string arguments, string exe, params string[] files)
        {
            foreach (string file in files.Concat(new[] { exe }))
            {
                File.Copy(Path.Combine(Bin, file), Path.Combine(folder, file), true);
            }
            File.WriteAllText(Path.Combine(folder, exe + ".config"), Config(exe + ".config"));
            using (Process program = Start(Path.Combine(folder, exe), arguments))
            {
                string output = program.StandardOutput.ReadToEnd();
                program.WaitForExit();
                return program.ExitCode + " " + output;
            }
        }

        /// <summary>
        /// The largest array that the binding of a program's update service endpoint reads: Mono reads
        /// past the reader quotas, the .NET Framework refuses what exceeds them.
        /// </summary>
        public static int ArrayQuota(string exe)
        {
            ServiceModelSectionGroup model = ServiceModelSectionGroup.GetSectionGroup(ConfigurationManager.OpenExeConfiguration(Path.Combine(Bin, exe)));
            BasicHttpBinding binding = new BasicHttpBinding();
            model.Bindings.BasicHttpBinding.Bindings[model.Client.Endpoints[0].BindingConfiguration].ApplyConfiguration(binding);
            return binding.ReaderQuotas.MaxArrayLength;
        }

        public void Dispose()
        {
            host.Kill();
            host.Dispose();
        }
    }

    public class CupUpdaterTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "CupUpdaterTests_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        [Fact]
        public void TheUpdaterFetchesTheChangedFilesThenRecordsThemAndTheNewVersion()
        {
            string program = Path.Combine(dir, "program");
            string release = Path.Combine(dir, "release");
            string cup = Path.Combine(program, "DAL", "CUP.db");
            Directory.CreateDirectory(Path.Combine(program, "DAL"));
            File.Copy(Path.Combine(CupUpdateService.Bin, "DAL", "CUP.db"), cup);
            Directory.CreateDirectory(Path.Combine(release, CupUpdateService.Project, "Modules"));
            File.WriteAllText(Path.Combine(release, CupUpdateService.Project, "version"), "2");
            byte[] module = Enumerable.Range(0, 120000).Select(i => (byte)(i * 13)).ToArray();
            File.WriteAllBytes(Path.Combine(release, CupUpdateService.Project, "Modules", "m.dll"), module);

            // the module comes in three pieces of up to 51200 bytes
            Assert.True(CupUpdateService.ArrayQuota("Mibeto.CUP.UpdateClient.exe") >= 51200);
            using (CupUpdateService service = new CupUpdateService(release))
            {
                string[] files = { "Mibeto.UpdateClient.dll", "OnlineInstallOrange2.exe", "System.Data.SQLite.dll", "SQLite.Interop.dll" };
                string run = service.Run(program, "", "Mibeto.CUP.UpdateClient.exe", files);
                Assert.True(run.StartsWith("0 "), run);
                // SQLite finds its native library beside it in a domain based on the test folder without shadow copies
                AppDomain domain = AppDomain.CreateDomain("cupdb", null, new AppDomainSetup { ApplicationBase = CupUpdateService.Bin });
                CupDbReader db = (CupDbReader)domain.CreateInstanceFromAndUnwrap(Path.Combine(CupUpdateService.Bin, "Mibeto.KJPT.Tests.dll"), typeof(CupDbReader).FullName);
                Assert.Equal(module, File.ReadAllBytes(Path.Combine(program, "Modules", "m.dll")));
                Assert.Equal("2", db.Query(cup, "select BBH from UC_RJBBGL where QYBZ = '1'"));
                Assert.Equal(CupUpdateService.Project + @"\Modules\m.dll", db.Query(cup, "select ZJ from UC_WLWJMX where MD5 = '" + BitConverter.ToString(MD5.Create().ComputeHash(module)).Replace("-", "") + "'"));
                Assert.Equal(@"Modules\m.dll", db.Query(cup, "select KHDWJLJ from UC_RJBBMX where BBH = '2'"));

                // the same version again: nothing more to fetch or record
                Assert.StartsWith("0 ", service.Run(program, "", "Mibeto.CUP.UpdateClient.exe", files));
                Assert.Equal("1", db.Query(cup, "select count(*) from UC_RJBBMX"));
            }
        }
    }

    /// <summary>Reads the program's CUP.db, inside the test's AppDomain.</summary>
    public class CupDbReader : MarshalByRefObject
    {
        public string Query(string db, string sql)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + db))
            {
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                    return Convert.ToString(cmd.ExecuteScalar());
            }
        }
    }
}
