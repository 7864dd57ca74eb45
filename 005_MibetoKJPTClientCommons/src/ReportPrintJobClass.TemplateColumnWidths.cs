/*
 * Turns a report template entity into a table of fixed numbers, one number per column, chosen only
 * by the entity's ZJ string. The switch compares ZJ against a long list of 32-character hex keys
 * and runs at most one case. That case fills a new Dictionary<int, double> whose int keys count up
 * from 0 in every case but the first, where the only key is 5. There is no shared state: each call
 * builds and returns its own dictionary, so callers may change the result freely. A ZJ value that
 * matches no case, including null, reaches the default branch and returns an empty dictionary. The
 * method is private static inside the partial class, so only code in other parts of
 * ReportPrintJobClass can call it.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 打印工具类
    /// </summary>
    public static partial class ReportPrintJobClass
    {
               /// <summary>
        /// 设置列标记
        /// </summary>
        /// <param name="bbmbEntity">报表模板实体</param>
        /// <returns>字典格式-》列序号:列宽</returns>
        private static Dictionary<int, double> setReportPrintWidth(SB_BBMBEntity bbmbEntity)
        {
            // The try block wraps the whole lookup. The catch rethrows the same exception object,
            // so no partial dictionary ever reaches the caller. A null bbmbEntity fails on the
            // first read of ZJ with a NullReferenceException, and that exception passes straight
            // through.
            try
            {
                // A new dictionary is made on every call and nothing is cached. One call can never
                // see entries from a template handled earlier, and changes a caller makes to the
                // returned dictionary do not affect later calls.
                var lieBiaoji = new Dictionary<int, double>();
                // A switch on a string uses ordinal, case-sensitive equality. A key in upper-case
                // hex, with hyphens or with surrounding spaces does not match any label and falls
                // to default, which returns an empty dictionary. A null ZJ also goes to default
                // rather than throwing. Every case label must be distinct or the switch does not
                // compile, so one key can never map to two layouts.
                switch (bbmbEntity.ZJ)
                {
                    // This is the only case whose keys do not start at 0. It holds the single pair
                    // 5 → 10, so a lookup of keys 0 to 4 finds nothing. Any caller that indexes
                    // the dictionary directly instead of using TryGetValue or ContainsKey would
                    // throw KeyNotFoundException for those keys.
                    case "3756a80d0b2a4f82b9e59d68f84a1748":
                        lieBiaoji.Add(5, 10);
                        break;

                    // Three entries: 14 for key 0 and 10 for keys 1 and 2, 34 in total. This is
                    // one of only two cases whose values add up to 34; the other is the
                    // seven-entry case further down.
                    case "215e92c371194a0db04c16a7cba145fe":
                        lieBiaoji.Add(0, 14);
                        lieBiaoji.Add(1, 10);
                        lieBiaoji.Add(2, 10);
                        break;

                    // Four entries summing to 19 (1 + 10 + 4 + 4). Each Add call uses a new key,
                    // so Dictionary.Add never meets a duplicate here. Reusing a key by mistake
                    // while editing would throw ArgumentException, and the catch would pass that
                    // to the caller.
                    case "a0bd0c95822647fb8788b1d328ba458e":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 10);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 4);
                        break;

                    // Same four keys as the case above, but with 8 and 6 in place of 10 and 4 at
                    // keys 1 and 3. The total is still 19 (1 + 8 + 4 + 6).
                    case "4455cca1b8cd46f88dd94aebe95747e0":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 8);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 6);
                        break;

                    // This case and the ones at the next three labels, plus one more further down,
                    // add the same three entries: 1, 14, 4, for a total of 19. They are written
                    // out separately, so changing one of them leaves the others as they were.
                    case "7cd68b42a56e41f3a305ec48c66ec2f2":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 4);
                        break;

                    // This case adds exactly the same entries as the case just above it, 1, 14 and
                    // 4.
                    case "fc601b54bdfc47f59c490da3ec9ef744":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 4);
                        break;

                    case "e88740ef76b64dd891d9a9245ae90fac":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 4);
                        break;

                    case "5bbf555880de45f8bebb100bbebb71a8":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 4);
                        break;

                    // Eight entries: 1 and 5 at keys 0 and 1, then 3.5 at each of keys 2 to 7. The
                    // total is 1 + 5 + 6 × 3.5 = 27.
                    case "c7f6ce2b4acf4dfd86c5e2cacc3d8a69":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 5);
                        lieBiaoji.Add(2, 3.5);
                        lieBiaoji.Add(3, 3.5);
                        lieBiaoji.Add(4, 3.5);
                        lieBiaoji.Add(5, 3.5);
                        lieBiaoji.Add(6, 3.5);
                        lieBiaoji.Add(7, 3.5);
                        break;

                    // Six entries: 0.8 at key 0, 8 at key 1 and 2.5 at keys 2 to 5, totalling 0.8
                    // + 8 + 4 × 2.5 = 18.8. The 0.8 is a double literal, so the stored value is
                    // the double nearest 0.8.
                    case "ff21d8f1737644ad9be0fe1c20b3f5da":
                        lieBiaoji.Add(0, 0.8);
                        lieBiaoji.Add(1, 8);
                        lieBiaoji.Add(2, 2.5);
                        lieBiaoji.Add(3, 2.5);
                        lieBiaoji.Add(4, 2.5);
                        lieBiaoji.Add(5, 2.5);
                        break;

                    case "b8a6fe4a89084a12a5ffcb89abe86604":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 4);
                        break;

                    // Twelve entries, keys 0 to 11. Keys 2 to 11 hold 2.5 except key 5. The total
                    // is 1 + 2 + 9 × 2.5 + 2.8 = 28.3.
                    case "a5584e60af4c4341bf0f62636e23d361":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 2);
                        lieBiaoji.Add(2, 2.5);
                        lieBiaoji.Add(3, 2.5);
                        lieBiaoji.Add(4, 2.5);
                        // Key 5 breaks the run of 2.5 values with 2.8, so this column's value is
                        // 0.3 larger than its neighbours.
                        lieBiaoji.Add(5, 2.8);
                        lieBiaoji.Add(6, 2.5);
                        lieBiaoji.Add(7, 2.5);
                        lieBiaoji.Add(8, 2.5);
                        lieBiaoji.Add(9, 2.5);
                        lieBiaoji.Add(10, 2.5);
                        lieBiaoji.Add(11, 2.5);
                        break;

                    // Twelve entries with 3 at keys 2 and 3 and 2 everywhere else. The total is 4
                    // × 2 + 2 × 3 + 6 × 2 = 26.
                    case "1ccfbb0344a04d46b889fca8f601d49c":
                        lieBiaoji.Add(0, 2);
                        lieBiaoji.Add(1, 2);
                        lieBiaoji.Add(2, 3);
                        lieBiaoji.Add(3, 3);
                        lieBiaoji.Add(4, 2);
                        lieBiaoji.Add(5, 2);
                        lieBiaoji.Add(6, 2);
                        lieBiaoji.Add(7, 2);
                        lieBiaoji.Add(8, 2);
                        lieBiaoji.Add(9, 2);
                        lieBiaoji.Add(10, 2);
                        lieBiaoji.Add(11, 2);
                        break;

                    // Eight entries: the group 5, 1, 4, 4 at keys 0 to 3 is repeated at keys 4 to
                    // 7, for 2 × 14 = 28. Several later cases add the same eight values.
                    case "b81e6cfa62904955b3b8a734db45ab09":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 4);
                        lieBiaoji.Add(4, 5);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 4);
                        lieBiaoji.Add(7, 4);
                        break;

                    // Four entries 7, 1, 5, 5 summing to 18. The same four values appear under
                    // several other keys further down, each written out separately.
                    case "7e9de9e9ad934838b4dd31649c58c77a":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 5);
                        lieBiaoji.Add(3, 5);
                        break;

                    case "e7223fcd4aab43d7a7edaa06a77a82e2":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 5);
                        lieBiaoji.Add(3, 5);
                        break;

                    // Same eight values as the case that opens with 5, 1, 4, 4 above: two groups
                    // of 5, 1, 4, 4, total 28.
                    case "8f829900b7ba4947ba893981def13b33":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 4);
                        lieBiaoji.Add(4, 5);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 4);
                        lieBiaoji.Add(7, 4);
                        break;

                    case "f61ab385dce944328898a2d03573a4fa":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 5);
                        lieBiaoji.Add(3, 5);
                        break;

                    case "b4027f1da13842319b1b8fe6f1d453a3":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 5);
                        lieBiaoji.Add(3, 5);
                        break;

                    case "26eac79182d4461ab7aa5b6aa9c4a2cc":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 5);
                        lieBiaoji.Add(3, 5);
                        break;

                    // Like the 5, 1, 4, 4 pattern but one smaller in the first and last places of
                    // each group: 4, 1, 3, 3 twice, total 22. The next case repeats it exactly.
                    case "b5f97b57ad394cb2a2fa57ad54029ab2":
                        lieBiaoji.Add(0, 4);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 3);
                        lieBiaoji.Add(3, 3);
                        lieBiaoji.Add(4, 4);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 3);
                        lieBiaoji.Add(7, 3);
                        break;

                    case "627851b119f347cb8113466ae54e7365":
                        lieBiaoji.Add(0, 4);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 3);
                        lieBiaoji.Add(3, 3);
                        lieBiaoji.Add(4, 4);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 3);
                        lieBiaoji.Add(7, 3);
                        break;

                    // Six entries 5, 1, 4, 4, 1, 4 totalling 19. Unlike the eight-entry cases, the
                    // second half has no leading 5.
                    case "a36b9d5cd03242cfaa344a88c5d287af":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 4);
                        lieBiaoji.Add(4, 1);
                        lieBiaoji.Add(5, 4);
                        break;

                    // Six entries 5, 1, 4, 4, 4, 4 totalling 22. The 1 appears only once here, at
                    // key 1.
                    case "3fc6f5773e744260a3edc2e2a858018a":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 4);
                        lieBiaoji.Add(4, 4);
                        lieBiaoji.Add(5, 4);
                        break;

                    // Six entries: the group 5, 1, 3 at keys 0 to 2 is repeated at keys 3 to 5,
                    // for 2 × 9 = 18.
                    case "9a5021d6d54144fc96b6a330f880fcfb":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 3);
                        lieBiaoji.Add(3, 5);
                        lieBiaoji.Add(4, 1);
                        lieBiaoji.Add(5, 3);
                        break;

                    // Nine entries: 5 and 1, then 3 at each of keys 2 to 8, totalling 6 + 7 × 3 =
                    // 27.
                    case "c1c2b3832f464c45b55f3d49772c19f0":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 3);
                        lieBiaoji.Add(3, 3);
                        lieBiaoji.Add(4, 3);
                        lieBiaoji.Add(5, 3);
                        lieBiaoji.Add(6, 3);
                        lieBiaoji.Add(7, 3);
                        lieBiaoji.Add(8, 3);
                        break;

                    // The 5.6f literals are floats widened to double when passed to Add. The
                    // stored value is therefore the float nearest 5.6, about 5.5999999, not the
                    // double 5.6. Each half sums to about 13.6 and the whole case to just under
                    // 27.2. Three more cases below add the same eight values.
                    case "509f759404104d81a9a284341fae82a9":
                        // Only keys 0 and 4 carry the float suffix. The other values in this case
                        // are exact double literals, so 3.5 and 1 are stored exactly.
                        lieBiaoji.Add(0, 5.6f);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 3.5);
                        lieBiaoji.Add(3, 3.5);
                        lieBiaoji.Add(4, 5.6f);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 3.5);
                        lieBiaoji.Add(7, 3.5);
                        break;

                    case "3eda81b11bbe4be2a2263a6c51748c56":
                        lieBiaoji.Add(0, 5.6f);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 3.5);
                        lieBiaoji.Add(3, 3.5);
                        lieBiaoji.Add(4, 5.6f);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 3.5);
                        lieBiaoji.Add(7, 3.5);
                        break;

                    case "f1addbd1f3234471b3cf6cfd3d49140f":
                        lieBiaoji.Add(0, 5.6f);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 3.5);
                        lieBiaoji.Add(3, 3.5);
                        lieBiaoji.Add(4, 5.6f);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 3.5);
                        lieBiaoji.Add(7, 3.5);
                        break;

                    // Six entries: the group 7, 1, 5 twice, totalling 26. Four more cases below
                    // repeat these values.
                    case "c9c14c9be38d48e7b075c481e45b606e":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 5);
                        lieBiaoji.Add(3, 7);
                        lieBiaoji.Add(4, 1);
                        lieBiaoji.Add(5, 5);
                        break;

                    case "3c47bc0125654b34b0ebecb579e9d816":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 5);
                        lieBiaoji.Add(3, 7);
                        lieBiaoji.Add(4, 1);
                        lieBiaoji.Add(5, 5);
                        break;

                    // Six entries: 7 and 1, then 4.4f at keys 2 to 5. The float 4.4f widens to
                    // about 4.4000001, so the total is slightly above 8 + 4 × 4.4 = 25.6.
                    case "fb441b062d7c4b53b35b053eae807c1b":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        // The f suffix makes this a float that is widened on the way into the
                        // dictionary. Writing 4.4 without the suffix would store a slightly
                        // different double, which matters only to code that compares these values
                        // exactly.
                        lieBiaoji.Add(2, 4.4f);
                        lieBiaoji.Add(3, 4.4f);
                        lieBiaoji.Add(4, 4.4f);
                        lieBiaoji.Add(5, 4.4f);
                        break;

                    case "77d78d5f87ef4b33913a13396d44e5fd":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 5);
                        lieBiaoji.Add(3, 7);
                        lieBiaoji.Add(4, 1);
                        lieBiaoji.Add(5, 5);
                        break;

                    // Nine entries: 7 and 1, then 2.6f at keys 2 to 8. Each 2.6f widens to about
                    // 2.5999999, so the total is just under 8 + 7 × 2.6 = 26.2.
                    case "b72106e843464269b20bcc155872a37a":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        // A float literal, widened to about 2.5999999 as a double, the same as the
                        // other 2.6f values in this case.
                        lieBiaoji.Add(2, 2.6f);
                        lieBiaoji.Add(3, 2.6f);
                        lieBiaoji.Add(4, 2.6f);
                        lieBiaoji.Add(5, 2.6f);
                        lieBiaoji.Add(6, 2.6f);
                        lieBiaoji.Add(7, 2.6f);
                        lieBiaoji.Add(8, 2.6f);
                        break;

                    // Same eight values as the other 5.6f cases: two groups of about 5.6, 1, 3.5,
                    // 3.5, totalling just under 27.2.
                    case "a125dcd0799345aa8abf43eb831f3cf3":
                        lieBiaoji.Add(0, 5.6f);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 3.5);
                        lieBiaoji.Add(3, 3.5);
                        lieBiaoji.Add(4, 5.6f);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 3.5);
                        lieBiaoji.Add(7, 3.5);
                        break;

                    // Four entries 7, 1, 5.5, 5.5 summing to 19. The next case adds the same four
                    // values.
                    case "e9b281a65d2e4ee4ba010f76eea05416":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 5.5);
                        lieBiaoji.Add(3, 5.5);
                        break;

                    case "33e4472edc814a978238ab5de0a64d7e":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 5.5);
                        lieBiaoji.Add(3, 5.5);
                        break;

                    // Another case with the 7, 1, 5 group repeated at keys 3 to 5, total 26.
                    case "5995e60cde9a4844a800652ee4726b43":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 5);
                        lieBiaoji.Add(3, 7);
                        lieBiaoji.Add(4, 1);
                        lieBiaoji.Add(5, 5);
                        break;

                    // Six entries: 5, 4, 4 at keys 0 to 2 and again at keys 3 to 5, totalling 26.
                    // There is no 1 in this layout, unlike the 5, 1, 4, 4 cases.
                    case "bd1046763f9949959295742b4591e03b":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 4);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 5);
                        lieBiaoji.Add(4, 4);
                        lieBiaoji.Add(5, 4);
                        break;

                    // Eleven entries: 3 and 0.8 at keys 0 and 1, then 2.5 at keys 2 to 10. The
                    // total is 3.8 + 9 × 2.5 = 26.3.
                    case "4370f457ce814923a1cbd85f60bb9346":
                        lieBiaoji.Add(0, 3);
                        lieBiaoji.Add(1, 0.8);
                        lieBiaoji.Add(2, 2.5);
                        lieBiaoji.Add(3, 2.5);
                        lieBiaoji.Add(4, 2.5);
                        lieBiaoji.Add(5, 2.5);
                        lieBiaoji.Add(6, 2.5);
                        lieBiaoji.Add(7, 2.5);
                        lieBiaoji.Add(8, 2.5);
                        lieBiaoji.Add(9, 2.5);
                        lieBiaoji.Add(10, 2.5);
                        break;

                    // Three entries 8, 4, 4 totalling 16, the smallest three-entry total in the
                    // switch. The next two cases repeat it.
                    case "26bcc3ddaab346119f81eec6857db9e6":
                        lieBiaoji.Add(0, 8);
                        lieBiaoji.Add(1, 4);
                        lieBiaoji.Add(2, 4);
                        break;

                    case "b7f54a200deb48e7996c61c45aac27ac":
                        lieBiaoji.Add(0, 8);
                        lieBiaoji.Add(1, 4);
                        lieBiaoji.Add(2, 4);
                        break;

                    case "bbf9dff70fbb4de0968d7c477a4dca78":
                        lieBiaoji.Add(0, 8);
                        lieBiaoji.Add(1, 4);
                        lieBiaoji.Add(2, 4);
                        break;

                    // Seventeen entries: 0.8 and 2 at keys 0 and 1, then 1.6 at keys 2 to 16. The
                    // total is 2.8 + 15 × 1.6 = 26.8. These 1.6 values are doubles, not floats.
                    case "2a0787c9fd974908bb6871edf77f0d26":
                        lieBiaoji.Add(0, 0.8);
                        lieBiaoji.Add(1, 2);
                        lieBiaoji.Add(2, 1.6);
                        lieBiaoji.Add(3, 1.6);
                        lieBiaoji.Add(4, 1.6);
                        lieBiaoji.Add(5, 1.6);
                        lieBiaoji.Add(6, 1.6);
                        lieBiaoji.Add(7, 1.6);
                        lieBiaoji.Add(8, 1.6);
                        lieBiaoji.Add(9, 1.6);
                        lieBiaoji.Add(10, 1.6);
                        lieBiaoji.Add(11, 1.6);
                        lieBiaoji.Add(12, 1.6);
                        lieBiaoji.Add(13, 1.6);
                        lieBiaoji.Add(14, 1.6);
                        lieBiaoji.Add(15, 1.6);
                        lieBiaoji.Add(16, 1.6);
                        break;

                    // Fifteen entries: 3.8 at key 0 and 1.7 at keys 1 to 14, totalling 3.8 + 14 ×
                    // 1.7 = 27.6.
                    case "ae72d21ec3b449e0ab67167e1812fddc":
                        lieBiaoji.Add(0, 3.8);
                        lieBiaoji.Add(1, 1.7);
                        lieBiaoji.Add(2, 1.7);
                        lieBiaoji.Add(3, 1.7);
                        lieBiaoji.Add(4, 1.7);
                        lieBiaoji.Add(5, 1.7);
                        lieBiaoji.Add(6, 1.7);
                        lieBiaoji.Add(7, 1.7);
                        lieBiaoji.Add(8, 1.7);
                        lieBiaoji.Add(9, 1.7);
                        lieBiaoji.Add(10, 1.7);
                        lieBiaoji.Add(11, 1.7);
                        lieBiaoji.Add(12, 1.7);
                        lieBiaoji.Add(13, 1.7);
                        lieBiaoji.Add(14, 1.7);
                        break;

                    // Ten entries: the group 4, 1, 3 appears at keys 0 to 2, 3 to 5 and 6 to 8,
                    // and an extra 3 at key 9 follows. The total is 3 × 8 + 3 = 27.
                    case "c7755281289c43bf95693b3e778804a6":
                        lieBiaoji.Add(0, 4);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 3);
                        lieBiaoji.Add(3, 4);
                        lieBiaoji.Add(4, 1);
                        lieBiaoji.Add(5, 3);
                        lieBiaoji.Add(6, 4);
                        lieBiaoji.Add(7, 1);
                        lieBiaoji.Add(8, 3);
                        lieBiaoji.Add(9, 3);
                        break;

                    // Eight entries: two groups of 4.9, 1, 3.9, 3.9, each summing to 13.7, for
                    // 27.4. Four other cases add the same values.
                    case "6d7727d1df6547128eb33ea42ce96e4e":
                        lieBiaoji.Add(0, 4.9);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 3.9);
                        lieBiaoji.Add(3, 3.9);
                        lieBiaoji.Add(4, 4.9);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 3.9);
                        lieBiaoji.Add(7, 3.9);
                        break;

                    // Fifteen entries: 3 and 0.8, then 1.8 at keys 2 to 14. The total is 3.8 + 13
                    // × 1.8 = 27.2.
                    case "f22a92dc391e4d2695fe56d0549aa013":
                        lieBiaoji.Add(0, 3);
                        lieBiaoji.Add(1, 0.8);
                        lieBiaoji.Add(2, 1.8);
                        lieBiaoji.Add(3, 1.8);
                        lieBiaoji.Add(4, 1.8);
                        lieBiaoji.Add(5, 1.8);
                        lieBiaoji.Add(6, 1.8);
                        lieBiaoji.Add(7, 1.8);
                        lieBiaoji.Add(8, 1.8);
                        lieBiaoji.Add(9, 1.8);
                        lieBiaoji.Add(10, 1.8);
                        lieBiaoji.Add(11, 1.8);
                        lieBiaoji.Add(12, 1.8);
                        lieBiaoji.Add(13, 1.8);
                        lieBiaoji.Add(14, 1.8);
                        break;

                    case "434f52de41a245d98ddf2690e32dc801":
                        lieBiaoji.Add(0, 4.9);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 3.9);
                        lieBiaoji.Add(3, 3.9);
                        lieBiaoji.Add(4, 4.9);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 3.9);
                        lieBiaoji.Add(7, 3.9);
                        break;

                    case "b14ef3385c2446a28057fad52a6fe529":
                        lieBiaoji.Add(0, 4.9);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 3.9);
                        lieBiaoji.Add(3, 3.9);
                        lieBiaoji.Add(4, 4.9);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 3.9);
                        lieBiaoji.Add(7, 3.9);
                        break;

                    // Again the 7, 1, 5 group twice at keys 0 to 5, total 26.
                    case "6b813e7d715d489080a96198fdf55ad1":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 5);
                        lieBiaoji.Add(3, 7);
                        lieBiaoji.Add(4, 1);
                        lieBiaoji.Add(5, 5);
                        break;

                    // Four entries alternating 5 and 4.2, totalling 18.4. No 1 separates the pairs
                    // here.
                    case "567cb09a4fbf414f95f885b01a3b09ff":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 4.2);
                        lieBiaoji.Add(2, 5);
                        lieBiaoji.Add(3, 4.2);
                        break;

                    // Three entries 10.25, 1, 7 summing to 18.25. 10.25 is exact in binary, so the
                    // stored value is exactly 10.25. The next case repeats these values.
                    case "e42ee59e08ec466ab2101be4a90c52d8":
                        lieBiaoji.Add(0, 10.25);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 7);
                        break;

                    case "49e498e604224ee59664fdd6f487d0e3":
                        lieBiaoji.Add(0, 10.25);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 7);
                        break;

                    case "3f4de359e33943e5b137e7ee89b50ad6":
                        lieBiaoji.Add(0, 4.9);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 3.9);
                        lieBiaoji.Add(3, 3.9);
                        lieBiaoji.Add(4, 4.9);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 3.9);
                        lieBiaoji.Add(7, 3.9);
                        break;

                    // Four entries 7, 1.1, 5.1, 5.1 totalling 18.3. These are double literals, so
                    // 1.1 and 5.1 are the doubles nearest those decimals. Several later cases
                    // repeat this layout.
                    case "c1bd1bfa97a14aefb8f646ad401ff2d0":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1.1);
                        lieBiaoji.Add(2, 5.1);
                        lieBiaoji.Add(3, 5.1);
                        break;

                    case "8a5a2fba618849dfaa9f9df16a448733":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1.1);
                        lieBiaoji.Add(2, 5.1);
                        lieBiaoji.Add(3, 5.1);
                        break;

                    // Six entries: 8, 1, 4 at keys 0 to 2 and again at keys 3 to 5, totalling 26.
                    case "ae10fddbc189454093a2f1fb27ad54cc":
                        lieBiaoji.Add(0, 8);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 8);
                        lieBiaoji.Add(4, 1);
                        lieBiaoji.Add(5, 4);
                        break;

                    case "4d4f3615d252494080adc535a911e5b3":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1.1);
                        lieBiaoji.Add(2, 5.1);
                        lieBiaoji.Add(3, 5.1);
                        break;

                    // Seven entries: 5, 4, then 5 at keys 2 to 6, totalling 9 + 5 × 5 = 34. This
                    // ties the first three-entry case for the largest total.
                    case "9f2e8a88323f4382a8ec927395c73216":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 4);
                        lieBiaoji.Add(2, 5);
                        lieBiaoji.Add(3, 5);
                        lieBiaoji.Add(4, 5);
                        lieBiaoji.Add(5, 5);
                        lieBiaoji.Add(6, 5);
                        break;

                    // Six entries: 1, 5, then 5.5 at keys 2 to 5, totalling 6 + 4 × 5.5 = 28. The
                    // next case adds the same six values.
                    case "fee4c2f582bf46ba951e94c1700aa44c":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 5);
                        lieBiaoji.Add(2, 5.5);
                        lieBiaoji.Add(3, 5.5);
                        lieBiaoji.Add(4, 5.5);
                        lieBiaoji.Add(5, 5.5);
                        break;

                    case "8fdaf5ce36234607bb3639f0b857db01":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 5);
                        lieBiaoji.Add(2, 5.5);
                        lieBiaoji.Add(3, 5.5);
                        lieBiaoji.Add(4, 5.5);
                        lieBiaoji.Add(5, 5.5);
                        break;

                    // Four entries 5.2, 1, 7, 5 summing to 18.2. Here the largest value is at key
                    // 2 rather than key 0.
                    case "c90f7f7e9c5347c0a3d483c80fd6184b":
                        lieBiaoji.Add(0, 5.2);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 7);
                        lieBiaoji.Add(3, 5);
                        break;

                    // The 5, 1, 4, 4 group twice, total 28. The next case and several near the end
                    // of the switch repeat it.
                    case "ecc3bc986b994a95aecc180f7d9cac77":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 4);
                        lieBiaoji.Add(4, 5);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 4);
                        lieBiaoji.Add(7, 4);
                        break;

                    case "e60862d9e05b455fa7431bf2723e6b38":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 4);
                        lieBiaoji.Add(4, 5);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 4);
                        lieBiaoji.Add(7, 4);
                        break;

                    // Six entries: 6, 1, 6 at keys 0 to 2 and again at keys 3 to 5, totalling 26.
                    case "563ba06f31804cdd893a5e855de73e5c":
                        lieBiaoji.Add(0, 6);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 6);
                        lieBiaoji.Add(3, 6);
                        lieBiaoji.Add(4, 1);
                        lieBiaoji.Add(5, 6);
                        break;

                    // Seventeen entries: 4 at key 0 and 1.5 at keys 1 to 16, totalling 4 + 16 ×
                    // 1.5 = 28.
                    case "2ab4783885eb4f22b031e9d4df116e23":
                        lieBiaoji.Add(0, 4);
                        lieBiaoji.Add(1, 1.5);
                        lieBiaoji.Add(2, 1.5);
                        lieBiaoji.Add(3, 1.5);
                        lieBiaoji.Add(4, 1.5);
                        lieBiaoji.Add(5, 1.5);
                        lieBiaoji.Add(6, 1.5);
                        lieBiaoji.Add(7, 1.5);
                        lieBiaoji.Add(8, 1.5);
                        lieBiaoji.Add(9, 1.5);
                        lieBiaoji.Add(10, 1.5);
                        lieBiaoji.Add(11, 1.5);
                        lieBiaoji.Add(12, 1.5);
                        lieBiaoji.Add(13, 1.5);
                        lieBiaoji.Add(14, 1.5);
                        lieBiaoji.Add(15, 1.5);
                        lieBiaoji.Add(16, 1.5);
                        break;

                    // Fifteen entries: 3 at key 0 and 1.7 at keys 1 to 14, totalling 3 + 14 × 1.7
                    // = 26.8. This is the same shape as the earlier 3.8 case, with 0.8 less at key
                    // 0.
                    case "a80d34c63b7c4a15af0c467df377af8d":
                        lieBiaoji.Add(0, 3);
                        lieBiaoji.Add(1, 1.7);
                        lieBiaoji.Add(2, 1.7);
                        lieBiaoji.Add(3, 1.7);
                        lieBiaoji.Add(4, 1.7);
                        lieBiaoji.Add(5, 1.7);
                        lieBiaoji.Add(6, 1.7);
                        lieBiaoji.Add(7, 1.7);
                        lieBiaoji.Add(8, 1.7);
                        lieBiaoji.Add(9, 1.7);
                        lieBiaoji.Add(10, 1.7);
                        lieBiaoji.Add(11, 1.7);
                        lieBiaoji.Add(12, 1.7);
                        lieBiaoji.Add(13, 1.7);
                        lieBiaoji.Add(14, 1.7);
                        break;

                    // Fourteen entries: 3 and 1 at keys 0 and 1, then 2 at keys 2 to 13, totalling
                    // 4 + 12 × 2 = 28.
                    case "957fbaaede714b2aaa0e1361e58b6d56":
                        lieBiaoji.Add(0, 3);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 2);
                        lieBiaoji.Add(3, 2);
                        lieBiaoji.Add(4, 2);
                        lieBiaoji.Add(5, 2);
                        lieBiaoji.Add(6, 2);
                        lieBiaoji.Add(7, 2);
                        lieBiaoji.Add(8, 2);
                        lieBiaoji.Add(9, 2);
                        lieBiaoji.Add(10, 2);
                        lieBiaoji.Add(11, 2);
                        lieBiaoji.Add(12, 2);
                        lieBiaoji.Add(13, 2);
                        break;

                    // Another case with two 4.9, 1, 3.9, 3.9 groups, total 27.4.
                    case "4ff09c3b3f714eadbc0ad2b34c1f6ae8":
                        lieBiaoji.Add(0, 4.9);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 3.9);
                        lieBiaoji.Add(3, 3.9);
                        lieBiaoji.Add(4, 4.9);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 3.9);
                        lieBiaoji.Add(7, 3.9);
                        break;

                    case "f4065670f903407380100dff89159fa6":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1.1);
                        lieBiaoji.Add(2, 5.1);
                        lieBiaoji.Add(3, 5.1);
                        break;

                    case "5f95f50a81944c09be8cc6bee1d30207":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1.1);
                        lieBiaoji.Add(2, 5.1);
                        lieBiaoji.Add(3, 5.1);
                        break;

                    // Same six values as the 5, 4, 4 twice case earlier, total 26. The next case
                    // repeats it once more.
                    case "cc10747300cc443f919125c59f01fdf8":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 4);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 5);
                        lieBiaoji.Add(4, 4);
                        lieBiaoji.Add(5, 4);
                        break;

                    case "9411d8419d2e458fbafff1d78b2e2b8a":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 4);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 5);
                        lieBiaoji.Add(4, 4);
                        lieBiaoji.Add(5, 4);
                        break;

                    // Three entries 8, 5.1, 5.1 totalling 18.2. The same three values appear under
                    // six more keys below.
                    case "70f81cc750494d66983047a77f8b5f45":
                        lieBiaoji.Add(0, 8);
                        lieBiaoji.Add(1, 5.1);
                        lieBiaoji.Add(2, 5.1);
                        break;

                    case "0d3252baaf3b463bb98a385dd0a841df":
                        lieBiaoji.Add(0, 8);
                        lieBiaoji.Add(1, 5.1);
                        lieBiaoji.Add(2, 5.1);
                        break;

                    case "11a9480d3e4142b0bdfef7bc9c3594a5":
                        lieBiaoji.Add(0, 8);
                        lieBiaoji.Add(1, 5.1);
                        lieBiaoji.Add(2, 5.1);
                        break;

                    case "6e6ca4c057cc49239890c67e4431c2e9":
                        lieBiaoji.Add(0, 8);
                        lieBiaoji.Add(1, 5.1);
                        lieBiaoji.Add(2, 5.1);
                        break;

                    // The 5, 1, 4, 4 group twice, total 28.
                    case "04a19cea680c492b876cdee953790e13":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 4);
                        lieBiaoji.Add(4, 5);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 4);
                        lieBiaoji.Add(7, 4);
                        break;

                    case "45dcedd205e240bc8e3508d7a6ed915d":
                        lieBiaoji.Add(0, 8);
                        lieBiaoji.Add(1, 5.1);
                        lieBiaoji.Add(2, 5.1);
                        break;

                    case "de0b74570e374ff4bdafb91e7ade295b":
                        lieBiaoji.Add(0, 8);
                        lieBiaoji.Add(1, 5.1);
                        lieBiaoji.Add(2, 5.1);
                        break;

                    case "ab08ccaa1b1d4f83a50de6d1d5023219":
                        lieBiaoji.Add(0, 8);
                        lieBiaoji.Add(1, 5.1);
                        lieBiaoji.Add(2, 5.1);
                        break;

                    // Twenty-one entries, the most of any case: 5 at key 0 and 1.15f at keys 1 to
                    // 20. Each 1.15f widens to about 1.14999998, so the total is slightly under 5
                    // + 20 × 1.15 = 28.
                    case "783479b5fc694c08a92563cf89d79bc9":
                        lieBiaoji.Add(0, 5);
                        // Float literal: every 1.15f in this case becomes the same double, about
                        // 1.14999998, not the double nearest 1.15.
                        lieBiaoji.Add(1, 1.15f);
                        lieBiaoji.Add(2, 1.15f);
                        lieBiaoji.Add(3, 1.15f);
                        lieBiaoji.Add(4, 1.15f);
                        lieBiaoji.Add(5, 1.15f);
                        lieBiaoji.Add(6, 1.15f);
                        lieBiaoji.Add(7, 1.15f);
                        lieBiaoji.Add(8, 1.15f);
                        lieBiaoji.Add(9, 1.15f);
                        lieBiaoji.Add(10, 1.15f);
                        lieBiaoji.Add(11, 1.15f);
                        lieBiaoji.Add(12, 1.15f);
                        lieBiaoji.Add(13, 1.15f);
                        lieBiaoji.Add(14, 1.15f);
                        lieBiaoji.Add(15, 1.15f);
                        lieBiaoji.Add(16, 1.15f);
                        lieBiaoji.Add(17, 1.15f);
                        lieBiaoji.Add(18, 1.15f);
                        lieBiaoji.Add(19, 1.15f);
                        lieBiaoji.Add(20, 1.15f);
                        break;

                    // Four entries 3, 12, 1.5, 1.5 totalling 18. The largest value is at key 1.
                    case "6082583a0f934d65a8ea715471b24e45":
                        lieBiaoji.Add(0, 3);
                        lieBiaoji.Add(1, 12);
                        lieBiaoji.Add(2, 1.5);
                        lieBiaoji.Add(3, 1.5);
                        break;

                    // Three entries 6.7, 10.5, 1.5 totalling 18.7.
                    case "594eddd5ab8e4462b9deafa1f4944762":
                        lieBiaoji.Add(0, 6.7);
                        lieBiaoji.Add(1, 10.5);
                        lieBiaoji.Add(2, 1.5);
                        break;

                    // Ten entries: 2 at key 0 and 2.7f at keys 1 to 9. Each 2.7f widens to about
                    // 2.70000005, so the total is just over 2 + 9 × 2.7 = 26.3.
                    case "21730c0b2026433d9e95bc4300de74ca":
                        lieBiaoji.Add(0, 2);
                        lieBiaoji.Add(1, 2.7f);
                        lieBiaoji.Add(2, 2.7f);
                        lieBiaoji.Add(3, 2.7f);
                        lieBiaoji.Add(4, 2.7f);
                        lieBiaoji.Add(5, 2.7f);
                        lieBiaoji.Add(6, 2.7f);
                        lieBiaoji.Add(7, 2.7f);
                        lieBiaoji.Add(8, 2.7f);
                        lieBiaoji.Add(9, 2.7f);
                        break;

                    // Six entries: 1, 11, then 2 at keys 2 to 5, totalling 12 + 4 × 2 = 20.
                    case "626ce0c4f0ee46f7a9adc7fea694f117":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 11);
                        lieBiaoji.Add(2, 2);
                        lieBiaoji.Add(3, 2);
                        lieBiaoji.Add(4, 2);
                        lieBiaoji.Add(5, 2);
                        break;

                    // Four entries 1, 12.5, 2.5, 2.5 totalling 18.5.
                    case "7726ff1f82414539b01307985f68d7f0":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 12.5);
                        lieBiaoji.Add(2, 2.5);
                        lieBiaoji.Add(3, 2.5);
                        break;

                    // Thirteen entries: 1 and 4, then 2 at keys 2 to 12, totalling 5 + 11 × 2 =
                    // 27.
                    case "dcb8539f05bf44058981bd2cb7efe1b8":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 4);
                        lieBiaoji.Add(2, 2);
                        lieBiaoji.Add(3, 2);
                        lieBiaoji.Add(4, 2);
                        lieBiaoji.Add(5, 2);
                        lieBiaoji.Add(6, 2);
                        lieBiaoji.Add(7, 2);
                        lieBiaoji.Add(8, 2);
                        lieBiaoji.Add(9, 2);
                        lieBiaoji.Add(10, 2);
                        lieBiaoji.Add(11, 2);
                        lieBiaoji.Add(12, 2);
                        break;

                    // Sixteen entries that mix float and double literals: 1, 3.3f, 1.6f at keys 2
                    // to 6, 1.7f at keys 7 to 13, 1.5 at key 14 and 1.7f at key 15. The decimal
                    // total is 1 + 3.3 + 8 + 11.9 + 1.5 + 1.7 = 27.4, and the stored sum differs
                    // slightly because the float values are widened.
                    case "365b2b5c3e434ea3aaa36fe076f8ea7e":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 3.3f);
                        lieBiaoji.Add(2, 1.6f);
                        lieBiaoji.Add(3, 1.6f);
                        lieBiaoji.Add(4, 1.6f);
                        lieBiaoji.Add(5, 1.6f);
                        lieBiaoji.Add(6, 1.6f);
                        lieBiaoji.Add(7, 1.7f);
                        lieBiaoji.Add(8, 1.7f);
                        lieBiaoji.Add(9, 1.7f);
                        lieBiaoji.Add(10, 1.7f);
                        lieBiaoji.Add(11, 1.7f);
                        lieBiaoji.Add(12, 1.7f);
                        lieBiaoji.Add(13, 1.7f);
                        // Key 14 is a plain double 1.5, which a float could hold exactly anyway.
                        // It is the one value in this case that is neither 1.6f nor 1.7f after key
                        // 1.
                        lieBiaoji.Add(14, 1.5);
                        lieBiaoji.Add(15, 1.7f);
                        break;

                    // Nine entries: 3 and 9, then 2 at keys 2 to 8, totalling 12 + 7 × 2 = 26. The
                    // next two cases repeat it.
                    case "bd24743e7b994d9aa5a49840e8549dcc":
                        lieBiaoji.Add(0, 3);
                        lieBiaoji.Add(1, 9);
                        lieBiaoji.Add(2, 2);
                        lieBiaoji.Add(3, 2);
                        lieBiaoji.Add(4, 2);
                        lieBiaoji.Add(5, 2);
                        lieBiaoji.Add(6, 2);
                        lieBiaoji.Add(7, 2);
                        lieBiaoji.Add(8, 2);
                        break;

                    case "4259a833753c48e5ae2fe5dcc85c3905":
                        lieBiaoji.Add(0, 3);
                        lieBiaoji.Add(1, 9);
                        lieBiaoji.Add(2, 2);
                        lieBiaoji.Add(3, 2);
                        lieBiaoji.Add(4, 2);
                        lieBiaoji.Add(5, 2);
                        lieBiaoji.Add(6, 2);
                        lieBiaoji.Add(7, 2);
                        lieBiaoji.Add(8, 2);
                        break;

                    case "ace2bdb86c54400c9e55d0d1354d4f1c":
                        lieBiaoji.Add(0, 3);
                        lieBiaoji.Add(1, 9);
                        lieBiaoji.Add(2, 2);
                        lieBiaoji.Add(3, 2);
                        lieBiaoji.Add(4, 2);
                        lieBiaoji.Add(5, 2);
                        lieBiaoji.Add(6, 2);
                        lieBiaoji.Add(7, 2);
                        lieBiaoji.Add(8, 2);
                        break;

                    // Twelve entries: 1, 2.1f, 5.6f, then 2 at keys 3 to 11. The two floats widen
                    // to about 2.0999999 and 5.5999999, so the total is just under 26.7. The next
                    // case adds the same values.
                    case "0fb2adc7a54e4e8b86bca96f0b53f22f":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 2.1f);
                        lieBiaoji.Add(2, 5.6f);
                        lieBiaoji.Add(3, 2);
                        lieBiaoji.Add(4, 2);
                        lieBiaoji.Add(5, 2);
                        lieBiaoji.Add(6, 2);
                        lieBiaoji.Add(7, 2);
                        lieBiaoji.Add(8, 2);
                        lieBiaoji.Add(9, 2);
                        lieBiaoji.Add(10, 2);
                        lieBiaoji.Add(11, 2);
                        break;

                    case "fb1a8882b2484a81afbf0b986f65bfc5":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 2.1f);
                        lieBiaoji.Add(2, 5.6f);
                        lieBiaoji.Add(3, 2);
                        lieBiaoji.Add(4, 2);
                        lieBiaoji.Add(5, 2);
                        lieBiaoji.Add(6, 2);
                        lieBiaoji.Add(7, 2);
                        lieBiaoji.Add(8, 2);
                        lieBiaoji.Add(9, 2);
                        lieBiaoji.Add(10, 2);
                        lieBiaoji.Add(11, 2);
                        break;

                    // Eight entries with uneven values 1, 9.7f, 3.7f, 2.5, 1.8f, 2.5, 3.7f, 2.5.
                    // The decimal total is 27.4. Keys 2 and 6 store the same widened 3.7f. The
                    // next case repeats all eight.
                    case "68bc03fcb4564bc786dfc9e5a943524b":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 9.7f);
                        lieBiaoji.Add(2, 3.7f);
                        lieBiaoji.Add(3, 2.5);
                        lieBiaoji.Add(4, 1.8f);
                        lieBiaoji.Add(5, 2.5);
                        lieBiaoji.Add(6, 3.7f);
                        lieBiaoji.Add(7, 2.5);
                        break;

                    case "d3d2b105d1eb4072a6dae26d1a6d74e5":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 9.7f);
                        lieBiaoji.Add(2, 3.7f);
                        lieBiaoji.Add(3, 2.5);
                        lieBiaoji.Add(4, 1.8f);
                        lieBiaoji.Add(5, 2.5);
                        lieBiaoji.Add(6, 3.7f);
                        lieBiaoji.Add(7, 2.5);
                        break;

                    // Nine entries: 1, 7.6f, then 2.5 at keys 2 to 8. The decimal total is 8.6 + 7
                    // × 2.5 = 26.1, slightly less once 7.6f is widened.
                    case "5af0289bceaa4405a0abe000aa3acad3":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 7.6f);
                        lieBiaoji.Add(2, 2.5);
                        lieBiaoji.Add(3, 2.5);
                        lieBiaoji.Add(4, 2.5);
                        lieBiaoji.Add(5, 2.5);
                        lieBiaoji.Add(6, 2.5);
                        lieBiaoji.Add(7, 2.5);
                        lieBiaoji.Add(8, 2.5);
                        break;

                    // Seven entries: 1 and then 2 at keys 1 to 6, totalling 13, the smallest total
                    // of any case with more than three entries.
                    case "c3fe096229c8488fbb81ae522886f6f2":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 2);
                        lieBiaoji.Add(2, 2);
                        lieBiaoji.Add(3, 2);
                        lieBiaoji.Add(4, 2);
                        lieBiaoji.Add(5, 2);
                        lieBiaoji.Add(6, 2);
                        break;

                    // Fourteen entries: 1, 2, then 1.8f, 1.85f and 1.9f at keys 11 to 13 as well.
                    // The decimal total is 3 + 1.8 + 1.85 + 10 × 1.9 = 25.65.
                    case "918326dcd11f4c7a8255b43f12c8e4a7":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 2);
                        lieBiaoji.Add(2, 1.8f);
                        // Key 3 is 1.85f, between its 1.8f and 1.9f neighbours. As a float it
                        // widens to about 1.85000002.
                        lieBiaoji.Add(3, 1.85f);
                        lieBiaoji.Add(4, 1.9f);
                        lieBiaoji.Add(5, 1.9f);
                        lieBiaoji.Add(6, 1.9f);
                        lieBiaoji.Add(7, 1.9f);
                        lieBiaoji.Add(8, 1.9f);
                        lieBiaoji.Add(9, 1.9f);
                        lieBiaoji.Add(10, 1.9f);
                        lieBiaoji.Add(11, 1.9f);
                        lieBiaoji.Add(12, 1.9f);
                        lieBiaoji.Add(13, 1.9f);
                        break;

                    // Thirteen entries: 1, 2, 1.8f, 3, then 2 at keys 4 to 12. The decimal total
                    // is 7.8 + 9 × 2 = 25.8.
                    case "1234ad4f4e3c43bb9af73858fb5cda3c":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 2);
                        lieBiaoji.Add(2, 1.8f);
                        lieBiaoji.Add(3, 3);
                        lieBiaoji.Add(4, 2);
                        lieBiaoji.Add(5, 2);
                        lieBiaoji.Add(6, 2);
                        lieBiaoji.Add(7, 2);
                        lieBiaoji.Add(8, 2);
                        lieBiaoji.Add(9, 2);
                        lieBiaoji.Add(10, 2);
                        lieBiaoji.Add(11, 2);
                        lieBiaoji.Add(12, 2);
                        break;

                    // Eighteen entries: 1, 4, 1.5, then 1 at keys 3 to 5, 1.5 at keys 6 to 16 and
                    // 1 at key 17. The total is 6.5 + 3 + 16.5 + 1 = 27.
                    case "c8b3ae938d4941258d58410e8c18ca98":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 4);
                        lieBiaoji.Add(2, 1.5);
                        lieBiaoji.Add(3, 1);
                        lieBiaoji.Add(4, 1);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 1.5);
                        lieBiaoji.Add(7, 1.5);
                        lieBiaoji.Add(8, 1.5);
                        lieBiaoji.Add(9, 1.5);
                        lieBiaoji.Add(10, 1.5);
                        lieBiaoji.Add(11, 1.5);
                        lieBiaoji.Add(12, 1.5);
                        lieBiaoji.Add(13, 1.5);
                        lieBiaoji.Add(14, 1.5);
                        lieBiaoji.Add(15, 1.5);
                        lieBiaoji.Add(16, 1.5);
                        // The last key, 17, drops back to 1 after the run of 1.5 values.
                        lieBiaoji.Add(17, 1);
                        break;

                    // Twelve entries: 7.5 at key 0 and 1.7f at keys 1 to 11. The decimal total is
                    // 7.5 + 11 × 1.7 = 26.2, slightly above it after widening.
                    case "d5962961c6b24d3d89ad2532cade6b01":
                        lieBiaoji.Add(0, 7.5);
                        lieBiaoji.Add(1, 1.7f);
                        lieBiaoji.Add(2, 1.7f);
                        lieBiaoji.Add(3, 1.7f);
                        lieBiaoji.Add(4, 1.7f);
                        lieBiaoji.Add(5, 1.7f);
                        lieBiaoji.Add(6, 1.7f);
                        lieBiaoji.Add(7, 1.7f);
                        lieBiaoji.Add(8, 1.7f);
                        lieBiaoji.Add(9, 1.7f);
                        lieBiaoji.Add(10, 1.7f);
                        lieBiaoji.Add(11, 1.7f);
                        break;

                    // Fourteen entries: 1, 1.9, 1.6, then 2 at keys 3 to 13. All are double
                    // literals, totalling 4.5 + 11 × 2 = 26.5.
                    case "bfa2f1901e394798bcc73d305a7211c7":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 1.9);
                        lieBiaoji.Add(2, 1.6);
                        lieBiaoji.Add(3, 2);
                        lieBiaoji.Add(4, 2);
                        lieBiaoji.Add(5, 2);
                        lieBiaoji.Add(6, 2);
                        lieBiaoji.Add(7, 2);
                        lieBiaoji.Add(8, 2);
                        lieBiaoji.Add(9, 2);
                        lieBiaoji.Add(10, 2);
                        lieBiaoji.Add(11, 2);
                        lieBiaoji.Add(12, 2);
                        lieBiaoji.Add(13, 2);
                        break;

                    // Twenty entries: 1, 1.7, then 1.4f at keys 2 to 19. Key 1 is a double but the
                    // rest are floats, each about 1.39999998. The decimal total is 2.7 + 18 × 1.4
                    // = 27.9. The next case repeats all twenty values.
                    case "131183922f3a47868bab53b255f0cfcf":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 1.7);
                        lieBiaoji.Add(2, 1.4f);
                        lieBiaoji.Add(3, 1.4f);
                        lieBiaoji.Add(4, 1.4f);
                        lieBiaoji.Add(5, 1.4f);
                        lieBiaoji.Add(6, 1.4f);
                        lieBiaoji.Add(7, 1.4f);
                        lieBiaoji.Add(8, 1.4f);
                        lieBiaoji.Add(9, 1.4f);
                        lieBiaoji.Add(10, 1.4f);
                        lieBiaoji.Add(11, 1.4f);
                        lieBiaoji.Add(12, 1.4f);
                        lieBiaoji.Add(13, 1.4f);
                        lieBiaoji.Add(14, 1.4f);
                        lieBiaoji.Add(15, 1.4f);
                        lieBiaoji.Add(16, 1.4f);
                        lieBiaoji.Add(17, 1.4f);
                        lieBiaoji.Add(18, 1.4f);
                        lieBiaoji.Add(19, 1.4f);
                        break;

                    // Same twenty values as the case above, including the double 1.7 at key 1 and
                    // the floats after it.
                    case "f0a9af0847fb44ae8ae3e6e67fc876f9":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 1.7);
                        lieBiaoji.Add(2, 1.4f);
                        lieBiaoji.Add(3, 1.4f);
                        lieBiaoji.Add(4, 1.4f);
                        lieBiaoji.Add(5, 1.4f);
                        lieBiaoji.Add(6, 1.4f);
                        lieBiaoji.Add(7, 1.4f);
                        lieBiaoji.Add(8, 1.4f);
                        lieBiaoji.Add(9, 1.4f);
                        lieBiaoji.Add(10, 1.4f);
                        lieBiaoji.Add(11, 1.4f);
                        lieBiaoji.Add(12, 1.4f);
                        lieBiaoji.Add(13, 1.4f);
                        lieBiaoji.Add(14, 1.4f);
                        lieBiaoji.Add(15, 1.4f);
                        lieBiaoji.Add(16, 1.4f);
                        lieBiaoji.Add(17, 1.4f);
                        lieBiaoji.Add(18, 1.4f);
                        lieBiaoji.Add(19, 1.4f);
                        break;

                    // Nineteen entries: 1, 5.6f, then 1.2f at keys 2 to 18. The decimal total is
                    // 6.6 + 17 × 1.2 = 27. The stored sum is slightly higher because 1.2f widens
                    // to about 1.20000005.
                    case "fcc1179ea1d747ab97321a5b832d9897":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 5.6f);
                        lieBiaoji.Add(2, 1.2f);
                        lieBiaoji.Add(3, 1.2f);
                        lieBiaoji.Add(4, 1.2f);
                        lieBiaoji.Add(5, 1.2f);
                        lieBiaoji.Add(6, 1.2f);
                        lieBiaoji.Add(7, 1.2f);
                        lieBiaoji.Add(8, 1.2f);
                        lieBiaoji.Add(9, 1.2f);
                        lieBiaoji.Add(10, 1.2f);
                        lieBiaoji.Add(11, 1.2f);
                        lieBiaoji.Add(12, 1.2f);
                        lieBiaoji.Add(13, 1.2f);
                        lieBiaoji.Add(14, 1.2f);
                        lieBiaoji.Add(15, 1.2f);
                        lieBiaoji.Add(16, 1.2f);
                        lieBiaoji.Add(17, 1.2f);
                        lieBiaoji.Add(18, 1.2f);
                        break;

                    // Four entries 1, 3, 11, 3 summing to 18, with the largest value at key 2.
                    case "e4df9773a5b049dfb49d05647db76bd0":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 3);
                        lieBiaoji.Add(2, 11);
                        lieBiaoji.Add(3, 3);
                        break;

                    // Three entries 1, 13, 4.3f. The decimal total is 18.3; 4.3f widens to about
                    // 4.3000002.
                    case "9cd6bb8cd38d4f839b5ec6b09955bc5a":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 13);
                        lieBiaoji.Add(2, 4.3f);
                        break;

                    // Three entries 1, 14, 3 summing to 18. This case starts a run of fourteen
                    // consecutive labels that each add exactly these values, ending with the case
                    // just before the next 5, 1, 4, 4 layout. Each is written out separately, so
                    // changing one leaves the rest unchanged.
                    case "7060e493241248f8b0853f87e746c222":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 3);
                        break;

                    case "6b7cf4bab77e4a57929e6b15d852b34e":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 3);
                        break;

                    case "9c2abf78489941fe9433b53d3e39e24f":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 3);
                        break;

                    case "72f7bbc93d7546c890316b13f87aabfd":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 3);
                        break;

                    case "1368af4220914f1bad442ad597f43925":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 3);
                        break;

                    case "befdfda3efd04da18a2a65625804ab96":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 3);
                        break;

                    case "47dbda2b489c414fb029dab227a71cc7":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 3);
                        break;

                    case "02149a8084eb415b8011299de5d198a7":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 3);
                        break;

                    case "d296713b19c24ec5ab0e2e080ba3fd4a":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 3);
                        break;

                    case "6e3d052800374c428c9945cddb12fe28":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 3);
                        break;

                    case "ef13dd9bee454b74b083593af307bd1b":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 3);
                        break;

                    case "8b35f5ca7bbd4fa1a506273c708ee7b7":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 3);
                        break;

                    case "41e53a4b8d69424487dc837afbd0144f":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 3);
                        break;

                    case "63cc3c73a9b0499caca4fbda6f600bcb":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 3);
                        break;

                    // The 5, 1, 4, 4 group twice, total 28.
                    case "d37c238dcd104f87875b116e0966f9f9":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 4);
                        lieBiaoji.Add(4, 5);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 4);
                        lieBiaoji.Add(7, 4);
                        break;

                    // Four entries 7, 1, 5, 5 summing to 18, the same as the earlier four-entry 7,
                    // 1, 5, 5 cases. The next case repeats it.
                    case "ea99bad97aeb4cc086c36942da7d52ad":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 5);
                        lieBiaoji.Add(3, 5);
                        break;

                    case "37ed29c137d14003a5fcc688b36678c7":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 5);
                        lieBiaoji.Add(3, 5);
                        break;

                    // Eleven entries: 4 at key 0 and 2.2 at keys 1 to 10, totalling 4 + 10 × 2.2 =
                    // 26.
                    case "24d2ea1e0058463694d9bc5d2c92c539":
                        lieBiaoji.Add(0, 4);
                        lieBiaoji.Add(1, 2.2);
                        lieBiaoji.Add(2, 2.2);
                        lieBiaoji.Add(3, 2.2);
                        lieBiaoji.Add(4, 2.2);
                        lieBiaoji.Add(5, 2.2);
                        lieBiaoji.Add(6, 2.2);
                        lieBiaoji.Add(7, 2.2);
                        lieBiaoji.Add(8, 2.2);
                        lieBiaoji.Add(9, 2.2);
                        lieBiaoji.Add(10, 2.2);
                        break;

                    // Another two-group 5, 1, 4, 4 case, total 28.
                    case "aca8f5d0c15b4dd49a6b399c138aef4f":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 4);
                        lieBiaoji.Add(4, 5);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 4);
                        lieBiaoji.Add(7, 4);
                        break;

                    // Eight entries that reorder the usual group: 1, 5, 4, 4 twice, so the 1 comes
                    // before the 5 in each half. The total is still 28.
                    case "25f3142e03c24befbabca64939383b11":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 5);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 4);
                        lieBiaoji.Add(4, 1);
                        lieBiaoji.Add(5, 5);
                        lieBiaoji.Add(6, 4);
                        lieBiaoji.Add(7, 4);
                        break;

                    // Four entries 7, 1, 5, 5 summing to 18.
                    case "bad1445cfee840cebe56c3ff955e4880":
                        lieBiaoji.Add(0, 7);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 5);
                        lieBiaoji.Add(3, 5);
                        break;

                    // The 5, 1, 4, 4 group twice, total 28.
                    case "ad00446c48044a13a074040faaf7c277":
                        lieBiaoji.Add(0, 5);
                        lieBiaoji.Add(1, 1);
                        lieBiaoji.Add(2, 4);
                        lieBiaoji.Add(3, 4);
                        lieBiaoji.Add(4, 5);
                        lieBiaoji.Add(5, 1);
                        lieBiaoji.Add(6, 4);
                        lieBiaoji.Add(7, 4);
                        break;

                    // Three entries 1, 14, 4 summing to 19, the same values as the earlier 1, 14,
                    // 4 cases.
                    case "54e1b50c2dee40ac939e34b9b4b3cf59":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 14);
                        lieBiaoji.Add(2, 4);
                        break;

                    // Eight entries: 1, 7, then 3 at keys 2 to 7, totalling 8 + 6 × 3 = 26. This
                    // is the last listed template.
                    case "b9bba027db854eb18094142054cb5a56":
                        lieBiaoji.Add(0, 1);
                        lieBiaoji.Add(1, 7);
                        lieBiaoji.Add(2, 3);
                        lieBiaoji.Add(3, 3);
                        lieBiaoji.Add(4, 3);
                        lieBiaoji.Add(5, 3);
                        lieBiaoji.Add(6, 3);
                        lieBiaoji.Add(7, 3);
                        break;

                    // Any ZJ not listed above, null included, lands here. Nothing is added, so the
                    // caller gets an empty dictionary rather than null or an exception. Adding a
                    // new template means adding a case with a new, distinct label.
                    default:
                        break;
                }
                // The dictionary is returned as built by the one case that ran, or empty after
                // default. The caller owns it and no copy is kept here.
                return lieBiaoji;
            }
            catch (Exception err)
            {
                // Any exception from inside the try, such as the NullReferenceException for a null
                // entity or an ArgumentException from a repeated key in Add, is thrown on to the
                // caller unchanged. This method catches nothing for good.
                throw err;
            }
        }
    }
}
