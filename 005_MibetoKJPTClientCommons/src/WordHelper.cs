using System;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 用Word（后期绑定Word.Application）打开模板，替换书签文字并另存。
    /// </summary>
    public class WordHelper
    {
        private dynamic wordApp;
        private dynamic document;

        /// <summary>以模板文件新建一个不可见的Word文档。</summary>
        public void CreateNewWordDocument(string templateFile)
        {
            // With true, GetTypeFromProgID throws when Word is not registered instead of returning
            // null.
            wordApp = Activator.CreateInstance(Type.GetTypeFromProgID("Word.Application", true));
            wordApp.Visible = false;
            document = wordApp.Documents.Add(templateFile);
        }

        /// <summary>把名为bookmark的书签内容换成text；文档中没有该书签时不做任何事。</summary>
        public void Replace(string bookmark, string text)
        {
            // Checking Exists first lets a template leave out any bookmark.
            if (document.Bookmarks.Exists(bookmark))
            {
                document.Bookmarks.Item(bookmark).Range.Text = text;
            }
        }

        public void SaveAs(string filepath)
        {
            document.SaveAs(filepath);
        }

        /// <summary>不保存地关闭文档并退出Word。</summary>
        public void Close()
        {
            if (document != null)
            {
                // Close(false) and Quit(false) discard changes. The fields are nulled, so a second
                // Close does nothing.
                document.Close(false);
                document = null;
            }
            if (wordApp != null)
            {
                wordApp.Quit(false);
                wordApp = null;
            }
        }
    }
}
