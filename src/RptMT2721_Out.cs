/*
 * Fills in one store's detail band of a report each time that band is formatted. It first
 * bookmarks the store, then copies fourteen heading labels from a global array on ModMT2721_Main,
 * then computes year-over-year percentage columns. Each shown ratio method pairs a current-period
 * text box with the same-numbered prior-period box over columns 01 to 13 and writes the result
 * into a third box. The result is left blank when either side converts to zero. The ratio methods
 * read the Text of controls already on the section and each writes only its own output boxes, so
 * their relative order does not change the shown results.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MT2721
{
	public partial class RptMT2721_Out : ActiveReport
	{
		
		/// <summary>
		/// Handler for the detail section's Format event, so it runs once per detail record before
		/// that record is rendered. Every step below reads the text boxes as they stand at that
		/// moment, so the bound values must already be in place. Setting the output boxes here
		/// changes what is printed for this record only.
		/// </summary>
		private void Detail_Format(object sender, EventArgs e)
		{
			// Adds a bookmark entry for this record built from the store code and store name text.
			// For example, code 001 and name Shinjuku give "(店舗 ： 001)Shinjuku". The same string
			// is added again for every detail record that shares a store.
			Detail.AddBookmark("(店舗 ： " + txtTENPO.Text + ")" + txtTENPONM.Text);

			// アイテム名称
			Subアイテム名称();

			// 売上昨年対比
			Sub売上昨年対比();
			// 仕入昨年対比
			Sub仕入昨年対比();
			// 客数昨年対比
			Sub客数昨年対比();
			// 粗利昨年対比
			Sub粗利昨年対比();
			// 店舗仕入昨年対比
			Sub店舗仕入昨年対比();
			// 店舗客数昨年対比
			Sub店舗客数昨年対比();
			// 店舗粗利昨年対比
			Sub店舗粗利昨年対比();
		}

		/// <summary>
		/// Writes the row labels txtH01 to txtH14 from a single header record, appending " : " to
		/// each name. Fourteen labels are set here while the ratio methods below cover columns 01
		/// to 13.
		/// </summary>
		private void Subアイテム名称()
		{
			// Element 1 is used on every call, so every detail record gets the same labels. The
			// array must hold at least two elements, or the indexing throws.
			int i = 1;
			// A null header name concatenates as empty, so the label becomes just " : ".
			txtH01.Text = ModMT2721_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm1 + " : ";
			txtH02.Text = ModMT2721_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm2 + " : ";
			txtH03.Text = ModMT2721_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm3 + " : ";
			txtH04.Text = ModMT2721_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm4 + " : ";
			txtH05.Text = ModMT2721_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm5 + " : ";
			txtH06.Text = ModMT2721_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm6 + " : ";
			txtH07.Text = ModMT2721_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm7 + " : ";
			txtH08.Text = ModMT2721_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm8 + " : ";
			txtH09.Text = ModMT2721_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm9 + " : ";
			txtH10.Text = ModMT2721_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm10 + " : ";
			txtH11.Text = ModMT2721_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm11 + " : ";
			txtH12.Text = ModMT2721_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm12 + " : ";
			txtH13.Text = ModMT2721_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm13 + " : ";
			txtH14.Text = ModMT2721_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm14 + " : ";
		}

		/// <summary>
		/// Each block computes current sales divided by prior sales for one numbered column (URKEI
		/// over ZURKEI into URKEIHI). The twelve blocks after the first repeat the same rule with
		/// the next suffix, so a change to the rule must be made in all thirteen.
		/// </summary>
		private void Sub売上昨年対比()
		{
			// The single | evaluates both conversions every time, so text that cannot become a
			// number throws in either box, even when the other side is zero. Conversions.ToInteger
			// rounds fractional text to a whole number before the comparison and the division.
			if (Conversions.ToInteger(txtURKEI01.Text) == 0 | Conversions.ToInteger(txtZURKEI01.Text) == 0)
			{
				// Blank rather than a percentage when either side is zero. A zero prior value
				// would otherwise give an infinite double, and a zero current value would print
				// 0.00%.
				txtURKEIHI01.Text = "";
			}
			else
			{
				// The cast to double keeps the fraction that integer division would drop. For
				// example, 1234 / 1000 gives 1.234, which the % format multiplies by 100 and shows
				// as "123.40%". A value of 12.5 prints as "1,250.00%".
				txtURKEIHI01.Text = Strings.Format((double)Conversions.ToInteger(txtURKEI01.Text) / Conversions.ToInteger(txtZURKEI01.Text), "#,##0.00%");
			}
			// Column 02 and every later column repeat the column 01 rule on their own pair of
			// boxes, independent of the other columns.
			if (Conversions.ToInteger(txtURKEI02.Text) == 0 | Conversions.ToInteger(txtZURKEI02.Text) == 0)
			{
				txtURKEIHI02.Text = "";
			}
			else
			{
				txtURKEIHI02.Text = Strings.Format((double)Conversions.ToInteger(txtURKEI02.Text) / Conversions.ToInteger(txtZURKEI02.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtURKEI03.Text) == 0 | Conversions.ToInteger(txtZURKEI03.Text) == 0)
			{
				txtURKEIHI03.Text = "";
			}
			else
			{
				txtURKEIHI03.Text = Strings.Format((double)Conversions.ToInteger(txtURKEI03.Text) / Conversions.ToInteger(txtZURKEI03.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtURKEI04.Text) == 0 | Conversions.ToInteger(txtZURKEI04.Text) == 0)
			{
				txtURKEIHI04.Text = "";
			}
			else
			{
				txtURKEIHI04.Text = Strings.Format((double)Conversions.ToInteger(txtURKEI04.Text) / Conversions.ToInteger(txtZURKEI04.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtURKEI05.Text) == 0 | Conversions.ToInteger(txtZURKEI05.Text) == 0)
			{
				txtURKEIHI05.Text = "";
			}
			else
			{
				txtURKEIHI05.Text = Strings.Format((double)Conversions.ToInteger(txtURKEI05.Text) / Conversions.ToInteger(txtZURKEI05.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtURKEI06.Text) == 0 | Conversions.ToInteger(txtZURKEI06.Text) == 0)
			{
				txtURKEIHI06.Text = "";
			}
			else
			{
				txtURKEIHI06.Text = Strings.Format((double)Conversions.ToInteger(txtURKEI06.Text) / Conversions.ToInteger(txtZURKEI06.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtURKEI07.Text) == 0 | Conversions.ToInteger(txtZURKEI07.Text) == 0)
			{
				txtURKEIHI07.Text = "";
			}
			else
			{
				txtURKEIHI07.Text = Strings.Format((double)Conversions.ToInteger(txtURKEI07.Text) / Conversions.ToInteger(txtZURKEI07.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtURKEI08.Text) == 0 | Conversions.ToInteger(txtZURKEI08.Text) == 0)
			{
				txtURKEIHI08.Text = "";
			}
			else
			{
				txtURKEIHI08.Text = Strings.Format((double)Conversions.ToInteger(txtURKEI08.Text) / Conversions.ToInteger(txtZURKEI08.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtURKEI09.Text) == 0 | Conversions.ToInteger(txtZURKEI09.Text) == 0)
			{
				txtURKEIHI09.Text = "";
			}
			else
			{
				txtURKEIHI09.Text = Strings.Format((double)Conversions.ToInteger(txtURKEI09.Text) / Conversions.ToInteger(txtZURKEI09.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtURKEI10.Text) == 0 | Conversions.ToInteger(txtZURKEI10.Text) == 0)
			{
				txtURKEIHI10.Text = "";
			}
			else
			{
				txtURKEIHI10.Text = Strings.Format((double)Conversions.ToInteger(txtURKEI10.Text) / Conversions.ToInteger(txtZURKEI10.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtURKEI11.Text) == 0 | Conversions.ToInteger(txtZURKEI11.Text) == 0)
			{
				txtURKEIHI11.Text = "";
			}
			else
			{
				txtURKEIHI11.Text = Strings.Format((double)Conversions.ToInteger(txtURKEI11.Text) / Conversions.ToInteger(txtZURKEI11.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtURKEI12.Text) == 0 | Conversions.ToInteger(txtZURKEI12.Text) == 0)
			{
				txtURKEIHI12.Text = "";
			}
			else
			{
				txtURKEIHI12.Text = Strings.Format((double)Conversions.ToInteger(txtURKEI12.Text) / Conversions.ToInteger(txtZURKEI12.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtURKEI13.Text) == 0 | Conversions.ToInteger(txtZURKEI13.Text) == 0)
			{
				txtURKEIHI13.Text = "";
			}
			else
			{
				txtURKEIHI13.Text = Strings.Format((double)Conversions.ToInteger(txtURKEI13.Text) / Conversions.ToInteger(txtZURKEI13.Text), "#,##0.00%");
			}
		}

		/// <summary>
		/// Purchases follow the sales rule. The current value comes from txtSDKEI, the prior value
		/// comes from txtSZDKEI, and the output goes to txtSDKEIHI, for suffixes 01 to 13.
		/// </summary>
		private void Sub仕入昨年対比()
		{
			// Either purchase figure at zero blanks the ratio. Non-numeric text in either box
			// throws, because both sides are converted.
			if (Conversions.ToInteger(txtSDKEI01.Text) == 0 | Conversions.ToInteger(txtSZDKEI01.Text) == 0)
			{
				txtSDKEIHI01.Text = "";
			}
			else
			{
				// A negative purchase amount on one side gives a negative percentage. For example,
				// -500 / 2000 shows as "-25.00%".
				txtSDKEIHI01.Text = Strings.Format((double)Conversions.ToInteger(txtSDKEI01.Text) / Conversions.ToInteger(txtSZDKEI01.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSDKEI02.Text) == 0 | Conversions.ToInteger(txtSZDKEI02.Text) == 0)
			{
				txtSDKEIHI02.Text = "";
			}
			else
			{
				txtSDKEIHI02.Text = Strings.Format((double)Conversions.ToInteger(txtSDKEI02.Text) / Conversions.ToInteger(txtSZDKEI02.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSDKEI03.Text) == 0 | Conversions.ToInteger(txtSZDKEI03.Text) == 0)
			{
				txtSDKEIHI03.Text = "";
			}
			else
			{
				txtSDKEIHI03.Text = Strings.Format((double)Conversions.ToInteger(txtSDKEI03.Text) / Conversions.ToInteger(txtSZDKEI03.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSDKEI04.Text) == 0 | Conversions.ToInteger(txtSZDKEI04.Text) == 0)
			{
				txtSDKEIHI04.Text = "";
			}
			else
			{
				txtSDKEIHI04.Text = Strings.Format((double)Conversions.ToInteger(txtSDKEI04.Text) / Conversions.ToInteger(txtSZDKEI04.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSDKEI05.Text) == 0 | Conversions.ToInteger(txtSZDKEI05.Text) == 0)
			{
				txtSDKEIHI05.Text = "";
			}
			else
			{
				txtSDKEIHI05.Text = Strings.Format((double)Conversions.ToInteger(txtSDKEI05.Text) / Conversions.ToInteger(txtSZDKEI05.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSDKEI06.Text) == 0 | Conversions.ToInteger(txtSZDKEI06.Text) == 0)
			{
				txtSDKEIHI06.Text = "";
			}
			else
			{
				txtSDKEIHI06.Text = Strings.Format((double)Conversions.ToInteger(txtSDKEI06.Text) / Conversions.ToInteger(txtSZDKEI06.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSDKEI07.Text) == 0 | Conversions.ToInteger(txtSZDKEI07.Text) == 0)
			{
				txtSDKEIHI07.Text = "";
			}
			else
			{
				txtSDKEIHI07.Text = Strings.Format((double)Conversions.ToInteger(txtSDKEI07.Text) / Conversions.ToInteger(txtSZDKEI07.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSDKEI08.Text) == 0 | Conversions.ToInteger(txtSZDKEI08.Text) == 0)
			{
				txtSDKEIHI08.Text = "";
			}
			else
			{
				txtSDKEIHI08.Text = Strings.Format((double)Conversions.ToInteger(txtSDKEI08.Text) / Conversions.ToInteger(txtSZDKEI08.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSDKEI09.Text) == 0 | Conversions.ToInteger(txtSZDKEI09.Text) == 0)
			{
				txtSDKEIHI09.Text = "";
			}
			else
			{
				txtSDKEIHI09.Text = Strings.Format((double)Conversions.ToInteger(txtSDKEI09.Text) / Conversions.ToInteger(txtSZDKEI09.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSDKEI10.Text) == 0 | Conversions.ToInteger(txtSZDKEI10.Text) == 0)
			{
				txtSDKEIHI10.Text = "";
			}
			else
			{
				txtSDKEIHI10.Text = Strings.Format((double)Conversions.ToInteger(txtSDKEI10.Text) / Conversions.ToInteger(txtSZDKEI10.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSDKEI11.Text) == 0 | Conversions.ToInteger(txtSZDKEI11.Text) == 0)
			{
				txtSDKEIHI11.Text = "";
			}
			else
			{
				txtSDKEIHI11.Text = Strings.Format((double)Conversions.ToInteger(txtSDKEI11.Text) / Conversions.ToInteger(txtSZDKEI11.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSDKEI12.Text) == 0 | Conversions.ToInteger(txtSZDKEI12.Text) == 0)
			{
				txtSDKEIHI12.Text = "";
			}
			else
			{
				txtSDKEIHI12.Text = Strings.Format((double)Conversions.ToInteger(txtSDKEI12.Text) / Conversions.ToInteger(txtSZDKEI12.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSDKEI13.Text) == 0 | Conversions.ToInteger(txtSZDKEI13.Text) == 0)
			{
				txtSDKEIHI13.Text = "";
			}
			else
			{
				txtSDKEIHI13.Text = Strings.Format((double)Conversions.ToInteger(txtSDKEI13.Text) / Conversions.ToInteger(txtSZDKEI13.Text), "#,##0.00%");
			}
		}

		/// <summary>
		/// Customer counts follow the same rule. txtKYAKU is divided by txtZKYAKU and the result
		/// goes to txtKYAKUHI, for each suffix 01 to 13.
		/// </summary>
		private void Sub客数昨年対比()
		{
			// A store with no customers in either period shows a blank ratio instead of 0.00% or
			// an infinite value.
			if (Conversions.ToInteger(txtKYAKU01.Text) == 0 | Conversions.ToInteger(txtZKYAKU01.Text) == 0)
			{
				txtKYAKUHI01.Text = "";
			}
			else
			{
				// For example, 950 customers now against 1000 last year gives 0.95, printed as
				// "95.00%".
				txtKYAKUHI01.Text = Strings.Format((double)Conversions.ToInteger(txtKYAKU01.Text) / Conversions.ToInteger(txtZKYAKU01.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtKYAKU02.Text) == 0 | Conversions.ToInteger(txtZKYAKU02.Text) == 0)
			{
				txtKYAKUHI02.Text = "";
			}
			else
			{
				txtKYAKUHI02.Text = Strings.Format((double)Conversions.ToInteger(txtKYAKU02.Text) / Conversions.ToInteger(txtZKYAKU02.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtKYAKU03.Text) == 0 | Conversions.ToInteger(txtZKYAKU03.Text) == 0)
			{
				txtKYAKUHI03.Text = "";
			}
			else
			{
				txtKYAKUHI03.Text = Strings.Format((double)Conversions.ToInteger(txtKYAKU03.Text) / Conversions.ToInteger(txtZKYAKU03.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtKYAKU04.Text) == 0 | Conversions.ToInteger(txtZKYAKU04.Text) == 0)
			{
				txtKYAKUHI04.Text = "";
			}
			else
			{
				txtKYAKUHI04.Text = Strings.Format((double)Conversions.ToInteger(txtKYAKU04.Text) / Conversions.ToInteger(txtZKYAKU04.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtKYAKU05.Text) == 0 | Conversions.ToInteger(txtZKYAKU05.Text) == 0)
			{
				txtKYAKUHI05.Text = "";
			}
			else
			{
				txtKYAKUHI05.Text = Strings.Format((double)Conversions.ToInteger(txtKYAKU05.Text) / Conversions.ToInteger(txtZKYAKU05.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtKYAKU06.Text) == 0 | Conversions.ToInteger(txtZKYAKU06.Text) == 0)
			{
				txtKYAKUHI06.Text = "";
			}
			else
			{
				txtKYAKUHI06.Text = Strings.Format((double)Conversions.ToInteger(txtKYAKU06.Text) / Conversions.ToInteger(txtZKYAKU06.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtKYAKU07.Text) == 0 | Conversions.ToInteger(txtZKYAKU07.Text) == 0)
			{
				txtKYAKUHI07.Text = "";
			}
			else
			{
				txtKYAKUHI07.Text = Strings.Format((double)Conversions.ToInteger(txtKYAKU07.Text) / Conversions.ToInteger(txtZKYAKU07.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtKYAKU08.Text) == 0 | Conversions.ToInteger(txtZKYAKU08.Text) == 0)
			{
				txtKYAKUHI08.Text = "";
			}
			else
			{
				txtKYAKUHI08.Text = Strings.Format((double)Conversions.ToInteger(txtKYAKU08.Text) / Conversions.ToInteger(txtZKYAKU08.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtKYAKU09.Text) == 0 | Conversions.ToInteger(txtZKYAKU09.Text) == 0)
			{
				txtKYAKUHI09.Text = "";
			}
			else
			{
				txtKYAKUHI09.Text = Strings.Format((double)Conversions.ToInteger(txtKYAKU09.Text) / Conversions.ToInteger(txtZKYAKU09.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtKYAKU10.Text) == 0 | Conversions.ToInteger(txtZKYAKU10.Text) == 0)
			{
				txtKYAKUHI10.Text = "";
			}
			else
			{
				txtKYAKUHI10.Text = Strings.Format((double)Conversions.ToInteger(txtKYAKU10.Text) / Conversions.ToInteger(txtZKYAKU10.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtKYAKU11.Text) == 0 | Conversions.ToInteger(txtZKYAKU11.Text) == 0)
			{
				txtKYAKUHI11.Text = "";
			}
			else
			{
				txtKYAKUHI11.Text = Strings.Format((double)Conversions.ToInteger(txtKYAKU11.Text) / Conversions.ToInteger(txtZKYAKU11.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtKYAKU12.Text) == 0 | Conversions.ToInteger(txtZKYAKU12.Text) == 0)
			{
				txtKYAKUHI12.Text = "";
			}
			else
			{
				txtKYAKUHI12.Text = Strings.Format((double)Conversions.ToInteger(txtKYAKU12.Text) / Conversions.ToInteger(txtZKYAKU12.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtKYAKU13.Text) == 0 | Conversions.ToInteger(txtZKYAKU13.Text) == 0)
			{
				txtKYAKUHI13.Text = "";
			}
			else
			{
				txtKYAKUHI13.Text = Strings.Format((double)Conversions.ToInteger(txtKYAKU13.Text) / Conversions.ToInteger(txtZKYAKU13.Text), "#,##0.00%");
			}
		}

		/// <summary>
		/// Gross profit follows the same rule, with SORI divided by the same-numbered ZSORI over
		/// columns 01 to 13. Gross profit can be negative, so the ratio can come out below zero.
		/// </summary>
		private void Sub粗利昨年対比()
		{
			// The zero test checks each converted value for exactly zero, so small negative
			// profits still produce a ratio.
			if (Conversions.ToInteger(txtSORI01.Text) == 0 | Conversions.ToInteger(txtZSORI01.Text) == 0)
			{
				txtSORIHI01.Text = "";
			}
			else
			{
				// For example, -300 / 1200 gives -0.25 and prints "-25.00%". When both sides are
				// negative, the ratio comes out positive, for example -300 / -600 shows "50.00%".
				txtSORIHI01.Text = Strings.Format((double)Conversions.ToInteger(txtSORI01.Text) / Conversions.ToInteger(txtZSORI01.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSORI02.Text) == 0 | Conversions.ToInteger(txtZSORI02.Text) == 0)
			{
				txtSORIHI02.Text = "";
			}
			else
			{
				txtSORIHI02.Text = Strings.Format((double)Conversions.ToInteger(txtSORI02.Text) / Conversions.ToInteger(txtZSORI02.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSORI03.Text) == 0 | Conversions.ToInteger(txtZSORI03.Text) == 0)
			{
				txtSORIHI03.Text = "";
			}
			else
			{
				txtSORIHI03.Text = Strings.Format((double)Conversions.ToInteger(txtSORI03.Text) / Conversions.ToInteger(txtZSORI03.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSORI04.Text) == 0 | Conversions.ToInteger(txtZSORI04.Text) == 0)
			{
				txtSORIHI04.Text = "";
			}
			else
			{
				txtSORIHI04.Text = Strings.Format((double)Conversions.ToInteger(txtSORI04.Text) / Conversions.ToInteger(txtZSORI04.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSORI05.Text) == 0 | Conversions.ToInteger(txtZSORI05.Text) == 0)
			{
				txtSORIHI05.Text = "";
			}
			else
			{
				txtSORIHI05.Text = Strings.Format((double)Conversions.ToInteger(txtSORI05.Text) / Conversions.ToInteger(txtZSORI05.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSORI06.Text) == 0 | Conversions.ToInteger(txtZSORI06.Text) == 0)
			{
				txtSORIHI06.Text = "";
			}
			else
			{
				txtSORIHI06.Text = Strings.Format((double)Conversions.ToInteger(txtSORI06.Text) / Conversions.ToInteger(txtZSORI06.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSORI07.Text) == 0 | Conversions.ToInteger(txtZSORI07.Text) == 0)
			{
				txtSORIHI07.Text = "";
			}
			else
			{
				txtSORIHI07.Text = Strings.Format((double)Conversions.ToInteger(txtSORI07.Text) / Conversions.ToInteger(txtZSORI07.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSORI08.Text) == 0 | Conversions.ToInteger(txtZSORI08.Text) == 0)
			{
				txtSORIHI08.Text = "";
			}
			else
			{
				txtSORIHI08.Text = Strings.Format((double)Conversions.ToInteger(txtSORI08.Text) / Conversions.ToInteger(txtZSORI08.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSORI09.Text) == 0 | Conversions.ToInteger(txtZSORI09.Text) == 0)
			{
				txtSORIHI09.Text = "";
			}
			else
			{
				txtSORIHI09.Text = Strings.Format((double)Conversions.ToInteger(txtSORI09.Text) / Conversions.ToInteger(txtZSORI09.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSORI10.Text) == 0 | Conversions.ToInteger(txtZSORI10.Text) == 0)
			{
				txtSORIHI10.Text = "";
			}
			else
			{
				txtSORIHI10.Text = Strings.Format((double)Conversions.ToInteger(txtSORI10.Text) / Conversions.ToInteger(txtZSORI10.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSORI11.Text) == 0 | Conversions.ToInteger(txtZSORI11.Text) == 0)
			{
				txtSORIHI11.Text = "";
			}
			else
			{
				txtSORIHI11.Text = Strings.Format((double)Conversions.ToInteger(txtSORI11.Text) / Conversions.ToInteger(txtZSORI11.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSORI12.Text) == 0 | Conversions.ToInteger(txtZSORI12.Text) == 0)
			{
				txtSORIHI12.Text = "";
			}
			else
			{
				txtSORIHI12.Text = Strings.Format((double)Conversions.ToInteger(txtSORI12.Text) / Conversions.ToInteger(txtZSORI12.Text), "#,##0.00%");
			}
			if (Conversions.ToInteger(txtSORI13.Text) == 0 | Conversions.ToInteger(txtZSORI13.Text) == 0)
			{
				txtSORIHI13.Text = "";
			}
			else
			{
				// Column 13 is the last one computed here. It uses the same format and zero rule
				// as the other columns, so all thirteen profit ratios print consistently.
				txtSORIHI13.Text = Strings.Format((double)Conversions.ToInteger(txtSORI13.Text) / Conversions.ToInteger(txtZSORI13.Text), "#,##0.00%");
			}
		}
	}
}
