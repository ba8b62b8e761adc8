using System.Collections.Generic;
using System.Reflection;
using DataDynamics.ActiveReports;

namespace MT2721
{
	public partial class RptMT2721_Out
	{
		// The boxes are set by name in InitializeComponent.
#pragma warning disable CS0649
		private Detail Detail;
		private TextBox txtTENPO, txtTENPONM;
		private TextBox txtH01, txtH02, txtH03, txtH04, txtH05, txtH06, txtH07, txtH08, txtH09, txtH10, txtH11, txtH12, txtH13, txtH14;
		private TextBox txtURKEI01, txtURKEI02, txtURKEI03, txtURKEI04, txtURKEI05, txtURKEI06, txtURKEI07, txtURKEI08, txtURKEI09, txtURKEI10, txtURKEI11, txtURKEI12, txtURKEI13;
		private TextBox txtZURKEI01, txtZURKEI02, txtZURKEI03, txtZURKEI04, txtZURKEI05, txtZURKEI06, txtZURKEI07, txtZURKEI08, txtZURKEI09, txtZURKEI10, txtZURKEI11, txtZURKEI12, txtZURKEI13;
		private TextBox txtURKEIHI01, txtURKEIHI02, txtURKEIHI03, txtURKEIHI04, txtURKEIHI05, txtURKEIHI06, txtURKEIHI07, txtURKEIHI08, txtURKEIHI09, txtURKEIHI10, txtURKEIHI11, txtURKEIHI12, txtURKEIHI13;
		private TextBox txtSDKEI01, txtSDKEI02, txtSDKEI03, txtSDKEI04, txtSDKEI05, txtSDKEI06, txtSDKEI07, txtSDKEI08, txtSDKEI09, txtSDKEI10, txtSDKEI11, txtSDKEI12, txtSDKEI13;
		private TextBox txtSZDKEI01, txtSZDKEI02, txtSZDKEI03, txtSZDKEI04, txtSZDKEI05, txtSZDKEI06, txtSZDKEI07, txtSZDKEI08, txtSZDKEI09, txtSZDKEI10, txtSZDKEI11, txtSZDKEI12, txtSZDKEI13;
		private TextBox txtSDKEIHI01, txtSDKEIHI02, txtSDKEIHI03, txtSDKEIHI04, txtSDKEIHI05, txtSDKEIHI06, txtSDKEIHI07, txtSDKEIHI08, txtSDKEIHI09, txtSDKEIHI10, txtSDKEIHI11, txtSDKEIHI12, txtSDKEIHI13;
		private TextBox txtKYAKU01, txtKYAKU02, txtKYAKU03, txtKYAKU04, txtKYAKU05, txtKYAKU06, txtKYAKU07, txtKYAKU08, txtKYAKU09, txtKYAKU10, txtKYAKU11, txtKYAKU12, txtKYAKU13;
		private TextBox txtZKYAKU01, txtZKYAKU02, txtZKYAKU03, txtZKYAKU04, txtZKYAKU05, txtZKYAKU06, txtZKYAKU07, txtZKYAKU08, txtZKYAKU09, txtZKYAKU10, txtZKYAKU11, txtZKYAKU12, txtZKYAKU13;
		private TextBox txtKYAKUHI01, txtKYAKUHI02, txtKYAKUHI03, txtKYAKUHI04, txtKYAKUHI05, txtKYAKUHI06, txtKYAKUHI07, txtKYAKUHI08, txtKYAKUHI09, txtKYAKUHI10, txtKYAKUHI11, txtKYAKUHI12, txtKYAKUHI13;
		private TextBox txtSORI01, txtSORI02, txtSORI03, txtSORI04, txtSORI05, txtSORI06, txtSORI07, txtSORI08, txtSORI09, txtSORI10, txtSORI11, txtSORI12, txtSORI13;
		private TextBox txtZSORI01, txtZSORI02, txtZSORI03, txtZSORI04, txtZSORI05, txtZSORI06, txtZSORI07, txtZSORI08, txtZSORI09, txtZSORI10, txtZSORI11, txtZSORI12, txtZSORI13;
		private TextBox txtSORIHI01, txtSORIHI02, txtSORIHI03, txtSORIHI04, txtSORIHI05, txtSORIHI06, txtSORIHI07, txtSORIHI08, txtSORIHI09, txtSORIHI10, txtSORIHI11, txtSORIHI12, txtSORIHI13;
		private TextBox txtTSDKEI01, txtTSDKEI02, txtTSDKEI03, txtTSDKEI04, txtTSDKEI05, txtTSDKEI06, txtTSDKEI07, txtTSDKEI08, txtTSDKEI09, txtTSDKEI10, txtTSDKEI11, txtTSDKEI12, txtTSDKEI13;
		private TextBox txtTSZDKEI01, txtTSZDKEI02, txtTSZDKEI03, txtTSZDKEI04, txtTSZDKEI05, txtTSZDKEI06, txtTSZDKEI07, txtTSZDKEI08, txtTSZDKEI09, txtTSZDKEI10, txtTSZDKEI11, txtTSZDKEI12, txtTSZDKEI13;
		private TextBox txtTSDKEIHI01, txtTSDKEIHI02, txtTSDKEIHI03, txtTSDKEIHI04, txtTSDKEIHI05, txtTSDKEIHI06, txtTSDKEIHI07, txtTSDKEIHI08, txtTSDKEIHI09, txtTSDKEIHI10, txtTSDKEIHI11, txtTSDKEIHI12, txtTSDKEIHI13;
		private TextBox txtTKYAKU01, txtTKYAKU02, txtTKYAKU03, txtTKYAKU04, txtTKYAKU05, txtTKYAKU06, txtTKYAKU07, txtTKYAKU08, txtTKYAKU09, txtTKYAKU10, txtTKYAKU11, txtTKYAKU12, txtTKYAKU13;
		private TextBox txtTZKYAKU01, txtTZKYAKU02, txtTZKYAKU03, txtTZKYAKU04, txtTZKYAKU05, txtTZKYAKU06, txtTZKYAKU07, txtTZKYAKU08, txtTZKYAKU09, txtTZKYAKU10, txtTZKYAKU11, txtTZKYAKU12, txtTZKYAKU13;
		private TextBox txtTKYAKUHI01, txtTKYAKUHI02, txtTKYAKUHI03, txtTKYAKUHI04, txtTKYAKUHI05, txtTKYAKUHI06, txtTKYAKUHI07, txtTKYAKUHI08, txtTKYAKUHI09, txtTKYAKUHI10, txtTKYAKUHI11, txtTKYAKUHI12, txtTKYAKUHI13;
		private TextBox txtTSORI01, txtTSORI02, txtTSORI03, txtTSORI04, txtTSORI05, txtTSORI06, txtTSORI07, txtTSORI08, txtTSORI09, txtTSORI10, txtTSORI11, txtTSORI12, txtTSORI13;
		private TextBox txtTZSORI01, txtTZSORI02, txtTZSORI03, txtTZSORI04, txtTZSORI05, txtTZSORI06, txtTZSORI07, txtTZSORI08, txtTZSORI09, txtTZSORI10, txtTZSORI11, txtTZSORI12, txtTZSORI13;
		private TextBox txtTSORIHI01, txtTSORIHI02, txtTSORIHI03, txtTSORIHI04, txtTSORIHI05, txtTSORIHI06, txtTSORIHI07, txtTSORIHI08, txtTSORIHI09, txtTSORIHI10, txtTSORIHI11, txtTSORIHI12, txtTSORIHI13;
#pragma warning restore CS0649

