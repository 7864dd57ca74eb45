using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity.ServiceEntity;
using Xunit;

namespace Mibeto.KJPT.Tests
{
    /// <summary>
    /// UpdateFileCompare: the comparer the update service uses to tell two update files apart.
    /// </summary>
    public class BllUpdateFileCompareTests
    {
        [Fact]
        public void Distinct_KeepsTheFirstFileOfEachPathAndName()
        {
            List<UpdateFile> files = new List<UpdateFile>
            {
                new UpdateFile { FileID = "1", FilePath = "bin", FileName = "a.dll", FileVersion = "1" },
                new UpdateFile { FileID = "2", FilePath = "bin", FileName = "a.dll", FileVersion = "2" },
                new UpdateFile { FileID = "3", FilePath = "bin", FileName = "b.dll", FileVersion = "1" },
                new UpdateFile { FileID = "4", FilePath = "lib", FileName = "a.dll", FileVersion = "1" }
            };

            List<UpdateFile> result = files.Distinct(new UpdateFileCompare()).ToList();

            Assert.Equal(new[] { "1", "3", "4" }, result.Select(f => f.FileID));
        }

        [Fact]
        public void Equals_ComparesPathAndNameJoinedAsOneString()
        {
            UpdateFileCompare compare = new UpdateFileCompare();
            UpdateFile x = new UpdateFile { FilePath = "bin\\", FileName = "a.dll" };
            UpdateFile y = new UpdateFile { FilePath = "bin\\a", FileName = ".dll" };

            Assert.True(compare.Equals(x, y));
            Assert.Equal(compare.GetHashCode(x), compare.GetHashCode(y));
        }
    }
}
