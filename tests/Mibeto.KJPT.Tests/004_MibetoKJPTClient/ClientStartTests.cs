/*
 * Tests ListNews.ReadNews, which builds news entries from a page's HTML using the begin and end
 * markers of a UC_ReadNewsSettingEntity. It also checks that the client config's DefaultUserAESKey
 * has a length Rijndael accepts. Setting builds one fixed set of markers and varies only
 * ReadCount. Page holds a decoy item before the news list and three items inside it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Mibeto.KJPT.Client;
using Mibeto.KJPT.ClientEntity;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    public class ClientStartTests
    {
        private static UC_ReadNewsSettingEntity Setting(int? readCount)
        {
            return new UC_ReadNewsSettingEntity
            {
                URLContentBegin = "<ul class=\"news\">",
                URLContentEnd = "</ul>",
                StartFlag = "<li>",
                EndFlag = "</li>",
                TitleBegin = "title=\"",
                TitleEnd = "\"",
                PublicTimeBegin = "<span>",
                PublicTimeEnd = "</span>",
                URLHead = "http://localhost/",
                ReadCount = readCount,
                BZ = "15101"
            };
        }

        /// <summary>
        /// The first li lies outside the ul with class news, so a reader that skipped the
        /// URLContentBegin region would return four items rather than three.
        /// </summary>
        private const string Page =
            "<li><a href=\"menu.html\" title=\"菜单\">x</a><span>-</span></li>" +
            "<ul class=\"news\">" +
            "<li><a href=\"n/1.html\" title=\"第一条\">1</a><span>2016-05-01</span></li>" +
            "<li><a href=\"n/2.html\" title=\"第二条\">2</a><span>2016-05-02</span></li>" +
            "<li><a href=\"n/3.html\" title=\"第三条\">3</a><span>2016-05-03</span></li>" +
            "</ul>";

        [Fact]
        public void WelcomeNewsTabReadsItemsInsideTheContentRegionOnly()
        {
            List<UC_NewsEntity> news = ListNews.ReadNews(Setting(null), Page);

            Assert.Equal(3, news.Count);
            Assert.Equal("第一条", news[0].NewTitle);
            Assert.Equal("2016-05-01", news[0].PulicTime);
            Assert.Equal("http://localhost/n/1.html", news[0].URL);
            Assert.Equal("第三条", news[2].NewTitle);
        }

        [Fact]
        public void WelcomeNewsTabStopsAtReadCountAndGivesNothingWithoutSettings()
        {
            // ReadCount 2 cuts the three items to two, while the null ReadCount in the test above
            // keeps all three. A page without the content region gives an empty list, not null and
            // not an exception.
            Assert.Equal(2, ListNews.ReadNews(Setting(2), Page).Count);
            Assert.Empty(ListNews.ReadNews(Setting(null), "<p>no list here</p>"));
        }

        // Every login ends in WaitWindow.WirteRegOSSP, which encrypts with the client config's DefaultUserAESKey
        // through Common.AESEncrypt (RijndaelManaged, the key's UTF-8 bytes): a key of another length fails the login.
        [Fact]
        public void TheRememberedLoginsKeyHasALengthTheEncryptionTakes()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mibeto.KJPT.Client.exe.config") };
            // The config beside the test assembly is not this process's own config, so it is
            // opened through a file map. If DefaultUserAESKey is missing, the indexer returns null
            // and the test fails with a NullReferenceException.
            string key = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings["DefaultUserAESKey"].Value;
            using (RijndaelManaged rijndael = new RijndaelManaged())
            {
                // The key's UTF-8 byte count times 8 is its size in bits. A 16-character ASCII key
                // gives 128 bits and passes, while 20 characters give 160 bits and fail.
                Assert.True(rijndael.ValidKeySize(Encoding.UTF8.GetByteCount(key) * 8));
            }
        }
    }
}
