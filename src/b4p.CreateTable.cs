/*
 * Handles a click by filling the grid `__main_tab` with one row per distance. It first checks the
 * real and maximum inputs and the minimum, maximum and step distances. It then steps
 * `__main_distanza` from the minimum to the maximum distance. At each step it invokes the
 * "Calcolo" routine through the `htSubs` table, then reads shared `var__main_*` fields that this
 * method does not set before reading them. From those fields and the text inputs it derives the
 * click and tick values for the row. All state moves through form controls and fields of the
 * partial class `b4p`, so Calcolo must leave those fields current before each row is built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Dbasic;
using Dbasic.EnhancedControls;

namespace Dbasic {
	public partial class b4p {
			/// <summary>
			/// Always returns "". Any exception, such as a text box whose contents `double.Parse`
			/// rejects under `cul`, goes to `ShowError` with the routine name, and the grid keeps
			/// whatever rows were added before the failure.
			/// </summary>
			private string __main_creatab_click() {
				String d;
			try {
			// Checks the checkbox, shows the table view and moves focus before any validation, so
			// these happen even when a later check stops the build.
			__main_checkbox1.Checked = bool.Parse("true".ToLower());
			__main_tabbal.show();
			__main_calctab.Focus();
			// Clearing and then accepting changes leaves the `DataTable` with no rows and no
			// pending deletions. The grid is therefore empty even when the build stops at the next
			// check.
			__main_tab.dataTable.Clear();
			__main_tab.dataTable.AcceptChanges();
			// The real value is truncated, not rounded, before it is stored. For example, "8.7"
			// becomes 8 through `(int)`.
			__main_ingrrealetris.Value = (decimal)(int)(double.Parse(__main_ingrreale.Text, cul));
			// Compares as text. With a real value of "8.7" and a maximum of "10", "8" differs from
			// "10", so the value and the grid turn red. Only an exact string match, such as "10"
			// against "10", keeps them black.
			if (__main_ingrrealetris.Value.ToString(cul) != __main_ingrmax.Text) {
				__main_ingrrealetris.ForeColor = Color.FromArgb(255, 0, 0);
				__main_tab.ForeColor = Color.FromArgb(255, 0, 0);
			} else {
				__main_ingrrealetris.ForeColor = Color.FromArgb(0, 0, 0);
				__main_tab.ForeColor = Color.FromArgb(0, 0, 0);
			}
			// A truncated real value above the maximum aborts the whole build. The method shows
			// the message, leaves the table empty and returns "".
			if ((double)__main_ingrrealetris.Value > (double.Parse(__main_ingrmax.Text, cul))) {
				MessageBox.Show("Errore!\r\nIngr. Reale > Ingr. Max ", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
				__main_ingrrealetris.Focus();
			} else {
				__main_ingrrealetris.BackColor = Color.FromArgb(255, 255, 255);
				// Keeps the distance shown before the sweep, because the loop below overwrites
				// `__main_distanza` on every row.
				var__main_oldist = __main_distanza.Value.ToString(cul);
				__main_angsitobis.Value = (decimal)(int)((double)__main_angsito.Value);
				// Each selected index from 0 to 7 sets the same title on both views. Any other
				// index, such as -1 when nothing is selected, leaves the titles as they were.
				if (__main_combobox1.SelectedIndex.ToString(cul) == ("0".ToLower(cul))) {
					__main_tabbal.Text = "Ret. Classico";
					__main_tabbalbis.Text = "Ret. Classico";
				}
				if (__main_combobox1.SelectedIndex.ToString(cul) == ("1".ToLower(cul))) {
					__main_tabbal.Text = "NForce - NP-R2";
					__main_tabbalbis.Text = "NForce - NP-R2";
				}
				if (__main_combobox1.SelectedIndex.ToString(cul) == ("2".ToLower(cul))) {
					__main_tabbal.Text = "NForce - MRL";
					__main_tabbalbis.Text = "NForce - MRL";
				}
				if (__main_combobox1.SelectedIndex.ToString(cul) == ("3".ToLower(cul))) {
					__main_tabbal.Text = "Swarovski BR";
					__main_tabbalbis.Text = "Swarovski BR";
				}
				if (__main_combobox1.SelectedIndex.ToString(cul) == ("4".ToLower(cul))) {
					__main_tabbal.Text = "Kahles 4D";
					__main_tabbalbis.Text = "Kahles 4D";
				}
				if (__main_combobox1.SelectedIndex.ToString(cul) == ("5".ToLower(cul))) {
					__main_tabbal.Text = "Ret. 0.5 Mlr";
					__main_tabbalbis.Text = "Ret. 0.5 Mlr";
				}
				if (__main_combobox1.SelectedIndex.ToString(cul) == ("6".ToLower(cul))) {
					__main_tabbal.Text = "Ret. Specif.";
					__main_tabbalbis.Text = "Ret. Specif.";
				}
				if (__main_combobox1.SelectedIndex.ToString(cul) == ("7".ToLower(cul))) {
					__main_tabbal.Text = "Swar. TDS-4";
					__main_tabbalbis.Text = "Swar. TDS-4";
				}
				__main_tab.dataTable.Clear();
				__main_tab.dataTable.AcceptChanges();
				__main_tab.propColor = Color.FromArgb(245, 245, 245);
				// Raises a minimum below 10 to 10 and also resets the step to 10. The later checks
				// then work on these corrected values.
				if ((double)__main_distmin.Value < 10) {
					MessageBox.Show("Dmin deve essere > 10 metri", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString(cul);
					__main_distmin.Value = 10;
					__main_delta.Value = 10;
				}
				// A minimum above the maximum is clamped to the maximum, truncated. For example, a
				// minimum of 400 with a maximum of 300 becomes 300, which yields a single row.
				if ((double)__main_distmin.Value > (double)__main_distmax.Value) {
					MessageBox.Show("Errore: DistMin > DistMax !!", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
					__main_distmin.Value = (decimal)(int)((double)__main_distmax.Value);
				}
				// A step at or above the maximum is cut to the maximum. This keeps the start
				// distance (minimum minus step) from going far below zero.
				if ((double)__main_delta.Value >= (double)__main_distmax.Value) {
					__main_delta.Value = (decimal)(int)((double)__main_distmax.Value);
				}
				// Caps the row count. With a minimum of 10, a maximum of 6000 and a step of 10,
				// the ratio is 599 > 500, so only the message is shown and no rows are built.
				if ((((double)__main_distmax.Value) - ((double)__main_distmin.Value)) / ((double)__main_delta.Value) > 500) {
					MessageBox.Show("Diminuire D_Max o aumentare Delta", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
				} else {
					// Ensures the start value `distmin - delta` is not negative. For example, a
					// minimum of 10 with a step of 50 becomes a minimum of 50.
					if ((((double)__main_distmin.Value) - ((double)__main_delta.Value)) < 0) {
						__main_distmin.Value = (decimal)(int)((double)__main_delta.Value);
					}
					// A non-zero integer angle marks the whole table with a dark background and
					// yellow text. This also overrides the red or black text colour chosen
					// earlier.
					if (__main_angsitobis.Value.ToString(cul) != ("0".ToLower(cul))) {
						__main_tab.propColor = Color.FromArgb(128, 64, 64);
						__main_tab.ForeColor = Color.FromArgb(255, 255, 0);
					}
					// Starts one step below the minimum because the loop adds the step before
					// computing each row. As a result, the first row is at the minimum itself.
					__main_distanza.Value = (decimal)(int)(((double)__main_distmin.Value) - ((double)__main_delta.Value));
					Cursor.Current = bool.Parse("true".ToLower()) ? Cursors.WaitCursor : Cursors.Default;
					// The counter only sets how many times the loop runs. With a minimum of 100, a
					// step of 50 and a maximum of 300, it runs 50, 100, 150, 200, 250, which is
					// five passes. Meanwhile `__main_distanza` takes the values 100, 150, 200,
					// 250, 300, so both ends are included.
					var__main_conta = (double)__main_distanza.Value;
					var _forDelta = (double)__main_delta.Value;
					var _forEnd = ((double)__main_distmax.Value) - ((double)__main_delta.Value);
					for (var__main_conta = var__main_conta;(_forDelta > 0) ? var__main_conta <= _forEnd : var__main_conta >= _forEnd;var__main_conta = var__main_conta + _forDelta) {
						// The distance advances by one step, truncated to an integer, and only
						// then is Calcolo looked up by its lower-cased key in `htSubs` and
						// invoked. The order matters because Calcolo runs against the new
						// distance.
						__main_distanza.Value = (decimal)(int)(((double)__main_distanza.Value) + ((double)__main_delta.Value));
						((del0)htSubs["_" + Other.FixRuntimeControlName("Calcolo", "main").ToLower(cul)]).Invoke();
						// Rounds the impact value to one decimal by formatting with "0.0" and
						// parsing the text back. The first character of "0.0" is never 'd', so the
						// integer branch is not taken.
						var__main_impatto = double.Parse(("0.0".ToLower(cul)[0] == 'd' ? ((int)(var__main_impatto)).ToString("0.0".ToLower(cul), cul) : var__main_impatto.ToString("0.0".ToLower(cul), cul)), cul);
						// Computes the click correction as `-impatto / (valclick * distanza /
						// 100)`, rounded to one decimal. For example, an impact of -12, a click
						// value of 1 and a distance of 200 give 12 / 2 = 6.0.
						var__main_click = double.Parse((("0.0".ToLower(cul))[0] == 'd' ? ((int)((0 - var__main_impatto) / (var__main_valclick * ((double)__main_distanza.Value) / 100))).ToString("0.0".ToLower(cul), cul) : ((0 - var__main_impatto) / (var__main_valclick * ((double)__main_distanza.Value) / 100)).ToString("0.0".ToLower(cul), cul)), cul);
						// Index 0 uses no tick value, so every row for that item shows 0 in the
						// tick column.
						if (__main_combobox1.SelectedIndex.ToString(cul) == ("0".ToLower(cul))) {
							var__main_tick = 0;
						} else {
							// Computes `(-moavert / moatacca + offset) / (ingrmax / ingrreale)` to
							// two decimals. For example, a `moavert` of -4, a `moatacca` of 2, an
							// offset of 0.5, a maximum of 10 and a real value of 5 give (2 + 0.5)
							// / 2 = 1.25. The text fields are parsed again on each row.
							var__main_tick = double.Parse((("0.00".ToLower(cul))[0] == 'd' ? ((int)(((0 - var__main_moavert) / (double.Parse(__main_moatacca.Text, cul)) + (double.Parse(__main_offset.Text, cul))) / ((double.Parse(__main_ingrmax.Text, cul)) / (double.Parse(__main_ingrreale.Text, cul))))).ToString("0.00".ToLower(cul), cul) : (((0 - var__main_moavert) / (double.Parse(__main_moatacca.Text, cul)) + (double.Parse(__main_offset.Text, cul))) / ((double.Parse(__main_ingrmax.Text, cul)) / (double.Parse(__main_ingrreale.Text, cul)))).ToString("0.00".ToLower(cul), cul)), cul);
						}
						if (__main_combobox1.SelectedIndex > 5) {
							// Gives the value that selects the band, as `-impatto / kmoa`. The
							// fraction inside a band is then measured from `var__main_moavertbis`,
							// not from this value.
							var__main_moaverttris = 0 - var__main_impatto / var__main_kmoa;
							// Scales every band limit by the ratio of maximum to real value. For
							// example, 12 / 6 = 2 doubles each `valtacca` limit.
							var__main_kingr = (double.Parse(__main_ingrmax.Text, cul)) / (double.Parse(__main_ingrreale.Text, cul));
							// The number of marks picks how many bands are checked. The value is
							// matched as text, so any count other than 1 to 6 leaves `ticktris` as
							// it was on the previous row.
							switch (__main_numtacche.Value.ToString(cul)) {
								case ("6"):
									// First band, from below up to the first limit. For example,
									// with a `valtacca1` of 2 and a `kingr` of 1.5 the limit is 3.
									// A `moavertbis` of 1.5 then gives a fraction of 50 and a
									// result of "0.50".
									if (var__main_moaverttris <= var__main_valtacca1 * var__main_kingr) {
										var__main_tacca = 0;
										var__main_spaziot1t2 = var__main_valtacca1 * var__main_kingr;
										d = var__main_moavertbis.ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									// Each band is a separate `if` that includes both ends. A
									// value exactly on a limit matches two bands, and the later
									// one overwrites `tacca`, the spacing and the text.
									if (var__main_moaverttris >= var__main_valtacca1 * var__main_kingr && var__main_moaverttris <= var__main_valtacca2 * var__main_kingr) {
										var__main_tacca = 1;
										var__main_spaziot1t2 = var__main_valtacca2 * var__main_kingr - var__main_valtacca1 * var__main_kingr;
										d = (var__main_moavertbis - var__main_valtacca1 * var__main_kingr).ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca2 * var__main_kingr && var__main_moaverttris <= var__main_valtacca3 * var__main_kingr) {
										var__main_tacca = 2;
										var__main_spaziot1t2 = var__main_valtacca3 * var__main_kingr - var__main_valtacca2 * var__main_kingr;
										d = (var__main_moavertbis - var__main_valtacca2 * var__main_kingr).ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca3 * var__main_kingr && var__main_moaverttris <= var__main_valtacca4 * var__main_kingr) {
										var__main_tacca = 3;
										var__main_spaziot1t2 = var__main_valtacca4 * var__main_kingr - var__main_valtacca3 * var__main_kingr;
										d = (var__main_moavertbis - var__main_valtacca3 * var__main_kingr).ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca4 * var__main_kingr && var__main_moaverttris <= var__main_valtacca5 * var__main_kingr) {
										var__main_tacca = 4;
										var__main_spaziot1t2 = var__main_valtacca5 * var__main_kingr - var__main_valtacca4 * var__main_kingr;
										d = (var__main_moavertbis - var__main_valtacca4 * var__main_kingr).ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca5 * var__main_kingr && var__main_moaverttris <= var__main_valtacca6 * var__main_kingr) {
										var__main_tacca = 5;
										var__main_spaziot1t2 = var__main_valtacca6 * var__main_kingr - var__main_valtacca5 * var__main_kingr;
										d = (var__main_moavertbis - var__main_valtacca5 * var__main_kingr).ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									// At or past the sixth limit the text is " n.d.". Because this
									// test also includes its limit, it overwrites the band-5
									// result when the value sits exactly on that limit.
									if (var__main_moaverttris >= var__main_valtacca6 * var__main_kingr) {
										var__main_ticktris = " n.d.";
									}
									break;
								// Same banding with five limits. " n.d." starts at the fifth
								// limit.
								case ("5"):
									if (var__main_moaverttris <= var__main_valtacca1 * var__main_kingr) {
										var__main_tacca = 0;
										var__main_spaziot1t2 = var__main_valtacca1 * var__main_kingr;
										d = var__main_moavertbis.ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca1 * var__main_kingr && var__main_moaverttris <= var__main_valtacca2 * var__main_kingr) {
										var__main_tacca = 1;
										var__main_spaziot1t2 = var__main_valtacca2 * var__main_kingr - var__main_valtacca1 * var__main_kingr;
										d = (var__main_moavertbis - var__main_valtacca1 * var__main_kingr).ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca2 * var__main_kingr && var__main_moaverttris <= var__main_valtacca3 * var__main_kingr) {
										var__main_tacca = 2;
										var__main_spaziot1t2 = var__main_valtacca3 * var__main_kingr - var__main_valtacca2 * var__main_kingr;
										d = (var__main_moavertbis - var__main_valtacca2 * var__main_kingr).ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca3 * var__main_kingr && var__main_moaverttris <= var__main_valtacca4 * var__main_kingr) {
										var__main_tacca = 3;
										var__main_spaziot1t2 = var__main_valtacca4 * var__main_kingr - var__main_valtacca3 * var__main_kingr;
										d = (var__main_moavertbis - var__main_valtacca3 * var__main_kingr).ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca4 * var__main_kingr && var__main_moaverttris <= var__main_valtacca5 * var__main_kingr) {
										var__main_tacca = 4;
										var__main_spaziot1t2 = var__main_valtacca5 * var__main_kingr - var__main_valtacca4 * var__main_kingr;
										d = (var__main_moavertbis - var__main_valtacca4 * var__main_kingr).ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca5 * var__main_kingr) {
										var__main_ticktris = " n.d.";
									}
									break;
								// Same banding with four limits. " n.d." starts at the fourth
								// limit.
								case ("4"):
									if (var__main_moaverttris <= var__main_valtacca1 * var__main_kingr) {
										var__main_tacca = 0;
										var__main_spaziot1t2 = var__main_valtacca1 * var__main_kingr;
										d = var__main_moavertbis.ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca1 * var__main_kingr && var__main_moaverttris <= var__main_valtacca2 * var__main_kingr) {
										var__main_tacca = 1;
										var__main_spaziot1t2 = var__main_valtacca2 * var__main_kingr - var__main_valtacca1 * var__main_kingr;
										d = (var__main_moavertbis - var__main_valtacca1 * var__main_kingr).ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca2 * var__main_kingr && var__main_moaverttris <= var__main_valtacca3 * var__main_kingr) {
										var__main_tacca = 2;
										var__main_spaziot1t2 = var__main_valtacca3 * var__main_kingr - var__main_valtacca2 * var__main_kingr;
										d = (var__main_moavertbis - var__main_valtacca2 * var__main_kingr).ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca3 * var__main_kingr && var__main_moaverttris <= var__main_valtacca4 * var__main_kingr) {
										var__main_tacca = 3;
										var__main_spaziot1t2 = var__main_valtacca4 * var__main_kingr - var__main_valtacca3 * var__main_kingr;
										d = (var__main_moavertbis - var__main_valtacca3 * var__main_kingr).ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca4 * var__main_kingr) {
										var__main_ticktris = " n.d.";
									}
									break;
								// Same banding with three limits. " n.d." starts at the third
								// limit.
								case ("3"):
									if (var__main_moaverttris <= var__main_valtacca1 * var__main_kingr) {
										var__main_tacca = 0;
										var__main_spaziot1t2 = var__main_valtacca1 * var__main_kingr;
										d = var__main_moavertbis.ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca1 * var__main_kingr && var__main_moaverttris <= var__main_valtacca2 * var__main_kingr) {
										var__main_tacca = 1;
										var__main_spaziot1t2 = var__main_valtacca2 * var__main_kingr - var__main_valtacca1 * var__main_kingr;
										d = (var__main_moavertbis - var__main_valtacca1 * var__main_kingr).ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca2 * var__main_kingr && var__main_moaverttris <= var__main_valtacca3 * var__main_kingr) {
										var__main_tacca = 2;
										var__main_spaziot1t2 = var__main_valtacca3 * var__main_kingr - var__main_valtacca2 * var__main_kingr;
										d = (var__main_moavertbis - var__main_valtacca2 * var__main_kingr).ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca3 * var__main_kingr) {
										var__main_ticktris = " n.d.";
									}
									break;
								// Same banding with two limits. " n.d." starts at the second
								// limit.
								case ("2"):
									if (var__main_moaverttris <= var__main_valtacca1 * var__main_kingr) {
										var__main_tacca = 0;
										var__main_spaziot1t2 = var__main_valtacca1 * var__main_kingr;
										d = var__main_moavertbis.ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca1 * var__main_kingr && var__main_moaverttris <= var__main_valtacca2 * var__main_kingr) {
										var__main_tacca = 1;
										var__main_spaziot1t2 = var__main_valtacca2 * var__main_kingr - var__main_valtacca1 * var__main_kingr;
										d = (var__main_moavertbis - var__main_valtacca1 * var__main_kingr).ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca2 * var__main_kingr) {
										var__main_ticktris = " n.d.";
									}
									break;
								// With one limit, only band 0 gives a number. Anything at or past
								// the first limit shows " n.d.".
								case ("1"):
									if (var__main_moaverttris <= var__main_valtacca1 * var__main_kingr) {
										var__main_tacca = 0;
										var__main_spaziot1t2 = var__main_valtacca1 * var__main_kingr;
										d = var__main_moavertbis.ToString(cul);
										var__main_fraztacca = ((d == null || d == "" ? 0 : double.Parse(d, cul)) / var__main_spaziot1t2 * 100);
										var__main_ticktris = (("0.00".ToLower(cul))[0] == 'd' ? ((int)(var__main_tacca + (var__main_fraztacca / 100))).ToString("0.00".ToLower(cul), cul) : (var__main_tacca + (var__main_fraztacca / 100)).ToString("0.00".ToLower(cul), cul));
									}
									if (var__main_moaverttris >= var__main_valtacca1 * var__main_kingr) {
										var__main_ticktris = " n.d.";
									}
									break;
							}
							// The first column holds the distance and its horizontal part,
							// `distanza * cos(angle)`, rounded to an integer. For example, 200 at
							// 30° gives "200, 173". Impact, click and the band text follow, each
							// with leading spaces.
							__main_tab.AddRow(__main_distanza.Value.ToString(cul) + ", " + (("0".ToLower(cul))[0] == 'd' ? ((int)(((double)__main_distanza.Value) * Math.Cos(((double)__main_angsito.Value) * (3.14159 / 180)))).ToString("0".ToLower(cul), cul) : (((double)__main_distanza.Value) * Math.Cos(((double)__main_angsito.Value) * (3.14159 / 180))).ToString("0".ToLower(cul), cul)), "  " + var__main_impatto.ToString(cul), " " + var__main_click.ToString(cul), "  " + var__main_ticktris);
						} else {
							__main_tab.AddRow(__main_distanza.Value.ToString(cul) + ", " + (("0".ToLower(cul))[0] == 'd' ? ((int)(((double)__main_distanza.Value) * Math.Cos(((double)__main_angsito.Value) * (3.14159 / 180)))).ToString("0".ToLower(cul), cul) : (((double)__main_distanza.Value) * Math.Cos(((double)__main_angsito.Value) * (3.14159 / 180))).ToString("0".ToLower(cul), cul)), "  " + var__main_impatto.ToString(cul), " " + var__main_click.ToString(cul), "  " + var__main_tick.ToString(cul));
						}
					}
					// Restores the default cursor once every row has been added.
					Cursor.Current = bool.Parse("false".ToLower()) ? Cursors.WaitCursor : Cursors.Default;
				}
			}
			// Reached on success and also after each abort path that showed a message, so callers
			// cannot tell the outcomes apart from the return value.
			return "";
			} catch (Exception err) {ShowError(err, "_main_creatab_click");return "";}
		}
	}
}
