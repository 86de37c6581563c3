/*
 * Runs a main-form combo box that picks a preset. Each preset sets which spacing and offset fields
 * are shown or editable, fills the six mm fields and, for one preset, the moa fields, then runs
 * the Calcmoa routine through the htSubs table. The same partial class also closes the program and
 * holds paired lost-focus handlers that convert a value between two units, each handler writing
 * into its partner's text box. Every handler follows one pattern: turn commas into dots, parse
 * with the shared culture cul, compute, format, and on any exception report through ShowError and
 * return an empty string.
 */
using System;
using System.Windows.Forms;
using Dbasic;
using Microsoft.Win32;


namespace Dbasic
{
	public partial class b4p
	{
		/// <summary>
		/// Applies the preset for the new combo box index in two passes: first control visibility,
		/// enablement and the mmtacca, offset and numtacche values, then the mm1–mm6 (and for index
		/// 7, moa) values, before calling Calcmoa. The index is read again from the control rather
		/// than from the parameters, which are not used. A control that a branch does not assign
		/// keeps whatever state the previous selection left. For example, choosing 7 after 6 leaves
		/// mmtacca and offset enabled.
		/// </summary>
		private string __main_combobox1_selectionchanged(string var__main_index, string var__main_value)
		{
            try
            {
                // Index 0 hides the spacing, offset and moa inputs and unchecks checkbox7. It
                // leaves numtacche and mmtacca.Enabled unchanged, and the second pass below leaves
                // mm1–mm6 as they were.
                if (__main_combobox1.SelectedIndex.ToString(cul) == "0")
                {
                    __main_label37.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_mmtacca.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_label135.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_moatacca.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_offset.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_label89.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_checkbox1.Enabled = Boolean.Parse("true".ToLower(cul));
                    __main_checkbox7.Checked = Boolean.Parse("false".ToLower(cul));
                }
                // Indexes 1 to 5 share one layout: mmtacca is shown but locked to a fixed spacing,
                // offset is hidden with a fixed value, checkbox7 is checked and numtacche is
                // locked at 6. They differ only in the mmtacca and offset text.
                if (__main_combobox1.SelectedIndex.ToString(cul) == "1")
                {
                    __main_mmtacca.Enabled = Boolean.Parse("false".ToLower(cul));
                    __main_mmtacca.Text = "58.2";
                    __main_offset.Text = "0";
                    __main_label89.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_checkbox1.Enabled = Boolean.Parse("true".ToLower(cul));
                    __main_label37.Visible = Boolean.Parse("true".ToLower(cul));
                    __main_mmtacca.Visible = Boolean.Parse("true".ToLower(cul));
                    __main_label135.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_moatacca.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_offset.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_checkbox7.Checked = Boolean.Parse("true".ToLower(cul));
                    __main_numtacche.Value = 6;
                    __main_numtacche.Enabled = Boolean.Parse("false".ToLower(cul));
                }
                if (__main_combobox1.SelectedIndex.ToString(cul) == "2")
                {
                    __main_mmtacca.Enabled = Boolean.Parse("false".ToLower(cul));
                    __main_mmtacca.Text = "50";
                    __main_offset.Text = "0";
                    __main_label89.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_checkbox1.Enabled = Boolean.Parse("true".ToLower(cul));
                    __main_label37.Visible = Boolean.Parse("true".ToLower(cul));
                    __main_mmtacca.Visible = Boolean.Parse("true".ToLower(cul));
                    __main_label135.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_moatacca.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_offset.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_checkbox7.Checked = Boolean.Parse("true".ToLower(cul));
                    __main_numtacche.Value = 6;
                    __main_numtacche.Enabled = Boolean.Parse("false".ToLower(cul));
                }
                // This is the only fixed preset whose offset is not zero, giving 0.5 with a
                // mmtacca of 100. Index 4 has the same spacing with a zero offset.
                if (__main_combobox1.SelectedIndex.ToString(cul) == "3")
                {
                    __main_mmtacca.Enabled = Boolean.Parse("false".ToLower(cul));
                    __main_mmtacca.Text = "100";
                    __main_offset.Text = "0.5";
                    __main_label89.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_checkbox1.Enabled = Boolean.Parse("true".ToLower(cul));
                    __main_label37.Visible = Boolean.Parse("true".ToLower(cul));
                    __main_mmtacca.Visible = Boolean.Parse("true".ToLower(cul));
                    __main_label135.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_moatacca.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_offset.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_checkbox7.Checked = Boolean.Parse("true".ToLower(cul));
                    __main_numtacche.Value = 6;
                    __main_numtacche.Enabled = Boolean.Parse("false".ToLower(cul));
                }
                if (__main_combobox1.SelectedIndex.ToString(cul) == "4")
                {
                    __main_mmtacca.Enabled = Boolean.Parse("false".ToLower(cul));
                    __main_mmtacca.Text = "100";
                    __main_offset.Text = "0";
                    __main_label89.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_checkbox1.Enabled = Boolean.Parse("true".ToLower(cul));
                    __main_label37.Visible = Boolean.Parse("true".ToLower(cul));
                    __main_mmtacca.Visible = Boolean.Parse("true".ToLower(cul));
                    __main_label135.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_moatacca.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_offset.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_checkbox7.Checked = Boolean.Parse("true".ToLower(cul));
                    __main_numtacche.Value = 6;
                    __main_numtacche.Enabled = Boolean.Parse("false".ToLower(cul));
                }
                if (__main_combobox1.SelectedIndex.ToString(cul) == "5")
                {
                    __main_mmtacca.Enabled = Boolean.Parse("false".ToLower(cul));
                    __main_mmtacca.Text = "50";
                    __main_offset.Text = "0";
                    __main_label89.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_checkbox1.Enabled = Boolean.Parse("true".ToLower(cul));
                    __main_label37.Visible = Boolean.Parse("true".ToLower(cul));
                    __main_mmtacca.Visible = Boolean.Parse("true".ToLower(cul));
                    __main_label135.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_moatacca.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_offset.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_checkbox7.Checked = Boolean.Parse("true".ToLower(cul));
                    __main_numtacche.Value = 6;
                    __main_numtacche.Enabled = Boolean.Parse("false".ToLower(cul));
                }
                // Index 6 leaves mmtacca and offset text as they are and unlocks mmtacca, offset
                // and numtacche for user entry. It also shows label89. In the second pass below it
                // fills no mm values.
                if (__main_combobox1.SelectedIndex.ToString(cul) == "6")
                {
                    __main_mmtacca.Enabled = Boolean.Parse("true".ToLower(cul));
                    __main_offset.Enabled = Boolean.Parse("true".ToLower(cul));
                    __main_label89.Visible = Boolean.Parse("true".ToLower(cul));
                    __main_offset.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_checkbox1.Enabled = Boolean.Parse("true".ToLower(cul));
                    __main_label37.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_mmtacca.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_label135.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_moatacca.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_checkbox7.Checked = Boolean.Parse("true".ToLower(cul));
                    __main_numtacche.Value = 6;
                    __main_numtacche.Enabled = Boolean.Parse("true".ToLower(cul));
                }
                // Index 7 hides every spacing and offset input, unchecks checkbox7 and locks
                // numtacche at 4. It sets neither mmtacca nor checkbox1, so those keep their
                // earlier state.
                if (__main_combobox1.SelectedIndex.ToString(cul) == "7")
                {
                    __main_offset.Text = "0";
                    __main_label89.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_label37.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_mmtacca.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_label135.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_moatacca.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_offset.Visible = Boolean.Parse("false".ToLower(cul));
                    __main_checkbox7.Checked = Boolean.Parse("false".ToLower(cul));
                    __main_numtacche.Value = 4;
                    __main_numtacche.Enabled = Boolean.Parse("false".ToLower(cul));
                }
                // Runs after every branch, so text kept from user entry (as under index 6) is
                // stored with a dot instead of a comma before anything later parses it. On the
                // fixed literals set above it changes nothing.
                __main_offset.Text = __main_offset.Text.Replace(",".ToString(cul), ".".ToString(cul));
                __main_mmtacca.Text = __main_mmtacca.Text.Replace(",".ToString(cul), ".".ToString(cul));
                // checkbox6 is checked for every index, including 0 and any index outside 0 to 7.
                __main_checkbox6.Checked = Boolean.Parse("true".ToLower(cul));
                {
                    // A single-pass switch emulation: each matching branch sets block and breaks,
                    // so the loop body runs once per call.
                    bool block = false;
                    string swtemp74 = __main_combobox1.SelectedIndex.ToString(cul);
                    while (true)
                    {
                        // Indexes 0 and 6 match here with no work, so mm1 to mm6 and the moa
                        // fields keep their previous values.
                        if (swtemp74 == "0")
                        {
                            block = true;
                            break;
                        }
                        else if (swtemp74 == "1")
                        {
                            // mm1 gets the preset spacing and mm2 to mm6 are its multiples 2 to 6,
                            // each parsed back from mm1's text with cul. For index 2 the base is
                            // 50, so the fields read 50, 100, 150, 200, 250 and 300.
                            __main_mm1.Text = "58.2";
                            __main_mm2.Text = (Double.Parse(__main_mm1.Text, cul) * 2).ToString(cul);
                            __main_mm3.Text = (Double.Parse(__main_mm1.Text, cul) * 3).ToString(cul);
                            __main_mm4.Text = (Double.Parse(__main_mm1.Text, cul) * 4).ToString(cul);
                            __main_mm5.Text = (Double.Parse(__main_mm1.Text, cul) * 5).ToString(cul);
                            __main_mm6.Text = (Double.Parse(__main_mm1.Text, cul) * 6).ToString(cul);
                            block = true;
                            break;
                        }
                        else if (swtemp74 == "2")
                        {
                            __main_mm1.Text = "50";
                            __main_mm2.Text = (Double.Parse(__main_mm1.Text, cul) * 2).ToString(cul);
                            __main_mm3.Text = (Double.Parse(__main_mm1.Text, cul) * 3).ToString(cul);
                            __main_mm4.Text = (Double.Parse(__main_mm1.Text, cul) * 4).ToString(cul);
                            __main_mm5.Text = (Double.Parse(__main_mm1.Text, cul) * 5).ToString(cul);
                            __main_mm6.Text = (Double.Parse(__main_mm1.Text, cul) * 6).ToString(cul);
                            block = true;
                            break;
                        }
                        else if (swtemp74 == "3")
                        {
                            // Same multiples with base 100, giving 100 to 600. The 0.5 offset
                            // chosen for this index in the first pass does not enter these values.
                            __main_mm1.Text = "100";
                            __main_mm2.Text = (Double.Parse(__main_mm1.Text, cul) * 2).ToString(cul);
                            __main_mm3.Text = (Double.Parse(__main_mm1.Text, cul) * 3).ToString(cul);
                            __main_mm4.Text = (Double.Parse(__main_mm1.Text, cul) * 4).ToString(cul);
                            __main_mm5.Text = (Double.Parse(__main_mm1.Text, cul) * 5).ToString(cul);
                            __main_mm6.Text = (Double.Parse(__main_mm1.Text, cul) * 6).ToString(cul);
                            block = true;
                            break;
                        }
                        else if (swtemp74 == "4")
                        {
                            __main_mm1.Text = "100";
                            __main_mm2.Text = (Double.Parse(__main_mm1.Text, cul) * 2).ToString(cul);
                            __main_mm3.Text = (Double.Parse(__main_mm1.Text, cul) * 3).ToString(cul);
                            __main_mm4.Text = (Double.Parse(__main_mm1.Text, cul) * 4).ToString(cul);
                            __main_mm5.Text = (Double.Parse(__main_mm1.Text, cul) * 5).ToString(cul);
                            __main_mm6.Text = (Double.Parse(__main_mm1.Text, cul) * 6).ToString(cul);
                            block = true;
                            break;
                        }
                        else if (swtemp74 == "5")
                        {
                            __main_mm1.Text = "50";
                            __main_mm2.Text = (Double.Parse(__main_mm1.Text, cul) * 2).ToString(cul);
                            __main_mm3.Text = (Double.Parse(__main_mm1.Text, cul) * 3).ToString(cul);
                            __main_mm4.Text = (Double.Parse(__main_mm1.Text, cul) * 4).ToString(cul);
                            __main_mm5.Text = (Double.Parse(__main_mm1.Text, cul) * 5).ToString(cul);
                            __main_mm6.Text = (Double.Parse(__main_mm1.Text, cul) * 6).ToString(cul);
                            block = true;
                            break;
                        }
                        else if (swtemp74 == "6")
                        {
                            block = true;
                            break;
                        }
                        else if (swtemp74 == "7")
                        {
                            // Index 7 uses fixed, uneven mm values with only four nonzero entries,
                            // matching the numtacche of 4 set above. It also writes the moa fields
                            // directly instead of leaving them to be derived.
                            __main_mm1.Text = "50";
                            __main_mm2.Text = "130";
                            __main_mm3.Text = "220";
                            __main_mm4.Text = "340";
                            __main_mm5.Text = "0";
                            __main_mm6.Text = "0";
                            __main_moa1.Text = "1.719";
                            __main_moa2.Text = "4.469";
                            __main_moa3.Text = "7.563";
                            __main_moa4.Text = "11.688";
                            __main_moa5.Text = "0";
                            __main_moa6.Text = "0";
                            // These class-level values mirror moa1 to moa4 as numbers, so later
                            // code can read them without parsing the text boxes.
                            var__main_valtacca1 = 1.719;
                            var__main_valtacca2 = 4.469;
                            var__main_valtacca3 = 7.563;
                            var__main_valtacca4 = 11.688;
                            block = true;
                            break;
                        }
                        // Reached only when no branch matched, for example SelectedIndex -1 when
                        // nothing is selected. The index text is never empty, so the loop exits
                        // here, leaving mm and moa fields untouched, and the reset on the next
                        // line is not reached.
                        if (block || __main_combobox1.SelectedIndex.ToString(cul).ToLower(cul) != "")
                        {
                            break;
                        }
                        swtemp74 = "0";
                    }
                }
                ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Calcmoa", "main").ToLower(cul)])();
                // By this point the Calcmoa routine has been looked up in htSubs by its
                // lowercased, underscore-prefixed name and invoked, so it sees the values just
                // written. A missing entry would give a null delegate call and land in the catch
                // below.
                return "";
            }
            catch (Exception ex)
			{
				// Any failure, such as a parse error or a missing Calcmoa entry, is reported with
				// the handler's name. The method still returns an empty string, and fields already
				// assigned keep their new values.
				ShowError(ex, "_main_combobox1_selectionchanged");
				return "";
			}
		}
		/// <summary>
		/// Resets angsito to 0 before shutting down. When a main form exists it closes that form;
		/// otherwise it uses CloseProgram.
		/// </summary>
		private string __main_off_click()
		{
            try
            {
                __main_angsito.Value = 0;
                if (mainForm != null)
                {
                    mainForm.Close();
                }
                else
                {
                    CloseProgram();
                }
                return "";
            }
            catch (Exception ex)
            {
                ShowError(ex, "_main_off_click");
                return "";
            }
		}
	    /// <summary>
	    /// Converts the grams field into grains with the factor 15.432366 and writes the result,
	    /// formatted "0.0", into gran. For example, 10 becomes 154.32366, shown as "154.3".
	    /// </summary>
	    private string __main_grammi_lostfocus()
		{
			string result = "";
            try
            {
                // The typed text is normalized in place, so the field itself shows a dot
                // afterwards. Empty or non-numeric text makes Double.Parse throw, and the handler
                // then reports the error and leaves gran unchanged.
                __main_grammi.Text = __main_grammi.Text.Replace(",".ToString(cul), ".".ToString(cul));
                {
                    // The format string doubles as the branch selector: one starting with 'd'
                    // would take the integer branch, which truncates toward zero before
                    // formatting. "0.0" starts with '0', so the double branch runs and rounds to
                    // one decimal.
                    string swtemp75 = "0.0".ToLower(cul);
                    while (true)
                    {
                        if (swtemp75[0] == 'd')
                        {
                            __main_gran.Text = ((Int32)(Double.Parse(__main_grammi.Text, cul) * 15.432366)).ToString(swtemp75, cul);
                            break;
                        }
                        else
                        {
                            __main_gran.Text = (Double.Parse(__main_grammi.Text, cul) * 15.432366).ToString(swtemp75, cul);
                            break;
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                ShowError(ex, "_main_grammi_lostfocus");
                return result;
            }
		}
		
		/// <summary>
		/// Inverse of the grams handler: it divides by the same 15.432366 and writes into grammi
		/// with two decimals. For example, 100 gives 6.4799, shown as "6.48".
		/// </summary>
		private string __main_gran_lostfocus()
		{
			string result = "";
            try
            {
                __main_gran.Text = __main_gran.Text.Replace(",".ToString(cul), ".".ToString(cul));
                {
                    // "0.00" does not start with 'd', so the non-truncating branch below is the
                    // one taken.
                    string swtemp76 = "0.00".ToLower(cul);
                    while (true)
                    {
                        if (swtemp76[0] == 'd')
                        {
                            __main_grammi.Text = ((Int32)(Double.Parse(__main_gran.Text, cul) / 15.432366)).ToString(swtemp76, cul);
                            break;
                        }
                        else
                        {
                            __main_grammi.Text = (Double.Parse(__main_gran.Text, cul) / 15.432366).ToString(swtemp76, cul);
                            break;
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                ShowError(ex, "_main_gran_lostfocus");
                return result;
            }
		}
		
		/// <summary>
		/// Multiplies the ms value by 3.2808 and writes fp with one decimal. For example, 300
		/// becomes 984.24, shown as "984.2".
		/// </summary>
		private string __main_ms_lostfocus()
		{
			string result = "";
            try
            {
                __main_ms.Text = __main_ms.Text.Replace(",".ToString(cul), ".".ToString(cul));
                {
                    string swtemp77 = "0.0".ToLower(cul);
                    while (true)
                    {
                        if (swtemp77[0] == 'd')
                        {
                            __main_fp.Text = ((Int32)(Double.Parse(__main_ms.Text, cul) * 3.2808)).ToString(swtemp77, cul);
                            break;
                        }
                        else
                        {
                            __main_fp.Text = (Double.Parse(__main_ms.Text, cul) * 3.2808).ToString(swtemp77, cul);
                            break;
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                ShowError(ex, "_main_ms_lostfocus");
                return result;
            }
		}
		
		/// <summary>
		/// Divides fp by 3.2808 into ms. Its format is ".0", which has no leading zero digit, so
		/// values below 1 lose the leading zero: 0.5 gives 0.1524, shown as ".2", while 1000 gives
		/// "304.8".
		/// </summary>
		private string __main_fp_lostfocus()
		{
			string result = "";
            try
            {
                __main_fp.Text = __main_fp.Text.Replace(",".ToString(cul), ".".ToString(cul));
                {
                    string swtemp78 = ".0".ToLower(cul);
                    while (true)
                    {
                        if (swtemp78[0] == 'd')
                        {
                            __main_ms.Text = ((Int32)(Double.Parse(__main_fp.Text, cul) / 3.2808)).ToString(swtemp78, cul);
                            break;
                        }
                        else
                        {
                            __main_ms.Text = (Double.Parse(__main_fp.Text, cul) / 3.2808).ToString(swtemp78, cul);
                            break;
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                ShowError(ex, "_main_fp_lostfocus");
                return result;
            }
		}
		
		/// <summary>
		/// Divides centimetres by 2.54 into the inch field with two decimals. For example, 10
		/// becomes 3.937, shown as "3.94".
		/// </summary>
		private string __main_cm_lostfocus()
		{
			string result = "";
            try
            {
                __main_cm.Text = __main_cm.Text.Replace(",".ToString(cul), ".".ToString(cul));
                {
                    string swtemp79 = "0.00".ToLower(cul);
                    while (true)
                    {
                        if (swtemp79[0] == 'd')
                        {
                            __main_inch.Text = ((Int32)(Double.Parse(__main_cm.Text, cul) / 2.54)).ToString(swtemp79, cul);
                            break;
                        }
                        else
                        {
                            __main_inch.Text = (Double.Parse(__main_cm.Text, cul) / 2.54).ToString(swtemp79, cul);
                            break;
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                ShowError(ex, "_main_cm_lostfocus");
                return result;
            }
		}
		
		/// <summary>
		/// Multiplies inches by 2.54 into cm, rounded to one decimal. For example, 1 becomes 2.54,
		/// shown as "2.5", so converting back with the handler above gives 0.98 rather than 1.00.
		/// </summary>
		private string __main_inch_lostfocus()
		{
			string result = "";
			
            try
            {
                __main_inch.Text = __main_inch.Text.Replace(",".ToString(cul), ".".ToString(cul));
                {
                    string swtemp80 = "0.0".ToLower(cul);
                    while (true)
                    {
                        if (swtemp80[0] == 'd')
                        {
                            __main_cm.Text = ((Int32)(Double.Parse(__main_inch.Text, cul) * 2.54)).ToString(swtemp80, cul);
                            break;
                        }
                        else
                        {
                            __main_cm.Text = (Double.Parse(__main_inch.Text, cul) * 2.54).ToString(swtemp80, cul);
                            break;
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                ShowError(ex, "_main_inch_lostfocus");
                return result;
            }
		}
		
		/// <summary>
		/// Divides metres by 0.9144 into yar with one decimal. For example, 100 becomes 109.361,
		/// shown as "109.4".
		/// </summary>
		private string __main_metri_lostfocus()
		{
			string result = "";
			
            try
            {
                __main_metri.Text = __main_metri.Text.Replace(",".ToString(cul), ".".ToString(cul));
                {
                    string swtemp81 = "0.0".ToLower(cul);
                    while (true)
                    {
                        if (swtemp81[0] == 'd')
                        {
                            __main_yar.Text = ((Int32)(Double.Parse(__main_metri.Text, cul) / 0.9144)).ToString(swtemp81, cul);
                            break;
                        }
                        else
                        {
                            __main_yar.Text = (Double.Parse(__main_metri.Text, cul) / 0.9144).ToString(swtemp81, cul);
                            break;
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                ShowError(ex, "_main_metri_lostfocus");
                return result;
            }
		}
		
		/// <summary>
		/// Multiplies yar by 0.9144 into metri with one decimal. For example, 100 becomes 91.44,
		/// shown as "91.4".
		/// </summary>
		private string __main_yar_lostfocus()
		{
			string result = "";
			
            try
            {
                __main_yar.Text = __main_yar.Text.Replace(",".ToString(cul), ".".ToString(cul));
                {
                    string swtemp82 = "0.0".ToLower(cul);
                    while (true)
                    {
                        if (swtemp82[0] == 'd')
                        {
                            __main_metri.Text = ((Int32)(Double.Parse(__main_yar.Text, cul) * 0.9144)).ToString(swtemp82, cul);
                            break;
                        }
                        else
                        {
                            __main_metri.Text = (Double.Parse(__main_yar.Text, cul) * 0.9144).ToString(swtemp82, cul);
                            break;
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                ShowError(ex, "_main_yar_lostfocus");
                return result;
            }
		}
		
		/// <summary>
		/// Computes 32 + 1.8 × Celsius into fahre with one decimal. For example, 100 becomes
		/// "212.0" and -40 becomes "-40.0".
		/// </summary>
		private string __main_celsius_lostfocus()
		{
			string result = "";
			
            try
            {
                __main_celsius.Text = __main_celsius.Text.Replace(",".ToString(cul), ".".ToString(cul));
                {
                    string swtemp83 = "0.0".ToLower(cul);
                    while (true)
                    {
                        if (swtemp83[0] == 'd')
                        {
                            __main_fahre.Text = ((Int32)(32 + 1.8 * Double.Parse(__main_celsius.Text, cul))).ToString(swtemp83, cul);
                            break;
                        }
                        else
                        {
                            __main_fahre.Text = (32 + 1.8 * Double.Parse(__main_celsius.Text, cul)).ToString(swtemp83, cul);
                            break;
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                ShowError(ex, "_main_celsius_lostfocus");
                return result;
            }
		}
		
		/// <summary>
		/// Computes (F − 32) / 1.8 into celsius; the subtraction comes before the division. For
		/// example, 212 becomes "100.0" and 0 becomes -17.78, shown as "-17.8".
		/// </summary>
		private string __main_fahre_lostfocus()
		{
			string result = "";
            try
            {
                __main_fahre.Text = __main_fahre.Text.Replace(",".ToString(cul), ".".ToString(cul));
                {
                    string swtemp84 = "0.0".ToLower(cul);
                    while (true)
                    {
                        if (swtemp84[0] == 'd')
                        {
                            __main_celsius.Text = ((Int32)((Double.Parse(__main_fahre.Text, cul) - 32) / 1.8)).ToString(swtemp84, cul);
                            break;
                        }
                        else
                        {
                            __main_celsius.Text = ((Double.Parse(__main_fahre.Text, cul) - 32) / 1.8).ToString(swtemp84, cul);
                            break;
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                ShowError(ex, "_main_fahre_lostfocus");
                return result;
            }
		}
		
		/// <summary>
		/// Divides joules by 9.804 into kgm with one decimal. For example, 100 becomes 10.19992,
		/// shown as "10.2".
		/// </summary>
		private string __main_joules_lostfocus()
		{
			string result = "";
            try
            {
                __main_joules.Text = __main_joules.Text.Replace(",".ToString(cul), ".".ToString(cul));
                {
                    string swtemp85 = "0.0".ToLower(cul);
                    while (true)
                    {
                        if (swtemp85[0] == 'd')
                        {
                            __main_kgm.Text = ((Int32)(Double.Parse(__main_joules.Text, cul) / 9.804)).ToString(swtemp85, cul);
                            break;
                        }
                        else
                        {
                            __main_kgm.Text = (Double.Parse(__main_joules.Text, cul) / 9.804).ToString(swtemp85, cul);
                            break;
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                ShowError(ex, "_main_joules_lostfocus");
                return result;
            }
		}
		
		/// <summary>
		/// Multiplies kgm by 9.804 into joules with one decimal. For example, 10 becomes 98.04,
		/// shown as "98.0".
		/// </summary>
		private string __main_kgm_lostfocus()
		{
			string result = "";
            try
            {
                __main_kgm.Text = __main_kgm.Text.Replace(",".ToString(cul), ".".ToString(cul));
                {
                    string swtemp86 = "0.0".ToLower(cul);
                    while (true)
                    {
                        if (swtemp86[0] == 'd')
                        {
                            __main_joules.Text = ((Int32)(Double.Parse(__main_kgm.Text, cul) * 9.804)).ToString(swtemp86, cul);
                            break;
                        }
                        else
                        {
                            __main_joules.Text = (Double.Parse(__main_kgm.Text, cul) * 9.804).ToString(swtemp86, cul);
                            break;
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                // As in the other handlers, a parse failure is shown with this handler's name and
                // the joules field keeps its previous text.
                ShowError(ex, "_main_kgm_lostfocus");
                return result;
            }
		}
	}
}
