/*
 * Computes year-over-year ratio text for three groups of report text boxes, one method per group,
 * each with thirteen numbered slots. Each slot reads two integers from a pair of text boxes, the
 * numerator from the box without Z in its name and the denominator from the box with Z. It writes
 * their quotient as a percentage string into the matching HI box. A slot with a zero on either
 * side gets an empty string instead. The three methods share no state, touch disjoint sets of
 * boxes and can run in any order, but each needs its input boxes to already hold numeric text.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MT2721
{
    public partial class RptMT2721_Out : ActiveReport
    {
        /// <summary>
        /// Fills txtTSDKEIHI01 to 13 from the pairs txtTSDKEI and txtTSZDKEI with the same
        /// two-digit suffix. The blocks run in order from 01 to 13 and do not depend on each other.
        /// If a conversion throws in one block, the blocks after it are skipped and their HI boxes
        /// keep whatever text they held before.
        /// </summary>
        private void Sub店舗仕入昨年対比()
        {
            // The single | evaluates both conversions even when the first is already zero, so both
            // texts must be convertible. Conversions.ToInteger throws on text such as an empty
            // string rather than reading it as zero. Both inputs are read as whole numbers before
            // dividing.
            if ((Conversions.ToInteger(txtTSDKEI01.Text) == 0) | (Conversions.ToInteger(txtTSZDKEI01.Text) == 0))
            {
                // A blank ratio means one side is zero. With a zero denominator the double
                // division would not throw but would give Infinity or NaN, and a zero numerator
                // would print 0.00%, so both cases are shown as empty instead.
                txtTSDKEIHI01.Text = "";
            }
            else
            {
                // The dividend is cast to double so the division is not an integer division, which
                // would drop the fraction. For example, 1250 / 1000 gives 1.25, which the % format
                // multiplies by 100 to print "125.00%". The #,##0 part adds group separators once
                // a ratio reaches 1000%, and negative inputs give a negative percentage.
                txtTSDKEIHI01.Text = Strings.Format((double)Conversions.ToInteger(txtTSDKEI01.Text) / Conversions.ToInteger(txtTSZDKEI01.Text), "#,##0.00%");
            }

            // Same test as slot 01. The suffix of all three boxes must stay equal in each block,
            // since nothing else ties a ratio box to its inputs.
            if ((Conversions.ToInteger(txtTSDKEI02.Text) == 0) | (Conversions.ToInteger(txtTSZDKEI02.Text) == 0))
            {
                txtTSDKEIHI02.Text = "";
            }
            else
            {
                // Two decimals are kept after scaling: 800 over 1000 gives 0.8, shown as 80.00%.
                txtTSDKEIHI02.Text = Strings.Format((double)Conversions.ToInteger(txtTSDKEI02.Text) / Conversions.ToInteger(txtTSZDKEI02.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSDKEI03.Text) == 0) | (Conversions.ToInteger(txtTSZDKEI03.Text) == 0))
            {
                txtTSDKEIHI03.Text = "";
            }
            else
            {
                // Rounding happens in the format, not the division: 1 over 3 gives 0.3333...,
                // shown as 33.33%.
                txtTSDKEIHI03.Text = Strings.Format((double)Conversions.ToInteger(txtTSDKEI03.Text) / Conversions.ToInteger(txtTSZDKEI03.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSDKEI04.Text) == 0) | (Conversions.ToInteger(txtTSZDKEI04.Text) == 0))
            {
                txtTSDKEIHI04.Text = "";
            }
            else
            {
                // 2 over 3 scales to 66.666..., which the format rounds up to 66.67%.
                txtTSDKEIHI04.Text = Strings.Format((double)Conversions.ToInteger(txtTSDKEI04.Text) / Conversions.ToInteger(txtTSZDKEI04.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSDKEI05.Text) == 0) | (Conversions.ToInteger(txtTSZDKEI05.Text) == 0))
            {
                txtTSDKEIHI05.Text = "";
            }
            else
            {
                // A negative numerator with a positive denominator prints a minus sign: -50 over
                // 100 gives -50.00%.
                txtTSDKEIHI05.Text = Strings.Format((double)Conversions.ToInteger(txtTSDKEI05.Text) / Conversions.ToInteger(txtTSZDKEI05.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSDKEI06.Text) == 0) | (Conversions.ToInteger(txtTSZDKEI06.Text) == 0))
            {
                txtTSDKEIHI06.Text = "";
            }
            else
            {
                // Large ratios get group separators: 25 over 1 gives 2,500.00%. The separator and
                // decimal marks come from the current culture.
                txtTSDKEIHI06.Text = Strings.Format((double)Conversions.ToInteger(txtTSDKEI06.Text) / Conversions.ToInteger(txtTSZDKEI06.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSDKEI07.Text) == 0) | (Conversions.ToInteger(txtTSZDKEI07.Text) == 0))
            {
                txtTSDKEIHI07.Text = "";
            }
            else
            {
                // Only an exact zero blanks the slot. A denominator of 1 still prints, so the
                // percentage can be very large.
                txtTSDKEIHI07.Text = Strings.Format((double)Conversions.ToInteger(txtTSDKEI07.Text) / Conversions.ToInteger(txtTSZDKEI07.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSDKEI08.Text) == 0) | (Conversions.ToInteger(txtTSZDKEI08.Text) == 0))
            {
                txtTSDKEIHI08.Text = "";
            }
            else
            {
                // Nothing limits the result to a range: 3 over 1000 still prints, as 0.30%.
                txtTSDKEIHI08.Text = Strings.Format((double)Conversions.ToInteger(txtTSDKEI08.Text) / Conversions.ToInteger(txtTSZDKEI08.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSDKEI09.Text) == 0) | (Conversions.ToInteger(txtTSZDKEI09.Text) == 0))
            {
                txtTSDKEIHI09.Text = "";
            }
            else
            {
                txtTSDKEIHI09.Text = Strings.Format((double)Conversions.ToInteger(txtTSDKEI09.Text) / Conversions.ToInteger(txtTSZDKEI09.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSDKEI10.Text) == 0) | (Conversions.ToInteger(txtTSZDKEI10.Text) == 0))
            {
                txtTSDKEIHI10.Text = "";
            }
            else
            {
                // The division is floating point, so 1 over 7 gives 0.142857..., shown as 14.29%.
                txtTSDKEIHI10.Text = Strings.Format((double)Conversions.ToInteger(txtTSDKEI10.Text) / Conversions.ToInteger(txtTSZDKEI10.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSDKEI11.Text) == 0) | (Conversions.ToInteger(txtTSZDKEI11.Text) == 0))
            {
                txtTSDKEIHI11.Text = "";
            }
            else
            {
                txtTSDKEIHI11.Text = Strings.Format((double)Conversions.ToInteger(txtTSDKEI11.Text) / Conversions.ToInteger(txtTSZDKEI11.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSDKEI12.Text) == 0) | (Conversions.ToInteger(txtTSZDKEI12.Text) == 0))
            {
                txtTSDKEIHI12.Text = "";
            }
            else
            {
                txtTSDKEIHI12.Text = Strings.Format((double)Conversions.ToInteger(txtTSDKEI12.Text) / Conversions.ToInteger(txtTSZDKEI12.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSDKEI13.Text) == 0) | (Conversions.ToInteger(txtTSZDKEI13.Text) == 0))
            {
                txtTSDKEIHI13.Text = "";
            }
            else
            {
                // Slot 13 is the last one written here. The method returns nothing and leaves its
                // results only in the text boxes.
                txtTSDKEIHI13.Text = Strings.Format((double)Conversions.ToInteger(txtTSDKEI13.Text) / Conversions.ToInteger(txtTSZDKEI13.Text), "#,##0.00%");
            }
        }

        /// <summary>
        /// Same pattern as Sub店舗仕入昨年対比, for txtTKYAKU over txtTZKYAKU into txtTKYAKUHI, slots 01 to
        /// 13. A zero input gives a blank, and an exception stops the remaining slots in the same
        /// way.
        /// </summary>
        private void Sub店舗客数昨年対比()
        {
            // Both conversions run because of the non-short-circuit |. An unconvertible text in
            // either box throws here, before any HI box of this method is written.
            if ((Conversions.ToInteger(txtTKYAKU01.Text) == 0) | (Conversions.ToInteger(txtTZKYAKU01.Text) == 0))
            {
                // A zero count on either side gives an empty ratio rather than 0.00% or an
                // Infinity or NaN result.
                txtTKYAKUHI01.Text = "";
            }
            else
            {
                // The double cast keeps the fraction. For example, 95 customers this year against
                // 100 last year gives 0.95, which prints as "95.00%".
                txtTKYAKUHI01.Text = Strings.Format((double)Conversions.ToInteger(txtTKYAKU01.Text) / Conversions.ToInteger(txtTZKYAKU01.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTKYAKU02.Text) == 0) | (Conversions.ToInteger(txtTZKYAKU02.Text) == 0))
            {
                txtTKYAKUHI02.Text = "";
            }
            else
            {
                // 110 over 100 gives 1.1, shown as 110.00%.
                txtTKYAKUHI02.Text = Strings.Format((double)Conversions.ToInteger(txtTKYAKU02.Text) / Conversions.ToInteger(txtTZKYAKU02.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTKYAKU03.Text) == 0) | (Conversions.ToInteger(txtTZKYAKU03.Text) == 0))
            {
                txtTKYAKUHI03.Text = "";
            }
            else
            {
                txtTKYAKUHI03.Text = Strings.Format((double)Conversions.ToInteger(txtTKYAKU03.Text) / Conversions.ToInteger(txtTZKYAKU03.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTKYAKU04.Text) == 0) | (Conversions.ToInteger(txtTZKYAKU04.Text) == 0))
            {
                txtTKYAKUHI04.Text = "";
            }
            else
            {
                txtTKYAKUHI04.Text = Strings.Format((double)Conversions.ToInteger(txtTKYAKU04.Text) / Conversions.ToInteger(txtTZKYAKU04.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTKYAKU05.Text) == 0) | (Conversions.ToInteger(txtTZKYAKU05.Text) == 0))
            {
                txtTKYAKUHI05.Text = "";
            }
            else
            {
                txtTKYAKUHI05.Text = Strings.Format((double)Conversions.ToInteger(txtTKYAKU05.Text) / Conversions.ToInteger(txtTZKYAKU05.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTKYAKU06.Text) == 0) | (Conversions.ToInteger(txtTZKYAKU06.Text) == 0))
            {
                txtTKYAKUHI06.Text = "";
            }
            else
            {
                txtTKYAKUHI06.Text = Strings.Format((double)Conversions.ToInteger(txtTKYAKU06.Text) / Conversions.ToInteger(txtTZKYAKU06.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTKYAKU07.Text) == 0) | (Conversions.ToInteger(txtTZKYAKU07.Text) == 0))
            {
                txtTKYAKUHI07.Text = "";
            }
            else
            {
                txtTKYAKUHI07.Text = Strings.Format((double)Conversions.ToInteger(txtTKYAKU07.Text) / Conversions.ToInteger(txtTZKYAKU07.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTKYAKU08.Text) == 0) | (Conversions.ToInteger(txtTZKYAKU08.Text) == 0))
            {
                txtTKYAKUHI08.Text = "";
            }
            else
            {
                txtTKYAKUHI08.Text = Strings.Format((double)Conversions.ToInteger(txtTKYAKU08.Text) / Conversions.ToInteger(txtTZKYAKU08.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTKYAKU09.Text) == 0) | (Conversions.ToInteger(txtTZKYAKU09.Text) == 0))
            {
                txtTKYAKUHI09.Text = "";
            }
            else
            {
                txtTKYAKUHI09.Text = Strings.Format((double)Conversions.ToInteger(txtTKYAKU09.Text) / Conversions.ToInteger(txtTZKYAKU09.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTKYAKU10.Text) == 0) | (Conversions.ToInteger(txtTZKYAKU10.Text) == 0))
            {
                txtTKYAKUHI10.Text = "";
            }
            else
            {
                // Equal values give exactly 1: 95 over 95 is shown as 100.00%.
                txtTKYAKUHI10.Text = Strings.Format((double)Conversions.ToInteger(txtTKYAKU10.Text) / Conversions.ToInteger(txtTZKYAKU10.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTKYAKU11.Text) == 0) | (Conversions.ToInteger(txtTZKYAKU11.Text) == 0))
            {
                txtTKYAKUHI11.Text = "";
            }
            else
            {
                txtTKYAKUHI11.Text = Strings.Format((double)Conversions.ToInteger(txtTKYAKU11.Text) / Conversions.ToInteger(txtTZKYAKU11.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTKYAKU12.Text) == 0) | (Conversions.ToInteger(txtTZKYAKU12.Text) == 0))
            {
                txtTKYAKUHI12.Text = "";
            }
            else
            {
                txtTKYAKUHI12.Text = Strings.Format((double)Conversions.ToInteger(txtTKYAKU12.Text) / Conversions.ToInteger(txtTZKYAKU12.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTKYAKU13.Text) == 0) | (Conversions.ToInteger(txtTZKYAKU13.Text) == 0))
            {
                txtTKYAKUHI13.Text = "";
            }
            else
            {
                // Last customer slot. As with the other twelve, its result stays only in its text
                // box.
                txtTKYAKUHI13.Text = Strings.Format((double)Conversions.ToInteger(txtTKYAKU13.Text) / Conversions.ToInteger(txtTZKYAKU13.Text), "#,##0.00%");
            }
        }

        /// <summary>
        /// Same pattern again for txtTSORI over txtTZSORI into txtTSORIHI, thirteen slots, with a
        /// blank on any zero input.
        /// </summary>
        private void Sub店舗粗利昨年対比()
        {
            // Only zero is tested, so a negative value on either side still produces a ratio.
            if ((Conversions.ToInteger(txtTSORI01.Text) == 0) | (Conversions.ToInteger(txtTZSORI01.Text) == 0))
            {
                txtTSORIHI01.Text = "";
            }
            else
            {
                // When both values are negative the quotient is positive: -200 over -100 gives 2,
                // shown as 200.00%. That is the same text as 200 over 100, so the sign of the
                // inputs cannot be read back from the ratio.
                txtTSORIHI01.Text = Strings.Format((double)Conversions.ToInteger(txtTSORI01.Text) / Conversions.ToInteger(txtTZSORI01.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSORI02.Text) == 0) | (Conversions.ToInteger(txtTZSORI02.Text) == 0))
            {
                txtTSORIHI02.Text = "";
            }
            else
            {
                // A negative denominator with a positive numerator flips the sign: 150 over -100
                // gives -150.00%.
                txtTSORIHI02.Text = Strings.Format((double)Conversions.ToInteger(txtTSORI02.Text) / Conversions.ToInteger(txtTZSORI02.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSORI03.Text) == 0) | (Conversions.ToInteger(txtTZSORI03.Text) == 0))
            {
                txtTSORIHI03.Text = "";
            }
            else
            {
                txtTSORIHI03.Text = Strings.Format((double)Conversions.ToInteger(txtTSORI03.Text) / Conversions.ToInteger(txtTZSORI03.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSORI04.Text) == 0) | (Conversions.ToInteger(txtTZSORI04.Text) == 0))
            {
                txtTSORIHI04.Text = "";
            }
            else
            {
                txtTSORIHI04.Text = Strings.Format((double)Conversions.ToInteger(txtTSORI04.Text) / Conversions.ToInteger(txtTZSORI04.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSORI05.Text) == 0) | (Conversions.ToInteger(txtTZSORI05.Text) == 0))
            {
                txtTSORIHI05.Text = "";
            }
            else
            {
                txtTSORIHI05.Text = Strings.Format((double)Conversions.ToInteger(txtTSORI05.Text) / Conversions.ToInteger(txtTZSORI05.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSORI06.Text) == 0) | (Conversions.ToInteger(txtTZSORI06.Text) == 0))
            {
                txtTSORIHI06.Text = "";
            }
            else
            {
                txtTSORIHI06.Text = Strings.Format((double)Conversions.ToInteger(txtTSORI06.Text) / Conversions.ToInteger(txtTZSORI06.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSORI07.Text) == 0) | (Conversions.ToInteger(txtTZSORI07.Text) == 0))
            {
                txtTSORIHI07.Text = "";
            }
            else
            {
                txtTSORIHI07.Text = Strings.Format((double)Conversions.ToInteger(txtTSORI07.Text) / Conversions.ToInteger(txtTZSORI07.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSORI08.Text) == 0) | (Conversions.ToInteger(txtTZSORI08.Text) == 0))
            {
                txtTSORIHI08.Text = "";
            }
            else
            {
                txtTSORIHI08.Text = Strings.Format((double)Conversions.ToInteger(txtTSORI08.Text) / Conversions.ToInteger(txtTZSORI08.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSORI09.Text) == 0) | (Conversions.ToInteger(txtTZSORI09.Text) == 0))
            {
                txtTSORIHI09.Text = "";
            }
            else
            {
                txtTSORIHI09.Text = Strings.Format((double)Conversions.ToInteger(txtTSORI09.Text) / Conversions.ToInteger(txtTZSORI09.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSORI10.Text) == 0) | (Conversions.ToInteger(txtTZSORI10.Text) == 0))
            {
                txtTSORIHI10.Text = "";
            }
            else
            {
                txtTSORIHI10.Text = Strings.Format((double)Conversions.ToInteger(txtTSORI10.Text) / Conversions.ToInteger(txtTZSORI10.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSORI11.Text) == 0) | (Conversions.ToInteger(txtTZSORI11.Text) == 0))
            {
                txtTSORIHI11.Text = "";
            }
            else
            {
                txtTSORIHI11.Text = Strings.Format((double)Conversions.ToInteger(txtTSORI11.Text) / Conversions.ToInteger(txtTZSORI11.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSORI12.Text) == 0) | (Conversions.ToInteger(txtTZSORI12.Text) == 0))
            {
                txtTSORIHI12.Text = "";
            }
            else
            {
                txtTSORIHI12.Text = Strings.Format((double)Conversions.ToInteger(txtTSORI12.Text) / Conversions.ToInteger(txtTZSORI12.Text), "#,##0.00%");
            }

            if ((Conversions.ToInteger(txtTSORI13.Text) == 0) | (Conversions.ToInteger(txtTZSORI13.Text) == 0))
            {
                txtTSORIHI13.Text = "";
            }
            else
            {
                // Final slot of this method. Like the other twelve, it depends only on its own
                // pair of boxes, so reordering the blocks does not change any result.
                txtTSORIHI13.Text = Strings.Format((double)Conversions.ToInteger(txtTSORI13.Text) / Conversions.ToInteger(txtTZSORI13.Text), "#,##0.00%");
            }
        }
    }
}