		/// <summary>
		/// The column families, 01 to 13 each. A family ending in HI is a ratio the code fills; the
		/// others are bound to the data field of the same name.
		/// </summary>
		private static readonly string[] Families =
		{
			"URKEI", "ZURKEI", "URKEIHI", "SDKEI", "SZDKEI", "SDKEIHI", "KYAKU", "ZKYAKU", "KYAKUHI",
			"SORI", "ZSORI", "SORIHI", "TSDKEI", "TSZDKEI", "TSDKEIHI", "TKYAKU", "TZKYAKU", "TKYAKUHI",
			"TSORI", "TZSORI", "TSORIHI",
		};

		public RptMT2721_Out()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Detail = new Detail();
			List<(string Name, string DataField)> boxes = new List<(string Name, string DataField)>();
			boxes.Add(("txtTENPO", "TENPO"));
			boxes.Add(("txtTENPONM", "TENPONM"));
			for (int i = 1; i <= 14; i++)
			{
				boxes.Add(("txtH" + i.ToString("00"), null));
			}
			foreach (string family in Families)
			{
				for (int i = 1; i <= 13; i++)
				{
					boxes.Add(("txt" + family + i.ToString("00"), family.EndsWith("HI") ? null : family + i.ToString("00")));
				}
			}
			foreach ((string name, string dataField) in boxes)
			{
				TextBox box = new TextBox();
				box.Name = name;
				box.DataField = dataField;
				typeof(RptMT2721_Out).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, box);
				Detail.Controls.Add(box);
			}
			Sections.Add(Detail);
			Detail.Format += Detail_Format;
		}
	}
}
