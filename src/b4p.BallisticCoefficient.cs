/*
 * Computes a ballistic coefficient from two measured velocities and the distance between them, and
 * holds small UI handlers for the same form. The click handler first checks that altitude and
 * temperature are at standard air and that the second velocity is below the first. It then stores
 * derived air values in class fields and searches upward through candidate coefficients. Each
 * candidate becomes a predicted second velocity through two banded coefficient tables and a root
 * formula, and the search stops at the first candidate whose rounded prediction reaches the
 * measured value. The value-changed handlers clear the red mark that validation leaves on a
 * rejected input, and every handler reports exceptions through ShowError.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Dbasic;
using Dbasic.EnhancedControls;

namespace Dbasic
{
    public partial class b4p
    {
        /// <summary>
        /// Runs the coefficient search and writes the result into the kbal label. Every path
        /// returns an empty string, including after an exception. Intermediate values live in
        /// var__main_* fields of the partial class, so each call overwrites them and they keep the
        /// last iteration's values afterwards.
        /// </summary>
        private string __main_calccb_click() {
            
            // Return value; stays empty on success and on failure.
            string num = "";
            
            // Receives the numeric format string used to display the final coefficient.
            string num2 = "";
            

            try  {
                
// Blanks the label first, so an " Errore" marker left by an earlier run cannot steer the final
// branch after the loop.
this.__main_kbal.Text = " ";
// Compares the culture-formatted text of the altitude control with "0", so the test is on the
// displayed form rather than on a numeric tolerance.
if (this.__main_quota.Value.ToString(cul) != "0")
{
    System.Windows.Forms.MessageBox.Show("Errore:\r\n\r\nIl C.B. deve essere calcolato con Aria Standard: Quota 0 metri e Temp. 15 °C", "Wolf_Pocket", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString(cul);
    // On rejection the balistica view is shown and the offending control turns red and takes
    // focus. __main_quota_valuechanged and __main_temp_valuechanged turn it white again once the
    // user edits the value.
    this.__main_balistica.show();
    this.__main_quota.BackColor = System.Drawing.Color.FromArgb(255,0,0);
    this.__main_quota.Focus();
    return "";
}
else if (this.__main_temp.Value.ToString(cul) != "15")
{
    System.Windows.Forms.MessageBox.Show("Errore:\r\n\r\nIl C.B. deve essere calcolato con Aria Standard: Quota 0 metri e Temp. 15 °C", "Wolf_Pocket", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString(cul);
    this.__main_balistica.show();
    this.__main_temp.BackColor = System.Drawing.Color.FromArgb(255,0,0);
    this.__main_temp.Focus();
    return "";
}
else if (this.__main_vel2.Value >= this.__main_vel1.Value)
{
    // Writes the error marker into the label and returns without a coefficient. Equal values such
    // as 700 and 700 are refused as well.
    this.__main_kbal.Text = " Errore";
    System.Windows.Forms.MessageBox.Show("Errore:\r\n\r\nLa Velocità 2 deve essere < della Velocità 1", "Wolf_Pocket", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString(cul);
    return "";
}
else
{
    // The dialog is modal, so the search only starts after the user dismisses it; the wait cursor
    // is set afterwards.
    System.Windows.Forms.MessageBox.Show("Il calcolo del C.B. può richiedere alcuni secondi\r\n\r\nPremere OK e attendere....", "Wolf_Pocket", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString(cul);
    // The wait cursor stays until the result is written or the muzzle-velocity range check fails.
    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
    // Converts altitude from metres to feet; the earlier check has forced it to 0.
    this.var__main_al = (double)this.__main_quota.Value * 3.28084;
    // Converts Celsius to Fahrenheit; the enforced 15 °C gives 59.
    this.var__main_tf = (double)this.__main_temp.Value * 1.8 + (double)(32);
    // Fixed value fed into the density expression below; no control supplies it.
    this.var__main_rh = 78d;
    // Square root of the absolute temperature over 518.67, which is 59 °F on the Rankine scale. At
    // the enforced 59 °F it is exactly 1, so va below equals vel_1.
    this.var__main_a = System.Math.Sqrt(((double)(459.67) + this.var__main_tf) / (double)(518.67));
    // Temperature-based altitude correction. With al at 0 and tf − 59 at 0, it is zero.
    this.var__main_tac = (double)(0.002039) * this.var__main_al * ((double)(this.var__main_tf) - 59d);
    // Corrected altitude, which stays zero under the enforced standard air.
    this.var__main_altc = this.var__main_al + this.var__main_tac;
    // Pressure-like value derived from the corrected altitude and fed into the density below.
    this.var__main_bp = (29.53) / (((double)(2.718282)) * new DDouble(this.var__main_altc / (double)(27180d)));
    // Air density factor built from bp, tf and rh. Inside the loop it scales the distance term
    // added to sva.
    this.var__main_ro = (double)(1.1357) * this.var__main_bp / ((29.53) + (double)(0.065092) * this.var__main_tf) - (double)(0.065077) * this.var__main_rh * (((double)(2.718282)) * new DDouble((0.03288) * this.var__main_tf - (double)(2.6538))) / ((459.67) + this.var__main_tf);
    // Starting point of the search. The increment runs before any evaluation, so the first
    // candidate tested is 0.10075.
    this.var__main_k_bal = 0.1d;
    // The loop ends only through the breaks at its end or through the return inside the range
    // check.
    while (true) {
        // Step between candidates; reaching 0.25 takes 200 passes (0.1 + 200 × 0.00075).
        this.var__main_k_bal += 0.00075d;
        // Muzzle velocity in feet per second, recomputed on every pass from the control, which
        // does not change inside the loop unless the range check resets it.
        this.var__main_vel_1 = (double)(this.__main_vel1.Value) * 3.28084;
        // Velocity divided by a; under standard air it equals vel_1, about 2641 for 805 m/s.
        this.var__main_va = this.var__main_vel_1 / this.var__main_a;
        // Distance between the two readings, also converted from metres to feet.
        this.var__main_dist_v2 = (double)(this.__main_dist12.Value) * 3.28084;
        // Checks the range in feet per second: 805 m/s gives about 2641 and passes, while 1400 m/s
        // gives about 4593 and fails. On failure the label gets the error marker, the cursor is
        // restored and the method returns.
        if ((this.var__main_vel_1 < 300 || this.var__main_vel_1 > 4500)) {
            // These defaults overwrite the user's entries, so the next click starts from 805, 562
            // and 300.
            this.__main_vel1.Value = (decimal)805d;
            this.__main_vel2.Value = (decimal)562d;
            this.__main_dist12.Value = (decimal)300d;
            this.__main_kbal.Text = " Errore";
            System.Windows.Forms.MessageBox.Show("La velocità alla bocca deve essere > di 100 m/s e < di 1350 m/s", "Wolf_Pocket", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1).ToString(cul);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return "";
        } else if ((this.var__main_va >= 300 && this.var__main_va < 400)) {
            this.var__main_vba = 350d;
            this.var__main_aas = 39663d;
            this.var__main_bs = (double)(-63.768);
            this.var__main_cs = 0.0758391d;
            this.var__main_at = 49.669d;
            this.var__main_bt = (double)(-0.1845);
            this.var__main_ct = 0.000482396d;
        } else if ((this.var__main_va >= 400 && this.var__main_va < 500)) {
            this.var__main_vba = 450d;
            this.var__main_aas = 33958.1d;
            this.var__main_bs = (double)(-51.756);
            this.var__main_cs = 0.0473157d;
            this.var__main_at = 35.269d;
            this.var__main_bt = (double)(-0.115879);
            this.var__main_ct = 0.000234824d;
        } else if ((this.var__main_va >= 500 && this.var__main_va < 600)) {
            this.var__main_vba = 550d;
            this.var__main_aas = 29218.7d;
            this.var__main_bs = (double)(-43.64);
            this.var__main_cs = 0.035161d;
            this.var__main_at = 25.7322d;
            this.var__main_bt = (double)(-0.079629);
            this.var__main_ct = 0.000136695d;
        } else if ((this.var__main_va >= 600 && this.var__main_va < 700)) {
            this.var__main_vba = 650d;
            this.var__main_aas = 25192d;
            this.var__main_bs = (double)(-37.095);
            this.var__main_cs = 0.0311391d;
            this.var__main_at = 18.9904d;
            this.var__main_bt = (double)(-0.057305);
            this.var__main_ct = 9.20586e-05d;
        } else if ((this.var__main_va >= 700 && this.var__main_va < 800)) {
            this.var__main_vba = 750d;
            this.var__main_aas = 21792d;
            this.var__main_bs = (double)(-30.896);
            this.var__main_cs = 0.0313196d;
            this.var__main_at = 14.1144d;
            this.var__main_bt = (double)(-0.041349);
            this.var__main_ct = 6.9381e-05d;
        } else if ((this.var__main_va >= 800 && this.var__main_va < 900)) {
            this.var__main_vba = 850d;
            this.var__main_aas = 19020.1d;
            this.var__main_bs = (double)(-24.4588);
            this.var__main_cs = 0.0330303d;
            this.var__main_at = 10.6366d;
            this.var__main_bt = (double)(-0.0288527);
            this.var__main_ct = 5.58719e-05d;
        } else if ((this.var__main_va >= 900 && this.var__main_va < 1000)) {
            this.var__main_vba = 950d;
            this.var__main_aas = 16906.5d;
            this.var__main_bs = (double)(-17.8388);
            this.var__main_cs = 0.0325134d;
            this.var__main_at = 8.27886d;
            this.var__main_bt = (double)(-0.01884);
            this.var__main_ct = 4.41677e-05d;
        } else if ((this.var__main_va >= 1000 && this.var__main_va < 1050)) {
            this.var__main_vba = 1025d;
            this.var__main_aas = 15747.2d;
            this.var__main_bs = (double)(-13.2423);
            this.var__main_cs = 0.0276581d;
            this.var__main_at = 7.10211d;
            this.var__main_bt = (double)(-0.0129298);
            this.var__main_ct = 3.32035e-05d;
        } else if ((this.var__main_va >= 1050 && this.var__main_va < 1075)) {
            this.var__main_vba = 1062.5d;
            this.var__main_aas = 15288.1d;
            this.var__main_bs = (double)(-11.3183);
            this.var__main_cs = 0.023346d;
            this.var__main_at = 6.66207d;
            this.var__main_bt = (double)(-0.0106524);
            this.var__main_ct = 2.68757e-05d;
        } else if ((this.var__main_va >= 1075 && this.var__main_va < 1100)) {
            this.var__main_vba = 1087.5d;
            this.var__main_aas = 15019.2d;
            this.var__main_bs = (double)(-10.2383);
            this.var__main_cs = 0.0199585d;
            this.var__main_at = 6.41183d;
            this.var__main_bt = (double)(-0.00941688);
            this.var__main_ct = 2.2611e-05d;
        } else if ((this.var__main_va >= 1100 && this.var__main_va < 1110)) {
            this.var__main_vba = 1105d;
            this.var__main_aas = 14846d;
            this.var__main_bs = (double)(-9.58136);
            this.var__main_cs = 0.0164795d;
            this.var__main_at = 6.25378d;
            this.var__main_bt = (double)(-0.00866849);
            this.var__main_ct = 2.0396e-05d;
        } else if ((this.var__main_va >= 1110 && this.var__main_va < 1120)) {
            this.var__main_vba = 1115d;
            this.var__main_aas = 14751.9d;
            this.var__main_bs = (double)(-9.231361);
            this.var__main_cs = 0.0165939d;
            this.var__main_at = 6.16907d;
            this.var__main_bt = (double)(-0.00828396);
            this.var__main_ct = 1.83284e-05d;
        } else if ((this.var__main_va >= 1120 && this.var__main_va < 1130)) {
            this.var__main_vba = 1125d;
            this.var__main_aas = 14661.2d;
            this.var__main_bs = (double)(-8.930021);
            this.var__main_cs = 0.0147629d;
            this.var__main_at = 6.08802d;
            this.var__main_bt = (double)(-0.00793184);
            this.var__main_ct = 1.70991e-05d;
        } else if ((this.var__main_va >= 1130 && this.var__main_va < 1150)) {
            this.var__main_vba = 1140d;
            this.var__main_aas = 14530.6d;
            this.var__main_bs = (double)(-8.482001);
            this.var__main_cs = 0.0116909d;
            this.var__main_at = 5.97274d;
            this.var__main_bt = (double)(-0.00745342);
            this.var__main_ct = 1.50953e-05d;
        } else if ((this.var__main_va >= 1150 && this.var__main_va < 1250)) {
            this.var__main_vba = 1200d;
            this.var__main_aas = 14062.5d;
            this.var__main_bs = (double)(-7.2568);
            this.var__main_cs = 0.00850001d;
            this.var__main_at = 5.57228d;
            this.var__main_bt = (double)(-0.006058);
            this.var__main_ct = 9.6174e-06d;
        } else if ((this.var__main_va >= 1250 && this.var__main_va < 1500)) {
            this.var__main_vba = 1375d;
            this.var__main_aas = 12977.5d;
            this.var__main_bs = (double)(-5.5464);
            this.var__main_cs = 0.00306207d;
            this.var__main_at = 4.72557d;
            this.var__main_bt = (double)(-0.00405656);
            this.var__main_ct = 3.72586e-06d;
        } else if ((this.var__main_va >= 1500 && this.var__main_va < 2000)) {
            this.var__main_vba = 1750d;
            this.var__main_aas = 11189.1d;
            this.var__main_bs = (double)(-4.31589);
            this.var__main_cs = 0.000960342d;
            this.var__main_at = 3.56969d;
            this.var__main_bt = (double)(-0.00249074);
            this.var__main_ct = 1.27366e-06d;
        } else if ((this.var__main_va >= 2000 && this.var__main_va < 2500)) {
            this.var__main_vba = 2250d;
            this.var__main_aas = 9222.059d;
            this.var__main_bs = (double)(-3.66916);
            this.var__main_cs = 0.00045401d;
            this.var__main_at = 2.57801d;
            this.var__main_bt = (double)(-0.00163915);
            this.var__main_ct = 5.68494e-07d;
        } else if ((this.var__main_va >= 2500 && this.var__main_va < 3000)) {
            this.var__main_vba = 2750d;
            this.var__main_aas = 7492.73d;
            this.var__main_bs = (double)(-3.26733);
            this.var__main_cs = 0.000371407d;
            this.var__main_at = 1.88267d;
            this.var__main_bt = (double)(-0.0011924);
            this.var__main_ct = 3.52828e-07d;
        } else if ((this.var__main_va >= 3000 && this.var__main_va < 3500)) {
            this.var__main_vba = 3250d;
            this.var__main_aas = 5950.45d;
            this.var__main_bs = (double)(-2.90704);
            this.var__main_cs = 0.000348885d;
            this.var__main_at = 1.36656d;
            this.var__main_bt = (double)(-0.000897071);
            this.var__main_ct = 2.45908e-07d;
        } else if ((this.var__main_va >= 3500 && this.var__main_va < 4000)) {
            this.var__main_vba = 3750d;
            this.var__main_aas = 4582.38d;
            this.var__main_bs = (double)(-2.57414);
            this.var__main_cs = 0.000310524d;
            this.var__main_at = 0.974457d;
            this.var__main_bt = (double)(-0.0006880031);
            this.var__main_ct = 1.74925e-07d;
        } else if ((this.var__main_va >= 4000 && this.var__main_va < 4500)) {
            this.var__main_vba = 4250d;
            this.var__main_aas = 3369.09d;
            this.var__main_bs = (double)(-2.29123);
            this.var__main_cs = 0.000257709d;
            this.var__main_at = 0.670381d;
            this.var__main_bt = (double)(-0.000540083);
            this.var__main_ct = 1.24357e-07d;
        } else {
            // A va below 300, or at 4500 and above, gets the first band's coefficients.
            this.var__main_vba = 350d;
            this.var__main_aas = 39663d;
            this.var__main_bs = (double)(-63.768);
            this.var__main_cs = 0.0758391d;
            this.var__main_at = 49.669d;
            this.var__main_bt = (double)(-0.1845);
            this.var__main_ct = 0.000482396d;
        }
        // Evaluates the band coefficients at the offset va − vba; for a va of 2641 in the 2750
        // band the offset is −109.
        this.var__main_sva = this.var__main_aas + this.var__main_bs * (this.var__main_va - this.var__main_vba) + this.var__main_cs * ((this.var__main_va - this.var__main_vba) * new DDouble(2.0d));
        // Adds the density-weighted distance divided by the current candidate, so each larger
        // k_bal adds a smaller term on top of sva.
        this.var__main_sua = this.var__main_sva + this.var__main_ro * this.var__main_dist_v2 / this.var__main_k_bal;
        // Second lookup, keyed on sua instead of a velocity, reusing the same coefficient sets.
        // Each range includes its upper value and excludes its lower one, and the bounds fall as
        // the reference velocity rises. For example, an sua of 9000 lies between 8332.83 and
        // 10168.1 and selects the 2250 set.
        if ((this.var__main_sua <= 43041d && this.var__main_sua > 36664.2d)) {
            this.var__main_vba = 350d;
            this.var__main_aas = 39663d;
            this.var__main_bs = (double)(-63.768);
            this.var__main_cs = 0.0758391d;
            this.var__main_at = 49.669d;
            this.var__main_bt = (double)(-0.1845);
            this.var__main_ct = 0.000482396d;
        } else if ((this.var__main_sua <= 36664.2d && this.var__main_sua > 31488.6d)) {
            this.var__main_vba = 450d;
            this.var__main_aas = 33958.1d;
            this.var__main_bs = (double)(-51.756);
            this.var__main_cs = 0.0473157d;
            this.var__main_at = 35.269d;
            this.var__main_bt = (double)(-0.115879);
            this.var__main_ct = 0.000234824d;
        } else if ((this.var__main_sua <= 31488.6d && this.var__main_sua > 27124.6d)) {
            this.var__main_vba = 550d;
            this.var__main_aas = 29218.7d;
            this.var__main_bs = (double)(-43.64);
            this.var__main_cs = 0.035161d;
            this.var__main_at = 25.7322d;
            this.var__main_bt = (double)(-0.079629);
            this.var__main_ct = 0.000136695d;
        } else if ((this.var__main_sua <= 27124.6d && this.var__main_sua > 23415.1d)) {
            this.var__main_vba = 650d;
            this.var__main_aas = 25192d;
            this.var__main_bs = (double)(-37.095);
            this.var__main_cs = 0.0311391d;
            this.var__main_at = 18.9904d;
            this.var__main_bt = (double)(-0.057305);
            this.var__main_ct = 9.20586e-05d;
        } else if ((this.var__main_sua <= 23415.1d && this.var__main_sua > 20325.5d)) {
            this.var__main_vba = 750d;
            this.var__main_aas = 21792d;
            this.var__main_bs = (double)(-30.896);
            this.var__main_cs = 0.0313196d;
            this.var__main_at = 14.1144d;
            this.var__main_bt = (double)(-0.041349);
            this.var__main_ct = 6.9381e-05d;
        } else if ((this.var__main_sua <= 20325.5d && this.var__main_sua > 17879.9d)) {
            this.var__main_vba = 850d;
            this.var__main_aas = 19020.1d;
            this.var__main_bs = (double)(-24.4588);
            this.var__main_cs = 0.0330303d;
            this.var__main_at = 10.6366d;
            this.var__main_bt = (double)(-0.0288527);
            this.var__main_ct = 5.58719e-05d;
        } else if ((this.var__main_sua <= 17879.9d && this.var__main_sua > 16095.6d)) {
            this.var__main_vba = 950d;
            this.var__main_aas = 16906.5d;
            this.var__main_bs = (double)(-17.8388);
            this.var__main_cs = 0.0325134d;
            this.var__main_at = 8.27886d;
            this.var__main_bt = (double)(-0.01884);
            this.var__main_ct = 4.41677e-05d;
        } else if ((this.var__main_sua <= 16095.6d && this.var__main_sua > 15433.3d)) {
            this.var__main_vba = 1025d;
            this.var__main_aas = 15747.2d;
            this.var__main_bs = (double)(-13.2423);
            this.var__main_cs = 0.0276581d;
            this.var__main_at = 7.10211d;
            this.var__main_bt = (double)(-0.0129298);
            this.var__main_ct = 3.32035e-05d;
        } else if ((this.var__main_sua <= 15433.3d && this.var__main_sua > 15150.3d)) {
            this.var__main_vba = 1062.5d;
            this.var__main_aas = 15288.1d;
            this.var__main_bs = (double)(-11.3183);
            this.var__main_cs = 0.023346d;
            this.var__main_at = 6.66207d;
            this.var__main_bt = (double)(-0.0106524);
            this.var__main_ct = 2.68757e-05d;
        } else if ((this.var__main_sua <= 15150.3d && this.var__main_sua > 14894.3d)) {
            this.var__main_vba = 1087.5d;
            this.var__main_aas = 15019.2d;
            this.var__main_bs = (double)(-10.2383);
            this.var__main_cs = 0.0199585d;
            this.var__main_at = 6.41183d;
            this.var__main_bt = (double)(-0.00941688);
            this.var__main_ct = 2.2611e-05d;
        } else if ((this.var__main_sua <= 14894.3d && this.var__main_sua > 14798.5d)) {
            this.var__main_vba = 1105d;
            this.var__main_aas = 14846d;
            this.var__main_bs = (double)(-9.58136);
            this.var__main_cs = 0.0164795d;
            this.var__main_at = 6.25378d;
            this.var__main_bt = (double)(-0.00866849);
            this.var__main_ct = 2.0396e-05d;
        } else if ((this.var__main_sua <= 14798.5d && this.var__main_sua > 14706.2d)) {
            this.var__main_vba = 1115d;
            this.var__main_aas = 14751.9d;
            this.var__main_bs = (double)(-9.231361);
            this.var__main_cs = 0.0165939d;
            this.var__main_at = 6.16907d;
            this.var__main_bt = (double)(-0.00828396);
            this.var__main_ct = 1.83284e-05d;
        } else if ((this.var__main_sua <= 14706.2d && this.var__main_sua > 14616.9d)) {
            this.var__main_vba = 1125d;
            this.var__main_aas = 14661.2d;
            this.var__main_bs = (double)(-8.930021);
            this.var__main_cs = 0.0147629d;
            this.var__main_at = 6.08802d;
            this.var__main_bt = (double)(-0.00793184);
            this.var__main_ct = 1.70991e-05d;
        } else if ((this.var__main_sua <= 14616.9d && this.var__main_sua > 14447d)) {
            this.var__main_vba = 1140d;
            this.var__main_aas = 14530.6d;
            this.var__main_bs = (double)(-8.482001);
            this.var__main_cs = 0.0116909d;
            this.var__main_at = 5.97274d;
            this.var__main_bt = (double)(-0.00745342);
            this.var__main_ct = 1.50953e-05d;
        } else if ((this.var__main_sua <= 14447d && this.var__main_sua > 13720.5d)) {
            this.var__main_vba = 1200d;
            this.var__main_aas = 14062.5d;
            this.var__main_bs = (double)(-7.2568);
            this.var__main_cs = 0.00850001d;
            this.var__main_at = 5.57228d;
            this.var__main_bt = (double)(-0.006058);
            this.var__main_ct = 9.6174e-06d;
        } else if ((this.var__main_sua <= 13720.5d && this.var__main_sua > 12330.3d)) {
            this.var__main_vba = 1375d;
            this.var__main_aas = 12977.5d;
            this.var__main_bs = (double)(-5.5464);
            this.var__main_cs = 0.00306207d;
            this.var__main_at = 4.72557d;
            this.var__main_bt = (double)(-0.00405656);
            this.var__main_ct = 3.72586e-06d;
        } else if ((this.var__main_sua <= 12330.3d && this.var__main_sua > 10168.1d)) {
            this.var__main_vba = 1750d;
            this.var__main_aas = 11189.1d;
            this.var__main_bs = (double)(-4.31589);
            this.var__main_cs = 0.000960342d;
            this.var__main_at = 3.56969d;
            this.var__main_bt = (double)(-0.00249074);
            this.var__main_ct = 1.27366e-06d;
        } else if ((this.var__main_sua <= 10168.1d && this.var__main_sua > 8332.83d)) {
            this.var__main_vba = 2250d;
            this.var__main_aas = 9222.059d;
            this.var__main_bs = (double)(-3.66916);
            this.var__main_cs = 0.00045401d;
            this.var__main_at = 2.57801d;
            this.var__main_bt = (double)(-0.00163915);
            this.var__main_ct = 5.68494e-07d;
        } else if ((this.var__main_sua <= 8332.83d && this.var__main_sua > 6699.05d)) {
            this.var__main_vba = 2750d;
            this.var__main_aas = 7492.73d;
            this.var__main_bs = (double)(-3.26733);
            this.var__main_cs = 0.000371407d;
            this.var__main_at = 1.88267d;
            this.var__main_bt = (double)(-0.0011924);
            this.var__main_ct = 3.52828e-07d;
        } else if ((this.var__main_sua <= 6699.05d && this.var__main_sua > 5245.45d)) {
            this.var__main_vba = 3250d;
            this.var__main_aas = 5950.45d;
            this.var__main_bs = (double)(-2.90704);
            this.var__main_cs = 0.000348885d;
            this.var__main_at = 1.36656d;
            this.var__main_bt = (double)(-0.000897071);
            this.var__main_ct = 2.45908e-07d;
        } else if ((this.var__main_sua <= 5245.45d && this.var__main_sua > 3958.11d)) {
            this.var__main_vba = 3750d;
            this.var__main_aas = 4582.38d;
            this.var__main_bs = (double)(-2.57414);
            this.var__main_cs = 0.000310524d;
            this.var__main_at = 0.974457d;
            this.var__main_bt = (double)(-0.0006880031);
            this.var__main_ct = 1.74925e-07d;
        } else if ((this.var__main_sua <= 3958.11d && this.var__main_sua > 2812.29d)) {
            this.var__main_vba = 4250d;
            this.var__main_aas = 3369.09d;
            this.var__main_bs = (double)(-2.29123);
            this.var__main_cs = 0.000257709d;
            this.var__main_at = 0.670381d;
            this.var__main_bt = (double)(-0.000540083);
            this.var__main_ct = 1.24357e-07d;
        } else {
            // An sua above 43041, or at or below 2812.29, gets the first band's coefficients.
            this.var__main_vba = 350d;
            this.var__main_aas = 39663d;
            this.var__main_bs = (double)(-63.768);
            this.var__main_cs = 0.0758391d;
            this.var__main_at = 49.669d;
            this.var__main_bt = (double)(-0.1845);
            this.var__main_ct = 0.000482396d;
        }
        // Maps sua back to a velocity with the chosen band's coefficients, offset by vba, in the
        // shape of the quadratic-formula root taken with the minus sign. If the Math.Sqrt argument
        // is negative the result is NaN, which fails the >= test below.
        this.var__main_ua = this.var__main_vba + (0d - this.var__main_bs - System.Math.Sqrt((double)(this.var__main_bs) * new DDouble(2.0d) - (4d) * this.var__main_cs * (this.var__main_aas - this.var__main_sua))) / ((2d) * this.var__main_cs);
        // Removes the temperature scaling and converts feet per second back to metres per second,
        // giving the predicted velocity at the second reading.
        this.var__main_u = this.var__main_ua * this.var__main_a / 3.28084;
        // The "0" format rounds u to a whole number before it is parsed back, so 561.6 becomes
        // 562. The tested character is '0', so the double-formatting branch is the one taken.
        this.var__main_u = double.Parse((("0".ToLower(cul)[0] == 'd') ? ((int)this.var__main_u).ToString(("0".ToLower(cul)), cul) : this.var__main_u.ToString(("0".ToLower(cul)), cul)), cul);
        // Stops at the first candidate whose rounded prediction is at least the measured second
        // velocity; k_bal keeps that candidate's value.
        if (this.var__main_u >= (double)this.__main_vel2.Value)
        {
            break;
        }
        else if (LCompareEqual(this.var__main_u.ToString(cul), ((double)(this.__main_vel2.Value) + 0.1).ToString(cul)))
        {
            // The other exits pass the culture-formatted text of u to LCompareEqual, paired with
            // the text of vel2 plus 0.1 here and minus 0.1 below.
            break;
        }
        else if (LCompareEqual(this.var__main_u.ToString(cul), ((double)(this.__main_vel2.Value) - 0.1).ToString(cul)))
        {
            break;
        }
    }
}
// Reached once the loop breaks; the label still holds the blank written at the start unless the
// error marker was set.
if (this.__main_kbal.Text != " Errore")
{
    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
    // Three-decimal format; after 300 steps k_bal is 0.325 and displays as 0.325.
    string __s0= "0.000".ToLower(cul);
    num2 = __s0;
    // The first character of "0.000" is '0', so the coefficient is formatted as a double rather
    // than cast to an integer.
    this.__main_kbal.Text = (__s0[0] == 'd') ? ((int)this.var__main_k_bal).ToString((num2), cul) : this.var__main_k_bal.ToString((num2), cul);
}
else
{
    // Writes a not-available marker into the separate coeffbal label when the error text is
    // present.
    this.__main_coeffbal.Text = " n.d.";
}
                
            
                num = "";
            
            }
            catch (Exception ex)
    {
              // Reports the exception tagged with this handler's name; num is left empty, as on
              // the normal path.
              ShowError(ex, "_main_calccb_click");
              num = "";
            }
    return num;
        }
        /// <summary>
        /// Sets the altitude control back to white, clearing the red mark that calccb sets when it
        /// rejects a non-zero altitude.
        /// </summary>
        private string __main_quota_valuechanged() {
            
            

            try  {
                
                  this.__main_quota.BackColor = System.Drawing.Color.FromArgb(255,255,255);
                
            
            }
            catch (Exception ex)
    {
              ShowError(ex, "_main_quota_valuechanged");
            }
    return "";
        }
        /// <summary>
        /// Sets the temperature control back to white, clearing the red mark that calccb sets when
        /// the temperature is not 15.
        /// </summary>
        private string __main_temp_valuechanged() {
            
            

            try  {
                
                  this.__main_temp.BackColor = System.Drawing.Color.FromArgb(255,255,255);
                
            
            }
            catch (Exception ex)
    {
              ShowError(ex, "_main_temp_valuechanged");
            }
    return "";
        }
        /// <summary>
        /// Starts an external program through this.Other.Shell, passing the program path and the
        /// instructions document path as its two arguments; both paths are fixed relative strings.
        /// </summary>
        private string __main_istruz_click() {
            
            

            try  {
                
                  this.Other.Shell("Windows\\Pword.exe", "SD Card\\Wolf_Pocket\\Istruzioni_Wolf_Pocket.doc");
                
            
            }
            catch (Exception ex)
    {
              ShowError(ex, "_main_istruz_click");
            }
    return "";
        }
        /// <summary>
        /// Shows the conversioni view, then moves focus to the grammi control in it.
        /// </summary>
        private string __main_opzioni_click() {
            
            

            try  {
                
                  this.__main_conversioni.show();
                  this.__main_grammi.Focus();
                
            
            }
            catch (Exception ex)
    {
              ShowError(ex, "_main_opzioni_click");
            }
    return "";
        }
        private string __main_ingrreale_valuechanged() {
            
            

            try  {
                
                
            
            }
            catch (Exception ex)
    {
              ShowError(ex, "_main_ingrreale_valuechanged");
            }
    return "";
        }
        /// <summary>
        /// Shows the helpswabr view; exceptions go to ShowError under this handler's name.
        /// </summary>
        private string __main_helpbr_click() {
            
            

            try  {
                
                  this.__main_helpswabr.show();
                
            
            }
            catch (Exception ex)
    {
              ShowError(ex, "_main_helpbr_click");
            }
    return "";
        }
        /// <summary>
        /// Shows the scope view; exceptions go to ShowError under this handler's name.
        /// </summary>
        private string __main_button6_click() {
            
            

            try  {
                
                  this.__main_scope.show();
                
            
            }
            catch (Exception ex)
    {
              ShowError(ex, "_main_button6_click");
            }
    return "";
        }
    }
}
