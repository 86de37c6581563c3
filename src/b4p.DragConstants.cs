/*
 * Picks one of 22 fixed coefficient sets and copies it into seven shared fields: var__main_vba,
 * var__main_aas, var__main_bs, var__main_cs, var__main_at, var__main_bt and var__main_ct. The set
 * is chosen either from var__main_va, which is matched against ascending bands, or from
 * var__main_sua, which is matched against descending bands. Both methods hold the same 22 sets,
 * each keyed by its vba value. Callers must assign the input field before calling, because each
 * method only reads it. Afterwards they read the seven outputs from the class fields, since both
 * methods return an empty string.
 */
using System;
using System.Windows.Forms;

namespace Dbasic {
    public partial class b4p
	{
		/// <summary>
		/// Selects coefficients by var__main_va. The va bands are half-open and contiguous from 300
		/// up to 4500, and vba is set to the band's midpoint. For example, va = 420 fails the first
		/// test and matches 400 to 500, so vba becomes 450 along with that band's six coefficients.
		/// Any value outside 300 to 4500, and NaN (which makes every comparison false), reaches the
		/// final else and gets the 350 set.
		/// </summary>
		private string __main_calcolo_va()
		{
			// Any exception is passed to ShowError, tagged with this method's name, and not
			// rethrown. After an exception, some of the seven fields may already hold new values
			// while the rest keep their old ones.
			try {
				// Each band includes its lower bound and excludes its upper one, so a value on a
				// boundary such as 400 belongs to the higher band. Tests run in order, and the
				// first match wins.
				if ((var__main_va >= 300d) && (var__main_va < 400d)) {
					// All seven assignments in a branch belong to one set. Editing one value
					// without the others, or without the matching branch in __main_calcolo_sua,
					// gives mixed coefficients depending on which input was used.
					var__main_vba = 350d;
					var__main_aas = 39663d;
					var__main_bs = -63.768;
					var__main_cs = 0.0758391;
					var__main_at = 49.669;
					var__main_bt = -0.1845;
					var__main_ct = 0.000482396;
				}
				else if ((var__main_va >= 400d) && (var__main_va < 500d)) {
					var__main_vba = 450d;
					var__main_aas = 33958.1;
					var__main_bs = -51.756;
					var__main_cs = 0.0473157;
					var__main_at = 35.269;
					var__main_bt = -0.115879;
					var__main_ct = 0.000234824;
				}
				else if ((var__main_va >= 500d) && (var__main_va < 600d)) {
					var__main_vba = 550d;
					var__main_aas = 29218.7;
					var__main_bs = -43.64;
					var__main_cs = 0.035161;
					var__main_at = 25.7322;
					var__main_bt = -0.079629;
					var__main_ct = 0.000136695;
				}
				else if ((var__main_va >= 600d) && (var__main_va < 700d)) {
					var__main_vba = 650d;
					var__main_aas = 25192d;
					var__main_bs = -37.095;
					var__main_cs = 0.0311391;
					var__main_at = 18.9904;
					var__main_bt = -0.057305;
					var__main_ct = 9.20586E-05;
				}
				else if ((var__main_va >= 700d) && (var__main_va < 800d)) {
					var__main_vba = 750d;
					var__main_aas = 21792d;
					var__main_bs = -30.896;
					var__main_cs = 0.0313196;
					var__main_at = 14.1144;
					var__main_bt = -0.041349;
					var__main_ct = 6.9381E-05;
				}
				else if ((var__main_va >= 800d) && (var__main_va < 900d)) {
					var__main_vba = 850d;
					var__main_aas = 19020.1;
					var__main_bs = -24.4588;
					var__main_cs = 0.0330303;
					var__main_at = 10.6366;
					var__main_bt = -0.0288527;
					var__main_ct = 5.58719E-05;
				}
				else if ((var__main_va >= 900d) && (var__main_va < 1000d)) {
					var__main_vba = 950d;
					var__main_aas = 16906.5;
					var__main_bs = -17.8388;
					var__main_cs = 0.0325134;
					var__main_at = 8.27886;
					var__main_bt = -0.01884;
					var__main_ct = 4.41677E-05;
				}
				else if ((var__main_va >= 1000d) && (var__main_va < 1050d)) {
					// From 1000 upward the bands narrow to widths of 50, 25, 10, 10, 10 and 20
					// before widening again. vba stays at each band's midpoint, for example 1062.5
					// for 1050 to 1075.
					var__main_vba = 1025d;
					var__main_aas = 15747.2;
					var__main_bs = -13.2423;
					var__main_cs = 0.0276581;
					var__main_at = 7.10211;
					var__main_bt = -0.0129298;
					var__main_ct = 3.32035E-05;
				}
				else if ((var__main_va >= 1050d) && (var__main_va < 1075d)) {
					var__main_vba = 1062.5;
					var__main_aas = 15288.1;
					var__main_bs = -11.3183;
					var__main_cs = 0.023346;
					var__main_at = 6.66207;
					var__main_bt = -0.0106524;
					var__main_ct = 2.68757E-05;
				}
				else if ((var__main_va >= 1075d) && (var__main_va < 1100d)) {
					var__main_vba = 1087.5;
					var__main_aas = 15019.2;
					var__main_bs = -10.2383;
					var__main_cs = 0.0199585;
					var__main_at = 6.41183;
					var__main_bt = -0.00941688;
					var__main_ct = 2.2611E-05;
				}
				else if ((var__main_va >= 1100d) && (var__main_va < 1110d)) {
					var__main_vba = 1105d;
					var__main_aas = 14846d;
					var__main_bs = -9.58136;
					var__main_cs = 0.0164795;
					var__main_at = 6.25378;
					var__main_bt = -0.00866849;
					var__main_ct = 2.0396E-05;
				}
				else if ((var__main_va >= 1110d) && (var__main_va < 1120d)) {
					var__main_vba = 1115d;
					var__main_aas = 14751.9;
					var__main_bs = -9.231361;
					var__main_cs = 0.0165939;
					var__main_at = 6.16907;
					var__main_bt = -0.00828396;
					var__main_ct = 1.83284E-05;
				}
				else if ((var__main_va >= 1120d) && (var__main_va < 1130d)) {
					var__main_vba = 1125d;
					var__main_aas = 14661.2;
					var__main_bs = -8.930021;
					var__main_cs = 0.0147629;
					var__main_at = 6.08802;
					var__main_bt = -0.00793184;
					var__main_ct = 1.70991E-05;
				}
				else if ((var__main_va >= 1130d) && (var__main_va < 1150d)) {
					var__main_vba = 1140d;
					var__main_aas = 14530.6;
					var__main_bs = -8.482001;
					var__main_cs = 0.0116909;
					var__main_at = 5.97274;
					var__main_bt = -0.00745342;
					var__main_ct = 1.50953E-05;
				}
				else if ((var__main_va >= 1150d) && (var__main_va < 1250d)) {
					var__main_vba = 1200d;
					var__main_aas = 14062.5;
					var__main_bs = -7.2568;
					var__main_cs = 0.00850001;
					var__main_at = 5.57228;
					var__main_bt = -0.006058;
					var__main_ct = 9.6174E-06;
				}
				else if ((var__main_va >= 1250d) && (var__main_va < 1500d)) {
					var__main_vba = 1375d;
					var__main_aas = 12977.5;
					var__main_bs = -5.5464;
					var__main_cs = 0.00306207;
					var__main_at = 4.72557;
					var__main_bt = -0.00405656;
					var__main_ct = 3.72586E-06;
				}
				else if ((var__main_va >= 1500d) && (var__main_va < 2000d)) {
					var__main_vba = 1750d;
					var__main_aas = 11189.1;
					var__main_bs = -4.31589;
					var__main_cs = 0.000960342;
					var__main_at = 3.56969;
					var__main_bt = -0.00249074;
					var__main_ct = 1.27366E-06;
				}
				else if ((var__main_va >= 2000d) && (var__main_va < 2500d)) {
					var__main_vba = 2250d;
					var__main_aas = 9222.059;
					var__main_bs = -3.66916;
					var__main_cs = 0.00045401;
					var__main_at = 2.57801;
					var__main_bt = -0.00163915;
					var__main_ct = 5.68494E-07;
				}
				else if ((var__main_va >= 2500d) && (var__main_va < 3000d)) {
					var__main_vba = 2750d;
					var__main_aas = 7492.73;
					var__main_bs = -3.26733;
					var__main_cs = 0.000371407;
					var__main_at = 1.88267;
					var__main_bt = -0.0011924;
					var__main_ct = 3.52828E-07;
				}
				else if ((var__main_va >= 3000d) && (var__main_va < 3500d)) {
					var__main_vba = 3250d;
					var__main_aas = 5950.45;
					var__main_bs = -2.90704;
					var__main_cs = 0.000348885;
					var__main_at = 1.36656;
					var__main_bt = -0.000897071;
					var__main_ct = 2.45908E-07;
				}
				else if ((var__main_va >= 3500d) && (var__main_va < 4000d)) {
					var__main_vba = 3750d;
					var__main_aas = 4582.38;
					var__main_bs = -2.57414;
					var__main_cs = 0.000310524;
					var__main_at = 0.974457;
					var__main_bt = -0.0006880031;
					var__main_ct = 1.74925E-07;
				}
				else if ((var__main_va >= 4000d) && (var__main_va <= 4500d)) {
					var__main_vba = 4250d;
					var__main_aas = 3369.09;
					var__main_bs = -2.29123;
					var__main_cs = 0.000257709;
					var__main_at = 0.670381;
					var__main_bt = -0.000540083;
					var__main_ct = 1.24357E-07;
				}
				else {
					// This fallback repeats the 300 to 400 set exactly. Out-of-range input
					// therefore gives the same results as a low va, and there is no separate
					// signal that the value was out of range.
					var__main_vba = 350d;
					var__main_aas = 39663d;
					var__main_bs = -63.768;
					var__main_cs = 0.0758391;
					var__main_at = 49.669;
					var__main_bt = -0.1845;
					var__main_ct = 0.000482396;
				}
				// The return value is always an empty string. All results travel through the class
				// fields instead.
				return "";
			} catch (Exception ex) {
				// ShowError receives the method name without its leading underscore, which
				// identifies where the error came from.
				ShowError(ex, "_main_calcolo_va");
			}
			return "";
		}
		/// <summary>
		/// Selects the same coefficient sets by var__main_sua, not by va. The bands run downward,
		/// so a larger sua gives a smaller vba. Each band excludes its lower bound and includes its
		/// upper one. For example, sua = 30000 fails the first two tests, then satisfies the test
		/// 31488.6 ≥ 30000 &gt; 27124.6, giving vba = 550.
		/// </summary>
		private string __main_calcolo_sua()
		{
			try {
				// The top band ends at 43041 inclusive. Any sua above it falls to the else branch,
				// and so do values of 2812.29 or less, and NaN.
				if ((var__main_sua <= 43041d) && (var__main_sua > 36664.2)) {
					var__main_vba = 350d;
					var__main_aas = 39663d;
					var__main_bs = -63.768;
					var__main_cs = 0.0758391;
					var__main_at = 49.669;
					var__main_bt = -0.1845;
					var__main_ct = 0.000482396;
				}
				else if ((var__main_sua <= 36664.2) && (var__main_sua > 31488.6)) {
					var__main_vba = 450d;
					var__main_aas = 33958.1;
					var__main_bs = -51.756;
					var__main_cs = 0.0473157;
					var__main_at = 35.269;
					var__main_bt = -0.115879;
					var__main_ct = 0.000234824;
				}
				else if ((var__main_sua <= 31488.6) && (var__main_sua > 27124.6)) {
					var__main_vba = 550d;
					var__main_aas = 29218.7;
					var__main_bs = -43.64;
					var__main_cs = 0.035161;
					var__main_at = 25.7322;
					var__main_bt = -0.079629;
					var__main_ct = 0.000136695;
				}
				else if ((var__main_sua <= 27124.6) && (var__main_sua > 23415.1)) {
					var__main_vba = 650d;
					var__main_aas = 25192d;
					var__main_bs = -37.095;
					var__main_cs = 0.0311391;
					var__main_at = 18.9904;
					var__main_bt = -0.057305;
					var__main_ct = 9.20586E-05;
				}
				else if ((var__main_sua <= 23415.1) && (var__main_sua > 20325.5)) {
					var__main_vba = 750d;
					var__main_aas = 21792d;
					var__main_bs = -30.896;
					var__main_cs = 0.0313196;
					var__main_at = 14.1144;
					var__main_bt = -0.041349;
					var__main_ct = 6.9381E-05;
				}
				else if ((var__main_sua <= 20325.5) && (var__main_sua > 17879.9)) {
					var__main_vba = 850d;
					var__main_aas = 19020.1;
					var__main_bs = -24.4588;
					var__main_cs = 0.0330303;
					var__main_at = 10.6366;
					var__main_bt = -0.0288527;
					var__main_ct = 5.58719E-05;
				}
				else if ((var__main_sua <= 17879.9) && (var__main_sua > 16095.6)) {
					var__main_vba = 950d;
					var__main_aas = 16906.5;
					var__main_bs = -17.8388;
					var__main_cs = 0.0325134;
					var__main_at = 8.27886;
					var__main_bt = -0.01884;
					var__main_ct = 4.41677E-05;
				}
				else if ((var__main_sua <= 16095.6) && (var__main_sua > 15433.3)) {
					var__main_vba = 1025d;
					var__main_aas = 15747.2;
					var__main_bs = -13.2423;
					var__main_cs = 0.0276581;
					var__main_at = 7.10211;
					var__main_bt = -0.0129298;
					var__main_ct = 3.32035E-05;
				}
				else if ((var__main_sua <= 15433.3) && (var__main_sua > 15150.3)) {
					var__main_vba = 1062.5;
					var__main_aas = 15288.1;
					var__main_bs = -11.3183;
					var__main_cs = 0.023346;
					var__main_at = 6.66207;
					var__main_bt = -0.0106524;
					var__main_ct = 2.68757E-05;
				}
				else if ((var__main_sua <= 15150.3) && (var__main_sua > 14894.3)) {
					var__main_vba = 1087.5;
					var__main_aas = 15019.2;
					var__main_bs = -10.2383;
					var__main_cs = 0.0199585;
					var__main_at = 6.41183;
					var__main_bt = -0.00941688;
					var__main_ct = 2.2611E-05;
				}
				else if ((var__main_sua <= 14894.3) && (var__main_sua > 14798.5)) {
					var__main_vba = 1105d;
					var__main_aas = 14846d;
					var__main_bs = -9.58136;
					var__main_cs = 0.0164795;
					var__main_at = 6.25378;
					var__main_bt = -0.00866849;
					var__main_ct = 2.0396E-05;
				}
				else if ((var__main_sua <= 14798.5) && (var__main_sua > 14706.2)) {
					var__main_vba = 1115d;
					var__main_aas = 14751.9;
					var__main_bs = -9.231361;
					var__main_cs = 0.0165939;
					var__main_at = 6.16907;
					var__main_bt = -0.00828396;
					var__main_ct = 1.83284E-05;
				}
				else if ((var__main_sua <= 14706.2) && (var__main_sua > 14616.9)) {
					var__main_vba = 1125d;
					var__main_aas = 14661.2;
					var__main_bs = -8.930021;
					var__main_cs = 0.0147629;
					var__main_at = 6.08802;
					var__main_bt = -0.00793184;
					var__main_ct = 1.70991E-05;
				}
				else if ((var__main_sua <= 14616.9) && (var__main_sua > 14447d)) {
					var__main_vba = 1140d;
					var__main_aas = 14530.6;
					var__main_bs = -8.482001;
					var__main_cs = 0.0116909;
					var__main_at = 5.97274;
					var__main_bt = -0.00745342;
					var__main_ct = 1.50953E-05;
				}
				else if ((var__main_sua <= 14447d) && (var__main_sua > 13720.5)) {
					var__main_vba = 1200d;
					var__main_aas = 14062.5;
					var__main_bs = -7.2568;
					var__main_cs = 0.00850001;
					var__main_at = 5.57228;
					var__main_bt = -0.006058;
					var__main_ct = 9.6174E-06;
				}
				else if ((var__main_sua <= 13720.5) && (var__main_sua > 12330.3)) {
					var__main_vba = 1375d;
					var__main_aas = 12977.5;
					var__main_bs = -5.5464;
					var__main_cs = 0.00306207;
					var__main_at = 4.72557;
					var__main_bt = -0.00405656;
					var__main_ct = 3.72586E-06;
				}
				else if ((var__main_sua <= 12330.3) && (var__main_sua > 10168.1)) {
					var__main_vba = 1750d;
					var__main_aas = 11189.1;
					var__main_bs = -4.31589;
					var__main_cs = 0.000960342;
					var__main_at = 3.56969;
					var__main_bt = -0.00249074;
					var__main_ct = 1.27366E-06;
				}
				else if ((var__main_sua <= 10168.1) && (var__main_sua > 8332.83)) {
					var__main_vba = 2250d;
					var__main_aas = 9222.059;
					var__main_bs = -3.66916;
					var__main_cs = 0.00045401;
					var__main_at = 2.57801;
					var__main_bt = -0.00163915;
					var__main_ct = 5.68494E-07;
				}
				else if ((var__main_sua <= 8332.83) && (var__main_sua > 6699.05)) {
					var__main_vba = 2750d;
					var__main_aas = 7492.73;
					var__main_bs = -3.26733;
					var__main_cs = 0.000371407;
					var__main_at = 1.88267;
					var__main_bt = -0.0011924;
					var__main_ct = 3.52828E-07;
				}
				else if ((var__main_sua <= 6699.05) && (var__main_sua > 5245.45)) {
					var__main_vba = 3250d;
					var__main_aas = 5950.45;
					var__main_bs = -2.90704;
					var__main_cs = 0.000348885;
					var__main_at = 1.36656;
					var__main_bt = -0.000897071;
					var__main_ct = 2.45908E-07;
				}
				else if ((var__main_sua <= 5245.45) && (var__main_sua > 3958.11)) {
					var__main_vba = 3750d;
					var__main_aas = 4582.38;
					var__main_bs = -2.57414;
					var__main_cs = 0.000310524;
					var__main_at = 0.974457;
					var__main_bt = -0.0006880031;
					var__main_ct = 1.74925E-07;
				}
				else if ((var__main_sua <= 3958.11) && (var__main_sua > 2812.29)) {
					var__main_vba = 4250d;
					var__main_aas = 3369.09;
					var__main_bs = -2.29123;
					var__main_cs = 0.000257709;
					var__main_at = 0.670381;
					var__main_bt = -0.000540083;
					var__main_ct = 1.24357E-07;
				}
				else {
					// As in __main_calcolo_va, out-of-range input receives the 350 set. This is
					// also the set for the highest valid sua band, so a very large sua and one
					// just under 43041 give identical coefficients.
					var__main_vba = 350d;
					var__main_aas = 39663d;
					var__main_bs = -63.768;
					var__main_cs = 0.0758391;
					var__main_at = 49.669;
					var__main_bt = -0.1845;
					var__main_ct = 0.000482396;
				}
				// The empty string is the same result as after an exception, so callers cannot
				// tell from the return value whether the fields were updated.
				return "";
			} catch (Exception ex) {
				// Errors are reported under this method's own name, so a report can be traced back
				// to the sua selection and not the va one.
				ShowError(ex, "_main_calcolo_sua");
			}
			return "";
		}
	}
}
