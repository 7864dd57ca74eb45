/*
 * Builds a list of row and column spans for the report template chosen by the string in bbmb.ZJ,
 * then passes that list to ReportPrintMerageCell. It also passes on the caller's stream
 * dictionary, bbmb.ITEMNANE and the report path. Most keys map to a fixed table written out entry
 * by entry; one key builds its spans in a loop, and one reads row spans at run time from the text
 * in bbmb.QYZB. Several keys add no spans at all. A key that matches no case gets an empty span
 * list plus one default-constructed PrintReportLoctionEntity. Both lists are created fresh on
 * every call and no state outlives it.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Microsoft.Reporting.WinForms;
using System.IO;
using System;
using System.Collections.Generic;
using NPOI.SS.UserModel;

namespace Mibeto.KJPT.Client.Commons
{
	public static partial class ReportPrintJobClass
	{
		/// <summary>
		/// Reads bbmb.ZJ first, so bbmb must not be null or the call fails with a
		/// NullReferenceException before anything else happens. ReportPath and dReportStream are
		/// not read or changed here; they go unchanged into the single ReportPrintMerageCell call
		/// at the end. Whatever that call does with the spans, this method decides only which spans
		/// are sent.
		/// </summary>
		private static void ReportSetCellBorderStyle(SB_BBMBEntity bbmb, string ReportPath,
			Dictionary<string, MemoryStream> dReportStream)
		{
			// Second list handed to ReportPrintMerageCell. Only the default branch adds to it, so
			// for every named key it arrives empty and for an unknown key it holds exactly one
			// entry with default field values.
			var lLoction = new List<PrintReportLoctionEntity>();
			// Span list filled by the switch below. Entries keep the order of the Add calls, which
			// is not always row order, so anything that walks the list sees them as written here.
			var llMerage = new List<ReportPrintMerageCellEntity>();
			// Exact, case-sensitive string comparison against fixed keys. A null bbmb.ZJ matches
			// no case label and falls to default, the same as any unlisted value. A key that
			// differs only in letter case also falls to default.
			switch (bbmb.ZJ)
			{
				// Three spans stacked in column 1 that abut with no gap: rows 0 to 9, then 10 to
				// 23, then 24 to 37. Each one starts one row after the previous EndRow. This is
				// the only fixed span in the method that begins at row 0; every other hard-coded
				// span starts at row 1 or later.
				case "fb8e216a4d084d939c6f0cdedadf187b": //自助提取证明（正式）
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 0,
						             EndRow = 9,
						             startColumn = 1,
						             endColumn = 1
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 10,
						             EndRow = 23,
						             startColumn = 1,
						             endColumn = 1
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 24,
						             EndRow = 37,
						             startColumn = 1,
						             endColumn = 1
					             });
					break;
				// Instead of a table, this key builds its spans with a loop, giving one entry per
				// row from 1 to 32.
				case "4455cca1b8cd46f88dd94aebe95747e0": //委托提取单（正式）
					// The bounds are inclusive (i <= 32), so the loop runs 32 times. Changing
					// either bound changes how many rows receive the columns 2–3 span.
					for (int i = 1; i <= 32; i++)
					{
						// Each pass adds a one-row span using the loop counter for both startRow
						// and EndRow. For example, i = 5 gives row 5 to row 5, columns 2 to 3, and
						// i = 32 gives the last entry, row 32, columns 2 to 3.
						llMerage.Add(new ReportPrintMerageCellEntity
						             {
							             startRow = i,
							             EndRow = i,
							             startColumn = 2,
							             endColumn = 3
						             });
					}
					break;
				// A single horizontal span on row 7, from column 2 to column 11. No other row of
				// this template gets an entry.
				case "a5584e60af4c4341bf0f62636e23d361": //公积金资金转账
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 7,
						             EndRow = 7,
						             startColumn = 2,
						             endColumn = 11
					             });
					break;
				// Three row bands (1–5, 6–10 and 12–15), each added twice: once for column 1 and
				// once for column 2. The two columns therefore get matching, side-by-side vertical
				// spans. Row 11 lies between the second and third bands and is covered by no span.
				case "1ccfbb0344a04d46b889fca8f601d49c": //公积金资金转账明细
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 5,
						             startColumn = 1,
						             endColumn = 1
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 5,
						             startColumn = 2,
						             endColumn = 2
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 6,
						             EndRow = 10,
						             startColumn = 1,
						             endColumn = 1
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 6,
						             EndRow = 10,
						             startColumn = 2,
						             endColumn = 2
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 12,
						             EndRow = 15,
						             startColumn = 1,
						             endColumn = 1
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 12,
						             EndRow = 15,
						             startColumn = 2,
						             endColumn = 2
					             });
					break;
				// Row 1 is split into two spans, columns 1–4 and 5–8. The later rows each have one
				// span, in either the left half (columns 1–4) or the right half (columns 5–8).
				case "04a19cea680c492b876cdee953790e13": //批量成套商品房管送房款拨款单
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 16,
						             EndRow = 16,
						             startColumn = 1,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 17,
						             EndRow = 17,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 30,
						             EndRow = 30,
						             startColumn = 5,
						             endColumn = 8
					             });
					break;
				// Same pattern as the previous key but with columns 1–3 and 4–6. Row 1 gets both
				// halves, rows 12, 13 and 18 get one half each.
				case "36b6866183324fa1b244fb2be0e809c3": //批量成套商品房送房验收表
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 4,
						             endColumn = 6
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 12,
						             EndRow = 12,
						             startColumn = 1,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 13,
						             EndRow = 13,
						             startColumn = 4,
						             endColumn = 6
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 18,
						             EndRow = 18,
						             startColumn = 4,
						             endColumn = 6
					             });
					break;
				// Spans on this template use several column groups: 2–4 and 6–8 on row 1, 3–4 or
				// 7–8 on later rows, and 5–8 on rows 28 to 31. The entries are not added in row
				// order.
				case "3f4de359e33943e5b137e7ee89b50ad6": //批量成套商品房交接情况记录表
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 2,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 6,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 16,
						             EndRow = 16,
						             startColumn = 3,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 16,
						             EndRow = 16,
						             startColumn = 7,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 18,
						             EndRow = 18,
						             startColumn = 3,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 22,
						             EndRow = 22,
						             startColumn = 7,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 26,
						             EndRow = 26,
						             startColumn = 3,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 28,
						             EndRow = 28,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 29,
						             EndRow = 29,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 30,
						             EndRow = 30,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 31,
						             EndRow = 31,
						             startColumn = 5,
						             endColumn = 8
					             });
					// Added after the row 31 entry, so in the list it comes after rows 28–31 even
					// though it is on row 30. It does not conflict with the row 30 entry for
					// columns 5–8, because the two column ranges do not meet.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 30,
						             EndRow = 30,
						             startColumn = 3,
						             endColumn = 4
					             });
					break;
				// No label comment sits on this key. Row 1 gets two spans, columns 2–3 and 5–6,
				// and row 3 repeats columns 2–3.
				case "ae10fddbc189454093a2f1fb27ad54cc":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 5,
						             endColumn = 6
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 3,
						             EndRow = 3,
						             startColumn = 2,
						             endColumn = 3
					             });
					// Rows 13 to 17 each get their own one-row span over columns 4–6. They are
					// written out as five separate entries rather than one block covering rows
					// 13–17, so each row keeps its own span.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 13,
						             EndRow = 13,
						             startColumn = 4,
						             endColumn = 6
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 14,
						             EndRow = 14,
						             startColumn = 4,
						             endColumn = 6
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 15,
						             EndRow = 15,
						             startColumn = 4,
						             endColumn = 6
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 16,
						             EndRow = 16,
						             startColumn = 4,
						             endColumn = 6
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 17,
						             EndRow = 17,
						             startColumn = 4,
						             endColumn = 6
					             });
					// The last span for this key covers row 32, columns 1–3.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 32,
						             EndRow = 32,
						             startColumn = 1,
						             endColumn = 3
					             });
					break;
				// Only two entries, both on row 1: columns 1–3 and 4–6. No later row gets a span.
				case "bd1046763f9949959295742b4591e03b":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 4,
						             endColumn = 6
					             });
					break;
				// Eight-column layout split into halves. Row 1 gets both halves (1–4 and 5–8).
				// Each later row gets exactly one half: rows 16, 24 and 27 the right, rows 18, 20,
				// 29, 33 and 35 the left.
				case "a125dcd0799345aa8abf43eb831f3cf3":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 16,
						             EndRow = 16,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 18,
						             EndRow = 18,
						             startColumn = 1,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 20,
						             EndRow = 20,
						             startColumn = 1,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 24,
						             EndRow = 24,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 27,
						             EndRow = 27,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 29,
						             EndRow = 29,
						             startColumn = 1,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 33,
						             EndRow = 33,
						             startColumn = 1,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 35,
						             EndRow = 35,
						             startColumn = 1,
						             endColumn = 4
					             });
					break;
				// Rows 1 and 20 each get both halves of a six-column layout, columns 1–3 and 4–6,
				// giving four entries in total.
				case "5995e60cde9a4844a800652ee4726b43":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 4,
						             endColumn = 6
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 20,
						             EndRow = 20,
						             startColumn = 1,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 20,
						             EndRow = 20,
						             startColumn = 4,
						             endColumn = 6
					             });
					break;
				// Three vertical spans in column 1 that abut: rows 1–11, 12–13 and 14–18. The
				// middle block spans two rows, rows 12 and 13.
				case "329f8869fa8048118fba6c65fcbb431d":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 11,
						             startColumn = 1,
						             endColumn = 1
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 12,
						             EndRow = 13,
						             startColumn = 1,
						             endColumn = 1
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 14,
						             EndRow = 18,
						             startColumn = 1,
						             endColumn = 1
					             });
					break;
				// One vertical span in column 1, rows 1 to 12. It is the only entry for this key.
				case "c90f7f7e9c5347c0a3d483c80fd6184b":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 12,
						             startColumn = 1,
						             endColumn = 1
					             });
					break;
				// Row 1 gets both halves of a six-column layout. Row 17 gets only the right half,
				// columns 4–6.
				case "52443832c675465faab69d492b9d46f0":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 4,
						             endColumn = 6
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 17,
						             EndRow = 17,
						             startColumn = 4,
						             endColumn = 6
					             });
					break;
				// Only the left block, columns 1–3, is spanned, on rows 1, 16 and 26. Nothing is
				// added for columns 4 and up.
				case "bec09f574f81466dab36ff679e44c374":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 16,
						             EndRow = 16,
						             startColumn = 1,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 26,
						             EndRow = 26,
						             startColumn = 1,
						             endColumn = 3
					             });
					break;
				// Same shape as key 52443832… except that the single right-half span sits on row
				// 20 instead of row 17.
				case "91b7742f157744ed80e312fad6aed3f7":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 4,
						             endColumn = 6
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 20,
						             EndRow = 20,
						             startColumn = 4,
						             endColumn = 6
					             });
					break;
				// Same shape as key bec09f57… except the second and third spans sit on rows 18 and
				// 28 instead of 16 and 26.
				case "443e39509678474f921117bd84cd2e69":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 18,
						             EndRow = 18,
						             startColumn = 1,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 28,
						             EndRow = 28,
						             startColumn = 1,
						             endColumn = 3
					             });
					break;
				// Eight-column layout. Row 1 gets both halves, then the right half (5–8) on rows
				// 18 and 28 and the left half (1–4) on rows 24, 30 and 40. The entries alternate
				// sides as the rows go down.
				case "ecc3bc986b994a95aecc180f7d9cac77":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 18,
						             EndRow = 18,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 24,
						             EndRow = 24,
						             startColumn = 1,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 28,
						             EndRow = 28,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 30,
						             EndRow = 30,
						             startColumn = 1,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 40,
						             EndRow = 40,
						             startColumn = 1,
						             endColumn = 4
					             });
					break;
				// Two-column pairs: columns 1–2 on rows 1, 10, 23 and 30, and columns 4–5 on rows
				// 3, 19, 23 and 28. Row 23 is the only row that gets both pairs. Column 3 is never
				// part of a span here.
				case "563ba06f31804cdd893a5e855de73e5c":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 2
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 3,
						             EndRow = 3,
						             startColumn = 4,
						             endColumn = 5
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 10,
						             EndRow = 10,
						             startColumn = 1,
						             endColumn = 2
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 19,
						             EndRow = 19,
						             startColumn = 4,
						             endColumn = 5
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 23,
						             EndRow = 23,
						             startColumn = 4,
						             endColumn = 5
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 23,
						             EndRow = 23,
						             startColumn = 1,
						             endColumn = 2
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 28,
						             EndRow = 28,
						             startColumn = 4,
						             endColumn = 5
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 30,
						             EndRow = 30,
						             startColumn = 1,
						             endColumn = 2
					             });
					break;

				// Row 1 gets both halves of an eight-column layout. Row 15 gets only the right
				// half, columns 5–8.
				case "4ff09c3b3f714eadbc0ad2b34c1f6ae8":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 15,
						             EndRow = 15,
						             startColumn = 5,
						             endColumn = 8
					             });
					break;
				// No row 1 entry for this key. Only rows 24 and 29 get a left-half span, columns
				// 1–4.
				case "f4065670f903407380100dff89159fa6":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 24,
						             EndRow = 24,
						             startColumn = 1,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 29,
						             EndRow = 29,
						             startColumn = 1,
						             endColumn = 4
					             });
					break;
				// Left-half span, columns 1–4, on rows 1, 14 and 25.
				case "5f95f50a81944c09be8cc6bee1d30207":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 14,
						             EndRow = 14,
						             startColumn = 1,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 25,
						             EndRow = 25,
						             startColumn = 1,
						             endColumn = 4
					             });
					break;
				// Six-column layout: both halves on row 1, then only the right half (4–6) on row
				// 26.
				case "cc10747300cc443f919125c59f01fdf8":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 4,
						             endColumn = 6
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 26,
						             EndRow = 26,
						             startColumn = 4,
						             endColumn = 6
					             });
					break;
				// Same as the previous key except that the right-half span is on row 25 instead of
				// row 26.
				case "9411d8419d2e458fbafff1d78b2e2b8a":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 4,
						             endColumn = 6
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 25,
						             EndRow = 25,
						             startColumn = 4,
						             endColumn = 6
					             });
					break;
				// One span, row 35, columns 1–3.
				case "70f81cc750494d66983047a77f8b5f45":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 35,
						             EndRow = 35,
						             startColumn = 1,
						             endColumn = 3
					             });
					break;
				// One span, row 32, columns 1–3.
				case "0d3252baaf3b463bb98a385dd0a841df":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 32,
						             EndRow = 32,
						             startColumn = 1,
						             endColumn = 3
					             });
					break;
				// This key has no body of its own and falls through to the next label. Both keys
				// therefore build the same three spans: columns 1–3 on rows 1, 15 and 26. Changing
				// one template's layout here changes both.
				case "11a9480d3e4142b0bdfef7bc9c3594a5":
				case "6e6ca4c057cc49239890c67e4431c2e9":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 15,
						             EndRow = 15,
						             startColumn = 1,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 26,
						             EndRow = 26,
						             startColumn = 1,
						             endColumn = 3
					             });
					break;
				// One span, row 45, columns 1–4. This is the lowest row among the fixed spans of
				// the one-entry keys.
				case "6082583a0f934d65a8ea715471b24e45":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 45,
						             EndRow = 45,
						             startColumn = 1,
						             endColumn = 4
					             });
					break;
				// One span, row 43, columns 1–3.
				case "594eddd5ab8e4462b9deafa1f4944762":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 43,
						             EndRow = 43,
						             startColumn = 1,
						             endColumn = 3
					             });
					break;
				// Wide layout reaching column 14. Rows 7 and 8 get long horizontal spans: 2–12 on
				// row 7 and 2–13 on row 8, so their end columns differ by one. Rows 9 to 11 are
				// then split into a column 2 block and two horizontal spans per row.
				case "bfa2f1901e394798bcc73d305a7211c7": //缴存业务对账表 
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 7,
						             EndRow = 7,
						             startColumn = 2,
						             endColumn = 12
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 8,
						             EndRow = 8,
						             startColumn = 2,
						             endColumn = 13
					             });
					// Column 2 is spanned vertically across rows 9–11. The entries that follow
					// start at column 3, so on those rows they sit beside this block without
					// overlapping it.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 9,
						             EndRow = 11,
						             startColumn = 2,
						             endColumn = 2
					             });
					// On each of rows 9, 10 and 11 the remaining width is cut into two pieces:
					// columns 3–10 and columns 11–14. The next five entries repeat this split row
					// by row.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 9,
						             EndRow = 9,
						             startColumn = 3,
						             endColumn = 10
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 9,
						             EndRow = 9,
						             startColumn = 11,
						             endColumn = 14
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 10,
						             EndRow = 10,
						             startColumn = 3,
						             endColumn = 10
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 10,
						             EndRow = 10,
						             startColumn = 11,
						             endColumn = 14
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 11,
						             EndRow = 11,
						             startColumn = 3,
						             endColumn = 10
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 11,
						             EndRow = 11,
						             startColumn = 11,
						             endColumn = 14
					             });
					break;
				// This is the only key whose spans come from data, not constants. Every span is
				// vertical in column 1, and its row range is read from bbmb.QYZB.
				case "d5962961c6b24d3d89ad2532cade6b01": //归集进账到个人户
					// bbmb.QYZB must not be null here, or Split throws a NullReferenceException.
					// It is expected to be a ';'-separated list of "start,end" pairs, for example
					// "1,3;4,4;5,8". A trailing ';' produces an empty final segment.
					String[] Loction = bbmb.QYZB.Split(';');
					// Handles one segment per pass. In "1,3;4,4;5,8" the three passes see "1,3",
					// "4,4" and "5,8" in that order, so the spans are added in the order they are
					// written in QYZB.
					for (int i = 0; i < Loction.Length; i++)
					{
						// Each segment needs at least two comma-separated parts. A part after the
						// second is ignored. A segment with no comma, including the empty one left
						// by a trailing ';', makes the index [1] below throw
						// IndexOutOfRangeException.
						String[] LoctionStr = Loction[i].Split(',');
						// A pair is skipped only when its two parts are the same text. In the
						// example, "4,4" adds nothing, while "1,3" and "5,8" add spans over rows
						// 1–3 and 5–8. The test compares strings, not numbers, so "4,04" is not
						// skipped and produces a span from row 4 to row 4. A non-numeric part
						// makes Convert.ToInt32 throw FormatException.
						if (!LoctionStr[0].Equals(LoctionStr[1]))
							llMerage.Add(new ReportPrintMerageCellEntity
							             {
								             startRow = Convert.ToInt32(LoctionStr[0]),
								             EndRow = Convert.ToInt32(LoctionStr[1]),
								             startColumn = 1,
								             endColumn = 1
							             });
					}
					break;
				// Three one-row spans across columns 2–17 on consecutive rows 8, 9 and 10. Column
				// 17 is the widest end column used anywhere in this method.
				case "c8b3ae938d4941258d58410e8c18ca98":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 8,
						             EndRow = 8,
						             startColumn = 2,
						             endColumn = 17
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 9,
						             EndRow = 9,
						             startColumn = 2,
						             endColumn = 17
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 10,
						             EndRow = 10,
						             startColumn = 2,
						             endColumn = 17
					             });
					break;
				// One span, row 7, columns 2–13.
				case "918326dcd11f4c7a8255b43f12c8e4a7":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 7,
						             EndRow = 7,
						             startColumn = 2,
						             endColumn = 13
					             });
					break;
				// One span, row 12, columns 2–12.
				case "1234ad4f4e3c43bb9af73858fb5cda3c":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 12,
						             EndRow = 12,
						             startColumn = 2,
						             endColumn = 12
					             });
					break;
				// Column 2 gets two vertical blocks, rows 2–7 and rows 8–17. Row 1 and each of
				// rows 18 to 39 get a columns 2–3 span. The last row, row 40, shifts left to
				// columns 1–2.
				case "0fb2adc7a54e4e8b86bca96f0b53f22f":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 2,
						             endColumn = 3
					             });
					// This block covers rows 2 through 7 in column 2. The block after it starts at
					// row 8, so the two blocks abut without sharing a row.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 2,
						             EndRow = 7,
						             startColumn = 2,
						             endColumn = 2
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 8,
						             EndRow = 17,
						             startColumn = 2,
						             endColumn = 2
					             });
					// From row 18 down to row 39, each row gets its own columns 2–3 span, written
					// out one entry per row. That is 22 consecutive entries, all with the same
					// column range.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 18,
						             EndRow = 18,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 19,
						             EndRow = 19,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 20,
						             EndRow = 20,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 21,
						             EndRow = 21,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 22,
						             EndRow = 22,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 23,
						             EndRow = 23,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 24,
						             EndRow = 24,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 25,
						             EndRow = 25,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 26,
						             EndRow = 26,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 27,
						             EndRow = 27,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 28,
						             EndRow = 28,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 29,
						             EndRow = 29,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 30,
						             EndRow = 30,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 31,
						             EndRow = 31,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 32,
						             EndRow = 32,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 33,
						             EndRow = 33,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 34,
						             EndRow = 34,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 35,
						             EndRow = 35,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 36,
						             EndRow = 36,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 37,
						             EndRow = 37,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 38,
						             EndRow = 38,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 39,
						             EndRow = 39,
						             startColumn = 2,
						             endColumn = 3
					             });
					// This closing entry moves to columns 1–2, while every row above it used
					// columns 2–3.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 40,
						             EndRow = 40,
						             startColumn = 1,
						             endColumn = 2
					             });
					break;
				// Same pattern as key 0fb2adc7… but shorter. The second vertical block in column 2
				// ends at row 14 instead of 17, the per-row columns 2–3 spans run from row 15 to
				// row 36, and the closing columns 1–2 span is on row 37.
				case "fb1a8882b2484a81afbf0b986f65bfc5":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 2,
						             endColumn = 3
					             });
					// Vertical block in column 2 over rows 2–7. The next block covers rows 8–14,
					// so the two abut.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 2,
						             EndRow = 7,
						             startColumn = 2,
						             endColumn = 2
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 8,
						             EndRow = 14,
						             startColumn = 2,
						             endColumn = 2
					             });
					// From row 15 to row 36, each row gets its own columns 2–3 span, one entry per
					// row. That gives 22 consecutive entries.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 15,
						             EndRow = 15,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 16,
						             EndRow = 16,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 17,
						             EndRow = 17,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 18,
						             EndRow = 18,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 19,
						             EndRow = 19,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 20,
						             EndRow = 20,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 21,
						             EndRow = 21,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 22,
						             EndRow = 22,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 23,
						             EndRow = 23,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 24,
						             EndRow = 24,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 25,
						             EndRow = 25,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 26,
						             EndRow = 26,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 27,
						             EndRow = 27,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 28,
						             EndRow = 28,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 29,
						             EndRow = 29,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 30,
						             EndRow = 30,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 31,
						             EndRow = 31,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 32,
						             EndRow = 32,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 33,
						             EndRow = 33,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 34,
						             EndRow = 34,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 35,
						             EndRow = 35,
						             startColumn = 2,
						             endColumn = 3
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 36,
						             EndRow = 36,
						             startColumn = 2,
						             endColumn = 3
					             });
					// Last entry for this key. It moves to columns 1–2 on row 37, directly below
					// the final columns 2–3 row at 36.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 37,
						             EndRow = 37,
						             startColumn = 1,
						             endColumn = 2
					             });
					break;
				// Three abutting vertical blocks in column 2: rows 1–13, 14–23 and 24–36. Each
				// block starts one row after the previous EndRow.
				case "e4df9773a5b049dfb49d05647db76bd0":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 13,
						             startColumn = 2,
						             endColumn = 2
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 14,
						             EndRow = 23,
						             startColumn = 2,
						             endColumn = 2
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 24,
						             EndRow = 36,
						             startColumn = 2,
						             endColumn = 2
					             });
					break;
				// Columns 1–2 on rows 1, 17, 18, 60 and 61. Rows 17–18 and rows 60–61 are each
				// separate one-row spans, not a single two-row block.
				case "d9b0f462f3ec4850a88dc372dd1286aa":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 1,
						             endColumn = 2
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 17,
						             EndRow = 17,
						             startColumn = 1,
						             endColumn = 2
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 18,
						             EndRow = 18,
						             startColumn = 1,
						             endColumn = 2
					             });
					// Row 60 is the deepest fixed row used in this method. A template with fewer
					// rows would leave this entry pointing past its last row.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 60,
						             EndRow = 60,
						             startColumn = 1,
						             endColumn = 2
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 61,
						             EndRow = 61,
						             startColumn = 1,
						             endColumn = 2
					             });
					break;
				// Dense grid for this key. Column 4 is split into vertical blocks (rows 1–6, 7–9
				// and 10–14). Columns 5–8 are cut into mixed horizontal and block spans beside
				// them. The entries are not in row order.
				case "fd28b8748dd44bd79526dfecd30aeefb":
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 6,
						             startColumn = 4,
						             endColumn = 4
					             });
					// Row 1, columns 5–8, sits beside the column 4 block that covers rows 1–6. The
					// two do not overlap because their column ranges are separate.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 1,
						             EndRow = 1,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 2,
						             EndRow = 2,
						             startColumn = 7,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 4,
						             EndRow = 4,
						             startColumn = 7,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 5,
						             EndRow = 5,
						             startColumn = 7,
						             endColumn = 8
					             });
					// Row 3 is added after rows 4 and 5. Its columns 7–8 span still fills the gap
					// between the row 2 and row 4 entries for those columns.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 3,
						             EndRow = 3,
						             startColumn = 7,
						             endColumn = 8
					             });
					// A block over rows 2–5 and columns 5–6, next to the one-row columns 7–8 spans
					// on the same rows. Row 6 then gets a full columns 5–8 span beneath both.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 2,
						             EndRow = 5,
						             startColumn = 5,
						             endColumn = 6
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 6,
						             EndRow = 6,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 7,
						             EndRow = 9,
						             startColumn = 4,
						             endColumn = 4
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 10,
						             EndRow = 14,
						             startColumn = 4,
						             endColumn = 4
					             });
					// Rows 7 to 14 each get a one-row span across columns 5–8. These sit beside
					// the column 4 blocks for rows 7–9 and 10–14.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 7,
						             EndRow = 7,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 8,
						             EndRow = 8,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 9,
						             EndRow = 9,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 10,
						             EndRow = 10,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 11,
						             EndRow = 11,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 12,
						             EndRow = 12,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 13,
						             EndRow = 13,
						             startColumn = 5,
						             endColumn = 8
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 14,
						             EndRow = 14,
						             startColumn = 5,
						             endColumn = 8
					             });
					// The last two rows change column ranges: row 15 spans columns 4–5 and row 16
					// spans columns 5–6. Neither follows the columns 5–8 pattern of the rows
					// above.
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 15,
						             EndRow = 15,
						             startColumn = 4,
						             endColumn = 5
					             });
					llMerage.Add(new ReportPrintMerageCellEntity
					             {
						             startRow = 16,
						             EndRow = 16,
						             startColumn = 5,
						             endColumn = 6
					             });
					break;
				// Keys from here down add no spans. For each of them ReportPrintMerageCell still
				// runs, but with both lists empty. That makes them different from an unknown key,
				// which still gets one default-constructed entry in lLoction.
				case "c6788ad29e314e57b3c8e55aa10e4197": //归集到人户信息管理
					break;
				case "a0bd0c95822647fb8788b1d328ba458e": //归集进账到项目户
					break;
				case "b250d1466be045e58c6d7e9cb23c5177": //提供支付信息
					break;
				case "c3fe096229c8488fbb81ae522886f6f2": //提供支取信息
					break;
				case "df1fef6cf4e24f4392179b50d6c6c180": //归集计提
					break;
				// A plain-text key that adds nothing, like the label-only cases above it. Both
				// lists reach ReportPrintMerageCell empty.
				case "model":
					break;
				// Reached for any key not listed above, including a null bbmb.ZJ. The span list
				// stays empty.
				default:
					// This is the only place lLoction gets an entry. The entry is new, with no
					// properties set, so its fields keep their type defaults.
					lLoction.Add(new PrintReportLoctionEntity());
					break;
			}
			// Every path through the switch ends here; no case returns or throws on purpose. This
			// call receives the caller's stream dictionary, bbmb.ITEMNANE, the unchanged
			// ReportPath, and the two lists in the state the chosen case left them.
			ReportPrintMerageCell(dReportStream, bbmb.ITEMNANE, ReportPath, llMerage, lLoction);
		}
	}
}
