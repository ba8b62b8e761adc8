// Stand-in for the ActiveReports engine (DataDynamics.ActiveReports), which no package registry serves.
// It holds only what MT2721 calls: Run() binds each data row to the text boxes, raises each section's
// Format event and records the bookmarks and the boxes' texts in the Document. No layout, paging,
// drawing or export.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace DataDynamics.ActiveReports
{
	public class ActiveReport
	{
		public List<Section> Sections { get; } = new List<Section>();
		public DataTable DataSource { get; set; }
		public Document.Document Document { get; private set; }

		public void Run()
		{
			Document = new Document.Document();
			foreach (DataRow row in DataSource.Rows)
			{
				foreach (Section section in Sections)
				{
					foreach (TextBox box in section.Controls)
					{
						if (!string.IsNullOrEmpty(box.DataField))
						{
							box.Text = Convert.ToString(row[box.DataField], CultureInfo.InvariantCulture);
						}
					}
					section.OnFormat();
					Document.Bookmarks.AddRange(section.Bookmarks);
					section.Bookmarks.Clear();
					List<(string Name, string Text)> printed = new List<(string Name, string Text)>();
					foreach (TextBox box in section.Controls)
					{
						printed.Add((box.Name, box.Text));
					}
					Document.Details.Add(printed);
				}
			}
		}
	}

	public class Section
	{
		internal readonly List<string> Bookmarks = new List<string>();
		public List<TextBox> Controls { get; } = new List<TextBox>();
		public event EventHandler Format;

		internal void OnFormat() => Format?.Invoke(this, EventArgs.Empty);

		public void AddBookmark(string text) => Bookmarks.Add(text);
	}

	public class Detail : Section
	{
	}

	public class TextBox
	{
		public string Name { get; set; }
		public string DataField { get; set; }
		public string Text { get; set; }
	}
}

namespace DataDynamics.ActiveReports.Document
{
	public class Document
	{
		public List<string> Bookmarks { get; } = new List<string>();
		/// <summary>For each detail printed, its text boxes' names and texts in order.</summary>
		public List<List<(string Name, string Text)>> Details { get; } = new List<List<(string Name, string Text)>>();
	}
}
