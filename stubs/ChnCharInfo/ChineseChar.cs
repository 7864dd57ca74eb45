// Stand-in for Microsoft.International.Converters.PinYinConverter.ChineseChar (library ChnCharInfo,
// which no registry serves): the pinyin of a Chinese character, written as the library writes it,
// capitals with the tone digit last (ZHONG1, LV4, DE5 for the neutral tone). It knows the 6763
// characters of GB2312 and one reading each, from Pinyins.txt (each line: a reading, then the
// characters read so), which was made from the pinyin-pro package's data (MIT). Any other character
// is not supported, as the library refuses a character it does not know.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

namespace Microsoft.International.Converters.PinYinConverter
{
    public class ChineseChar
    {
        private static readonly Lazy<Dictionary<char, string>> Readings = new Lazy<Dictionary<char, string>>(Load);

        public ChineseChar(char ch)
        {
            string reading;
            if (!Readings.Value.TryGetValue(ch, out reading))
            {
                throw new NotSupportedException("The character is not a supported Chinese character.");
            }
            Pinyins = new ReadOnlyCollection<string>(new[] { reading });
        }

        public ReadOnlyCollection<string> Pinyins { get; private set; }

        private static Dictionary<char, string> Load()
        {
            Dictionary<char, string> readings = new Dictionary<char, string>();
            using (Stream stream = typeof(ChineseChar).Assembly.GetManifestResourceStream("ChnCharInfo.Pinyins.txt"))
            using (StreamReader reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int space = line.IndexOf(' ');
                    if (space < 0) continue;
                    string reading = line.Substring(0, space);
                    for (int i = space + 1; i < line.Length; i++)
                    {
                        readings[line[i]] = reading;
                    }
                }
            }
            return readings;
        }
    }
}
