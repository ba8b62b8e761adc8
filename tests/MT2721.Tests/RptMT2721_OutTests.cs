/*
 * Checks the report end to end. Each test builds store rows as a DataTable, and Print sets the
 * item labels and runs RptMT2721_Out. The asserts then read the printed Document back by store
 * index and box name. The ratio tests move single figures away from the default of 100 and compare
 * the formatted percentages, while the last test drives Main through temporary files and captures
 * the console.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DataDynamics.ActiveReports.Document;
using MT2721;
using Xunit;

namespace MT2721.Tests
{
	// One class, so that the tests that share the header data and the console never run at once.
	public class RptMT2721_OutTests
	{
		/// <summary>
		/// Lists the bound families of the report, that is each family not ending in HI. Every
		/// bound box reads its column during Run, so a family left out here would have no column to
		/// bind.
		/// </summary>
		private static readonly string[] Figures =
		{
			"URKEI", "ZURKEI", "SDKEI", "SZDKEI", "KYAKU", "ZKYAKU", "SORI", "ZSORI",
			"TSDKEI", "TSZDKEI", "TKYAKU", "TZKYAKU", "TSORI", "TZSORI",
		};

		/// <summary>Two stores, 0012 Shinjuku and 0013 Shibuya, every figure 100.</summary>
		private static DataTable Stores()
		{
			DataTable table = new DataTable();
			table.Columns.Add("TENPO");
			table.Columns.Add("TENPONM");
			foreach (string family in Figures)
			{
				for (int i = 1; i <= 13; i++)
				{
					// Rows.Add below gives only the store code and name, so every figure column
					// takes this default of 100.
					table.Columns.Add(family + i.ToString("00"), typeof(string)).DefaultValue = "100";
				}
			}
			table.Rows.Add("0012", "Shinjuku");
			table.Rows.Add("0013", "Shibuya");
			return table;
		}

		private static Document Print(DataTable table)
		{
			// Resets the labels on each print, since the field is static and Main overwrites it;
			// the empty second name still prints as " : " in txtH02.
			ModMT2721_Main.gudt帳票ヘッダー項目Data[1] = new 帳票ヘッダー項目 { mstrHeaderNm1 = "青果", mstrHeaderNm2 = "" };
			RptMT2721_Out report = new RptMT2721_Out();
			report.DataSource = table;
			report.Run();
			return report.Document;
		}

		/// <summary>
		/// Runs the report with this year zero in column 01 and last year zero in column 02 of
		/// store 2, then checks store 1's column 01 against the expected ratios, store 2's columns
		/// 01 and 02 blank and its column 03 at 100 over 100.
		/// </summary>
		private static void AssertRatios(DataTable table, (string ThisYear, string LastYear, string Ratio)[] columns, params string[] expected)
		{
			foreach ((string thisYear, string lastYear, _) in columns)
			{
				// Store 2 gets 0 over 100 in column 01 and 100 over 0 in column 02, and the
				// asserts below expect both ratios blank.
				table.Rows[1][thisYear + "01"] = "0";
				table.Rows[1][lastYear + "02"] = "0";
			}
			Document document = Print(table);

			for (int i = 0; i < columns.Length; i++)
			{
				Assert.Equal(expected[i], Cell(document, 0, "txt" + columns[i].Ratio + "01"));
				Assert.Equal("", Cell(document, 1, "txt" + columns[i].Ratio + "01"));
				Assert.Equal("", Cell(document, 1, "txt" + columns[i].Ratio + "02"));
				Assert.Equal("100.00%", Cell(document, 1, "txt" + columns[i].Ratio + "03"));
			}
		}

		private static string Cell(Document document, int store, string name)
		{
			// Single fails the test if the box is absent from that store's detail or appears there
			// twice.
			return document.Details[store].Single(box => box.Name == name).Text;
		}

		[Fact]
		public void EachStoreGetsItsBookmarkAndTheItemLabels()
		{
			Document document = Print(Stores());

			Assert.Equal(new[] { "(店舗 ： 0012)Shinjuku", "(店舗 ： 0013)Shibuya" }, document.Bookmarks);
			Assert.Equal("青果 : ", Cell(document, 1, "txtH01"));
			Assert.Equal(" : ", Cell(document, 1, "txtH02"));
		}

		[Fact]
		public void ItemRatiosAreThisYearOverLastAndBlankOnAZero()
		{
			DataTable table = Stores();
			table.Rows[0]["URKEI01"] = "120";
			table.Rows[0]["SDKEI01"] = "80";
			table.Rows[0]["KYAKU01"] = "95";
			// With ZSORI01 at 400, -200 over 400 gives the expected -50.00%.
			table.Rows[0]["SORI01"] = "-200";
			table.Rows[0]["ZSORI01"] = "400";
			(string, string, string)[] columns = { ("URKEI", "ZURKEI", "URKEIHI"), ("SDKEI", "SZDKEI", "SDKEIHI"), ("KYAKU", "ZKYAKU", "KYAKUHI"), ("SORI", "ZSORI", "SORIHI") };
			AssertRatios(table, columns, "120.00%", "80.00%", "95.00%", "-50.00%");
		}

		[Fact]
		public void StoreRatiosAreThisYearOverLastAndBlankOnAZero()
		{
			DataTable table = Stores();
			table.Rows[0]["TSDKEI01"] = "120";
			table.Rows[0]["TKYAKU01"] = "95";
			table.Rows[0]["TSORI01"] = "-200";
			table.Rows[0]["TZSORI01"] = "400";
			(string, string, string)[] columns = { ("TSDKEI", "TSZDKEI", "TSDKEIHI"), ("TKYAKU", "TZKYAKU", "TKYAKUHI"), ("TSORI", "TZSORI", "TSORIHI") };
			AssertRatios(table, columns, "120.00%", "95.00%", "-50.00%");
		}

		[Fact]
		public void ABlankFigureStopsTheRun()
		{
			DataTable table = Stores();
			table.Rows[1]["ZKYAKU05"] = "";

			// An empty string in a figure column must make the run throw rather than print.
			Assert.Throws<InvalidCastException>(() => Print(table));
		}

		[Fact]
		public void MainPrintsTheReportOfTheGivenFiles()
		{
			string folder = Directory.CreateTempSubdirectory().FullName;
			File.WriteAllText(Path.Combine(folder, "items.txt"), "青果\n精肉\n");
			DataTable table = Stores();
			table.Rows[0]["URKEI01"] = "120";
			// The header line joins the column names, and each data line joins a row's values
			// unquoted, so no value may hold a comma.
			List<string> lines = new List<string> { string.Join(",", table.Columns.Cast<DataColumn>().Select(column => column.ColumnName)) };
			lines.AddRange(table.Rows.Cast<DataRow>().Select(row => string.Join(",", row.ItemArray)));
			File.WriteAllLines(Path.Combine(folder, "stores.csv"), lines);
			StringWriter output = new StringWriter();
			TextWriter console = Console.Out;
			Console.SetOut(output);
			try
			{
				ModMT2721_Main.Main(new[] { Path.Combine(folder, "items.txt"), Path.Combine(folder, "stores.csv") });
			}
			finally
			{
				Console.SetOut(console);
			}
			// Main writes the bookmarks before any box, so the first two lines are theirs.
			string[] printed = output.ToString().Split(Environment.NewLine);

			Assert.Equal(new[] { "(店舗 ： 0012)Shinjuku", "(店舗 ： 0013)Shibuya" }, printed.Take(2));
			Assert.Contains("txtH02\t精肉 : ", printed);
			// The items file holds only two names, so the fourteenth label is filled with an empty
			// name.
			Assert.Contains("txtH14\t : ", printed);
			Assert.Contains("txtURKEIHI01\t120.00%", printed);
		}
	}
}
