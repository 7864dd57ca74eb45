using System;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    /// <summary>
    /// Runs Mibeto.UpdateClient.Common in its own AppDomain, whose base folder (a temp folder) is the
    /// client's folder: it holds a copy of the shipped DAL\CUP.db, and the domain reads the client's
    /// config with the CUP update service's address moved to the replacement service, which answers
    /// from a release folder holding version 2 of the client's project and one update parameter.
    /// One AppDomain serves the whole class: under Mono, one AppDomain a test (each loading and
    /// unloading SQLite) brought the test host down.
    /// </summary>
    public class UpdateClientFixture : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "cup" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        private readonly CupUpdateService service;
        public readonly UpdateClientRunner Runner;

        public UpdateClientFixture()
        {
            Directory.CreateDirectory(dir + "DAL");
            Directory.CreateDirectory(dir + "release" + Path.DirectorySeparatorChar + CupUpdateService.Project);
            // the same path text as SQLiteHelper's, so it names the same file on every system
            File.Copy(Path.Combine(CupUpdateService.Bin, "DAL", "CUP.db"), dir + @"DAL\CUP.db");
            File.WriteAllText(dir + "release" + Path.DirectorySeparatorChar + CupUpdateService.Project + Path.DirectorySeparatorChar + "version", "2");
            File.WriteAllText(dir + "release" + Path.DirectorySeparatorChar + "US_CSGL.txt", "ZJ_CSLXGL\tSCSJ\tSCBYSJ\nCSLX0000000000000000000UPSCSB001\t2.1\thttp://localhost/setup.exe\n");
            service = new CupUpdateService(dir + "release");
            File.WriteAllText(dir + "Mibeto.KJPT.Client.exe.config", service.Config("Mibeto.KJPT.Client.exe.config"));
            AppDomain domain = AppDomain.CreateDomain("cup", null, new AppDomainSetup { ApplicationBase = dir, ConfigurationFile = dir + "Mibeto.KJPT.Client.exe.config" });
            // Mono's WCF looks the configured contract up in the domain's assemblies in load order, reading
            // the types of each; the library goes first, before this assembly and what other domains resolved
            // through it (the entities, whose WPF types do not load under Mono)
            domain.Load(AssemblyName.GetAssemblyName(Path.Combine(CupUpdateService.Bin, "Mibeto.UpdateClient.dll")));
            // loaded from the test folder, so the code and the SQLite library come from there too
            Runner = (UpdateClientRunner)domain.CreateInstanceFromAndUnwrap(Path.Combine(CupUpdateService.Bin, "Mibeto.KJPT.Tests.dll"), typeof(UpdateClientRunner).FullName);
        }

        public void Dispose()
        {
            service.Dispose();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }
    }

    public class UpdateClientCommonTests : IClassFixture<UpdateClientFixture>
    {
        private readonly UpdateClientRunner runner;

        public UpdateClientCommonTests(UpdateClientFixture fixture)
        {
            runner = fixture.Runner;
        }

        [Fact]
        public void LocalVersionIsTheEnabledRecordOfTheProject()
        {
            runner.Sql("insert into UC_RJBBGL values ('R1', 3, '', '0', 'PROJ1'), ('R2', 7, '', '1', 'PROJ1'), ('R3', 9, '', '1', 'PROJ2')");

            Assert.Equal(7L, runner.GetLocalSoftWareVersion("PROJ1"));
            Assert.Null(runner.GetLocalSoftWareVersion("PROJ3"));
        }

        [Fact]
        public void TheClientsUpdateCheckAsksTheServiceThroughTheClientsConfig()
        {
            // as Commons' CheckVersion: the shipped record is version 1 of the client's project
            // (Common.strSBGXXm), the release holds version 2
            Assert.True(runner.CheckUpdate(CupUpdateService.Project));
            Assert.Equal(2L, runner.ServerVersion(CupUpdateService.Project));
            // a project the release does not hold: the service answers, with nothing to update
            Assert.False(runner.CheckUpdate("NONE"));
            // the desktop update parameter (Common.strSBGXZJ)
            Assert.Equal("2.1 http://localhost/setup.exe", runner.QueryNewBBGL("CSLX0000000000000000000UPSCSB001"));
            Assert.Null(runner.QueryNewBBGL("CSLX0000000000000000000UPSCSB002"));
        }
    }

    /// <summary>Writes to the test's CUP.db and calls Common, inside the test's AppDomain.</summary>
    public class UpdateClientRunner : MarshalByRefObject
    {
        public void Sql(string sql)
        {
            // the same data source text as SQLiteHelper's, so it names the same file on every system
            using (SQLiteConnection conn = new SQLiteConnection(@"Data Source=" + AppDomain.CurrentDomain.BaseDirectory + @"DAL\CUP.db"))
            {
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                    cmd.ExecuteNonQuery();
            }
        }

        public long? GetLocalSoftWareVersion(string key)
        {
            return global::Mibeto.UpdateClient.Common.GetLocalSoftWareVersion(key);
        }

        public bool CheckUpdate(string key)
        {
            return global::Mibeto.UpdateClient.Common.CheckUpdate(key);
        }

        public long? ServerVersion(string key)
        {
            return global::Mibeto.UpdateClient.Common.serverSoftWareVersion(key);
        }

        public string QueryNewBBGL(string flag)
        {
            var softInfo = global::Mibeto.UpdateClient.Common.QueryNewBBGL(flag);
            return softInfo == null ? null : softInfo.SCSJ + " " + softInfo.SCBYSJ;
        }
    }
}
