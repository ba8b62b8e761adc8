using System;
using System.Data;
using System.IO;
using System.Text;

namespace MT2721
{
	/// <summary>The item names printed as the report's labels, fourteen to a header.</summary>
	public struct 帳票ヘッダー項目
	{
		public string mstrHeaderNm1, mstrHeaderNm2, mstrHeaderNm3, mstrHeaderNm4, mstrHeaderNm5, mstrHeaderNm6, mstrHeaderNm7;
		public string mstrHeaderNm8, mstrHeaderNm9, mstrHeaderNm10, mstrHeaderNm11, mstrHeaderNm12, mstrHeaderNm13, mstrHeaderNm14;
	}

	public static class ModMT2721_Main
	{
		/// <summary>The report reads element 1, so the array has two entries.</summary>
		public static 帳票ヘッダー項目[] gudt帳票ヘッダー項目Data = new 帳票ヘッダー項目[2];

		/// <summary>
		/// args[0]: the item names, one a line; args[1]: the stores as CSV, field names on the
		/// first line. Prints each bookmark, then each store's text boxes as name, tab, text.
		/// </summary>
		public static void Main(string[] args)
		{
			string[] items = File.ReadAllLines(args[0], Encoding.UTF8);
			object header = new 帳票ヘッダー項目();
			for (int i = 0; i < 14; i++)
			{
				typeof(帳票ヘッダー項目).GetField("mstrHeaderNm" + (i + 1)).SetValue(header, i < items.Length ? items[i] : "");
			}
			gudt帳票ヘッダー項目Data[1] = (帳票ヘッダー項目)header;

			string[] lines = File.ReadAllLines(args[1], Encoding.UTF8);
			DataTable table = new DataTable();
			foreach (string field in lines[0].Split(','))
			{
				table.Columns.Add(field);
			}
			for (int i = 1; i < lines.Length; i++)
			{
				table.Rows.Add(lines[i].Split(','));
			}

			RptMT2721_Out report = new RptMT2721_Out();
			report.DataSource = table;
			report.Run();
			foreach (string bookmark in report.Document.Bookmarks)
			{
				Console.WriteLine(bookmark);
			}
			foreach (var detail in report.Document.Details)
			{
				foreach (var box in detail)
				{
					Console.WriteLine(box.Name + "\t" + box.Text);
				}
			}
		}
	}
}
