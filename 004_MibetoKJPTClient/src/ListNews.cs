/*
 * Collects news items for one tab by downloading each configured page and slicing it with the text
 * markers in its read setting. GetListNews runs the downloads in setting order and appends
 * whatever ReadNews finds. ReadNews narrows the page to a content region and then walks it item by
 * item with Cut, whose out parameter carries the search position from one item to the next.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 首页一个页签的新闻列表：按本地新闻读取设置（UC_ReadNewsSetting）从网页截取标题、发布时间和链接
    /// </summary>
    public class ListNews
    {
        /// <summary>
        /// 页签名（WellComeWindow 的 TabItem 名）
        /// </summary>
        public string TabName { get; set; }

        /// <summary>
        /// 本页签的读取设置，未分配时为空表（取不到新闻）
        /// </summary>
        public List<UC_ReadNewsSettingEntity> listReadNewsSettingEntity { get; set; } = new List<UC_ReadNewsSettingEntity>();

        /// <summary>
        /// 取得的新闻
        /// </summary>
        public List<UC_NewsEntity> listNewsEntity { get; set; } = new List<UC_NewsEntity>();

        /// <summary>
        /// 逐个设置下载网页并截取新闻，返回本对象（后台线程调用）
        /// </summary>
        public ListNews GetListNews()
        {
            foreach (UC_ReadNewsSettingEntity setting in listReadNewsSettingEntity)
            {
                string html;
                // A new WebClient is created for each setting and disposed after its download. A
                // failed download throws out of the loop, leaving the news from earlier settings
                // in listNewsEntity.
                using (WebClient wc = new WebClient())
                {
                    wc.Encoding = Encoding.UTF8;
                    html = wc.DownloadString(setting.URL);
                }
                // Results are appended and never cleared, so calling GetListNews twice on one
                // object lists every item twice.
                listNewsEntity.AddRange(ReadNews(setting, html));
            }
            return this;
        }

        /// <summary>
        /// 在 URLContentBegin 与 URLContentEnd 之间，把 StartFlag…EndFlag 之间的每一段当作一条新闻：
        /// 标题取 TitleBegin…TitleEnd，发布时间取 PublicTimeBegin…PublicTimeEnd，链接取 href 的值并加上 URLHead；
        /// 最多 ReadCount 条（未设置则不限）
        /// </summary>
        public static List<UC_NewsEntity> ReadNews(UC_ReadNewsSettingEntity setting, string html)
        {
            List<UC_NewsEntity> list = new List<UC_NewsEntity>();
            int index;
            // When the region markers are empty or not found, Cut gives null and the whole page is
            // searched instead; a null page becomes an empty string, so Cut never searches null.
            string content = Cut(html ?? "", setting.URLContentBegin, setting.URLContentEnd, 0, out index) ?? html ?? "";
            int position = 0;
            string item;
            // A null ReadCount means no limit, and ReadCount 0 reads nothing. Each successful Cut
            // moves position past the EndFlag: in "<li>a</li><li>b</li>" with flags "<li>" and
            // "</li>", the loop reads "a" at position 10 and "b" at position 20, and the third Cut
            // returns null.
            while ((setting.ReadCount == null || list.Count < setting.ReadCount)
                && (item = Cut(content, setting.StartFlag, setting.EndFlag, position, out position)) != null)
            {
                int unused;
                // A field whose markers are missing comes out null; for URL, URLHead + null leaves
                // URLHead alone. The link is the first href="..." found inside the item.
                list.Add(new UC_NewsEntity()
                {
                    NewTitle = Cut(item, setting.TitleBegin, setting.TitleEnd, 0, out unused),
                    PulicTime = Cut(item, setting.PublicTimeBegin, setting.PublicTimeEnd, 0, out unused),
                    URL = setting.URLHead + Cut(item, "href=\"", "\"", 0, out unused),
                    BZ = setting.BZ
                });
            }
            return list;
        }

        /// <summary>
        /// text 中 from 之后第一个 begin 与其后第一个 end 之间的文字（去空白），next 为 end 之后的位置；找不到为 null
        /// </summary>
        private static string Cut(string text, string begin, string end, int from, out int next)
        {
            next = from;
            // An empty marker would match at every position, so it is treated as not found.
            if (string.IsNullOrEmpty(begin) || string.IsNullOrEmpty(end))
            {
                return null;
            }
            // The search is ordinal, so markers match character for character regardless of
            // culture.
            int start = text.IndexOf(begin, from, StringComparison.Ordinal);
            if (start < 0)
            {
                return null;
            }
            start += begin.Length;
            int stop = text.IndexOf(end, start, StringComparison.Ordinal);
            if (stop < 0)
            {
                return null;
            }
            // next points just past the end marker, so a later call starting from next cannot
            // return the same item again; on every failure path next stays at from.
            next = stop + end.Length;
            return text.Substring(start, stop - start).Trim();
        }
    }
}
