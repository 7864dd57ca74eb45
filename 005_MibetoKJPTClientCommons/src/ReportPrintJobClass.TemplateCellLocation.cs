/*
 * Builds a per-template table of location settings for report cells and passes it on to be
 * applied. The template's key (ZJ) on the passed entity picks one case of a large string switch.
 * Each case fills a fresh dictionary that maps cell names "L1", "L2" and so on to a
 * PrintReportLoction value. The filled dictionary is then handed, together with the report path,
 * the stream dictionary and the entity's ITEMNANE, to a four-argument ReportSetCellLocation
 * overload in another part of this static partial class. A key that no case lists leaves the
 * dictionary empty, and the overload is still called with it.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using PTALib;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
         #region 设置单元格的位置
        /// <summary>
        /// Entry point for one template. The bbmb argument supplies two values: ZJ selects the case
        /// and ITEMNANE is forwarded. ReportPath and dReportStream are not read here; they go to
        /// the overload unchanged. The method returns nothing, so any effect comes from that
        /// overload. A null bbmb makes the ZJ read throw NullReferenceException inside the try. The
        /// catch then rethrows it.
        /// </summary>
        private static void ReportSetCellLocation(SB_BBMBEntity bbmb, string ReportPath, Dictionary<string, MemoryStream> dReportStream)
        {
            // The try covers both building the map and the overload call. A failure in either step
            // therefore reaches the same catch.
            try
            {
               // A new dictionary is created on every call, so no alignment state is shared
               // between calls or threads. Keys are case-sensitive strings of the form "L"
               // followed by a number. Adding the same key twice within one case would make
               // Dictionary.Add throw ArgumentException. Every case below lists each key only
               // once.
               Dictionary<string, PrintReportLoction> dPrintReportLoction = new Dictionary<string, PrintReportLoction>();
                // A C# string switch compares with ordinal, case-sensitive equality. A key that
                // differs only in letter case, or has extra spaces, falls through to default. A
                // null ZJ matches no case label and also goes to default, without throwing.
                // Duplicate case labels are a compile error, so each key value can appear in only
                // one case here.
                switch (bbmb.ZJ)
                {
                    // Six entries: L1 through L6, all Center. Unlike most cases below, no cell in
                    // this template is given left or Right.
                    case "1d5af28699f9470c821e23d5d571d95c"://凭证封面

                        // Entries are added in cell order. The insertion order has no bearing on
                        // lookups, because the keys alone identify the cells.
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Center);
                        break;
                    // Eleven entries, L3 through L13, all Right. L1 and L2 get no entry at all, so
                    // the map handed on has Count 11 and ContainsKey("L1") is false.
                    case "e5ce8a70b60f4ca9932c97a3a3dd3158"://转账凭证纸质申请单
                        // When extending this template with another right-aligned cell, add the
                        // next name (L14). Re-adding an existing name would throw.
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L9", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L10", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L11", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L12", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L13", PrintReportLoction.Right);
                        break;
                    // Four entries, L4 through L7, all Right. L1 to L3 are left out of the map
                    // entirely, in the same way as the previous case leaves out L1 and L2.
                    case "5dc27c7060a74a1fba47e3bc2452fe2e":// 转账凭证
                      
                        // Only cells from L4 upward are listed, so the overload receives no
                        // setting for the first three names.
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        break;
                    // Four entries: L1 Center, L2 left, L3 and L4 Right. The next case differs
                    // from this one only in L3.
                    case "a0bd0c95822647fb8788b1d328ba458e":// 现金支票领用
                       
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        // The enum member is spelled left in lowercase, unlike Center and Right.
                        // It must be written exactly this way to compile.
                        dPrintReportLoction.Add("L2", PrintReportLoction.left);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        break;
                    // Four entries: L1 Center, L2 and L3 left, L4 Right. Only L3 differs from the
                    // previous case: left here instead of Right.
                    case "4455cca1b8cd46f88dd94aebe95747e0":// 支票领用申请单
                        
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.left);
                        dPrintReportLoction.Add("L3", PrintReportLoction.left);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        break;
                    // Three entries: L1 Center, L2 left, L3 Right. The next three cases build
                    // exactly the same three-entry map.
                    case "7cd68b42a56e41f3a305ec48c66ec2f2":// 用款计划
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.left);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // Same three entries as the previous case. It is kept as its own block, so
                    // changing it does not alter the others.
                    case "fc601b54bdfc47f59c490da3ec9ef744"://工资发放人员汇总表

                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.left);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // Again L1 Center, L2 left, L3 Right. To give this key a different layout,
                    // edit only this block.
                    case "e88740ef76b64dd891d9a9245ae90fac":// 考勤统计
                   
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.left);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // The fourth case with the identical Center/left/Right map of three entries.
                    case "5bbf555880de45f8bebb100bbebb71a8"://工资条
                   
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.left);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // Eight entries: L1 Center, L2 left, then six Right cells, L3 through L8. For
                    // example, looking up "L8" in the resulting map yields Right.
                    case "c7f6ce2b4acf4dfd86c5e2cacc3d8a69":// 明细账
                       
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.left);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        break;
                    // Six entries in the Center, left, Right-run pattern of the previous case,
                    // ending at L6 instead of L8.
                    case "ff21d8f1737644ad9be0fe1c20b3f5da"://专户台账
                         dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.left);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4",PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5",PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6",PrintReportLoction.Right);
                        break;
                    // Two entries only: L1 Center and L3 Right. L2 is skipped, so the map has
                    // Count 2 and holds no value for "L2".
                    case "b8a6fe4a89084a12a5ffcb89abe86604":// 中间转账
                         dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // Three entries, L1 to L3, all Center.
                    case "a5584e60af4c4341bf0f62636e23d361":// 航次统计表
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Center);
                        break;
                    // Four entries: L1 and L2 Center, L3 and L4 left. No cell in this template is
                    // set to Right.
                    case "ccfbb0344a04d46b889fca8f601d49c":// 航次统计详细表
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.left);
                        dPrintReportLoction.Add("L4", PrintReportLoction.left);
                        break;
                    // Eight entries made of two identical groups of four. L1 to L4 are left,
                    // Center, Right, Right, and L5 to L8 repeat that sequence. The same
                    // eight-entry map is built by several later cases.
                    case "b81e6cfa62904955b3b8a734db45ab09"://分航次明细账
                   
                        // This case starts with left rather than Center for L1. That is the
                        // opening most cases from here down share.
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.left);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        break;
                    // Four entries: L1 left, L2 Center, L3 and L4 Right. This is the first group
                    // of the previous case without the repeat, and several later cases build the
                    // same four-entry map.
                    case "e7223fcd4aab43d7a7edaa06a77a82e2"://3.3.26劳务派遣资金使用情况统计表
                  
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        break;
                    // Same four entries as the previous case: left, Center, Right, Right.
                    case "7e9de9e9ad934838b4dd31649c58c77a"://3.2.2.6航次专户台账
                      
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                         break;
                    // Same eight-entry, two-group map as the earlier left/Center/Right/Right ×2
                    // case. Here L5 is left and L6 is Center again.
                    case "8f829900b7ba4947ba893981def13b33"://3.3劳务派遣结算付款凭证封面
                       
                        dPrintReportLoction.Add("L1",PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.left);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        break;
                    // Three stacked labels share this one block, so all three keys produce the
                    // same map. The map has four entries: left, Center, Right, Right. A change
                    // here affects all three keys together.
                    case "f61ab385dce944328898a2d03573a4fa"://3.4员工报销付款凭证封面
                    case "b4027f1da13842319b1b8fe6f1d453a3"://3.4员工报销付款凭证封面
                    case "26eac79182d4461ab7aa5b6aa9c4a2cc"://3.4员工报销付款凭证封面
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        break;
                    // Eight entries in the doubled left, Center, Right, Right pattern. For
                    // instance, L6 maps to Center and L7 to Right.
                    case "04a19cea680c492b876cdee953790e13":// 工资付款单
                     dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.left);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        break;
                    // Three stacked labels share this block. It builds four entries: L1 left, then
                    // L2 through L4 Right, with no Center cell.
                    case "45dcedd205e240bc8e3508d7a6ed915d":// 3.3.3结算价格管理
                    case "de0b74570e374ff4bdafb91e7ade295b":// 3.3.3结算价格管理
                    case "ab08ccaa1b1d4f83a50de6d1d5023219":// 3.3.3结算价格管理
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        break;
                    // Eight entries in the same doubled left/Center/Right/Right pattern as the
                    // other eight-cell cases above.
                    case "b5f97b57ad394cb2a2fa57ad54029ab2":// 3.3.24　劳务派遣资金使用情况统计表
                     
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.left);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        break;
                    // Identical eight-entry map to the previous case, kept as a separate block.
                    case "627851b119f347cb8113466ae54e7365":// 3.3.25劳务派遣结算合同管理
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.left);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        break;
                        //3.3.26劳务派遣资金使用情况统计表用到的报表
                        case "a36b9d5cd03242cfaa344a88c5d287af":
                        // Five stacked labels, the first written on the line above, share the
                        // four-entry left/Center/Right/Right map. Any of the five keys yields
                        // Count 4.
                        case "3fc6f5773e744260a3edc2e2a858018a":
                        case "9a5021d6d54144fc96b6a330f880fcfb":
                        case "c1c2b3832f464c45b55f3d49772c19f0":
                        case "509f759404104d81a9a284341fae82a9":
                       
                        // To change the layout for only one of the five keys, that label has to be
                        // moved out into its own case first.
                        dPrintReportLoction.Add("L1",PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right); 
                        break;
                    // Eight entries, left/Center/Right/Right twice. The next case builds the same
                    // map under a different key.
                    case "3eda81b11bbe4be2a2263a6c51748c56":// 3.3.9　转账凭证
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.left);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        break;
                    // Same eight entries as the previous case, kept in a separate block.
                    case "f1addbd1f3234471b3cf6cfd3d49140f"://3.3.9　转账凭证
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.left);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        break;
                    ///////////////////3.4员工报销付款凭证封面
                    case "d7e4db594f9c459a9bfb2c280fc7c2dd":
                    // Two stacked labels, the first on the line above, share the four-entry left,
                    // Center, Right, Right map.
                    case "c9c14c9be38d48e7b075c481e45b606e":
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        break;
                    // Six entries made of two left, Center, Right triples: L1 to L3, then L4 to
                    // L6. For example, L4 maps to left and L5 to Center.
                    case "3c47bc0125654b34b0ebecb579e9d816"://3.3.9　工资付款单
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.left);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        break;
                    // Three stacked labels share six entries: L1 left, L2 Center, L3 through L6
                    // Right.
                    case "fb441b062d7c4b53b35b053eae807c1b":// 3.3.7　劳务费转账凭证
                    case "77d78d5f87ef4b33913a13396d44e5fd":// 3.3.7　劳务费转账凭证
                    case "b72106e843464269b20bcc155872a37a":// 3.3.7　劳务费转账凭证
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        break;
                    // Two stacked labels share three entries: L1 left, L2 and L3 Right. This
                    // three-entry map recurs in several later cases.
                    case "a125dcd0799345aa8abf43eb831f3cf3":
                    case "e9b281a65d2e4ee4ba010f76eea05416":
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // Six entries made of two left, Right, Right triples: L1 to L3 and L4 to L6.
                    // There is no Center cell.
                    case "33e4472edc814a978238ab5de0a64d7e":// 3.3.8　差旅费付款凭证封面
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.left);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        break;
                    // Eight entries in the doubled left/Center/Right/Right pattern.
                    case "5995e60cde9a4844a800652ee4726b43":// 3.3.8　差旅费付款凭证封面
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.left);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        break;
                    // Four entries: left, Center, Right, Right.
                    case "bd1046763f9949959295742b4591e03b":// 3.3.7　转账凭证
                      
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        break;

                    // Seven entries. L1 to L4 follow left, Center, Right, Right. The second group,
                    // L5 to L7, is left, Right, Right with no Center, so L6 maps to Right, not
                    // Center.
                    case "4370f457ce814923a1cbd85f60bb9346":// 3.3.9　转账凭证
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.left);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                       
                        break;
                    // Two stacked labels share the three-entry left/Right/Right map.
                    case "fdeead24d2da4b13ab030d2b3bdb72df":// 3.3.7　现金领用单
                    case "b7f54a200deb48e7996c61c45aac27ac":// 3.3.7　现金领用单
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // Six stacked labels share the largest map in this method, 17 entries: L1 and
                    // L2 Center, then L3 through L17 Right. Any of the six keys yields Count 17.
                    case "bbf9dff70fbb4de0968d7c477a4dca78":
                    case "2a0787c9fd974908bb6871edf77f0d26":
                    case "ae72d21ec3b449e0ab67167e1812fddc":
                    case "c7755281289c43bf95693b3e778804a6":
                    case "6d7727d1df6547128eb33ea42ce96e4e":
                    case "f22a92dc391e4d2695fe56d0549aa013":
                        // To add cells for this group, continue the Right run with L18 and beyond.
                        // Reusing an existing name would throw on Add.
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L9", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L10", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L11", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L12", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L13", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L14", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L15", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L16", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L17", PrintReportLoction.Right);
                        break;
                    // Fifteen entries: L1 left, then L2 through L15 Right. The next case builds
                    // the same map.
                    case "434f52de41a245d98ddf2690e32dc801":// 3.3.22　航次统计表
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L9", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L10", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L11", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L12", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L13", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L14", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L15", PrintReportLoction.Right);
                        break;
                    // Same fifteen entries as the previous case: one left cell followed by
                    // fourteen Right cells.
                    case "b14ef3385c2446a28057fad52a6fe529":// 3.3.12　三条线凭证
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L9", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L10", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L11", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L12", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L13", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L14", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L15", PrintReportLoction.Right);
                        break;
                    // Two stacked labels share six entries: two left, Right, Right triples.
                    case "6b813e7d715d489080a96198fdf55ad1":// 3.3.7　专户拨款付款凭证
                    case "567cb09a4fbf414f95f885b01a3b09ff":// 3.3.7　专户拨款付款凭证
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.left);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        break;
                    // Two stacked labels share the smallest non-empty map, with two entries: L1
                    // left and L2 Right.
                    case "e42ee59e08ec466ab2101be4a90c52d8":// 3.3.11　豁免增值税说明
                    case "49e498e604224ee59664fdd6f487d0e3":// 3.3.11　豁免增值税说明
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        break;
                    // Six entries: L1 left, L2 Center, L3 through L6 Right. This matches the
                    // six-entry layout built by the three-label case further up.
                    case "3f4de359e33943e5b137e7ee89b50ad6":// 航次统计表（补充印花税）
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        break;
                    // Four entries: left, Center, Right, Right.
                    case "c1bd1bfa97a14aefb8f646ad401ff2d0":// 3.3.14　退劳务派遣、超工时、误餐等款项
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        break;
                    // Five entries: L1 and L2 Center, L3 through L5 Right.
                    case "8a5a2fba618849dfaa9f9df16a448733":// 3.3.12　差补、抚恤、加班、接津等费补贴核销专护
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        break;
                    // Six entries in three pairs: L1 and L2 Center, L3 and L4 left, L5 and L6
                    // Right.
                    case "4d4f3615d252494080adc535a911e5b3":// 3.3.12　差补、抚恤、加班、接津等费补贴核销专护（补充印花税）
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.left);
                        dPrintReportLoction.Add("L4", PrintReportLoction.left);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        break;
                    // Five entries: L1 Center, L2 left, L3 through L5 Right. Only L2 differs from
                    // the five-entry case two blocks up.
                    case "ae10fddbc189454093a2f1fb27ad54cc":// 3.3.12　差补、抚恤、加班、接津等费补贴核销专护（补充印花税）
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.left);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        break;
                    // Six entries in three pairs: Center, then Right, then left. This reverses the
                    // order of the left and Right pairs used two blocks up.
                    case "9f2e8a88323f4382a8ec927395c73216":// 3.3.15　差旅费补贴费押金核销专护（补充印花税）
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.left);
                        dPrintReportLoction.Add("L6", PrintReportLoction.left);
                        break;
                    // Two stacked labels share four entries: left, Center, Right, Right.
                    case "d739ad776af14949849571448f4f86ec":// 3.3.13　转账凭证
                    case "75b6f5141b914aeca87bc432e3c16ebf":// 3.3.13　转账凭证
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        break;
                    // Six entries made of two left, Right, Right triples.
                    case "48b9502da03246fc9ef3af3b0878fb2f"://3.3.13　转账凭证
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.left);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        break;
                    // Three entries: left, Right, Right.
                    case "b89b9b8726a54933aa8ae7168e617535"://3.3.11　收款押金核销
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // Two stacked labels share the same three-entry left/Right/Right map as the
                    // previous case.
                    case "8fb86e0be09444c1bbd7e8ede26958e5":// 3.3.12　收款押金核销（补充印花税）
                    case "b5a2a2c97c84460eafe5d7d389a59467":// 3.3.12　收款押金核销（补充印花税）
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // Six entries made of two left, Right, Right triples.
                    case "746f881cdc5f47b2903f090bdcfa64cc":// 3.3.15　收款押金核销（补充印花税）
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.left);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        break;
                    // Two entries only: L2 and L3 Right. L1 gets no entry, so the overload
                    // receives no setting for it.
                    case "fee4c2f582bf46ba951e94c1700aa44c":// 3.3.12　费用核销（无现金支票，无费用支票核销）
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // The same two entries as the previous case, L2 and L3 Right, with L1 absent.
                    case "8fdaf5ce36234607bb3639f0b857db01":// 3.3.13　付款凭证封面（补充印花税）
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // Six entries: L1 Center, L2 left, L3 through L6 Right.
                    case "329f8869fa8048118fba6c65fcbb431d":// 3.3.14　付款凭证封面
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.left);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        break;
                    // Four entries: left, Center, Right, Right.
                    case "c90f7f7e9c5347c0a3d483c80fd6184b":// 3.3.12　费用核销付款凭证封面（补充错误差补）
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        break;
                    // Six entries made of two left, Right, Right triples.
                    case "ecc3bc986b994a95aecc180f7d9cac77":// 费用核销（无现金支票核销）
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.left);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        break;
                    // Two stacked labels share seven entries: L1 left, then L2 through L7 Right.
                    case "e60862d9e05b455fa7431bf2723e6b38":// 3.3.12　费用核销（多判）
                    case "563ba06f31804cdd893a5e855de73e5c":// 3.3.12　费用核销（多判）
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        break;
                    // Three entries: left, Right, Right.
                    case "414bd23574594f56a3df4cd720ffb8f6":// 3.3.13　付款凭证封面（补充印花税）
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // Two stacked labels share the three-entry left/Right/Right map.
                    case "3787aefa6bcc4da5989941466e567689":// 3.3.15　付款申请单封面
                    case "443e39509678474f921117bd84cd2e69":// 3.3.15　付款申请单封面
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // Ten entries: L1 left, L2 through L9 Right, and the last cell L10 Center. For
                    // example, "L9" yields Right while "L10" yields Center. The six-label case at
                    // the end builds the same map.
                    case "2ab4783885eb4f22b031e9d4df116e23":// 3.3.12　费用核销付款凭证封面（多判）
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L9", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L10", PrintReportLoction.Center);
                        break;
                    // Two stacked labels share seven entries. L1 is left, L2 to L4 are Right, L5
                    // is left, and L6 and L7 are Right.
                    case "825aa7d61e244c7da2d210db8b152607":// 3.3.19　付款申请单封面（补充印花税）（费用核销付款凭证封面（补充印花税））
                    case "bec09f574f81466dab36ff679e44c374":// 3.3.19　付款申请单封面（补充印花税）（费用核销付款凭证封面（补充印花税））
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.left);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        break;
                    // Four stacked labels share the three-entry left/Right/Right map.
                    case "a80d34c63b7c4a15af0c467df377af8d":
                    case "4ff09c3b3f714eadbc0ad2b34c1f6ae8":
                    case "f4065670f903407380100dff89159fa6":// 3.3.19　付款申请单封面（补充印花税）（费用核销付款凭证封面（补充印花税））
                    case "5f95f50a81944c09be8cc6bee1d30207":// 3.3.19　付款申请单封面（补充印花税）（费用核销付款凭证封面（补充印花税））
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // Fourteen entries: L1 left, then L2 through L14 Right.
                    case "957fbaaede714b2aaa0e1361e58b6d56":// 3.3.18　劳务派遣用款计划
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L9", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L10", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L11", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L12", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L13", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L14", PrintReportLoction.Right);
                        break;
                    // Four stacked labels share the two-entry map: L1 left, L2 Right.
                    case "70f81cc750494d66983047a77f8b5f45":// 3.3.20　航次支出非独立核算专护资金拨付审批表（补充印花税）
                    case "11a9480d3e4142b0bdfef7bc9c3594a5":// 3.3.20　航次支出非独立核算专护资金拨付审批表（补充印花税）
                    case "0d3252baaf3b463bb98a385dd0a841df":// 3.3.20　航次支出独立核算专户资金拨付审批表
                    case "6e6ca4c057cc49239890c67e4431c2e9":// 3.3.20　航次支出独立核算专户资金拨付审批表（补充印花税）
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        break;
                    // Four stacked labels share six entries made of two left, Right, Right
                    // triples.
                    case "cc10747300cc443f919125c59f01fdf8":// 3.3.20　航次支出非独立核算专护资金拨付审批表
                    case "9411d8419d2e458fbafff1d78b2e2b8a":// 3.3.20　航次支出非独立核算专护资金拨付审批表
                    case "d03bb6a42588445eb84c7bb0f0eee2c9":// 3.3.20　航次支出独立核算专户资金拨付审批表
                    case "fbda0335c395434fa36d3c4e56e9f083":// 3.3.20　航次支出独立核算专户资金拨付审批表（补充印花税）
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.left);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        break;
                    // Three entries: left, Right, Right.
                    case "6082583a0f934d65a8ea715471b24e45":// 3.3.10　劳务派遣年度用款计划
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // Two stacked labels share eight entries: L1 left, then L2 through L8 Right.
                    case "594eddd5ab8e4462b9deafa1f4944762":// 3.3.10　劳务派遣年度用款计划
                    case "1893ba64831641fb9716104a141181cf":// 3.3.10　劳务派遣年度用款计划
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        break;
                    // Three stacked labels share eight entries: L1 Center, L2 left, L3 through L8
                    // Right.
                    case "626ce0c4f0ee46f7a9adc7fea694f117":// 3.3.9　中间转账
                    case "7726ff1f82414539b01307985f68d7f0":// 3.3.9　中间转账
                    case "4da0d723877f4a53ae58a37d284395de":// 3.3.9　中间转账
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.left);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        break;
                    ///////////////////////3.3.13  3.3.16 3.3.17  其他费用预估审核
                    case "dcb8539f05bf44058981bd2cb7efe1b8":
                    // Three stacked labels, the first on the line above, share three entries: L1
                    // Center, L2 left, L3 Right.
                    case "365b2b5c3e434ea3aaa36fe076f8ea7e":
                    case "bd24743e7b994d9aa5a49840e8549dcc":
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.left);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        break;
                    // Four entries: L1 Center, L2 left, L3 and L4 Center. There is no Right cell.
                    case "4259a833753c48e5ae2fe5dcc85c3905":// 3.3.22　劳务费用统计表
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.left);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Center);
                        break;
                    // Three entries: L1 Center, L2 left, L3 Center.
                    case "ace2bdb86c54400c9e55d0d1354d4f1c":// 3.3.23　劳务派遣结算报账联系单审核
                        dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.left);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Center);
                        break;
                    // Thirteen entries: L1 Center, L2 left, then L3 through L13 Right.
                    case "37ed29c137d14003a5fcc688b36678c7":// 3.3.24　生产人员工资审核
                         dPrintReportLoction.Add("L1", PrintReportLoction.Center);
                        dPrintReportLoction.Add("L2", PrintReportLoction.left);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L9", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L10", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L11", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L12", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L13", PrintReportLoction.Right);
                        break;
                    // Six stacked labels share ten entries: L1 left, L2 through L9 Right, L10
                    // Center. This is the same map as the earlier single-key ten-entry case.
                    case "25f3142e03c24befbabca64939383b11":
                    case "ad00446c48044a13a074040faaf7c277":
                    case "aca8f5d0c15b4dd49a6b399c138aef4f":
                    case "bad1445cfee840cebe56c3ff955e4880":
                    case "54e1b50c2dee40ac939e34b9b4b3cf59":
                    case "21730c0b2026433d9e95bc4300de74ca":
                        dPrintReportLoction.Add("L1", PrintReportLoction.left);
                        dPrintReportLoction.Add("L2", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L3", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L4", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L5", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L6", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L7", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L8", PrintReportLoction.Right);
                        dPrintReportLoction.Add("L9", PrintReportLoction.Right);
                        // L10 is the only Center cell in this group's map. It is added last.
                        dPrintReportLoction.Add("L10", PrintReportLoction.Center);

                        break;
                    // Any other key, including a null ZJ, leaves the dictionary empty. Execution
                    // still continues to the overload call with Count 0.
                    default:
                        break;
                }
                // Hands the filled or empty map to the four-argument overload. The argument order
                // differs from this method's own parameters: streams first, then path, map and the
                // entity's ITEMNANE. This call runs only after the switch finishes, so the map is
                // complete when it is passed.
                ReportSetCellLocation(dReportStream , ReportPath, dPrintReportLoction,bbmb.ITEMNANE);
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object to the caller. Failures from the overload
                // and from building the map both surface from this method. Because the rethrow
                // uses `throw ex`, the reported stack trace begins here.
                throw ex;
            }
        }
        #endregion
    }
}
