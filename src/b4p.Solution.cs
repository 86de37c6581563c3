/*
 * Computes an exterior-ballistics solution from the form's inputs and writes the result into the
 * result controls. The inputs are altitude, temperature, bullet weight, sight height, ballistic
 * coefficient, muzzle speed, zero range and target distance, and the result is drop in cm or MOA
 * plus a scope correction. Everything runs through class-level `var__main_*` fields shared with
 * the `__main_calcolo_va` and `__main_calcolo_sua` helpers. First it takes the angle at the zero
 * range as a reference. Then it steps along the range and overwrites the outputs each pass, so
 * what stays on screen is the value at the target distance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dbasic;
using Dbasic.EnhancedControls;

namespace Dbasic
{
	public partial class b4p {

		/// <summary>
		/// Returns an empty string on success and on failure. Every result is delivered through
		/// control properties and shared fields, not through the return value.
		/// </summary>
		private string __main_calcolo() {
			// Any parse failure of a text box, such as empty or non-numeric text, lands in the
			// catch below. Outputs written before the failure stay on screen.
			try {
				// Guard: the actual magnification may not exceed the maximum. This guarantees
				// `kingr = ingrmax / ingrreale` used later is at least 1 when both are positive.
				if (double.Parse((__main_ingrreale.Text), cul) > double.Parse((__main_ingrmax.Text), cul)) {
					((int)MessageBox.Show("Errore!\r\nIngr. Reale > Ingr. Max ", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1)).ToString(cul);
					// Returns focus to the offending box and skips the whole computation, leaving
					// previous results visible.
					__main_ingrreale.Focus();
				}
				 else {
					// Resets the field to white, marking the input as accepted.
					__main_ingrreale.BackColor = Color.FromArgb(255, 255, 255);
					// A nonzero site angle switches the result panel to a dark red theme, which
					// signals that the slope correction `scarto` below is in effect.
					if (__main_angsito.Value.ToString(cul) != "0") {
						__main_balistica.BackColor = Color.FromArgb(128, 64, 64);
						__main_caduta.ForeColor = Color.FromArgb(128, 64, 64);
						__main_tacche.ForeColor = Color.FromArgb(128, 64, 64);
						__main_altrivalori.BackColor = Color.FromArgb(128, 64, 64);
						__main_label1.BackColor = Color.FromArgb(128, 64, 64);
						__main_label2.BackColor = Color.FromArgb(128, 64, 64);
						__main_label3.BackColor = Color.FromArgb(128, 64, 64);
						__main_label4.BackColor = Color.FromArgb(128, 64, 64);
						__main_label5.BackColor = Color.FromArgb(128, 64, 64);
						__main_label15.BackColor = Color.FromArgb(128, 64, 64);
						__main_label16.BackColor = Color.FromArgb(128, 64, 64);
						__main_label17.BackColor = Color.FromArgb(128, 64, 64);
						__main_label18.BackColor = Color.FromArgb(128, 64, 64);
						__main_label153.BackColor = Color.FromArgb(128, 64, 64);
						__main_label19.BackColor = Color.FromArgb(128, 64, 64);
						__main_label20.BackColor = Color.FromArgb(128, 64, 64);
						__main_checkbox1.BackColor = Color.FromArgb(128, 64, 64);
					}
					 else {
						// A zero site angle sets the teal/black scheme back, but only on these
						// four result controls.
						__main_balistica.BackColor = Color.FromArgb(64, 128, 128);
						__main_caduta.ForeColor = Color.FromArgb(0, 0, 0);
						__main_tacche.ForeColor = Color.FromArgb(0, 0, 0);
						__main_altrivalori.BackColor = Color.FromArgb(64, 128, 128);
					}
					// Converts the altitude from metres to feet with the factor 3.28084. The same
					// factor converts speed, zero range and distance below.
					var__main_al = (((double)__main_quota.Value) * 3.28084);
					// Converts Celsius to Fahrenheit. For example, 15 °C gives 15 × 1.8 + 32 = 59
					// °F, which makes the `tf - 59` correction on the next lines zero.
					var__main_tf = (((double)__main_temp.Value) * 1.8 + 32.0);
					// Relative humidity is fixed at 78 and does not come from any control.
					var__main_rh = 78.0;
					// `a` is the square root of the absolute-temperature ratio, using a Rankine
					// offset of 459.67. It scales speeds to and from the `va`/`ua` forms used by
					// the table lookups. At 59 °F, a = √(518.67/518.67) = 1.
					var__main_a = Math.Sqrt((459.67 + var__main_tf) / 518.67);
					var__main_tac = ((0.002039 * var__main_al) * (var__main_tf - 59.0));
					var__main_altc = (var__main_al + var__main_tac);
					// Pressure and air density are derived from the temperature-corrected altitude
					// `altc`. `ro` then divides the bullet's coefficient in the time formula and
					// multiplies distance in the `sua` term.
					var__main_bp = (29.53 / (2.718282 * new DDouble(var__main_altc / 27180.0)));
					var__main_ro = (1.1357 * var__main_bp / (29.53 + (0.065092 * var__main_tf)) - (0.065077 * var__main_rh * (2.718282 * new DDouble((0.03288 * var__main_tf) - 2.6538)) / (459.67 + var__main_tf)));
					// Text inputs are parsed with the shared `cul` culture, so the decimal
					// separator must match it.
					var__main_g = double.Parse((__main_pesopalla.Text), cul);
					var__main_h = double.Parse((__main_hmira.Text), cul);
					// The sight height is entered in cm and turned into inches here, matching the
					// `* 2.54` back-conversions later.
					var__main_h /= 2.54;
					var__main_c1 = double.Parse((__main_coeffbal.Text), cul);
					var__main_v = double.Parse((__main_veliniz.Text), cul);
					var__main_v *= 3.28084;
					// `zm` is the zero range in the entered unit and `zx` is its scaled form. `zx`
					// is the distance at which the reference angle `ze` is taken.
					var__main_zm = double.Parse((__main_zero.Text), cul);
					var__main_zx = (var__main_zm * 3.28084);
					var__main_va = (var__main_v / var__main_a);
					// Both `lm` and `im` come from the same distance control. So `lx` equals `ix`,
					// and the loop step equals the target distance.
					var__main_lm = (double)__main_distanza.Value;
					var__main_lx = (var__main_lm * 3.28084);
					var__main_im = (double)__main_distanza.Value;
					var__main_ix = (var__main_im * 3.28084);
					// The first assignment is immediately replaced. The pre-loop pass is evaluated
					// at the zero range, not at the muzzle.
					var__main_x = 0.0;
					var__main_x = var__main_zx;
					// Called before `sva`/`tva` are formed. `vba`, `aas`, `bs`, `cs`, `at`, `bt`
					// and `ct` are read here but never assigned in this method, so they must be
					// valid when the helper returns.
					__main_calcolo_va();
					var__main_sva = (var__main_aas + var__main_bs * (var__main_va - var__main_vba) + var__main_cs * ((var__main_va - var__main_vba) * new DDouble(2.0)));
					var__main_tva = (var__main_at + var__main_bt * (var__main_va - var__main_vba) + var__main_ct * ((var__main_va - var__main_vba) * new DDouble(2.0)));
					// `sua` adds the air-density-weighted distance `ro·x/c1` to the launch value
					// `sva`. That gives the value the remaining speed must match after travelling
					// `x`.
					var__main_sua = (var__main_sva + var__main_ro * var__main_x / var__main_c1);
					// Called after `sua` is set and before it is inverted, so the coefficient
					// fields match the `sua` range when `ua` is solved.
					__main_calcolo_sua();
					// Inverts the `aas + bs·(ua − vba) + cs·…` relation for `ua` with the root
					// form (−bs − √(…)) / (2·cs), then shifts by `vba`. A negative radicand yields
					// NaN rather than an exception.
					var__main_ua = (var__main_vba + ((0.0 - var__main_bs - Math.Sqrt((var__main_bs * new DDouble(2.0) - 4.0 * var__main_cs * (var__main_aas - var__main_sua)))) / (2.0 * var__main_cs)));
					// Multiplying by `a` brings the remaining speed back from the table scale to
					// the same scale as `v`.
					var__main_u = (var__main_ua * var__main_a);
					var__main_f = (14.0069 + 6.59285 * ((var__main_u / var__main_v) - 0.65) - 1.94051 * (((var__main_u / var__main_v) - 0.65) * new DDouble(2.0)));
					var__main_tua = (var__main_at + var__main_bt * (var__main_ua - var__main_vba) + var__main_ct * ((var__main_ua - var__main_vba) * new DDouble(2.0)));
					// Flight time is the difference of the table values at arrival and launch,
					// scaled by `c1 / (ro·a)`.
					var__main_t = (var__main_c1 / (var__main_ro * var__main_a) * (var__main_tua - var__main_tva));
					var__main_d = (12.0 * var__main_f * (var__main_t * new DDouble(2.0)));
					var__main_ym = (48.6 * (var__main_t * new DDouble(2.0)));
					var__main_hm = (var__main_ym - (0.4 * var__main_h));
					// Before the loop, the `df` result does not include the wind factor applied
					// inside the loop.
					var__main_df = (176.0 * (var__main_t - var__main_x / var__main_v));
					var__main_mm = (2.0 * (var__main_en / var__main_u));
					// The distance is compared through its string form. Only an exact zero gives
					// "0", and that case avoids dividing by `x/300`.
					if (LCompareEqual(var__main_x.ToString(cul), "0")) {
						var__main_e = 0.0;
					}
					 else {
						// Converts the drop plus sight height into an angle per 300 units of
						// distance. That is the unit in which `e` and `ze` are later subtracted.
						var__main_e = ((var__main_d + var__main_h) / (var__main_x / 300.0));
					}
					// Stores the angle at the zero range as the reference, so `impmoa = e − ze`
					// below is zero at the zero range.
					var__main_ze = var__main_e;
					var__main_z = Math.Floor(((var__main_lm + 1.0) / var__main_im));
					// Restarts the walk from the muzzle. `n` counts the steps, and `x = n·ix`
					// after each pass.
					var__main_x = 0.0;
					var__main_n = 0.0;
					// With `ix` equal to `lx`, a positive distance gives two passes. For example,
					// at 100 m, ix = 328.084: the first pass is at x = 0, the second at x =
					// 328.084, and the loop stops when x = 656.168 > 329.084. The displayed text
					// therefore reflects the target distance.
					do {
						__main_calcolo_va();
						var__main_sva = (var__main_aas + var__main_bs * (var__main_va - var__main_vba) + var__main_cs * ((var__main_va - var__main_vba) * new DDouble(2.0)));
						var__main_tva = (var__main_at + var__main_bt * (var__main_va - var__main_vba) + var__main_ct * ((var__main_va - var__main_vba) * new DDouble(2.0)));
						var__main_sua = (var__main_sva + var__main_ro * var__main_x / var__main_c1);
						__main_calcolo_sua();
						var__main_ua = (var__main_vba + ((0.0 - var__main_bs - Math.Sqrt((var__main_bs * new DDouble(2.0) - 4.0 * var__main_cs * (var__main_aas - var__main_sua)))) / (2.0 * var__main_cs)));
						var__main_u = (var__main_ua * var__main_a);
						// The energy term is computed only inside the loop. It uses the bullet
						// weight `g` divided by 15.432366 (grains to grams) and the speed
						// converted back by 3.28084.
						var__main_en = (var__main_u / 3.28084 * new DDouble(2.0) * var__main_g / 15.432366 / 2000.0);
						var__main_f = (14.0069 + 6.59285 * ((var__main_u / var__main_v) - 0.65) - 1.94051 * (((var__main_u / var__main_v) - 0.65) * new DDouble(2.0)));
						var__main_tua = (var__main_at + var__main_bt * (var__main_ua - var__main_vba) + var__main_ct * ((var__main_ua - var__main_vba) * new DDouble(2.0)));
						var__main_t = (var__main_c1 / (var__main_ro * var__main_a) * (var__main_tua - var__main_tva));
						var__main_d = (12.0 * var__main_f * (var__main_t * new DDouble(2.0)));
						var__main_ym = (48.6 * (var__main_t * new DDouble(2.0)));
						var__main_hm = (var__main_ym - (0.4 * var__main_h));
						// Scales the deflection lag by the parsed wind speed divided by 4.5. A
						// non-numeric wind field throws and aborts the whole calculation through
						// the catch.
						var__main_df = (176.0 * (var__main_t - var__main_x / var__main_v) / 4.5 * double.Parse((__main_velvento.Text), cul));
						var__main_mm = (2.0 * (var__main_en / var__main_u));
						if (LCompareEqual(var__main_x.ToString(cul), "0")) {
							var__main_e = 0.0;
						}
						 else {
							var__main_e = ((var__main_d + var__main_h) / (var__main_x / 300.0));
						}
						// The correction relative to the zero: the angle at this distance minus
						// the angle at the zero range.
						var__main_impmoa = (var__main_e - var__main_ze);
						// Converts the site angle from degrees to radians by multiplying by about
						// π/180. `1 − cos θ` is 0 on level ground, so `scarto` adds nothing then.
						var__main_kscarto = (1.0 - Math.Cos(((double)__main_angsito.Value) * 0.017453277777777776));
						var__main_scarto = (var__main_d * 2.54 * var__main_kscarto);
						// Turns the angular correction at distance `x` into centimetres, with the
						// sign flipped so that a drop below the line of sight is negative. The
						// slope term is then added.
						var__main_impatto = (var__main_impmoa * (var__main_x / 3.0) / 100.0 * -2.54);
						var__main_impatto += var__main_scarto;
						// `bool.ToString` yields "True"/"False", which lower-cases to the two
						// cases below. An unchecked box shows centimetres; a checked box shows MOA
						// and the notch output.
						switch ((__main_checkbox1.Checked.ToString(cul).ToLower(cul))) {
							case "false": {
								// The format's first character is '0', not 'd', so the value is
								// always formatted as a double with one decimal.
								__main_caduta.Text = "  " + ((("0.0").ToLower(cul))[0]=='d'? ((int)var__main_impatto).ToString(("0.0").ToLower(cul), cul): var__main_impatto.ToString(("0.0").ToLower(cul), cul)) + " cm";
								break;}
							case "true": {
								// One MOA at the entered distance in cm. At 100 m, kmoa = 2.9089,
								// so an impact of −5.8178 cm displays as −2.00 MOA.
								var__main_kmoa = (((2.9089 * (double)__main_distanza.Value) / 100.0));
								var__main_moavert = (var__main_impatto / var__main_kmoa);
								__main_caduta.Text = " " + ((("0.00").ToLower(cul))[0]=='d'? ((int)var__main_moavert).ToString(("0.00").ToLower(cul), cul): var__main_moavert.ToString(("0.00").ToLower(cul), cul)) + " MOA";
								break;}
						}
						
						// Picks the value of one turret click from the combo box index 0–4. Any
						// other index, such as −1 when nothing is selected, keeps whatever
						// `valclick` held before.
						if (__main_moaclick.SelectedIndex.ToString(cul) == "0") {
							var__main_valclick = 0.3636;
						}
						if (__main_moaclick.SelectedIndex.ToString(cul) == "1") {
							var__main_valclick = 0.4848;
						}
						if (__main_moaclick.SelectedIndex.ToString(cul) == "2") {
							var__main_valclick = 0.7272;
						}
						if (__main_moaclick.SelectedIndex.ToString(cul) == "3") {
							var__main_valclick = 1.4544;
						}
						if (__main_moaclick.SelectedIndex.ToString(cul) == "4") {
							var__main_valclick = 1.0;
						}
						switch ((__main_checkbox1.Checked.ToString(cul).ToLower(cul))) {
							case "false": {
								// The number of clicks is the negated impact divided by one
								// click's span at this distance. For example, an impact of −10 cm
								// with index 2 (0.7272) at 100 m gives 10 / 0.7272 ≈ 13.75 Click.
								__main_tacche.Text = "  " + ((("0.00").ToLower(cul))[0]=='d'? ((int)((0.0 - var__main_impatto) / (var__main_valclick * (double)__main_distanza.Value / 100.0))).ToString(("0.00").ToLower(cul), cul): ((0.0 - var__main_impatto) / (var__main_valclick * (double)__main_distanza.Value / 100.0)).ToString(("0.00").ToLower(cul), cul)) + " Click";
								break;}
							case "true": {
								// Index 0 paints the output opaque black; every other index paints
								// it opaque white.
								if (__main_combobox1.SelectedIndex.ToString(cul) == "0") {
									__main_tacche.BackColor = Color.FromArgb(-16777216);
								}
								 else {
									__main_tacche.BackColor = Color.FromArgb(-1);
								}
								// Indexes above 5 use the stepped notch table `valtacca1`… Lower
								// indexes use the linear formula in the else branch.
								if ((__main_combobox1.SelectedIndex > 5.0)) {
									var__main_moavertbis = (0.0 - var__main_impatto / var__main_kmoa);
									// `kingr` is at least 1 because of the earlier guard. It
									// stretches every notch value for the magnification in use;
									// for example, 10 max over 5 actual doubles them.
									var__main_kingr = (double.Parse((__main_ingrmax.Text), cul) / double.Parse((__main_ingrreale.Text), cul));
									// The notch count is matched as text "1"–"6". Any other value
									// leaves the `tacche` text from an earlier pass or run
									// unchanged.
									switch (__main_numtacche.Value.ToString(cul)) {
										case "6": {
											// Each range between consecutive scaled notches is
											// interpolated linearly. For example, with notch 1 at
											// 2 and notch 2 at 4, a value of 3 gives a fraction of
											// 50 and displays "1.50 Tacche".
											if ((var__main_moavertbis <= var__main_valtacca1 * var__main_kingr)) {
												var__main_tacca = 0.0;
												var__main_spaziot1t2 = (var__main_valtacca1 * var__main_kingr);
												var__main_fraztacca = (double.Parse(var__main_moavertbis.ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = (0.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											// The ranges share their boundaries (`>=` and `<=`). A
											// value exactly on a notch matches two blocks, and the
											// later one, which shows the whole number, sets the
											// text.
											if ((var__main_moavertbis >= var__main_valtacca1 * var__main_kingr && var__main_moavertbis <= var__main_valtacca2 * var__main_kingr)) {
												var__main_tacca = 1.0;
												var__main_spaziot1t2 = (var__main_valtacca2 * var__main_kingr - var__main_valtacca1 * var__main_kingr);
												var__main_fraztacca = (double.Parse((var__main_moavertbis - var__main_valtacca1 * var__main_kingr).ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (1.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca2 * var__main_kingr && var__main_moavertbis <= var__main_valtacca3 * var__main_kingr)) {
												var__main_tacca = 2.0;
												var__main_spaziot1t2 = (var__main_valtacca3 * var__main_kingr - var__main_valtacca2 * var__main_kingr);
												var__main_fraztacca = (double.Parse((var__main_moavertbis - var__main_valtacca2 * var__main_kingr).ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (2.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca3 * var__main_kingr && var__main_moavertbis <= var__main_valtacca4 * var__main_kingr)) {
												var__main_tacca = 3.0;
												var__main_spaziot1t2 = (var__main_valtacca4 * var__main_kingr - var__main_valtacca3 * var__main_kingr);
												var__main_fraztacca = (double.Parse((var__main_moavertbis - var__main_valtacca3 * var__main_kingr).ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (3.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca4 * var__main_kingr && var__main_moavertbis <= var__main_valtacca5 * var__main_kingr)) {
												var__main_tacca = 4.0;
												var__main_spaziot1t2 = (var__main_valtacca5 * var__main_kingr - var__main_valtacca4 * var__main_kingr);
												var__main_fraztacca = (double.Parse((var__main_moavertbis - var__main_valtacca4 * var__main_kingr).ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (4.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca5 * var__main_kingr && var__main_moavertbis <= var__main_valtacca6 * var__main_kingr)) {
												var__main_tacca = 5.0;
												var__main_spaziot1t2 = (var__main_valtacca6 * var__main_kingr - var__main_valtacca5 * var__main_kingr);
												var__main_fraztacca = (double.Parse((var__main_moavertbis - var__main_valtacca5 * var__main_kingr).ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (5.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											// Beyond the last notch, a fixed message replaces the
											// numeric output. Values below zero stay in the first
											// range and give a negative fraction.
											if ((var__main_moavertbis >= var__main_valtacca6 * var__main_kingr)) {
												__main_tacche.Text = "oltre 6a tacca";
											}
											break;}
										// The same interpolation as the six-notch case, with one
										// notch fewer. The cases for 4, 3, 2 and 1 shrink the same
										// way.
										case "5": {
											if ((var__main_moavertbis <= var__main_valtacca1 * var__main_kingr)) {
												var__main_tacca = 0.0;
												var__main_spaziot1t2 = (var__main_valtacca1 * var__main_kingr);
												var__main_fraztacca = (double.Parse(var__main_moavertbis.ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (0.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca1 * var__main_kingr && var__main_moavertbis <= var__main_valtacca2 * var__main_kingr)) {
												var__main_tacca = 1.0;
												var__main_spaziot1t2 = (var__main_valtacca2 * var__main_kingr - var__main_valtacca1 * var__main_kingr);
												var__main_fraztacca = (double.Parse((var__main_moavertbis - var__main_valtacca1 * var__main_kingr).ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (1.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca2 * var__main_kingr && var__main_moavertbis <= var__main_valtacca3 * var__main_kingr)) {
												var__main_tacca = 2.0;
												var__main_spaziot1t2 = (var__main_valtacca3 * var__main_kingr - var__main_valtacca2 * var__main_kingr);
												var__main_fraztacca = (double.Parse((var__main_moavertbis - var__main_valtacca2 * var__main_kingr).ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (2.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca3 * var__main_kingr && var__main_moavertbis <= var__main_valtacca4 * var__main_kingr)) {
												var__main_tacca = 3.0;
												var__main_spaziot1t2 = (var__main_valtacca4 * var__main_kingr - var__main_valtacca3 * var__main_kingr);
												var__main_fraztacca = (double.Parse((var__main_moavertbis - var__main_valtacca3 * var__main_kingr).ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (3.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca4 * var__main_kingr && var__main_moavertbis <= var__main_valtacca5 * var__main_kingr)) {
												var__main_tacca = 4.0;
												var__main_spaziot1t2 = (var__main_valtacca5 * var__main_kingr - var__main_valtacca4 * var__main_kingr);
												var__main_fraztacca = (double.Parse((var__main_moavertbis - var__main_valtacca4 * var__main_kingr).ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (4.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca5 * var__main_kingr)) {
												__main_tacche.Text = "oltre 5a tacca";
											}
											break;}
										case "4": {
											if ((var__main_moavertbis <= var__main_valtacca1 * var__main_kingr)) {
												var__main_tacca = 0.0;
												var__main_spaziot1t2 = (var__main_valtacca1 * var__main_kingr);
												var__main_fraztacca = (double.Parse(var__main_moavertbis.ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (0.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca1 * var__main_kingr && var__main_moavertbis <= var__main_valtacca2 * var__main_kingr)) {
												var__main_tacca = 1.0;
												var__main_spaziot1t2 = (var__main_valtacca2 * var__main_kingr - var__main_valtacca1 * var__main_kingr);
												var__main_fraztacca = (double.Parse((var__main_moavertbis - var__main_valtacca1 * var__main_kingr).ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (1.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca2 * var__main_kingr && var__main_moavertbis <= var__main_valtacca3 * var__main_kingr)) {
												var__main_tacca = 2.0;
												var__main_spaziot1t2 = (var__main_valtacca3 * var__main_kingr - var__main_valtacca2 * var__main_kingr);
												var__main_fraztacca = (double.Parse((var__main_moavertbis - var__main_valtacca2 * var__main_kingr).ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (2.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca3 * var__main_kingr && var__main_moavertbis <= var__main_valtacca4 * var__main_kingr)) {
												var__main_tacca = 3.0;
												var__main_spaziot1t2 = (var__main_valtacca4 * var__main_kingr - var__main_valtacca3 * var__main_kingr);
												var__main_fraztacca = (double.Parse((var__main_moavertbis - var__main_valtacca3 * var__main_kingr).ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (3.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca4 * var__main_kingr)) {
												__main_tacche.Text = "oltre 4a tacca";
											}
											break;}
										case "3": {
											if ((var__main_moavertbis <= var__main_valtacca1 * var__main_kingr)) {
												var__main_tacca = 0.0;
												var__main_spaziot1t2 = (var__main_valtacca1 * var__main_kingr);
												var__main_fraztacca = (double.Parse(var__main_moavertbis.ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (0.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca1 * var__main_kingr && var__main_moavertbis <= var__main_valtacca2 * var__main_kingr)) {
												var__main_tacca = 1.0;
												var__main_spaziot1t2 = (var__main_valtacca2 * var__main_kingr - var__main_valtacca1 * var__main_kingr);
												var__main_fraztacca = (double.Parse((var__main_moavertbis - var__main_valtacca1 * var__main_kingr).ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (1.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca2 * var__main_kingr && var__main_moavertbis <= var__main_valtacca3 * var__main_kingr)) {
												var__main_tacca = 2.0;
												var__main_spaziot1t2 = (var__main_valtacca3 * var__main_kingr - var__main_valtacca2 * var__main_kingr);
												var__main_fraztacca = (double.Parse((var__main_moavertbis - var__main_valtacca2 * var__main_kingr).ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (2.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca3 * var__main_kingr)) {
												__main_tacche.Text = "oltre 3a tacca";
											}
											break;}
										case "2": {
											if ((var__main_moavertbis <= var__main_valtacca1 * var__main_kingr)) {
												var__main_tacca = 0.0;
												var__main_spaziot1t2 = (var__main_valtacca1 * var__main_kingr);
												var__main_fraztacca = (double.Parse(var__main_moavertbis.ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (0.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca1 * var__main_kingr && var__main_moavertbis <= var__main_valtacca2 * var__main_kingr)) {
												var__main_tacca = 1.0;
												var__main_spaziot1t2 = (var__main_valtacca2 * var__main_kingr - var__main_valtacca1 * var__main_kingr);
												var__main_fraztacca = (double.Parse((var__main_moavertbis - var__main_valtacca1 * var__main_kingr).ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (1.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca2 * var__main_kingr)) {
												__main_tacche.Text = "oltre 2a tacca";
											}
											break;}
										// With one notch, only the range from zero to the first
										// scaled notch is interpolated.
										case "1": {
											if ((var__main_moavertbis <= var__main_valtacca1 * var__main_kingr)) {
												var__main_tacca = 0.0;
												var__main_spaziot1t2 = (var__main_valtacca1 * var__main_kingr);
												var__main_fraztacca = (double.Parse(var__main_moavertbis.ToString(cul), cul) / var__main_spaziot1t2 * 100.0);
												__main_tacche.Text = " " + (0.0 + (var__main_fraztacca / 100.0)).ToString(("0.00").ToLower(cul), cul) + " Tacche";
											}
											if ((var__main_moavertbis >= var__main_valtacca1 * var__main_kingr)) {
												__main_tacche.Text = "oltre 1a tacca";
											}
											break;}
									}
									
								}
								 else {
									// `kmoa` is recomputed here because this branch does not rely
									// on the value set in the earlier MOA display.
									var__main_kmoa = (((2.9089 * (double)__main_distanza.Value) / 100.0));
									var__main_kingr = (double.Parse((__main_ingrmax.Text), cul) / double.Parse((__main_ingrreale.Text), cul));
									var__main_moavertbis = (0.0 - var__main_impatto / var__main_kmoa);
									// The linear reticle: the MOA correction is divided by the MOA
									// per notch, the offset is added, and the sum is divided by
									// `kingr`. For example, (6 / 2 + 0) / 2 displays "1.50
									// Tacche".
									__main_tacche.Text = " " + ((var__main_moavertbis / double.Parse((__main_moatacca.Text), cul) + double.Parse((__main_offset.Text), cul)) / var__main_kingr).ToString(("0.00").ToLower(cul), cul) + " Tacche";
								}
								break;}
						}
						
						// The step counter advances after the outputs are written, so the exit
						// test sees the next distance and not the one just shown.
						var__main_n++;
						var__main_x = (var__main_n * var__main_ix);
					} while (!(var__main_x > var__main_lx + 1.0));
					// Stores the final step count as text in a shared field.
					var__main_nf = (var__main_n).ToString(cul);
				}
				return "";
			} catch (Exception _e) {
				// Reports the exception with the routine's label and falls through to the empty
				// return, so a caller cannot tell failure from success by the result.
				ShowError(_e, "_main_calcolo");
			}
			return "";
		}
	}
}
