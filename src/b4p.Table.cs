/*
 * Builds two result tables for a distance sweep from values on the form. It checks the
 * magnification and distance inputs, then steps the __main_distanza control from DistMin to
 * DistMax in Delta increments. At each step it runs the routine registered under "Calcolo" in
 * htSubs, then reads class fields such as var__main_impatto, var__main_valclick, var__main_df,
 * var__main_en and var__main_u. From these it appends one row to __main_tab and one to
 * __main_tabbis. The combo box selection chooses the label text, whether a tick value is computed
 * and, for indexes above 5, a band search over the var__main_valtacca thresholds. __main_distanza
 * holds the current step while "Calcolo" runs and is set back from var__main_oldist at the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dbasic
{
	public partial class b4p
	{
		/// <summary>
		/// Returns an empty string in every case: when it finishes, when it stops at a validation
		/// message and when it catches an exception. The run stops at the first failed check in
		/// this order: real magnification above the maximum, then Delta below 1, then more than 500
		/// steps. DistMin below 10, DistMin above DistMax and Delta at or above DistMax are
		/// corrected in place instead of stopping the run. Each correction feeds the next test, so
		/// reordering them changes which values reach the loop.
		/// </summary>
		private string __main_calctab_click()
		{
			// temp1 to temp70 each receive a literal format string just before a rounding
			// expression uses it. temp1 to temp3 are reused in the branch for combo indexes up to
			// 5, and temp71 is used only in that branch.
			string temp1;
			string temp2;
			string temp3;
			string temp4;
			string temp5;
			string temp6;
			string temp7;
			string temp8;
			string temp9;
			string temp10;
			string temp11;
			string temp12;
			string temp13;
			string temp14;
			string temp15;
			string temp16;
			string temp17;
			string temp18;
			string temp19;
			string temp20;
			string temp21;
			string temp22;
			string temp23;
			string temp24;
			string temp25;
			string temp26;
			string temp27;
			string temp28;
			string temp29;
			string temp30;
			string temp31;
			string temp32;
			string temp33;
			string temp34;
			string temp35;
			string temp36;
			string temp37;
			string temp38;
			string temp39;
			string temp40;
			string temp41;
			string temp42;
			string temp43;
			string temp44;
			string temp45;
			string temp46;
			string temp47;
			string temp48;
			string temp49;
			string temp50;
			string temp51;
			string temp52;
			string temp53;
			string temp54;
			string temp55;
			string temp56;
			string temp57;
			string temp58;
			string temp59;
			string temp60;
			string temp61;
			string temp62;
			string temp63;
			string temp64;
			string temp65;
			string temp66;
			string temp67;
			string temp68;
			string temp69;
			string temp70;
			string temp71;
			// r2i holds the text of __main_numtacche and picks a branch of the do/while below;
			// boolean1 records that a branch ran.
			bool boolean1;
			string r2i;
			try
			{
				// The tick and kingr formulas below parse __main_ingrreale.Text back into a
				// number, so this assignment has to come before the loop.
				__main_ingrreale.Text = __main_ingrrealetris.Value.ToString(cul);
				// Script ingrandimenti
				if (__main_ingrrealetris.Value.ToString(cul) != __main_ingrmax.Text)
				{
					// The ARGB value -65536 is opaque red. The spinner and both tables turn red
					// whenever the value's text differs from the maximum's text, which includes a
					// lower value and also an equal value written differently, such as "12"
					// against "12.0".
					__main_ingrrealetris.ForeColor = Color.FromArgb(-65536);
					__main_tab.ForeColor = Color.FromArgb(-65536);
					__main_tabbis.ForeColor = Color.FromArgb(-65536);
				}
				else
				{
					// Black is used only when the two texts match exactly.
					__main_ingrrealetris.ForeColor = Color.FromArgb(0, 0, 0);
					__main_tab.ForeColor = Color.FromArgb(0, 0, 0);
					__main_tabbis.ForeColor = Color.FromArgb(0, 0, 0);
				}
				// This comparison is numeric. A real magnification above the maximum shows an
				// error, focuses the spinner and skips all table work, leaving both tables as they
				// were; control then falls through to the distance reset at the end.
				if ((Double) __main_ingrrealetris.Value > double.Parse(__main_ingrmax.Text, cul))
				{
					// The dialog result is converted to text and discarded, so the button pressed
					// has no effect.
					MessageBox.Show("Errore!\r\nIngr. Reale > Ingr. Max ", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
					__main_ingrrealetris.Focus();
				}
				else
				{
					__main_ingrrealetris.BackColor = Color.FromArgb(255, 255, 255);
					// Fine script ingrandimenti
					if (__main_combobox1.SelectedIndex.ToString(cul) == "0")
					{
						// Indexes 0 to 7 each set the same label text on both tables. Any other
						// index, such as -1 with nothing selected, leaves the labels unchanged.
						__main_tabbal.Text = "Ret. Classico";
						__main_tabbalbis.Text = "Ret. Classico";
					}
					if (__main_combobox1.SelectedIndex.ToString(cul) == "1")
					{
						__main_tabbal.Text = "NForce - NP-R2";
						__main_tabbalbis.Text = "NForce - NP-R2";
					}
					if (__main_combobox1.SelectedIndex.ToString(cul) == "2")
					{
						__main_tabbal.Text = "NForce - MRL";
						__main_tabbalbis.Text = "NForce - MRL";
					}
					if (__main_combobox1.SelectedIndex.ToString(cul) == "3")
					{
						__main_tabbal.Text = "Swarovski BR";
						__main_tabbalbis.Text = "Swarovski BR";
					}
					if (__main_combobox1.SelectedIndex.ToString(cul) == "4")
					{
						__main_tabbal.Text = "Kahles 4D";
						__main_tabbalbis.Text = "Kahles 4D";
					}
					if (__main_combobox1.SelectedIndex.ToString(cul) == "5")
					{
						__main_tabbal.Text = "Ret. 0.5 Mlr";
						__main_tabbalbis.Text = "Ret. 0.5 Mlr";
					}
					if (__main_combobox1.SelectedIndex.ToString(cul) == "6")
					{
						__main_tabbal.Text = "Ret. Specif.";
						__main_tabbalbis.Text = "Ret. Specif.";
					}
					if (__main_combobox1.SelectedIndex.ToString(cul) == "7")
					{
						__main_tabbal.Text = "Swar. TDS-4";
						__main_tabbalbis.Text = "Swar. TDS-4";
					}
					// Clear removes every row from __main_tab's data table, and AcceptChanges
					// leaves it with no pending changes. This happens before the checks below, so
					// a run stopped by one of them leaves __main_tab empty.
					__main_tab.dataTable.Clear();
					__main_tab.dataTable.AcceptChanges();
					// Light gray is the default background; it is replaced below when the angle is
					// not zero.
					__main_tab.propColor = Color.FromArgb(245, 245, 245);
					// A minimum under 10 is forced to 10 and Delta is forced to 10 as well. For
					// example, DistMin 5 with Delta 25 becomes DistMin 10 with Delta 10, and the
					// rows start at 10.
					if ((Double) __main_distmin.Value < 10)
					{
						MessageBox.Show("Dmin deve essere > 10 metri", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString(cul);
						__main_distmin.Value = 10;
						__main_delta.Value = 10;
					}
					// When DistMin exceeds DistMax, it is lowered to DistMax, truncated by the int
					// cast. After the Delta cap below, this always gives a single row at DistMax.
					if ((Double) __main_distmin.Value > (Double) __main_distmax.Value)
					{
						MessageBox.Show("Errore: DistMin > DistMax !!", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
						__main_distmin.Value = (int) ((Double) __main_distmax.Value);
					}
					// Delta is capped at DistMax. With DistMin 100, DistMax 80 and Delta 200,
					// DistMin becomes 80 and Delta becomes 80; the loop runs from 0 to 0 and adds
					// one row at 80.
					if ((Double) __main_delta.Value >= (Double) __main_distmax.Value)
					{
						__main_delta.Value = (int) ((Double) __main_distmax.Value);
					}
					// A Delta below 1 stops the run, turns the field's background red and focuses
					// it. This check also keeps the step count test below from dividing by zero.
					if ((Double) __main_delta.Value < 1)
					{
						MessageBox.Show("Il valore Delta deve essere maggiore di zero", "Errore", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
						__main_delta.BackColor = Color.FromArgb(-65536);
						__main_delta.Focus();
					}
					else if ((((Double) __main_distmax.Value - (Double) __main_distmin.Value) / (Double) __main_delta.Value) > 500)
					{
						// More than 500 steps stops the run without building a table. DistMin 10,
						// DistMax 1000 and Delta 1 give (1000 - 10) / 1 = 990 steps and stop;
						// Delta 2 gives 495 steps and passes.
						MessageBox.Show("Diminuire D_Max o aumentare Delta", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
					}
					else
					{
						// Raising DistMin to Delta keeps the loop start, DistMin - Delta, at zero
						// or above, because __main_distanza is set to that value next.
						if ((Double) __main_distmin.Value - (Double) __main_delta.Value < 0)
						{
							__main_distmin.Value = (int) ((Double) __main_delta.Value);
						}
						// **************************************
						// + Avviso Angolo **********************
						// **************************************
						if (__main_angsitobis.Value.ToString(cul) != "0")
						{
							// A nonzero __main_angsitobis value, compared as text, switches
							// __main_tab to a dark red background with yellow text, overriding the
							// colors set above.
							__main_tab.propColor = Color.FromArgb(128, 64, 64);
							__main_tab.ForeColor = Color.FromArgb(255, 255, 0);
						}
						// Inizio distanza
						__main_distanza.Value = (int) ((Double) __main_distmin.Value - (Double) __main_delta.Value);
						
						// The check box state is compared as the lowercase text "true". When it is
						// checked, __main_tabbalbis is shown and __main_ritorna3 gets focus before
						// the sweep runs.
						if (__main_checkbox8.Checked.ToString(cul).ToLower(cul) == "true")
						{
							__main_tabbalbis.show();
							__main_ritorna3.Focus();
						}
						// Parsing the literal "true" always yields true, so this line always sets
						// the wait cursor; the matching line after the loop restores the default
						// cursor.
						Cursor.Current = bool.Parse("true".ToLower(cul)) ? Cursors.WaitCursor : Cursors.Default;
						// A units header row goes into __main_tabbis before the data rows, in the
						// same four-column order as the rows added inside the loop.
						__main_tabbis.AddRow(new object[] { "   [metri]", "     [cm]", "  [joule]", "    [m/s]" });
						{
							// The step and limit are read once, before the loop starts. Delta is
							// at least 1 here, so only the ascending half of the loop condition
							// ever applies.
							Double sTEP3 = (double) __main_delta.Value;
							// The limit is DistMax - Delta because the loop body adds Delta to
							// __main_distanza before using it, so the last row lands at or below
							// DistMax.
							Double lIMIT3 = (double) __main_distmax.Value - (double) __main_delta.Value;
							// The loop variable only counts steps; the rows use __main_distanza.
							// With DistMin 100, DistMax 300 and Delta 50, the counter runs 50 to
							// 250 and the rows are at 100, 150, 200, 250 and 300. With DistMax 320
							// the limit is 270, so the counter still stops at 250 and no row is
							// added at 320.
							for (var__main_conta = (double) __main_distanza.Value; ((sTEP3 > 0) && (var__main_conta <= lIMIT3)) || ((sTEP3 <= 0) && (var__main_conta >= lIMIT3)); var__main_conta = var__main_conta + sTEP3)
							{
								// Incrementing the control before anything else puts the first row
								// at DistMin. The int cast truncates, so any fractional part of
								// the sum is dropped.
								__main_distanza.Value = (int) ((Double) __main_distanza.Value + (Double) __main_delta.Value);
								((del0) htSubs[("_" + Other.FixRuntimeControlName("Calcolo", "main")).ToLower(cul)])();
								// Just above, the routine stored in htSubs under the lowercased
								// key "_" plus Other.FixRuntimeControlName("Calcolo", "main") is
								// invoked with no arguments, and its result is ignored; the fields
								// read from here on are as it leaves them. Each rounding
								// expression puts a literal format into a temp whose first
								// character is never 'd', so the ToString(format) branch is always
								// taken. The value then round-trips through text: -12.34 becomes
								// "-12.3" and then -12.3.
								var__main_impatto = double.Parse((temp1 = "0.0".ToLower(cul))[0] != 'd' ? var__main_impatto.ToString(temp1, cul) : ((int) (var__main_impatto)).ToString(temp1, cul), cul);
								// The click value is -impatto / (valclick * distanza / 100),
								// rounded to one decimal. For example, impatto -20, valclick 1 and
								// distanza 200 give 20 / 2 = 10.0.
								var__main_click = double.Parse((temp2 = "0.0".ToLower(cul))[0] != 'd' ? ((0 - var__main_impatto) / (var__main_valclick * (Double) __main_distanza.Value / 100)).ToString(temp2, cul) : ((int) ((0 - var__main_impatto) / (var__main_valclick * (Double) __main_distanza.Value / 100))).ToString(temp2, cul), cul);
								if (__main_combobox1.SelectedIndex.ToString(cul) == "0")
								{
									// Index 0 computes no tick and uses 0.
									var__main_tick = 0;
								}
								else
								{
									// For the other indexes, the tick is (offset - moavert /
									// moatacca) divided by (ingrmax / ingrreale), rounded to two
									// decimals; the three values are parsed from form text on
									// every row. moavert 6, moatacca 2, offset 0.5, ingrmax 12 and
									// ingrreale 6 give (0.5 - 3) / 2 = -1.25. Non-numeric text in
									// any of these fields throws and ends the run in the catch
									// below.
									var__main_tick = double.Parse((temp3 = "0.00".ToLower(cul))[0] != 'd' ? ((0 - (var__main_moavert / double.Parse(__main_moatacca.Text, cul)) + double.Parse(__main_offset.Text, cul)) / ((double.Parse(__main_ingrmax.Text, cul)) / (double.Parse(__main_ingrreale.Text, cul)))).ToString(temp3, cul) : ((int) ((0 - (var__main_moavert / double.Parse(__main_moatacca.Text, cul)) + double.Parse(__main_offset.Text, cul)) / ((double.Parse(__main_ingrmax.Text, cul)) / (double.Parse(__main_ingrreale.Text, cul))))).ToString(temp3, cul), cul);
								}
								// ***** Quadris *****
								if (__main_combobox1.SelectedIndex > 5)
								{
									// Indexes 6 and 7 use the band search. The vertical value is
									// -impatto / kmoa, so impatto -8 with kmoa 2 gives 4.
									var__main_moaverttris = 0 - (var__main_impatto / var__main_kmoa);
									// kingr scales every threshold: ingrmax 12 with ingrreale 6
									// gives 2, which doubles each threshold.
									var__main_kingr = double.Parse(__main_ingrmax.Text, cul) / double.Parse(__main_ingrreale.Text, cul);
									boolean1 = false;
									// The text of __main_numtacche chooses how many
									// var__main_valtacca thresholds are searched, from 1 to 6. Any
									// other value matches no branch, and var__main_tickquadris
									// then keeps the value it held from the previous row or
									// earlier.
									r2i = __main_numtacche.Value.ToString(cul);
									// The do/while body runs exactly once: r2i is the text of a
									// numeric value and is never empty, so the test at the bottom
									// always breaks.
									do
									{
										// With six thresholds, the bands are: below
										// valtacca1*kingr, between each consecutive pair up to
										// valtacca6*kingr, and above the last. The tests are
										// separate ifs with inclusive bounds, so a value exactly
										// on a threshold matches two bands and the later one wins.
										// The n.d. test comes last and overrides the band that
										// ends at the top threshold.
										if (r2i == "6")
										{
											// Band 0 runs from the lowest values up to
											// valtacca1*kingr, and its width is that whole
											// threshold, not a difference.
											if (var__main_moaverttris <= (var__main_valtacca1 * var__main_kingr))
											{
												var__main_tacca = 0;
												var__main_spaziot1t2 = (var__main_valtacca1 * var__main_kingr);
												temp4 = var__main_moavertbis.ToString(cul);
												// The fraction is var__main_moavertbis divided by
												// the band width, as a percentage rounded to one
												// decimal. The value passes through text; the
												// empty-string test never applies, since a double's
												// text is not empty.
												var__main_fraztacca = double.Parse((temp5 = "0.0".ToLower(cul))[0] != 'd' ? (((temp4 == "" ? 0 : double.Parse(temp4, cul)) / var__main_spaziot1t2) * 100).ToString(temp5, cul) : ((int) (((temp4 == "" ? 0 : double.Parse(temp4, cul)) / var__main_spaziot1t2) * 100)).ToString(temp5, cul), cul);
												// The tick text is the band index plus fraction /
												// 100, formatted with two decimals: band 1 with
												// fraction 50.0 gives "1.50".
												var__main_tickquadris = (temp6 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp6, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp6, cul);
											}
											// From band 1 up, the fraction is measured from the
											// band's lower threshold. With kingr 2, valtacca1 1,
											// valtacca2 3 and moavertbis 4, the band spans 2 to 6
											// with width 4, and (4 - 2) / 4 * 100 = 50.0. The band
											// is chosen with var__main_moaverttris, while the
											// fraction uses var__main_moavertbis.
											if (var__main_moaverttris >= (var__main_valtacca1 * var__main_kingr) && var__main_moaverttris <= (var__main_valtacca2 * var__main_kingr))
											{
												var__main_tacca = 1;
												var__main_spaziot1t2 = ((var__main_valtacca2 * var__main_kingr) - (var__main_valtacca1 * var__main_kingr));
												temp7 = (var__main_moavertbis - (var__main_valtacca1 * var__main_kingr)).ToString(cul);
												var__main_fraztacca = double.Parse((temp8 = "0.0".ToLower(cul))[0] != 'd' ? (((temp7 == "" ? 0 : double.Parse(temp7, cul)) / var__main_spaziot1t2) * 100).ToString(temp8, cul) : ((int) (((temp7 == "" ? 0 : double.Parse(temp7, cul)) / var__main_spaziot1t2) * 100)).ToString(temp8, cul), cul);
												var__main_tickquadris = (temp9 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp9, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp9, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca2 * var__main_kingr) && var__main_moaverttris <= (var__main_valtacca3 * var__main_kingr))
											{
												var__main_tacca = 2;
												var__main_spaziot1t2 = ((var__main_valtacca3 * var__main_kingr) - (var__main_valtacca2 * var__main_kingr));
												temp10 = (var__main_moavertbis - (var__main_valtacca2 * var__main_kingr)).ToString(cul);
												var__main_fraztacca = double.Parse((temp11 = "0.0".ToLower(cul))[0] != 'd' ? (((temp10 == "" ? 0 : double.Parse(temp10, cul)) / var__main_spaziot1t2) * 100).ToString(temp11, cul) : ((int) (((temp10 == "" ? 0 : double.Parse(temp10, cul)) / var__main_spaziot1t2) * 100)).ToString(temp11, cul), cul);
												var__main_tickquadris = (temp12 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp12, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp12, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca3 * var__main_kingr) && var__main_moaverttris <= (var__main_valtacca4 * var__main_kingr))
											{
												var__main_tacca = 3;
												var__main_spaziot1t2 = ((var__main_valtacca4 * var__main_kingr) - (var__main_valtacca3 * var__main_kingr));
												temp13 = (var__main_moavertbis - (var__main_valtacca3 * var__main_kingr)).ToString(cul);
												var__main_fraztacca = double.Parse((temp14 = "0.0".ToLower(cul))[0] != 'd' ? (((temp13 == "" ? 0 : double.Parse(temp13, cul)) / var__main_spaziot1t2) * 100).ToString(temp14, cul) : ((int) (((temp13 == "" ? 0 : double.Parse(temp13, cul)) / var__main_spaziot1t2) * 100)).ToString(temp14, cul), cul);
												var__main_tickquadris = (temp15 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp15, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp15, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca4 * var__main_kingr) && var__main_moaverttris <= (var__main_valtacca5 * var__main_kingr))
											{
												var__main_tacca = 4;
												var__main_spaziot1t2 = ((var__main_valtacca5 * var__main_kingr) - (var__main_valtacca4 * var__main_kingr));
												temp16 = (var__main_moavertbis - (var__main_valtacca4 * var__main_kingr)).ToString(cul);
												var__main_fraztacca = double.Parse((temp17 = "0.0".ToLower(cul))[0] != 'd' ? (((temp16 == "" ? 0 : double.Parse(temp16, cul)) / var__main_spaziot1t2) * 100).ToString(temp17, cul) : ((int) (((temp16 == "" ? 0 : double.Parse(temp16, cul)) / var__main_spaziot1t2) * 100)).ToString(temp17, cul), cul);
												var__main_tickquadris = (temp18 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp18, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp18, cul);
											}
											// The last closed band ends at valtacca6*kingr;
											// anything above it is handled by the n.d. test next.
											if (var__main_moaverttris >= (var__main_valtacca5 * var__main_kingr) && var__main_moaverttris <= (var__main_valtacca6 * var__main_kingr))
											{
												var__main_tacca = 5;
												var__main_spaziot1t2 = ((var__main_valtacca6 * var__main_kingr) - (var__main_valtacca5 * var__main_kingr));
												temp19 = (var__main_moavertbis - (var__main_valtacca5 * var__main_kingr)).ToString(cul);
												var__main_fraztacca = double.Parse((temp20 = "0.0".ToLower(cul))[0] != 'd' ? (((temp19 == "" ? 0 : double.Parse(temp19, cul)) / var__main_spaziot1t2) * 100).ToString(temp20, cul) : ((int) (((temp19 == "" ? 0 : double.Parse(temp19, cul)) / var__main_spaziot1t2) * 100)).ToString(temp20, cul), cul);
												var__main_tickquadris = (temp21 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp21, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp21, cul);
											}
											// At or above the top threshold the tick is " n.d."
											// with a leading space, replacing any band value set
											// just above for a value exactly on that threshold.
											if (var__main_moaverttris >= (var__main_valtacca6 * var__main_kingr))
											{
												var__main_tickquadris = " n.d.";
											}
											// boolean1 only marks that a branch ran; the break
											// below happens either way.
											boolean1 = true;
										}
										else if (r2i == "5")
										{
											// Same band search with five thresholds: the n.d. test
											// uses valtacca5, and valtacca6 is not read.
											if (var__main_moaverttris <= (var__main_valtacca1 * var__main_kingr))
											{
												var__main_tacca = 0;
												var__main_spaziot1t2 = (var__main_valtacca1 * var__main_kingr);
												temp22 = var__main_moavertbis.ToString(cul);
												var__main_fraztacca = double.Parse((temp23 = "0.0".ToLower(cul))[0] != 'd' ? (((temp22 == "" ? 0 : double.Parse(temp22, cul)) / var__main_spaziot1t2) * 100).ToString(temp23, cul) : ((int) (((temp22 == "" ? 0 : double.Parse(temp22, cul)) / var__main_spaziot1t2) * 100)).ToString(temp23, cul), cul);
												var__main_tickquadris = (temp24 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp24, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp24, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca1 * var__main_kingr) && var__main_moaverttris <= (var__main_valtacca2 * var__main_kingr))
											{
												var__main_tacca = 1;
												var__main_spaziot1t2 = ((var__main_valtacca2 * var__main_kingr) - (var__main_valtacca1 * var__main_kingr));
												temp25 = (var__main_moavertbis - (var__main_valtacca1 * var__main_kingr)).ToString(cul);
												var__main_fraztacca = double.Parse((temp26 = "0.0".ToLower(cul))[0] != 'd' ? (((temp25 == "" ? 0 : double.Parse(temp25, cul)) / var__main_spaziot1t2) * 100).ToString(temp26, cul) : ((int) (((temp25 == "" ? 0 : double.Parse(temp25, cul)) / var__main_spaziot1t2) * 100)).ToString(temp26, cul), cul);
												var__main_tickquadris = (temp27 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp27, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp27, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca2 * var__main_kingr) && var__main_moaverttris <= (var__main_valtacca3 * var__main_kingr))
											{
												var__main_tacca = 2;
												var__main_spaziot1t2 = ((var__main_valtacca3 * var__main_kingr) - (var__main_valtacca2 * var__main_kingr));
												temp28 = (var__main_moavertbis - (var__main_valtacca2 * var__main_kingr)).ToString(cul);
												var__main_fraztacca = double.Parse((temp29 = "0.0".ToLower(cul))[0] != 'd' ? (((temp28 == "" ? 0 : double.Parse(temp28, cul)) / var__main_spaziot1t2) * 100).ToString(temp29, cul) : ((int) (((temp28 == "" ? 0 : double.Parse(temp28, cul)) / var__main_spaziot1t2) * 100)).ToString(temp29, cul), cul);
												var__main_tickquadris = (temp30 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp30, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp30, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca3 * var__main_kingr) && var__main_moaverttris <= (var__main_valtacca4 * var__main_kingr))
											{
												var__main_tacca = 3;
												var__main_spaziot1t2 = ((var__main_valtacca4 * var__main_kingr) - (var__main_valtacca3 * var__main_kingr));
												temp31 = (var__main_moavertbis - (var__main_valtacca3 * var__main_kingr)).ToString(cul);
												var__main_fraztacca = double.Parse((temp32 = "0.0".ToLower(cul))[0] != 'd' ? (((temp31 == "" ? 0 : double.Parse(temp31, cul)) / var__main_spaziot1t2) * 100).ToString(temp32, cul) : ((int) (((temp31 == "" ? 0 : double.Parse(temp31, cul)) / var__main_spaziot1t2) * 100)).ToString(temp32, cul), cul);
												var__main_tickquadris = (temp33 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp33, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp33, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca4 * var__main_kingr) && var__main_moaverttris <= (var__main_valtacca5 * var__main_kingr))
											{
												var__main_tacca = 4;
												var__main_spaziot1t2 = ((var__main_valtacca5 * var__main_kingr) - (var__main_valtacca4 * var__main_kingr));
												temp34 = (var__main_moavertbis - (var__main_valtacca4 * var__main_kingr)).ToString(cul);
												var__main_fraztacca = double.Parse((temp35 = "0.0".ToLower(cul))[0] != 'd' ? (((temp34 == "" ? 0 : double.Parse(temp34, cul)) / var__main_spaziot1t2) * 100).ToString(temp35, cul) : ((int) (((temp34 == "" ? 0 : double.Parse(temp34, cul)) / var__main_spaziot1t2) * 100)).ToString(temp35, cul), cul);
												var__main_tickquadris = (temp36 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp36, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp36, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca5 * var__main_kingr))
											{
												var__main_tickquadris = " n.d.";
											}
											boolean1 = true;
										}
										else if (r2i == "4")
										{
											// Four thresholds, with n.d. at or above
											// valtacca4*kingr.
											if (var__main_moaverttris <= (var__main_valtacca1 * var__main_kingr))
											{
												var__main_tacca = 0;
												var__main_spaziot1t2 = (var__main_valtacca1 * var__main_kingr);
												temp37 = var__main_moavertbis.ToString(cul);
												var__main_fraztacca = double.Parse((temp38 = "0.0".ToLower(cul))[0] != 'd' ? (((temp37 == "" ? 0 : double.Parse(temp37, cul)) / var__main_spaziot1t2) * 100).ToString(temp38, cul) : ((int) (((temp37 == "" ? 0 : double.Parse(temp37, cul)) / var__main_spaziot1t2) * 100)).ToString(temp38, cul), cul);
												var__main_tickquadris = (temp39 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp39, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp39, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca1 * var__main_kingr) && var__main_moaverttris <= (var__main_valtacca2 * var__main_kingr))
											{
												var__main_tacca = 1;
												var__main_spaziot1t2 = ((var__main_valtacca2 * var__main_kingr) - (var__main_valtacca1 * var__main_kingr));
												temp40 = (var__main_moavertbis - (var__main_valtacca1 * var__main_kingr)).ToString(cul);
												var__main_fraztacca = double.Parse((temp41 = "0.0".ToLower(cul))[0] != 'd' ? (((temp40 == "" ? 0 : double.Parse(temp40, cul)) / var__main_spaziot1t2) * 100).ToString(temp41, cul) : ((int) (((temp40 == "" ? 0 : double.Parse(temp40, cul)) / var__main_spaziot1t2) * 100)).ToString(temp41, cul), cul);
												var__main_tickquadris = (temp42 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp42, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp42, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca2 * var__main_kingr) && var__main_moaverttris <= (var__main_valtacca3 * var__main_kingr))
											{
												var__main_tacca = 2;
												var__main_spaziot1t2 = ((var__main_valtacca3 * var__main_kingr) - (var__main_valtacca2 * var__main_kingr));
												temp43 = (var__main_moavertbis - (var__main_valtacca2 * var__main_kingr)).ToString(cul);
												var__main_fraztacca = double.Parse((temp44 = "0.0".ToLower(cul))[0] != 'd' ? (((temp43 == "" ? 0 : double.Parse(temp43, cul)) / var__main_spaziot1t2) * 100).ToString(temp44, cul) : ((int) (((temp43 == "" ? 0 : double.Parse(temp43, cul)) / var__main_spaziot1t2) * 100)).ToString(temp44, cul), cul);
												var__main_tickquadris = (temp45 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp45, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp45, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca3 * var__main_kingr) && var__main_moaverttris <= (var__main_valtacca4 * var__main_kingr))
											{
												var__main_tacca = 3;
												var__main_spaziot1t2 = ((var__main_valtacca4 * var__main_kingr) - (var__main_valtacca3 * var__main_kingr));
												temp46 = (var__main_moavertbis - (var__main_valtacca3 * var__main_kingr)).ToString(cul);
												var__main_fraztacca = double.Parse((temp47 = "0.0".ToLower(cul))[0] != 'd' ? (((temp46 == "" ? 0 : double.Parse(temp46, cul)) / var__main_spaziot1t2) * 100).ToString(temp47, cul) : ((int) (((temp46 == "" ? 0 : double.Parse(temp46, cul)) / var__main_spaziot1t2) * 100)).ToString(temp47, cul), cul);
												var__main_tickquadris = (temp48 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp48, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp48, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca4 * var__main_kingr))
											{
												var__main_tickquadris = " n.d.";
											}
											boolean1 = true;
										}
										else if (r2i == "3")
										{
											// Three thresholds, with n.d. at or above
											// valtacca3*kingr.
											if (var__main_moaverttris <= (var__main_valtacca1 * var__main_kingr))
											{
												var__main_tacca = 0;
												var__main_spaziot1t2 = (var__main_valtacca1 * var__main_kingr);
												temp49 = var__main_moavertbis.ToString(cul);
												var__main_fraztacca = double.Parse((temp50 = "0.0".ToLower(cul))[0] != 'd' ? (((temp49 == "" ? 0 : double.Parse(temp49, cul)) / var__main_spaziot1t2) * 100).ToString(temp50, cul) : ((int) (((temp49 == "" ? 0 : double.Parse(temp49, cul)) / var__main_spaziot1t2) * 100)).ToString(temp50, cul), cul);
												var__main_tickquadris = (temp51 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp51, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp51, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca1 * var__main_kingr) && var__main_moaverttris <= (var__main_valtacca2 * var__main_kingr))
											{
												var__main_tacca = 1;
												var__main_spaziot1t2 = ((var__main_valtacca2 * var__main_kingr) - (var__main_valtacca1 * var__main_kingr));
												temp52 = (var__main_moavertbis - (var__main_valtacca1 * var__main_kingr)).ToString(cul);
												var__main_fraztacca = double.Parse((temp53 = "0.0".ToLower(cul))[0] != 'd' ? (((temp52 == "" ? 0 : double.Parse(temp52, cul)) / var__main_spaziot1t2) * 100).ToString(temp53, cul) : ((int) (((temp52 == "" ? 0 : double.Parse(temp52, cul)) / var__main_spaziot1t2) * 100)).ToString(temp53, cul), cul);
												var__main_tickquadris = (temp54 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp54, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp54, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca2 * var__main_kingr) && var__main_moaverttris <= (var__main_valtacca3 * var__main_kingr))
											{
												var__main_tacca = 2;
												var__main_spaziot1t2 = ((var__main_valtacca3 * var__main_kingr) - (var__main_valtacca2 * var__main_kingr));
												temp55 = (var__main_moavertbis - (var__main_valtacca2 * var__main_kingr)).ToString(cul);
												var__main_fraztacca = double.Parse((temp56 = "0.0".ToLower(cul))[0] != 'd' ? (((temp55 == "" ? 0 : double.Parse(temp55, cul)) / var__main_spaziot1t2) * 100).ToString(temp56, cul) : ((int) (((temp55 == "" ? 0 : double.Parse(temp55, cul)) / var__main_spaziot1t2) * 100)).ToString(temp56, cul), cul);
												var__main_tickquadris = (temp57 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp57, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp57, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca3 * var__main_kingr))
											{
												var__main_tickquadris = " n.d.";
											}
											boolean1 = true;
										}
										else if (r2i == "2")
										{
											// Two thresholds: band 0, band 1, then n.d. at or
											// above valtacca2*kingr.
											if (var__main_moaverttris <= (var__main_valtacca1 * var__main_kingr))
											{
												var__main_tacca = 0;
												var__main_spaziot1t2 = (var__main_valtacca1 * var__main_kingr);
												temp58 = var__main_moavertbis.ToString(cul);
												var__main_fraztacca = double.Parse((temp59 = "0.0".ToLower(cul))[0] != 'd' ? (((temp58 == "" ? 0 : double.Parse(temp58, cul)) / var__main_spaziot1t2) * 100).ToString(temp59, cul) : ((int) (((temp58 == "" ? 0 : double.Parse(temp58, cul)) / var__main_spaziot1t2) * 100)).ToString(temp59, cul), cul);
												var__main_tickquadris = (temp60 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp60, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp60, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca1 * var__main_kingr) && var__main_moaverttris <= (var__main_valtacca2 * var__main_kingr))
											{
												var__main_tacca = 1;
												var__main_spaziot1t2 = ((var__main_valtacca2 * var__main_kingr) - (var__main_valtacca1 * var__main_kingr));
												temp61 = (var__main_moavertbis - (var__main_valtacca1 * var__main_kingr)).ToString(cul);
												var__main_fraztacca = double.Parse((temp62 = "0.0".ToLower(cul))[0] != 'd' ? (((temp61 == "" ? 0 : double.Parse(temp61, cul)) / var__main_spaziot1t2) * 100).ToString(temp62, cul) : ((int) (((temp61 == "" ? 0 : double.Parse(temp61, cul)) / var__main_spaziot1t2) * 100)).ToString(temp62, cul), cul);
												var__main_tickquadris = (temp63 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp63, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp63, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca2 * var__main_kingr))
											{
												var__main_tickquadris = " n.d.";
											}
											boolean1 = true;
										}
										else if (r2i == "1")
										{
											// One threshold: band 0 up to valtacca1*kingr, and
											// n.d. at or above it. A value exactly on the
											// threshold first gets band 0 and is then overwritten
											// with n.d.
											if (var__main_moaverttris <= (var__main_valtacca1 * var__main_kingr))
											{
												var__main_tacca = 0;
												var__main_spaziot1t2 = (var__main_valtacca1 * var__main_kingr);
												temp64 = var__main_moavertbis.ToString(cul);
												var__main_fraztacca = double.Parse((temp65 = "0.0".ToLower(cul))[0] != 'd' ? (((temp64 == "" ? 0 : double.Parse(temp64, cul)) / var__main_spaziot1t2) * 100).ToString(temp65, cul) : ((int) (((temp64 == "" ? 0 : double.Parse(temp64, cul)) / var__main_spaziot1t2) * 100)).ToString(temp65, cul), cul);
												var__main_tickquadris = (temp66 = "0.00".ToLower(cul))[0] != 'd' ? (var__main_tacca + (var__main_fraztacca / 100)).ToString(temp66, cul) : ((int) (var__main_tacca + (var__main_fraztacca / 100))).ToString(temp66, cul);
											}
											if (var__main_moaverttris >= (var__main_valtacca1 * var__main_kingr))
											{
												var__main_tickquadris = " n.d.";
											}
											boolean1 = true;
										}
										// Always breaks after one pass, because r2i is not empty.
										if (boolean1 || r2i != "")
										{
											break;
										}
										r2i = "0";
									}
									while (true);
									// Script tabella in righe multiple
									__main_tab.AddRow(new object[] { __main_distanza.Value.ToString(cul) + ", " + ((temp67 = "0".ToLower(cul))[0] != 'd' ? ((double) __main_distanza.Value * Math.Cos(((double) __main_angsito.Value * 0.017453277777777776))).ToString(temp67, cul) : ((int) ((double) __main_distanza.Value * Math.Cos(((double) __main_angsito.Value * 0.017453277777777776)))).ToString(temp67, cul)), "  " + var__main_impatto.ToString(cul), " " + var__main_click.ToString(cul), "  " + var__main_tickquadris });
									// Fine script tabella in righe multiple
									var__main_ticknd = "n.d.";
									// The __main_tab row just added holds the distance, then the
									// distance times Math.Cos of the scaled __main_angsito value
									// rounded to an integer (distance 200 at angle 0 gives "200,
									// 200"), then impatto, click and the band tick text. This
									// __main_tabbis row holds the distance, var__main_df times
									// 2.54 to one decimal, var__main_en rounded to an integer and
									// var__main_u / 3.28084 rounded to an integer. For example, df
									// 4 gives 10.2 and u 3280.84 gives 1000.
									__main_tabbis.AddRow(new object[] { "    " + __main_distanza.Value.ToString(cul), "    " + ((temp68 = "0.0".ToLower(cul))[0] != 'd' ? (var__main_df * 2.54).ToString(temp68, cul) : ((int) (var__main_df * 2.54)).ToString(temp68, cul)), "  " + ((temp69 = "0".ToLower(cul))[0] != 'd' ? var__main_en.ToString(temp69, cul) : ((int) var__main_en).ToString(temp69, cul)), "    " + ((temp70 = "0".ToLower(cul))[0] != 'd' ? (var__main_u / 3.28084).ToString(temp70, cul) : ((int) (var__main_u / 3.28084)).ToString(temp70, cul)) });
									// The note is rewritten on every row with the same wind speed
									// text, so what remains is __main_velvento's text as read on
									// the last row.
									__main_nota.Text = " Vel.Vento = " + __main_velvento.Text + " m/s";
								}
								else
								{
									// Script tabella in righe multiple
									__main_tab.AddRow(new object[] { __main_distanza.Value.ToString(cul) + ", " + ((temp71 = "0".ToLower(cul))[0] != 'd' ? ((double) __main_distanza.Value * Math.Cos(((double) __main_angsito.Value * 0.017453277777777776))).ToString(temp71, cul) : ((int) ((double) __main_distanza.Value * Math.Cos(((double) __main_angsito.Value * 0.017453277777777776)))).ToString(temp71, cul)), "  " + var__main_impatto.ToString(cul), " " + var__main_click.ToString(cul), "  " + var__main_tick.ToString(cul) });
									// Fine script tabella in righe multiple
									__main_tabbis.AddRow(new object[] { "    " + __main_distanza.Value.ToString(cul), "    " + ((temp1 = "0.0".ToLower(cul))[0] != 'd' ? (var__main_df * 2.54).ToString(temp1, cul) : ((int) (var__main_df * 2.54)).ToString(temp1, cul)), "  " + ((temp2 = "0".ToLower(cul))[0] != 'd' ? var__main_en.ToString(temp2, cul) : ((int) var__main_en).ToString(temp2, cul)), "    " + ((temp3 = "0".ToLower(cul))[0] != 'd' ? (var__main_u / 3.28084).ToString(temp3, cul) : ((int) (var__main_u / 3.28084)).ToString(temp3, cul)) });
									// For indexes 0 to 5, the rows above match the band branch
									// except for the last __main_tab column. There it is
									// var__main_tick as plain text, already rounded to two
									// decimals, or 0 for index 0.
									__main_nota.Text = " Vel.Vento = " + __main_velvento.Text + " m/s";
								}
							}
						}
						// The default cursor is restored only after the sweep runs. The early
						// exits for real magnification, Delta and step count never set the wait
						// cursor.
						Cursor.Current = bool.Parse("false".ToLower(cul)) ? Cursors.WaitCursor : Cursors.Default;
					}
				}
				// Every path that reaches here without an exception sets __main_distanza to the
				// number held as text in var__main_oldist, using 0 when that text is empty. Text
				// that does not parse throws into the catch.
				__main_distanza.Value = (int) (var__main_oldist == "" ? 0 : double.Parse(var__main_oldist, cul));
				return "";
			}
			catch (Exception e)
			{
				// Any exception, including a parse failure on form text, is passed to ShowError
				// with this routine's name, and the method still returns an empty string. The
				// cursor and __main_distanza are left as they were when the exception was thrown.
				ShowError(e, "_main_calctab_click");
				return "";
			}
		}
	}
}
