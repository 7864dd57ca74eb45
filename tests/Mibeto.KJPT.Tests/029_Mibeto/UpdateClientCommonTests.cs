using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    /// <summary>
    /// Runs Mibeto.UpdateClient.Common in its own AppDomain so that it finds what it looks for: its
    /// CUP.db under the base folder (here a temp folder where the tests make the file) and the CUP
    /// update service's endpoint in the config (here a local listener that records the request and
    /// answers GetUpdateData with the reply the test sets). One AppDomain serves the whole class:
    /// under Mono, one AppDomain a test (each loading and unloading SQLite) brought the test host down.
    /// </summary>
    public class UpdateClientFixture : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "cup" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        private readonly HttpListener listener = new HttpListener();
        public readonly UpdateClientRunner Runner;
        public volatile string Reply;
        public volatile string Request;

        public UpdateClientFixture()
        {
            Directory.CreateDirectory(dir + "DAL");
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://localhost:" + port + "/cup/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            File.WriteAllText(dir + "cup.config", "<configuration><system.serviceModel><client><endpoint address=\"http://localhost:" + port
                + "/cup/\" binding=\"basicHttpBinding\" contract=\"CUPUpdateServer.ICUPUpdateService\" /></client></system.serviceModel></configuration>");
            AppDomain domain = AppDomain.CreateDomain("cup", null, new AppDomainSetup { ApplicationBase = dir, ConfigurationFile = dir + "cup.config" });
            // loaded from the test folder, so the code and the SQLite library come from there too
            Runner = (UpdateClientRunner)domain.CreateInstanceFromAndUnwrap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mibeto.KJPT.Tests.dll"), typeof(UpdateClientRunner).FullName);
            Runner.Sql("create table UC_RJBBGL (ZJ text, BBH integer, GXSJ text, QYBZ text, ZJ_XMGL text);"
                + "create table UC_WLWJMX (ZJ text, ZJ_GLXMGL text, ZJ_SSXMGL text, MD5 text, WJMC text, QYBZ integer);");
        }

        public void Dispose()
        {
            listener.Close();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch (Exception) { return; }
                using (StreamReader reader = new StreamReader(context.Request.InputStream))
                    Request = reader.ReadToEnd();
                byte[] body = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><GetUpdateDataResponse xmlns=\"http://tempuri.org/\">"
                    + "<GetUpdateDataResult xmlns:a=\"http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\">"
                    + Reply + "</GetUpdateDataResult></GetUpdateDataResponse></s:Body></s:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }

    public class UpdateClientCommonTests : IClassFixture<UpdateClientFixture>
    {
        private readonly UpdateClientFixture cup;
        private readonly UpdateClientRunner runner;

        public UpdateClientCommonTests(UpdateClientFixture fixture)
        {
            cup = fixture;
            runner = fixture.Runner;
            runner.Sql("delete from UC_RJBBGL; delete from UC_WLWJMX;");
        }

        /// <summary>A GetUpdateData reply: listBBWJGLMX holds that many files (none: nil), listWJGLMX those modules.</summary>
        private static string Reply(bool isUpdate, int? versionFiles, params string[] modules)
        {
            return "<a:ServerSoftWareVersion>8</a:ServerSoftWareVersion><a:isUpdate>" + (isUpdate ? "true" : "false") + "</a:isUpdate>"
                + (versionFiles == null ? "<a:listBBWJGLMX i:nil=\"true\"/>" : "<a:listBBWJGLMX>" + string.Concat(Enumerable.Repeat("<a:US_BBWJGLEntity/>", versionFiles.Value)) + "</a:listBBWJGLMX>")
                + "<a:listWJGLMX>" + string.Concat(modules.Select(m => "<a:US_WJGLEntity><a:ZJ_XMGL>" + m + "</a:ZJ_XMGL></a:US_WJGLEntity>")) + "</a:listWJGLMX>";
        }

        [Fact]
        public void LocalVersionIsTheEnabledRecordOfTheProject()
        {
            runner.Sql("insert into UC_RJBBGL values ('R1', 3, '', '0', 'PROJ1'), ('R2', 7, '', '1', 'PROJ1'), ('R3', 9, '', '1', 'PROJ2')");

            Assert.Equal(7L, runner.GetLocalSoftWareVersion("PROJ1"));
            Assert.Null(runner.GetLocalSoftWareVersion("PROJ3"));
        }

        [Fact]
        public void GetUpdateDataSendsTheLocalFilesAndFollowsTheServiceAnswer()
        {
            runner.Sql("insert into UC_WLWJMX values ('F1', 'PROJ1', '', 'md5-one', 'a.dll', 1), ('F2', 'PROJ2', '', 'md5-two', 'b.dll', 1)");

            cup.Reply = Reply(true, null);
            Assert.True(runner.GetUpdateData(7, "PROJ1", null));
            // every local file goes with its MD5, not only the project's
            foreach (string sent in new[] { "<LocalSoftWareVersion>7</LocalSoftWareVersion>", "PROJ1", "F1", "md5-one", "F2", "md5-two" })
                Assert.Contains(sent, cup.Request);

            cup.Reply = Reply(false, null, "MOD1");
            Assert.False(runner.GetUpdateData(7, "PROJ1", "MOD1"));
        }
    }

    /// <summary>Makes the test's CUP.db and calls Common, inside the test's AppDomain.</summary>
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

        public bool GetUpdateData(long? version, string key, string module)
        {
            return global::Mibeto.UpdateClient.Common.GetUpdateData(version, key, module);
        }
    }
}
