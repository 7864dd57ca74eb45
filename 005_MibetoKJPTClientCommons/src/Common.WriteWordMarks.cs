/*
 * Fill a Word template's bookmarks from business objects and save the result under a fresh temp
 * name. The template bytes are first copied to their own temp file, and WordHelper builds a new
 * document from that copy. Each list entry then replaces one bookmark with its looked-up value.
 * Finally the document is saved, the helper closed and the copy deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 写域：以 fileName 的Word模板新建文档，把每个书签（item.SQBM）换成 busModelList[item.SQSTL] 的 item.SQZD 字段值，
        /// 另存到临时文件夹并返回所存文档的路径（同 WriteHGWSWordMarks，存到临时文件而不是用户选的路径）
        /// </summary>
        public static string WriteWordMarks(List<UC_SQNRGLEntity> list, Dictionary<string, object> busModelList, string fileName)
        {
            WordHelper msword = new WordHelper();
            try
            {
                string templateFile = Path.GetTempPath() + Guid.NewGuid().ToString("N") + ".doc";
                File.WriteAllBytes(templateFile, ReadContent(fileName));
                string wordFile = Path.GetTempPath() + Guid.NewGuid().ToString("N") + ".doc";
                msword.CreateNewWordDocument(templateFile);
                foreach (var item in list)
                {
                    // busModelList must hold a key for every item.SQSTL, or the indexer throws
                    // KeyNotFoundException before anything is saved.
                    object wordNew = getWordMarkDataNew(busModelList[item.SQSTL], item);
                    msword.Replace(item.SQBM, wordNew == null ? " " : wordNew.ToString());
                }
                msword.SaveAs(wordFile);
                msword.Close();
                // Clearing the reference stops the finally block from closing the helper a second
                // time after a normal run.
                msword = null;
                File.Delete(templateFile);
                return wordFile;
            }
            finally
            {
                if (msword != null)
                    msword.Close();
            }
        }
    }
}
