/*
 * Works out which RDLC report template file a print job should load for a given SB_BBMBEntity. The
 * string key ZJ is first matched exactly against a fixed table of keys, each tied to one named
 * template. Only when no key matches does the integer Colunms pick a generic template for that
 * column count. Every path returned is absolute: a relative path under PrintWindow\ReportRDLC is
 * appended to the application base directory. The method keeps no state and does not check that
 * the file exists; it returns a path string, returns null when neither the key nor the column
 * count matches, or throws.
 */
using System;
using Mibeto.KJPT.Client.Server.MibetoService;


namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 获取报表路径
        /// </summary>
        private static string getReportPrintSourcePath(SB_BBMBEntity bbmb)
        {
            // The try block adds no recovery. Any exception raised inside, such as a
            // NullReferenceException when bbmb itself is null and bbmb.ZJ is read, reaches the
            // catch below and is thrown again to the caller.
            try
            {
                // A C# switch on a string compares by exact, case-sensitive ordinal equality. A
                // key written in upper case will not match its lower-case label and falls to the
                // column-count fallback, and a null ZJ matches no constant label and also goes to
                // default rather than throwing. The compiler rejects duplicate case labels, so
                // each key can appear only once, and the order of the cases has no effect on the
                // result.
                switch (bbmb.ZJ)
                {
                    // Each case returns at once, so no body runs into the next case. Keys that
                    // share a template are written either as stacked labels or as separate cases
                    // that return the same path.
                    case "7d1f4344cb7b4deb83299a4e21865b84":
                        // The concatenation adds no separator, so it relies on BaseDirectory
                        // already ending in one; with a base of C:\App\ the result is
                        // C:\App\PrintWindow\ReportRDLC\Report_11L_2.rdlc. This line uses an
                        // ordinary string with doubled backslashes while the others use verbatim @
                        // strings, but both spell the same characters.
                        return AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\ReportRDLC\\Report_11L_2.rdlc";
                    // A matched key wins over the column count. The key-specific file is returned
                    // even when Colunms differs from the number in the file name, because Colunms
                    // is read only in the default branch.
                    case "82f73ef986044ab5929e1d851933720b":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_13L_5.rdlc";
                    case "9e69adab1f784ea78d1566dcd822a792":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_6L_11.rdlc";
                    case "c57062c3ceae49959a54846859886783":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_12L_6.rdlc";
                    case "b926d343c8d6479e9f261a6a026a809b":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_5L_5.rdlc";
                    case "a8e822438b094c4bbcd4fe1a5ff7db6c":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_6L_10.rdlc";
                    case "254984be20be470980308b09425d8d74":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_6L_9.rdlc";
                    // Report_8L_6.rdlc is also returned for a second key further down the table,
                    // so editing that template changes the output for both keys.
                    case "803732ce29714bd7a5eeecb1274c1dbc":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_8L_6.rdlc";
                    case "09241f54fb7348fc8333b02fd01c76dd":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_6L_8.rdlc";
                    // The same Report_9L_5.rdlc path is returned here and for another key two
                    // cases below. They are independent labels, so either one can be pointed at a
                    // different file without touching the other.
                    case "7818da012e004633aedfd7a6baeab04a":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_9L_5.rdlc";
                    case "944392784ba24ae4919d647a54029aee":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_15L_4.rdlc";
                    case "63c93bde1582426582e9a84b73d0b959":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_9L_5.rdlc";
                    case "344da55d31be49d3ba9158e8dd0b4a6e":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_19L_3.rdlc";
                    // Report_7L_3.rdlc is shared with a later key in the table as well; both cases
                    // must be changed if that template is replaced for both.
                    case "db7e5141d5aa4676bba88a5113bf38da":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_7L_3.rdlc";
                    case "f7e21ffd136f4649b5e728c1ef3ff8a4":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L_16.rdlc";
                    case "1d5af28699f9470c821e23d5d571d95c":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_6L_7.rdlc";
                    case "90316728370044789b74c8d090e38f7c":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_6L_6.rdlc";
                    case "ba7be4759af94b93943e34e9a0603809":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_7L_6.rdlc";
                    case "7195ffd639a54eec89821279c879c259":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_5L_4.rdlc";
                    case "0db3f2e1825841b98a59fd690a250b4a":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_19L_2.rdlc";
                    case "732511fba3564b15980e7462d5445091":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_7L_5.rdlc";
                    case "0b99bb97ef1f4c8eb65f0690b6fba13d":
                        // Not every template follows the Report_<n>L_<m> naming. Some, like this
                        // one and Report_HDZS a few cases below, carry a text suffix, and nothing
                        // in the method ties them to a column count.
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_KDQJYHZNSQY.rdlc";
                    case "a0bd0c95822647fb8788b1d328ba458e":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L_7_1.rdlc";
                    case "bf468053b3644d96a5328b2f2babe889":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L_15.rdlc";
                    case "be190b5421394bb2bffb1ee3ae2cf58e":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_HDZS.rdlc";
                    case "4455cca1b8cd46f88dd94aebe95747e0":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L_14.rdlc";

                    // The next four keys, one more a few cases later and the twelve stacked labels
                    // near the end of the table all return Report_3L_2.rdlc. That makes seventeen
                    // keys in total, so a change to that file affects every one of them.
                    case "7cd68b42a56e41f3a305ec48c66ec2f2":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_3L_2.rdlc";
                    case "fc601b54bdfc47f59c490da3ec9ef744":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_3L_2.rdlc";
                    case "e88740ef76b64dd891d9a9245ae90fac":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_3L_2.rdlc";
                    case "5bbf555880de45f8bebb100bbebb71a8":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_3L_2.rdlc";
                    // Report_8L_2.rdlc, and on the next case Report_6L_2.rdlc, are each returned
                    // again for a second key later in the table.
                    case "c7f6ce2b4acf4dfd86c5e2cacc3d8a69":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_8L_2.rdlc";
                    case "ff21d8f1737644ad9be0fe1c20b3f5da":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_6L_2.rdlc";
                    case "b8a6fe4a89084a12a5ffcb89abe86604":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_3L_2.rdlc";
                    case "a5584e60af4c4341bf0f62636e23d361":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_12L_4.rdlc";
                    case "1ccfbb0344a04d46b889fca8f601d49c":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_13L_4.rdlc";
                    case "1fecf4a8679d47bbb6c836919916c111":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_18L_3.rdlc";
                    // This key and the next both resolve to Report_20L_1.rdlc. They are written as
                    // two separate cases rather than stacked labels, which has the same effect.
                    case "d7e4db594f9c459a9bfb2c280fc7c2dd":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_20L_1.rdlc";
                    case "fb89da5790844ce2af47c8b82a25565f":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_20L_1.rdlc";
                    case "f22a92dc391e4d2695fe56d0549aa013":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_15L_1.rdlc";
                    case "ae72d21ec3b449e0ab67167e1812fddc":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_15L_2.rdlc";
                    case "2a0787c9fd974908bb6871edf77f0d26":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_17L_1.rdlc";
                    case "a125dcd0799345aa8abf43eb831f3cf3":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_8L_1.rdlc";
                    // Stacked labels with no statement between them share the single return that
                    // follows. C# allows this form of fall-through only when the upper label has
                    // no body.
                    case "fee4c2f582bf46ba951e94c1700aa44c":
                    case "8fdaf5ce36234607bb3639f0b857db01":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_6L_1.rdlc";
                    case "329f8869fa8048118fba6c65fcbb431d":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L_1.rdlc";
                    case "c90f7f7e9c5347c0a3d483c80fd6184b":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L_2.rdlc";
                    case "2ab4783885eb4f22b031e9d4df116e23":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_17L_2.rdlc";
                    case "a80d34c63b7c4a15af0c467df377af8d":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_15L_3.rdlc";
                    case "d03bb6a42588445eb84c7bb0f0eee2c9":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_16L_1.rdlc";
                    case "957fbaaede714b2aaa0e1361e58b6d56":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_14L_1.rdlc";
                    case "594eddd5ab8e4462b9deafa1f4944762":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_3L_5.rdlc";
                    case "6082583a0f934d65a8ea715471b24e45":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L_3.rdlc";
                    case "1893ba64831641fb9716104a141181cf":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_8L_2.rdlc";
                    case "626ce0c4f0ee46f7a9adc7fea694f117":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_6L_2.rdlc";
                    case "7726ff1f82414539b01307985f68d7f0":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L_4.rdlc";
                    case "4da0d723877f4a53ae58a37d284395de":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_8L_3.rdlc";
                    case "dcb8539f05bf44058981bd2cb7efe1b8":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_13L_1.rdlc";
                    case "365b2b5c3e434ea3aaa36fe076f8ea7e":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_16L_2.rdlc";
                    // Three keys share Report_9L_1.rdlc here. The next two groups do the same for
                    // Report_12L_1.rdlc and Report_8L_4.rdlc, with two keys each.
                    case "bd24743e7b994d9aa5a49840e8549dcc":
                    case "4259a833753c48e5ae2fe5dcc85c3905":
                    case "ace2bdb86c54400c9e55d0d1354d4f1c":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_9L_1.rdlc";
                    case "0fb2adc7a54e4e8b86bca96f0b53f22f":
                    case "fb1a8882b2484a81afbf0b986f65bfc5":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_12L_1.rdlc";
                    case "68bc03fcb4564bc786dfc9e5a943524b":
                    case "d3d2b105d1eb4072a6dae26d1a6d74e5":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_8L_4.rdlc";
                    case "5af0289bceaa4405a0abe000aa3acad3":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_9L_2.rdlc";
                    case "c3fe096229c8488fbb81ae522886f6f2":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_7L_1.rdlc";
                    case "918326dcd11f4c7a8255b43f12c8e4a7":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_13L_2.rdlc";
                    case "1234ad4f4e3c43bb9af73858fb5cda3c":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_13L_6.rdlc";
                    case "824735d10774484ba901ac33b50d1e89":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_18L_2.rdlc";
                    case "36f0a0f7c59b4a0cb36366032dfcd143":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_3L_1.rdlc";
                    case "d5962961c6b24d3d89ad2532cade6b01":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_12L_2.rdlc";
                    case "18b8535133044b48b44fbce4438f0f43":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_5L_1.rdlc";
                    case "bfa2f1901e394798bcc73d305a7211c7":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_14L_2.rdlc";
                    case "c4109e8a39ca41d096dc5d326c215317":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_20L_2.rdlc";
                    case "e9064f75f4494d938267d54742df35b6":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_20L_6.rdlc";
                    case "fcc1179ea1d747ab97321a5b832d9897":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_19L_1.rdlc";
                    case "131183922f3a47868bab53b255f0cfcf":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_20L_3.rdlc";
                    case "f0a9af0847fb44ae8ae3e6e67fc876f9":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_20L_4.rdlc";
                    case "0946549390ae464ab7fdc905519a9a20":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_8L_5.rdlc";
                    case "bb115ee6387646c78b607e9bb134b191":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_5L_2.rdlc";
                    case "e4e8555cb7fe46acb11d63df62d7f7fa":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_10L_1.rdlc";
                    case "c82781344e69479da78e497eed78473e":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L_5.rdlc";
                    case "fbda0335c395434fa36d3c4e56e9f083":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_10L_3.rdlc";
                    case "e4df9773a5b049dfb49d05647db76bd0":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L_7.rdlc";
                    // Twelve stacked keys all map to Report_3L_2.rdlc, the same file already
                    // returned by five earlier single cases. To add a key to this group, insert
                    // one more label above the return.
                    case "d296713b19c24ec5ab0e2e080ba3fd4a":
                    case "befdfda3efd04da18a2a65625804ab96":
                    case "02149a8084eb415b8011299de5d198a7":
                    case "9cd6bb8cd38d4f839b5ec6b09955bc5a":
                    case "6e3d052800374c428c9945cddb12fe28":
                    case "ef13dd9bee454b74b083593af307bd1b":
                    case "41e53a4b8d69424487dc837afbd0144f":
                    case "47dbda2b489c414fb029dab227a71cc7":
                    case "8b35f5ca7bbd4fa1a506273c708ee7b7":
                    case "1368af4220914f1bad442ad597f43925":
                    case "63cc3c73a9b0499caca4fbda6f600bcb":
                    case "54e1b50c2dee40ac939e34b9b4b3cf59":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_3L_2.rdlc";
                    // Three stacked keys share Report_3L_7.rdlc through the single return below
                    // them.
                    case "7060e493241248f8b0853f87e746c222":
                    case "6b7cf4bab77e4a57929e6b15d852b34e":
                    case "9c2abf78489941fe9433b53d3e39e24f":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_3L_7.rdlc";
                    case "1b8bb5424d4a4ad889b8f8c14a16a97b":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L_6.rdlc";
                    case "c975a55bf3c2455293efd171d320e7d7":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_8L_6.rdlc";
                    case "f055281089d64c9abf7468d132a51117":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_9L_3.rdlc";
                    // Report_21L.rdlc has no _<m> suffix and can only be reached through this key.
                    // The column-count fallback stops at 20, so an entity with 21 columns and an
                    // unlisted key gets null, not this file.
                    case "783479b5fc694c08a92563cf89d79bc9":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_21L.rdlc";
                    case "b809caa98de543e2882a85a364134164":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_8L_7.rdlc";
                    case "d9b0f462f3ec4850a88dc372dd1286aa":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L_8.rdlc";
                    case "e4c46476ce964918aca0208c830f4133":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_3L_3.rdlc";
                    case "2c81a5b02a014fdcb841cce36330d1d0":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_13L_3.rdlc";
                    case "24d2ea1e0058463694d9bc5d2c92c539":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_11L_1.rdlc";
                    case "7c97193ea2c24988ae416d369f717f3d":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_17L_3.rdlc";
                    case "493da494f0e345eca5a967761bd19df3":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_8L_8.rdlc";
                    case "f36aef4006b14c1abc009694c5433216":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_20L_5.rdlc";
                    case "3df292af33e14feda653f5884b2e4b14":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_5L_3.rdlc";
                    // Report_18L_3.rdlc is also returned for an earlier key in the table, so the
                    // two keys share one template.
                    case "8d0958afe99440ccb4597f3362875277":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_18L_3.rdlc";
                    case "837ea7117dcf402586b4446456890374":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_6L_3.rdlc";
                    case "e425280ff8e8415982c15c5b23554d55":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_6L_4.rdlc";
                    // These six keys begin with the letter S and lead to templates named ReportCZ_
                    // rather than Report_. They are matched literally like every other label, so
                    // the leading character must be kept exactly as written.
                    case "Seaf9983e8a64b4cb6baf7aad957446f":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\ReportCZ_ZB.rdlc";
                    case "S87379767e884a3d9765a7e3f490aa4d":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\ReportCZ_ZWCZ.rdlc";
                    case "S5003ba91d4c446b853ceebfcc9ffbd5":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\ReportCZ_GQSG.rdlc";
                    case "Sb8612e940ad4c819075b3d1a92e5c74":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\ReportCZ_ZCSG.rdlc";
                    case "S9a96271f32e4d41bfb96714bd05c5f8":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\ReportCZ_HB.rdlc";
                    case "S0cadc8b17ec4c0b8acbb78514cb6d77":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\ReportCZ_FL.rdlc";
                    // Nothing checks that the chosen template exists on disk. A key whose file is
                    // absent from PrintWindow\ReportRDLC still returns a path, and the failure
                    // appears only when that path is opened later.
                    case "df1fef6cf4e24f4392179b50d6c6c180":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L_9.rdlc";
                    case "d1ab6ea799fe45849568a97a579b3165":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L_13.rdlc";
                    case "b9bba027db854eb18094142054cb5a56":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_8L_9.rdlc";
                    case "e8aea41021144f658a705e8f4d9ec428":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_6L_5.rdlc";
                    case "4b326f3f47574d5fb338b6a246b98439":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_8L_10.rdlc";
                    case "081de6f9578f4a6f85376f06e5c301ce":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_7L_2.rdlc";
                    case "b300dd5a6ca04020af3b91b89592af30":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L_10.rdlc";
                    // This is the second key that resolves to Report_7L_3.rdlc; the other appears
                    // near the top of the table.
                    case "8e6b2b55473d405bbae6c7ad80027ffd":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_7L_3.rdlc";
                    case "abe33a727d7d48eab68d3df89fc231a2":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_3L_4.rdlc";
                    case "b7877be3b3494f15b900343e88d03227":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_3L_6.rdlc";
                    case "38b7967ad38240538f01de44f427dc4b":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_16L_3.rdlc";
                    case "4ac1bae4519c45a58185c1b59510e6f5":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_16L_4.rdlc";
                    case "6298a39946134ec79d9a77bf519d20ba":
                        // Report_DSYH and, on the next case, Report_FJMZXSB are further templates
                        // outside the numbered naming.
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_DSYH.rdlc";
                    case "fd28b8748dd44bd79526dfecd30aeefb":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_FJMZXSB.rdlc";
                    case "5dc27c7060a74a1fba47e3bc2452fe2e":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_7L_4.rdlc";
                    case "e5ce8a70b60f4ca9932c97a3a3dd3158":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_12L_5.rdlc";
                    case "f6a9085672444de98de31935d1afb143":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_12L_3.rdlc";
                    case "21730c0b2026433d9e95bc4300de74ca":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_9L_6.rdlc";
                    case "a4c5208892974ffc8e1433bc73e01acd":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_7L_7.rdlc";
                    case "5ed218e696f84cf6b5579c80a6df37db":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_5L_6.rdlc";
                    // This is the last key-specific case; its file name also ends in a text suffix
                    // rather than a number.
                    case "b250d1466be045e58c6d7e9cb23c5177":
                        return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_5L_ZNSB.rdlc";
                    // Reached for any ZJ not listed above, including null, an empty string or a
                    // key that differs only in letter case. From here the choice rests only on the
                    // column count.
                    default:
                        // Colunms is matched against the integer constants 3 through 20, with one
                        // template per value, each named Report_<n>L.rdlc.
                        switch (bbmb.Colunms)
                        {
                            // Example: an entity with an unlisted key and Colunms equal to 3 gets
                            // the base directory plus PrintWindow\ReportRDLC\Report_3L.rdlc.
                            case 3: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_3L.rdlc";
                            case 4: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_4L.rdlc";
                            case 5: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_5L.rdlc";
                            case 6: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_6L.rdlc";
                            case 7: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_7L.rdlc";
                            case 8: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_8L.rdlc";
                            case 9: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_9L.rdlc";
                            // Two-digit counts follow the same pattern, so a Colunms of 10 yields
                            // Report_10L.rdlc.
                            case 10: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_10L.rdlc";
                            case 11: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_11L.rdlc";
                            case 12: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_12L.rdlc";
                            case 13: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_13L.rdlc";
                            case 14: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_14L.rdlc";
                            case 15: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_15L.rdlc";
                            case 16: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_16L.rdlc";
                            case 17: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_17L.rdlc";
                            case 18: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_18L.rdlc";
                            case 19: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_19L.rdlc";
                            // 20 is the highest count with a generic template. Values above it,
                            // and 0, 1, 2 or negative values, match no case here.
                            case 20: return AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_20L.rdlc";
                        }
                        // Returned when the key is unlisted and the column count lies outside 3 to
                        // 20, for example a Colunms of 2 or 21. No exception is raised in this
                        // case, so callers have to treat null as meaning no template was found.
                        return null;
                }                
            }
            catch (Exception ex)
            {
                // throw ex rethrows the same exception object, so its type and message reach the
                // caller unchanged. Its stack trace, however, starts again at this statement
                // rather than where the exception first arose inside the try.
                throw ex;
            }
        }
    }
}
