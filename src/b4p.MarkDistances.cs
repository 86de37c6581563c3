/*
 * Runs a distance sweep for six marks entered on the main form and shows, for each mark, a value
 * taken from the first distance at which the computed vertical point of impact exceeds that mark's
 * angular value. The click handler first compares the two entry fields and colours the six result
 * labels. It then turns each mm field into a scaled angular value and sets checkbox7 according to
 * whether the mm values are whole multiples of the first. Next it steps a distance from 200 to
 * 1000 by 2, invoking a routine stored in htSubs at each step and reading var__main_impatto, and
 * appends each qualifying distance to one of six temporary text files under b4pdir. The files are
 * closed, reopened for reading to fill the labels, closed again and deleted, and their keys are
 * taken out of the shared htStreams table on both the success path and the error path.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.IO;

namespace Dbasic
{
public partial class b4p
{
	/// <summary>
	/// Every path returns an empty string, including the error path, so the result carries no
	/// information. The work is done through side effects on form controls, on the fields
	/// var__main_valtacca1 to var__main_valtacca6, on moatacca and on htStreams. Any Double.Parse
	/// failure, for example an empty or non-numeric text box, jumps straight to the catch block and
	/// skips everything after it.
	/// </summary>
	private string __main_calcoladist_click()
	{
		// Holds the mark count as text, so the count branches below compare it with the strings
		// "2" to "6" rather than with numbers.
		string numTacche = "";
		// Set to true by whichever count branch handles numTacche, so that the loop's exit test
		// fires.
		bool matched;
		// step, limit and current hold the for loop's increment, its end bound and the value
		// tested against that bound, and the loop header updates them together.
		double step, limit, current;try { 
			((System.Windows.Forms.Control)__main_d1).Visible = Boolean.Parse(("true").ToLower(cul));
			((System.Windows.Forms.Control)__main_d2).Visible = Boolean.Parse(("true").ToLower(cul));
			((System.Windows.Forms.Control)__main_d3).Visible = Boolean.Parse(("true").ToLower(cul));
			((System.Windows.Forms.Control)__main_d4).Visible = Boolean.Parse(("true").ToLower(cul));
			((System.Windows.Forms.Control)__main_d5).Visible = Boolean.Parse(("true").ToLower(cul));
			((System.Windows.Forms.Control)__main_d6).Visible = Boolean.Parse(("true").ToLower(cul));
			// The six result labels and checkbox1 are switched on before any validation, so they
			// stay visible even when the check below stops the handler early.
			__main_checkbox1.Checked = Boolean.Parse(("true").ToLower(cul));
			((System.Windows.Forms.Control)__main_ingrrealebis).ForeColor = System.Drawing.Color.FromArgb(-16777216);
			// -16777216 is opaque black and -65536 is opaque red as signed ARGB values. The test
			// compares raw text, so "10" and "10.0" count as different and turn the field red.
			if (((System.Windows.Forms.Control)__main_ingrrealebis).Text != ((System.Windows.Forms.Control)__main_ingrmaxbis).Text)
			{
				((System.Windows.Forms.Control)__main_ingrrealebis).ForeColor = System.Drawing.Color.FromArgb(-65536);
			}
			else
			{
				((System.Windows.Forms.Control)__main_ingrrealebis).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			}
			// Both fields are parsed with culture cul. When the real value exceeds the maximum,
			// only the message is shown and focus returns to the field. No colours, values or
			// files change in that case.
			if (Double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, (IFormatProvider)cul) > Double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, (IFormatProvider)cul))
			{
				// The caption and text are passed as given. MessageBoxIcon.None shows no icon, and
				// the handler then ends without computing anything.
				System.Windows.Forms.MessageBox.Show("Errore!\r\nIngr. Reale > Ingr. Max ", "Wolf_Pocket", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				((System.Windows.Forms.Control)__main_ingrrealebis).Focus();
			}
			else
			{
				// Picks the colour scheme for labels d1 to d6 by priority. A nonzero value in
				// angsitobis or angsitotris wins (yellow on dark red), even when the two ingr
				// fields differ. Otherwise red on white marks a mismatch between ingrrealebis and
				// ingrmaxbis, and matching fields give black on white.
				if (__main_angsitobis.Value.ToString((IFormatProvider)cul) != "0" || __main_angsitotris.Value.ToString((IFormatProvider)cul) != "0")
				{
					((System.Windows.Forms.Control)__main_d1).BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
					((System.Windows.Forms.Control)__main_d1).ForeColor = System.Drawing.Color.FromArgb(255, 255, 0);
					((System.Windows.Forms.Control)__main_d2).BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
					((System.Windows.Forms.Control)__main_d2).ForeColor = System.Drawing.Color.FromArgb(255, 255, 0);
					((System.Windows.Forms.Control)__main_d3).BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
					((System.Windows.Forms.Control)__main_d3).ForeColor = System.Drawing.Color.FromArgb(255, 255, 0);
					((System.Windows.Forms.Control)__main_d4).BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
					((System.Windows.Forms.Control)__main_d4).ForeColor = System.Drawing.Color.FromArgb(255, 255, 0);
					((System.Windows.Forms.Control)__main_d5).BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
					((System.Windows.Forms.Control)__main_d5).ForeColor = System.Drawing.Color.FromArgb(255, 255, 0);
					((System.Windows.Forms.Control)__main_d6).BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
					((System.Windows.Forms.Control)__main_d6).ForeColor = System.Drawing.Color.FromArgb(255, 255, 0);
				}
				else if (((System.Windows.Forms.Control)__main_ingrrealebis).Text != ((System.Windows.Forms.Control)__main_ingrmaxbis).Text)
				{
					((System.Windows.Forms.Control)__main_d1).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
					((System.Windows.Forms.Control)__main_d1).ForeColor = System.Drawing.Color.FromArgb(-65536);
					((System.Windows.Forms.Control)__main_d2).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
					((System.Windows.Forms.Control)__main_d2).ForeColor = System.Drawing.Color.FromArgb(-65536);
					((System.Windows.Forms.Control)__main_d3).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
					((System.Windows.Forms.Control)__main_d3).ForeColor = System.Drawing.Color.FromArgb(-65536);
					((System.Windows.Forms.Control)__main_d4).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
					((System.Windows.Forms.Control)__main_d4).ForeColor = System.Drawing.Color.FromArgb(-65536);
					((System.Windows.Forms.Control)__main_d5).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
					((System.Windows.Forms.Control)__main_d5).ForeColor = System.Drawing.Color.FromArgb(-65536);
					((System.Windows.Forms.Control)__main_d6).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
					((System.Windows.Forms.Control)__main_d6).ForeColor = System.Drawing.Color.FromArgb(-65536);
				}
				else
				{
					((System.Windows.Forms.Control)__main_d1).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
					((System.Windows.Forms.Control)__main_d1).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
					((System.Windows.Forms.Control)__main_d2).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
					((System.Windows.Forms.Control)__main_d2).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
					((System.Windows.Forms.Control)__main_d3).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
					((System.Windows.Forms.Control)__main_d3).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
					((System.Windows.Forms.Control)__main_d4).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
					((System.Windows.Forms.Control)__main_d4).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
					((System.Windows.Forms.Control)__main_d5).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
					((System.Windows.Forms.Control)__main_d5).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
					((System.Windows.Forms.Control)__main_d6).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
					((System.Windows.Forms.Control)__main_d6).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
				}
				// The format string begins with '0', not 'd', so the conditional takes its first
				// arm. That arm divides mm1 by 29.089 and formats the result with two decimals in
				// culture cul. For example, mm1 = 58.178 gives "2.00".
				__main_moa1.Text = "0.00".ToLower(cul)[0] != 'd' ? (Double.Parse(__main_mm1.Text, cul) / 29.089).ToString("0.00".ToLower(cul), cul) : ((int)(Double.Parse(__main_mm1.Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul);
				__main_moa2.Text = "0.00".ToLower(cul)[0] != 'd' ? (Double.Parse(__main_mm2.Text, cul) / 29.089).ToString("0.00".ToLower(cul), cul) : ((int)(Double.Parse(__main_mm2.Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul);
				__main_moa3.Text = "0.00".ToLower(cul)[0] != 'd' ? (Double.Parse(__main_mm3.Text, cul) / 29.089).ToString("0.00".ToLower(cul), cul) : ((int)(Double.Parse(__main_mm3.Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul);
				__main_moa4.Text = "0.00".ToLower(cul)[0] != 'd' ? (Double.Parse(__main_mm4.Text, cul) / 29.089).ToString("0.00".ToLower(cul), cul) : ((int)(Double.Parse(__main_mm4.Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul);
				__main_moa5.Text = "0.00".ToLower(cul)[0] != 'd' ? (Double.Parse(__main_mm5.Text, cul) / 29.089).ToString("0.00".ToLower(cul), cul) : ((int)(Double.Parse(__main_mm5.Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul);
				__main_moa6.Text = "0.00".ToLower(cul)[0] != 'd' ? (Double.Parse(__main_mm6.Text, cul) / 29.089).ToString("0.00".ToLower(cul), cul) : ((int)(Double.Parse(__main_mm6.Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul);
				((System.Windows.Forms.Control)__main_moa1).Text = (Double.Parse(((System.Windows.Forms.Control)__main_moa1).Text, (IFormatProvider)cul) * (Double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, (IFormatProvider)cul) / Double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, (IFormatProvider)cul))).ToString((IFormatProvider)cul);
				((System.Windows.Forms.Control)__main_moa2).Text = (Double.Parse(((System.Windows.Forms.Control)__main_moa2).Text, (IFormatProvider)cul) * (Double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, (IFormatProvider)cul) / Double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, (IFormatProvider)cul))).ToString((IFormatProvider)cul);
				((System.Windows.Forms.Control)__main_moa3).Text = (Double.Parse(((System.Windows.Forms.Control)__main_moa3).Text, (IFormatProvider)cul) * (Double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, (IFormatProvider)cul) / Double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, (IFormatProvider)cul))).ToString((IFormatProvider)cul);
				((System.Windows.Forms.Control)__main_moa4).Text = (Double.Parse(((System.Windows.Forms.Control)__main_moa4).Text, (IFormatProvider)cul) * (Double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, (IFormatProvider)cul) / Double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, (IFormatProvider)cul))).ToString((IFormatProvider)cul);
				((System.Windows.Forms.Control)__main_moa5).Text = (Double.Parse(((System.Windows.Forms.Control)__main_moa5).Text, (IFormatProvider)cul) * (Double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, (IFormatProvider)cul) / Double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, (IFormatProvider)cul))).ToString((IFormatProvider)cul);
				((System.Windows.Forms.Control)__main_moa6).Text = (Double.Parse(((System.Windows.Forms.Control)__main_moa6).Text, (IFormatProvider)cul) * (Double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, (IFormatProvider)cul) / Double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, (IFormatProvider)cul))).ToString((IFormatProvider)cul);
				// By this point each moa text has been multiplied by ingrmax divided by
				// ingrrealebis and written back with full precision instead of two decimals. For
				// example, moa1 "2.00" with ingrmax 12 and ingrrealebis 6 becomes "4". These
				// rescaled values are the thresholds the sweep compares against.
				var__main_valtacca1 = Double.Parse(((System.Windows.Forms.Control)__main_moa1).Text, (IFormatProvider)cul);
				var__main_valtacca2 = Double.Parse(((System.Windows.Forms.Control)__main_moa2).Text, (IFormatProvider)cul);
				var__main_valtacca3 = Double.Parse(((System.Windows.Forms.Control)__main_moa3).Text, (IFormatProvider)cul);
				var__main_valtacca4 = Double.Parse(((System.Windows.Forms.Control)__main_moa4).Text, (IFormatProvider)cul);
				var__main_valtacca5 = Double.Parse(((System.Windows.Forms.Control)__main_moa5).Text, (IFormatProvider)cul);
				// The six valtacca fields keep numeric copies of the rescaled thresholds, taken
				// before the sweep runs.
				var__main_valtacca6 = Double.Parse(((System.Windows.Forms.Control)__main_moa6).Text, (IFormatProvider)cul);
				((System.Windows.Forms.Control)__main_moatacca).Text = ((System.Windows.Forms.Control)__main_moa1).Text;
				// The sweep runs only when all six moa fields hold text. The first empty field
				// found shows the prompt, and the handler stops there without opening any file.
				if (((System.Windows.Forms.Control)__main_moa1).Text == "")
				{
					System.Windows.Forms.MessageBox.Show("Prima devi calcolare i MOA !", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				}
				else if (((System.Windows.Forms.Control)__main_moa2).Text == "")
				{
					System.Windows.Forms.MessageBox.Show("Prima devi calcolare i MOA !", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				}
				else if (((System.Windows.Forms.Control)__main_moa3).Text == "")
				{
					System.Windows.Forms.MessageBox.Show("Prima devi calcolare i MOA !", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				}
				else if (((System.Windows.Forms.Control)__main_moa4).Text == "")
				{
					System.Windows.Forms.MessageBox.Show("Prima devi calcolare i MOA !", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				}
				else if (((System.Windows.Forms.Control)__main_moa5).Text == "")
				{
					System.Windows.Forms.MessageBox.Show("Prima devi calcolare i MOA !", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				}
				else if (((System.Windows.Forms.Control)__main_moa6).Text == "")
				{
					System.Windows.Forms.MessageBox.Show("Prima devi calcolare i MOA !", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				}
				else
				{
					// Reset before the count dispatch, so a value left from an earlier click
					// cannot affect the exit test.
					matched = false;
					// The numtacche control's decimal Value is turned into text under cul. That
					// text selects how many mm fields must follow the multiple pattern.
					numTacche = __main_numtacche.Value.ToString((IFormatProvider)cul);
					// The body runs its count dispatch and then reaches the exit test, which
					// breaks when a branch matched or numTacche is non-empty. The text of a
					// decimal value is never empty, so the loop ends after its first pass.
					while (matched == false || numTacche != "")
					{
						// With six marks, checkbox7 is ticked only when mm2, mm3, mm4, mm5 and mm6
						// read exactly as mm1 times 2, 3 and 5, mm2 times 2, and mm3 times 2. The
						// comparison is on text, so with mm1 = 10, mm2 must read "20"; "20.0"
						// fails.
						if (numTacche == "6")
						{
							if (((System.Windows.Forms.Control)__main_mm2).Text == (Double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, (IFormatProvider)cul) * (double)2).ToString((IFormatProvider)cul))
							{
								if (((System.Windows.Forms.Control)__main_mm3).Text == (Double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, (IFormatProvider)cul) * (double)3).ToString((IFormatProvider)cul))
								{
									if (((System.Windows.Forms.Control)__main_mm4).Text == (Double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, (IFormatProvider)cul) * (double)2).ToString((IFormatProvider)cul))
									{
										if (((System.Windows.Forms.Control)__main_mm5).Text == (Double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, (IFormatProvider)cul) * (double)5).ToString((IFormatProvider)cul))
										{
											if (((System.Windows.Forms.Control)__main_mm6).Text == (Double.Parse(((System.Windows.Forms.Control)__main_mm3).Text, (IFormatProvider)cul) * (double)2).ToString((IFormatProvider)cul))
											{
												// Reached only when every link in the six-mark chain
												// matched. Any broken link falls to one of the else
												// arms, which clear checkbox7.
												__main_checkbox7.Checked = Boolean.Parse(("true").ToLower(cul));
											}
											else
											{
												__main_checkbox7.Checked = Boolean.Parse(("false").ToLower(cul));
											}
										}
										else
										{
											__main_checkbox7.Checked = Boolean.Parse(("false").ToLower(cul));
										}
									}
									else
									{
										__main_checkbox7.Checked = Boolean.Parse(("false").ToLower(cul));
									}
								}
								else
								{
									__main_checkbox7.Checked = Boolean.Parse(("false").ToLower(cul));
								}
							}
							else
							{
								__main_checkbox7.Checked = Boolean.Parse(("false").ToLower(cul));
							}
							// Set after the nested tests, whatever their outcome, so the count
							// counts as handled even when checkbox7 ends up cleared.
							matched = true;
						}
						else if (numTacche == "5")
						{
							// Each lower count runs the same chain, cut off after its last mark.
							// Five stops at mm5, four stops at mm4, three stops at mm3, and two
							// checks only mm2 against mm1 times 2. Fields beyond the count are not
							// read.
							if (((System.Windows.Forms.Control)__main_mm2).Text == (Double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, (IFormatProvider)cul) * (double)2).ToString((IFormatProvider)cul))
							{
								if (((System.Windows.Forms.Control)__main_mm3).Text == (Double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, (IFormatProvider)cul) * (double)3).ToString((IFormatProvider)cul))
								{
									if (((System.Windows.Forms.Control)__main_mm4).Text == (Double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, (IFormatProvider)cul) * (double)2).ToString((IFormatProvider)cul))
									{
										if (((System.Windows.Forms.Control)__main_mm5).Text == (Double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, (IFormatProvider)cul) * (double)5).ToString((IFormatProvider)cul))
										{
											__main_checkbox7.Checked = Boolean.Parse(("true").ToLower(cul));
										}
										else
										{
											__main_checkbox7.Checked = Boolean.Parse(("false").ToLower(cul));
										}
									}
									else
									{
										__main_checkbox7.Checked = Boolean.Parse(("false").ToLower(cul));
									}
								}
								else
								{
									__main_checkbox7.Checked = Boolean.Parse(("false").ToLower(cul));
								}
							}
							else
							{
								__main_checkbox7.Checked = Boolean.Parse(("false").ToLower(cul));
							}
							matched = true;
						}
						else if (numTacche == "4")
						{
							if (((System.Windows.Forms.Control)__main_mm2).Text == (Double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, (IFormatProvider)cul) * (double)2).ToString((IFormatProvider)cul))
							{
								if (((System.Windows.Forms.Control)__main_mm3).Text == (Double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, (IFormatProvider)cul) * (double)3).ToString((IFormatProvider)cul))
								{
									if (((System.Windows.Forms.Control)__main_mm4).Text == (Double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, (IFormatProvider)cul) * (double)2).ToString((IFormatProvider)cul))
									{
										__main_checkbox7.Checked = Boolean.Parse(("true").ToLower(cul));
									}
									else
									{
										__main_checkbox7.Checked = Boolean.Parse(("false").ToLower(cul));
									}
								}
								else
								{
									__main_checkbox7.Checked = Boolean.Parse(("false").ToLower(cul));
								}
							}
							else
							{
								__main_checkbox7.Checked = Boolean.Parse(("false").ToLower(cul));
							}
							matched = true;
						}
						else if (numTacche == "3")
						{
							if (((System.Windows.Forms.Control)__main_mm2).Text == (Double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, (IFormatProvider)cul) * (double)2).ToString((IFormatProvider)cul))
							{
								if (((System.Windows.Forms.Control)__main_mm3).Text == (Double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, (IFormatProvider)cul) * (double)3).ToString((IFormatProvider)cul))
								{
									__main_checkbox7.Checked = Boolean.Parse(("true").ToLower(cul));
								}
								else
								{
									__main_checkbox7.Checked = Boolean.Parse(("false").ToLower(cul));
								}
							}
							else
							{
								__main_checkbox7.Checked = Boolean.Parse(("false").ToLower(cul));
							}
							matched = true;
						}
						else if (numTacche == "2")
						{
							if (((System.Windows.Forms.Control)__main_mm2).Text == (Double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, (IFormatProvider)cul) * (double)2).ToString((IFormatProvider)cul))
							{
								__main_checkbox7.Checked = Boolean.Parse(("true").ToLower(cul));
							}
							else
							{
								__main_checkbox7.Checked = Boolean.Parse(("false").ToLower(cul));
							}
							matched = true;
						}
						// For a count outside 2 to 6, such as 1 or 7, no branch runs and checkbox7
						// keeps its earlier state. The break still fires because numTacche holds
						// text.
						if (matched == true || !(numTacche == ""))
						{
							break;
							// exit while
						}
						// Reached only when numTacche is empty and no branch matched. Setting it
						// to "0" makes the next pass fall through every branch and then break on
						// the non-empty text.
						numTacche = "0";
					}
					// checkbox6 is ticked before the sweep starts, and it stays ticked even if the
					// sweep later fails.
					__main_checkbox6.Checked = Boolean.Parse(("true").ToLower(cul));
					// Opens six ASCII writers under b4pdir and registers them in the shared
					// htStreams table as _main_f1 to _main_f6. Adding a key that is already
					// present throws, which is why the catch block removes all six keys before a
					// later click tries again.
					htStreams.Add("_main_f1", new CStreamWriter(Path.Combine(b4pdir, ("Tacca1.txt")), false, System.Text.Encoding.ASCII));
					htStreams.Add("_main_f2", new CStreamWriter(Path.Combine(b4pdir, ("Tacca2.txt")), false, System.Text.Encoding.ASCII));
					htStreams.Add("_main_f3", new CStreamWriter(Path.Combine(b4pdir, ("Tacca3.txt")), false, System.Text.Encoding.ASCII));
					htStreams.Add("_main_f4", new CStreamWriter(Path.Combine(b4pdir, ("Tacca4.txt")), false, System.Text.Encoding.ASCII));
					htStreams.Add("_main_f5", new CStreamWriter(Path.Combine(b4pdir, ("Tacca5.txt")), false, System.Text.Encoding.ASCII));
					htStreams.Add("_main_f6", new CStreamWriter(Path.Combine(b4pdir, ("Tacca6.txt")), false, System.Text.Encoding.ASCII));
					// The sweep reads its bounds back from these controls, so the values assigned
					// here define the range: start 200, step 2, end 1000.
					__main_distmin.Value = new decimal(200);
					__main_delta.Value = new decimal(2);
					__main_distmax.Value = new decimal(1000);
					// distanza starts one step below distmin, at 198, because each pass adds delta
					// before calculating. The first distance evaluated is therefore exactly 200.
					__main_distanza.Value = new decimal((int)((double)__main_distmin.Value - (double)__main_delta.Value));
					// Boolean.Parse("true") selects the wait cursor for the length of the sweep.
					// The default cursor is restored near the end of the success path.
					System.Windows.Forms.Cursor.Current = Boolean.Parse(("true").ToLower(cul)) ? System.Windows.Forms.Cursors.WaitCursor : System.Windows.Forms.Cursors.Default;
					// var__main_conta runs from 198 to the limit 1000 - 2 = 998 in steps of 2,
					// which gives 401 passes. The ternary on the sign of step makes the bound test
					// run downward if delta were negative.
					for (var__main_conta = (double)__main_distanza.Value, step = (double)__main_delta.Value, limit = (double)__main_distmax.Value - (double)__main_delta.Value, current = var__main_conta; step > 0 ? current <= limit : current >= limit; var__main_conta = (current = var__main_conta + step))
					{
						// Adding delta first gives the distances 200, 202 and so on up to 1000 on
						// the last of the 401 passes. The int cast drops any fractional part of
						// the sum.
						__main_distanza.Value = new decimal((int)((double)__main_distanza.Value + (double)__main_delta.Value));
						((del0)htSubs[(System.Convert.ToString("_") + "" + Dbasic.Other.FixRuntimeControlName("Calcolo", "main") + "").ToLower(cul)]).Invoke();
						// The constant 2.9089 is scaled by the distance in hundreds, so distanza
						// 200 gives 5.8178. var__main_impatto is read right after the invoked
						// routine returns. Its negation divided by kmoa becomes moavert: an
						// impatto of -29.089 at 200 gives 5.0.
						var__main_kmoa = 2.9089 * (double)__main_distanza.Value / 100;
						// punto di impatto verticale corretto x la distanza
						var__main_moavert = (double)(0-var__main_impatto) / var__main_kmoa;
						// A distance is written to a mark's file only when moavert is strictly
						// greater than that mark's rescaled threshold, and each moa text is parsed
						// again on every pass. Distances are written in increasing order, so the
						// first line of each file is the smallest qualifying distance.
						if (var__main_moavert > Double.Parse(((System.Windows.Forms.Control)__main_moa1).Text, (IFormatProvider)cul))
						{
							((StreamWriter)htStreams["_main_f1"]).WriteLine(__main_distanza.Value.ToString((IFormatProvider)cul));
						}
						if (var__main_moavert > Double.Parse(((System.Windows.Forms.Control)__main_moa2).Text, (IFormatProvider)cul))
						{
							((StreamWriter)htStreams["_main_f2"]).WriteLine(__main_distanza.Value.ToString((IFormatProvider)cul));
						}
						if (var__main_moavert > Double.Parse(((System.Windows.Forms.Control)__main_moa3).Text, (IFormatProvider)cul))
						{
							((StreamWriter)htStreams["_main_f3"]).WriteLine(__main_distanza.Value.ToString((IFormatProvider)cul));
						}
						if (var__main_moavert > Double.Parse(((System.Windows.Forms.Control)__main_moa4).Text, (IFormatProvider)cul))
						{
							((StreamWriter)htStreams["_main_f4"]).WriteLine(__main_distanza.Value.ToString((IFormatProvider)cul));
						}
						if (var__main_moavert > Double.Parse(((System.Windows.Forms.Control)__main_moa5).Text, (IFormatProvider)cul))
						{
							((StreamWriter)htStreams["_main_f5"]).WriteLine(__main_distanza.Value.ToString((IFormatProvider)cul));
						}
						if (var__main_moavert > Double.Parse(((System.Windows.Forms.Control)__main_moa6).Text, (IFormatProvider)cul))
						{
							((StreamWriter)htStreams["_main_f6"]).WriteLine(__main_distanza.Value.ToString((IFormatProvider)cul));
						}
					}
					// Each writer is closed and its key removed before the same key is reused for
					// a reader below. Leaving a key in place would make that Add throw.
					if (htStreams.Contains("_main_f1"))
					{
						((IStream)htStreams["_main_f1"]).Close();
						// Removing the key keeps htStreams limited to streams that are still open.
						// The error path relies on this when it looks the keys up again.
						htStreams.Remove("_main_f1");
						GC.Collect();
					}
					if (htStreams.Contains("_main_f2"))
					{
						((IStream)htStreams["_main_f2"]).Close();
						htStreams.Remove("_main_f2");
						GC.Collect();
					}
					if (htStreams.Contains("_main_f3"))
					{
						((IStream)htStreams["_main_f3"]).Close();
						htStreams.Remove("_main_f3");
						GC.Collect();
					}
					if (htStreams.Contains("_main_f4"))
					{
						((IStream)htStreams["_main_f4"]).Close();
						htStreams.Remove("_main_f4");
						GC.Collect();
					}
					if (htStreams.Contains("_main_f5"))
					{
						((IStream)htStreams["_main_f5"]).Close();
						htStreams.Remove("_main_f5");
						GC.Collect();
					}
					if (htStreams.Contains("_main_f6"))
					{
						((IStream)htStreams["_main_f6"]).Close();
						htStreams.Remove("_main_f6");
						GC.Collect();
					}
					// Each file is reopened for reading with the same ASCII encoding. Only its
					// first line is ever read.
					htStreams.Add("_main_f1", new CStreamReader(Path.Combine(b4pdir, ("Tacca1.txt")), System.Text.Encoding.ASCII));
					htStreams.Add("_main_f2", new CStreamReader(Path.Combine(b4pdir, ("Tacca2.txt")), System.Text.Encoding.ASCII));
					htStreams.Add("_main_f3", new CStreamReader(Path.Combine(b4pdir, ("Tacca3.txt")), System.Text.Encoding.ASCII));
					htStreams.Add("_main_f4", new CStreamReader(Path.Combine(b4pdir, ("Tacca4.txt")), System.Text.Encoding.ASCII));
					htStreams.Add("_main_f5", new CStreamReader(Path.Combine(b4pdir, ("Tacca5.txt")), System.Text.Encoding.ASCII));
					htStreams.Add("_main_f6", new CStreamReader(Path.Combine(b4pdir, ("Tacca6.txt")), System.Text.Encoding.ASCII));
					// SelectedIndex is compared as text with "6", and both arms then fill d1 to d6
					// the same way. Each label gets the first recorded distance minus 1, for
					// example "345" from a first line of 346. A label shows "n.d." when Peek
					// reports an empty file.
					if (((System.Windows.Forms.ListControl)__main_combobox1).SelectedIndex.ToString((IFormatProvider)cul) != "6")
					{
						((System.Windows.Forms.Control)__main_d1).Text = ((StreamReader)htStreams["_main_f1"]).Peek() < 0 ? "n.d." : (Double.Parse(((StreamReader)htStreams["_main_f1"]).ReadLine(), (IFormatProvider)cul) - 1).ToString((IFormatProvider)cul);
						// A mark whose mm text is exactly "0" shows "n.d." whatever its file held.
						// Text such as "0.0" does not match this test.
						if (((System.Windows.Forms.Control)__main_mm1).Text == "0")
						{
							((System.Windows.Forms.Control)__main_d1).Text = "n.d.";
						}
						((System.Windows.Forms.Control)__main_d2).Text = ((StreamReader)htStreams["_main_f2"]).Peek() < 0 ? "n.d." : (Double.Parse(((StreamReader)htStreams["_main_f2"]).ReadLine(), (IFormatProvider)cul) - 1).ToString((IFormatProvider)cul);
						if (((System.Windows.Forms.Control)__main_mm2).Text == "0")
						{
							((System.Windows.Forms.Control)__main_d2).Text = "n.d.";
						}
						((System.Windows.Forms.Control)__main_d3).Text = ((StreamReader)htStreams["_main_f3"]).Peek() < 0 ? "n.d." : (Double.Parse(((StreamReader)htStreams["_main_f3"]).ReadLine(), (IFormatProvider)cul) - 1).ToString((IFormatProvider)cul);
						if (((System.Windows.Forms.Control)__main_mm3).Text == "0")
						{
							((System.Windows.Forms.Control)__main_d3).Text = "n.d.";
						}
						((System.Windows.Forms.Control)__main_d4).Text = ((StreamReader)htStreams["_main_f4"]).Peek() < 0 ? "n.d." : (Double.Parse(((StreamReader)htStreams["_main_f4"]).ReadLine(), (IFormatProvider)cul) - 1).ToString((IFormatProvider)cul);
						if (((System.Windows.Forms.Control)__main_mm4).Text == "0")
						{
							((System.Windows.Forms.Control)__main_d4).Text = "n.d.";
						}
						((System.Windows.Forms.Control)__main_d5).Text = ((StreamReader)htStreams["_main_f5"]).Peek() < 0 ? "n.d." : (Double.Parse(((StreamReader)htStreams["_main_f5"]).ReadLine(), (IFormatProvider)cul) - 1).ToString((IFormatProvider)cul);
						if (((System.Windows.Forms.Control)__main_mm5).Text == "0")
						{
							((System.Windows.Forms.Control)__main_d5).Text = "n.d.";
						}
						((System.Windows.Forms.Control)__main_d6).Text = ((StreamReader)htStreams["_main_f6"]).Peek() < 0 ? "n.d." : (Double.Parse(((StreamReader)htStreams["_main_f6"]).ReadLine(), (IFormatProvider)cul) - 1).ToString((IFormatProvider)cul);
						if (((System.Windows.Forms.Control)__main_mm6).Text == "0")
						{
							((System.Windows.Forms.Control)__main_d6).Text = "n.d.";
						}
					}
					else
					{
						((System.Windows.Forms.Control)__main_d1).Text = ((StreamReader)htStreams["_main_f1"]).Peek() < 0 ? "n.d." : (Double.Parse(((StreamReader)htStreams["_main_f1"]).ReadLine(), (IFormatProvider)cul) - 1).ToString((IFormatProvider)cul);
						// Same first-line read and minus-one adjustment as in the other arm, with
						// the same "n.d." rule for an empty file or a zero mm field.
						if (((System.Windows.Forms.Control)__main_mm1).Text == "0")
						{
							((System.Windows.Forms.Control)__main_d1).Text = "n.d.";
						}
						((System.Windows.Forms.Control)__main_d2).Text = ((StreamReader)htStreams["_main_f2"]).Peek() < 0 ? "n.d." : (Double.Parse(((StreamReader)htStreams["_main_f2"]).ReadLine(), (IFormatProvider)cul) - 1).ToString((IFormatProvider)cul);
						if (((System.Windows.Forms.Control)__main_mm2).Text == "0")
						{
							((System.Windows.Forms.Control)__main_d2).Text = "n.d.";
						}
						((System.Windows.Forms.Control)__main_d3).Text = ((StreamReader)htStreams["_main_f3"]).Peek() < 0 ? "n.d." : (Double.Parse(((StreamReader)htStreams["_main_f3"]).ReadLine(), (IFormatProvider)cul) - 1).ToString((IFormatProvider)cul);
						if (((System.Windows.Forms.Control)__main_mm3).Text == "0")
						{
							((System.Windows.Forms.Control)__main_d3).Text = "n.d.";
						}
						((System.Windows.Forms.Control)__main_d4).Text = ((StreamReader)htStreams["_main_f4"]).Peek() < 0 ? "n.d." : (Double.Parse(((StreamReader)htStreams["_main_f4"]).ReadLine(), (IFormatProvider)cul) - 1).ToString((IFormatProvider)cul);
						if (((System.Windows.Forms.Control)__main_mm4).Text == "0")
						{
							((System.Windows.Forms.Control)__main_d4).Text = "n.d.";
						}
						((System.Windows.Forms.Control)__main_d5).Text = ((StreamReader)htStreams["_main_f5"]).Peek() < 0 ? "n.d." : (Double.Parse(((StreamReader)htStreams["_main_f5"]).ReadLine(), (IFormatProvider)cul) - 1).ToString((IFormatProvider)cul);
						if (((System.Windows.Forms.Control)__main_mm5).Text == "0")
						{
							((System.Windows.Forms.Control)__main_d5).Text = "n.d.";
						}
						((System.Windows.Forms.Control)__main_d6).Text = ((StreamReader)htStreams["_main_f6"]).Peek() < 0 ? "n.d." : (Double.Parse(((StreamReader)htStreams["_main_f6"]).ReadLine(), (IFormatProvider)cul) - 1).ToString((IFormatProvider)cul);
						if (((System.Windows.Forms.Control)__main_mm6).Text == "0")
						{
							((System.Windows.Forms.Control)__main_d6).Text = "n.d.";
						}
					}
					// The readers are closed and unregistered before the files are deleted. On
					// Windows, deleting a file that is still held open fails.
					if (htStreams.Contains("_main_f1"))
					{
						((IStream)htStreams["_main_f1"]).Close();
						htStreams.Remove("_main_f1");
						GC.Collect();
					}
					if (htStreams.Contains("_main_f2"))
					{
						((IStream)htStreams["_main_f2"]).Close();
						htStreams.Remove("_main_f2");
						GC.Collect();
					}
					if (htStreams.Contains("_main_f3"))
					{
						((IStream)htStreams["_main_f3"]).Close();
						htStreams.Remove("_main_f3");
						GC.Collect();
					}
					if (htStreams.Contains("_main_f4"))
					{
						((IStream)htStreams["_main_f4"]).Close();
						htStreams.Remove("_main_f4");
						GC.Collect();
					}
					if (htStreams.Contains("_main_f5"))
					{
						((IStream)htStreams["_main_f5"]).Close();
						htStreams.Remove("_main_f5");
						GC.Collect();
					}
					if (htStreams.Contains("_main_f6"))
					{
						((IStream)htStreams["_main_f6"]).Close();
						htStreams.Remove("_main_f6");
						GC.Collect();
					}
					// cancella i pezzi
					File.Delete(Path.Combine(b4pdir, ("Tacca1.txt")));
					// The temporary files are removed on success, so no Tacca files remain under
					// b4pdir after a completed run.
					File.Delete(Path.Combine(b4pdir, ("Tacca2.txt")));
					File.Delete(Path.Combine(b4pdir, ("Tacca3.txt")));
					File.Delete(Path.Combine(b4pdir, ("Tacca4.txt")));
					File.Delete(Path.Combine(b4pdir, ("Tacca5.txt")));
					File.Delete(Path.Combine(b4pdir, ("Tacca6.txt")));
					// Boolean.Parse("false") selects the default cursor, which ends the wait
					// cursor set before the sweep.
					System.Windows.Forms.Cursor.Current = Boolean.Parse(("false").ToLower(cul)) ? System.Windows.Forms.Cursors.WaitCursor : System.Windows.Forms.Cursors.Default;
					// After the sweep, the three controls are set to 200, 20 and 500 rather than
					// the 200, 2 and 1000 the sweep itself used.
					__main_distmin.Value = new decimal(200);
					__main_delta.Value = new decimal(20);
					__main_distmax.Value = new decimal(500);
				}
			}
		}
		catch (Exception ex)
		{
			// Runs for any failure in the handler, including a parse error before any file was
			// opened. Each of the six keys is looked up and removed, and the stream is closed when
			// one was found. The null test covers keys that were never added, and clearing the
			// keys lets a later click Add them again.
			for (int i = 1; i <= 6; i++)
			{
				IStream tacca = (IStream)htStreams["_main_f" + i];
				htStreams.Remove("_main_f" + i);
				if (tacca != null) tacca.Close();
			}
			// ShowError gets the exception and the handler's name. The method then falls through
			// to return its empty string.
			this.ShowError(ex, "_main_calcoladist_click");
		}
		return "";
	}
}
}
