/*
 * Normalizes decimal separators in the numeric text boxes when they lose focus, checks the reserve
 * values against their maximums, and saves the form to one of three text files. Each lostfocus
 * handler rewrites its own box in place, and some also recolor it or show a message. __main_scrivi
 * chooses a file from combobox2's index and writes the controls' current values one per line. It
 * uses a writer stored in the shared htStreams table under the key "_main_c1", then closes and
 * unregisters it. Every method returns an empty string and sends any exception to ShowError with
 * its own name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Dbasic.EnhancedControls;


namespace Dbasic
{
    public partial class b4p
    {
#region event handlers

        /// <summary>
        /// Runs when velvento loses focus and turns every comma into a period, so "3,5" becomes
        /// "3.5" and "1,2,3" becomes "1.2.3". Nothing is parsed here, so an empty or non-numeric
        /// entry is kept as typed.
        /// </summary>
        private System.String __main_velvento_lostfocus() {
            try
            {
                // Char.ToString(cul) gives the one-character strings "," and "." for the search
                // and the replacement. String.Replace swaps every occurrence, and an empty box
                // stays empty.
                __main_velvento.Text = __main_velvento.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                // The result is the same empty string on success and after an error, so a caller
                // cannot tell from it whether the rewrite happened.
                return "";
            }
            catch (System.Exception e0)
            {
                // Each handler passes its own name with a single leading underscore, which is how
                // ShowError's report identifies the failing handler.
                ShowError(e0, "_main_velvento_lostfocus");
                return "";
            }
        }

        /// <summary>
        /// Normalizes ingrreale like the other handlers, then recolors its text depending on
        /// whether it equals ingrmax.
        /// </summary>
        private System.String __main_ingrreale_lostfocus() {
            try
            {
                __main_ingrreale.Text = __main_ingrreale.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                // The comparison is between strings, not numbers, and ingrmax is taken as it
                // stands now. "10" against "10.0" counts as different and turns the text red,
                // while "10,0" becomes "10.0" first and then matches "10.0".
                if (__main_ingrreale.Text != __main_ingrmax.Text)
                {
                    // Color.FromArgb(Int32) unpacks a 32-bit ARGB value. -65536 is 0xFFFF0000:
                    // alpha 255, red 255, green 0, blue 0.
                    __main_ingrreale.ForeColor = Color.FromArgb(((Int32)(-65536)));
                }
                else
                {
                    // -16777216 is 0xFF000000, alpha 255 with all three color channels at 0, so
                    // the text is opaque black whenever the two strings are equal.
                    __main_ingrreale.ForeColor = Color.FromArgb(((Int32)(-16777216)));
                }
                return "";
            }
            catch (System.Exception e0)
            {
                // An exception here, for example from a disposed control, skips the recoloring and
                // leaves the previous color in place.
                ShowError(e0, "_main_ingrreale_lostfocus");
                return "";
            }
        }

        /// <summary>
        /// mm1 to mm6, moa1 to moa6, mmtacca and ingrmax all get this same comma-to-period rewrite.
        /// __main_scrivi writes these boxes' Text verbatim, so this rewrite decides which separator
        /// ends up in the saved file.
        /// </summary>
        private System.String __main_mm1_lostfocus() {
            try
            {
                __main_mm1.Text = __main_mm1.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                return "";
            }
            catch (System.Exception e0)
            {
                ShowError(e0, "_main_mm1_lostfocus");
                return "";
            }
        }

        private System.String __main_mm2_lostfocus() {
            try
            {
                __main_mm2.Text = __main_mm2.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                return "";
            }
            catch (System.Exception e0)
            {
                ShowError(e0, "_main_mm2_lostfocus");
                return "";
            }
        }

        private System.String __main_mm3_lostfocus() {
            try
            {
                __main_mm3.Text = __main_mm3.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                return "";
            }
            catch (System.Exception e0)
            {
                ShowError(e0, "_main_mm3_lostfocus");
                return "";
            }
        }

        private System.String __main_mm4_lostfocus() {
            try
            {
                __main_mm4.Text = __main_mm4.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                return "";
            }
            catch (System.Exception e0)
            {
                ShowError(e0, "_main_mm4_lostfocus");
                return "";
            }
        }

        private System.String __main_mm5_lostfocus() {
            try
            {
                __main_mm5.Text = __main_mm5.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                return "";
            }
            catch (System.Exception e0)
            {
                ShowError(e0, "_main_mm5_lostfocus");
                return "";
            }
        }

        private System.String __main_mm6_lostfocus() {
            try
            {
                __main_mm6.Text = __main_mm6.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                return "";
            }
            catch (System.Exception e0)
            {
                ShowError(e0, "_main_mm6_lostfocus");
                return "";
            }
        }

        /// <summary>
        /// Like the mm handlers, this one only swaps separators. No range or numeric check is made,
        /// so anything else the user typed is saved as is.
        /// </summary>
        private System.String __main_moa1_lostfocus() {
            try
            {
                __main_moa1.Text = __main_moa1.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                return "";
            }
            catch (System.Exception e0)
            {
                ShowError(e0, "_main_moa1_lostfocus");
                return "";
            }
        }

        private System.String __main_moa2_lostfocus() {
            try
            {
                __main_moa2.Text = __main_moa2.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                return "";
            }
            catch (System.Exception e0)
            {
                ShowError(e0, "_main_moa2_lostfocus");
                return "";
            }
        }

        private System.String __main_moa3_lostfocus() {
            try
            {
                __main_moa3.Text = __main_moa3.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                return "";
            }
            catch (System.Exception e0)
            {
                ShowError(e0, "_main_moa3_lostfocus");
                return "";
            }
        }

        private System.String __main_moa4_lostfocus() {
            try
            {
                __main_moa4.Text = __main_moa4.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                return "";
            }
            catch (System.Exception e0)
            {
                ShowError(e0, "_main_moa4_lostfocus");
                return "";
            }
        }

        private System.String __main_moa5_lostfocus() {
            try
            {
                __main_moa5.Text = __main_moa5.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                return "";
            }
            catch (System.Exception e0)
            {
                ShowError(e0, "_main_moa5_lostfocus");
                return "";
            }
        }

        private System.String __main_moa6_lostfocus() {
            try
            {
                __main_moa6.Text = __main_moa6.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                return "";
            }
            catch (System.Exception e0)
            {
                ShowError(e0, "_main_moa6_lostfocus");
                return "";
            }
        }

        /// <summary>
        /// mmtacca is normalized the same way. Unlike the two ingrreale handlers, no comparison or
        /// recoloring follows.
        /// </summary>
        private System.String __main_mmtacca_lostfocus() {
            try
            {
                __main_mmtacca.Text = __main_mmtacca.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                return "";
            }
            catch (System.Exception e0)
            {
                ShowError(e0, "_main_mmtacca_lostfocus");
                return "";
            }
        }

        /// <summary>
        /// Changing ingrmax here does not recolor ingrreale. That color is refreshed only when
        /// ingrreale itself loses focus, so the two can be out of step until then.
        /// </summary>
        private System.String __main_ingrmax_lostfocus() {
            try
            {
                __main_ingrmax.Text = __main_ingrmax.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                return "";
            }
            catch (System.Exception e0)
            {
                ShowError(e0, "_main_ingrmax_lostfocus");
                return "";
            }
        }

        /// <summary>
        /// After normalizing, this colors the box against ingrmaxbis the same way ingrreale is
        /// colored against ingrmax. It then compares the two values numerically and, depending on
        /// the result and on combobox1, shows a message.
        /// </summary>
        private System.String __main_ingrrealebis_lostfocus() {
            try
            {
                __main_ingrrealebis.Text = __main_ingrrealebis.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                // This is a string comparison, and ingrmaxbis is not normalized in this handler,
                // so a comma in it makes the strings differ even when the numbers agree.
                if (__main_ingrrealebis.Text != __main_ingrmaxbis.Text)
                {
                    __main_ingrrealebis.ForeColor = Color.FromArgb(((Int32)(-65536)));
                }
                else
                {
                    __main_ingrrealebis.ForeColor = Color.FromArgb(((Int32)(-16777216)));
                }
                // Both texts are parsed with cul, after the recoloring above. An empty or
                // non-numeric value throws a FormatException, which skips both branches and goes
                // to the catch. Example: real "12.5" against max "12" gives 12.5 > 12, so the
                // error message is shown.
                if (Double.Parse(__main_ingrrealebis.Text, cul) > Double.Parse(__main_ingrmaxbis.Text, cul))
                {
                    (MessageBox.Show("Errore!\r\nIngr. Reale > Ingr. Max ", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1)).ToString(cul);
                    // Focus goes back to this box so the value can be corrected. The else-if
                    // branch below is reached only when the real value does not exceed the max.
                    __main_ingrrealebis.Focus();
                }
                else if (__main_combobox1.SelectedIndex.ToString(cul) == "6")
                {
                    (MessageBox.Show("Selezionare il 'Numero di Tacche' e il valore 'mm x Tacca a 100 m'\r\nPoi premere 'Calcola Distanze'", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1)).ToString(cul);
                    // Reached when the real value is within the max and combobox1's selected
                    // index, compared as the string "6", is 6. After the message, the background
                    // is set to white with RGB 255, 255, 255.
                    __main_ingrrealebis.BackColor = Color.FromArgb(255, 255, 255);
                    // Boolean.Parse on the lowered string "true" always yields true, so this ticks
                    // checkbox7. If the box was unchecked, setting Checked raises its
                    // CheckedChanged event.
                    __main_checkbox7.Checked = Boolean.Parse("true".ToLower(cul));
                    // d1 to d6 are set to a single space rather than an empty string, which
                    // removes the values they showed before.
                    __main_d1.Text = " ";
                    __main_d2.Text = " ";
                    __main_d3.Text = " ";
                    __main_d4.Text = " ";
                    __main_d5.Text = " ";
                    __main_d6.Text = " ";
                    // Copies the checked value into ingrreale. Setting Text does not move focus,
                    // so ingrreale's own handler does not rerun and its red or black color is not
                    // refreshed here.
                    __main_ingrreale.Text = __main_ingrrealebis.Text;
                }
                // Reached on every path without an exception, including when neither branch ran
                // because the real value was within the max and combobox1 was not at index 6.
                return "";
            }
            catch (System.Exception e0)
            {
                // A parse failure in this handler lands here after the color has already been
                // changed, so the box can show red while holding an unparseable value.
                ShowError(e0, "_main_ingrrealebis_lostfocus");
                return "";
            }
        }

        /// <summary>
        /// Saves the form to a slot file chosen by combobox2: index 0 writes Car1.txt, 1 writes
        /// Car2.txt and 2 writes Car3.txt, all under b4pdir. With nothing selected, SelectedIndex
        /// is -1, the string "-1" matches no branch, and no file is written.
        /// </summary>
        private System.String __main_scrivi() {
            try
            {
                Boolean blnDone = false;
                // The index is turned into a string with cul and compared with "0", "1" and "2"
                // instead of being switched on as a number.
                System.String strSwitch1 = __main_combobox2.SelectedIndex.ToString(cul);
                if (strSwitch1 == "0")
                {
                    // The writer is registered in htStreams under "_main_c1" so the catch block
                    // can find and close it if a write fails. Thirty-four lines follow, one per
                    // value: text boxes as typed, combo boxes as their selected index, and numeric
                    // controls as Value formatted with cul. A line's position is the only thing
                    // that marks which field it holds, so inserting or reordering a WriteLine
                    // shifts every later value. A line break typed into commento also adds lines
                    // and shifts everything after it.
                    htStreams.Add("_main_c1", new CStreamWriter(Path.Combine(b4pdir, "Car1.txt"), false, Encoding.ASCII));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_calibro.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_pesopalla.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_veliniz.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_coeffbal.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_hmira.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moaclick.SelectedIndex.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_zero.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_ingrmax.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mmtacca.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moatacca.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_offset.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_distanza.Value.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_angsito.Value.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_quota.Value.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_temp.Value.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_velvento.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_ingrreale.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_hmaxgee.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_commento.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_combobox1.SelectedIndex.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm1.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm2.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm3.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm4.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm5.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm6.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa1.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa2.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa3.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa4.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa5.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa6.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_numtacche.Value.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_ingrrealebis.Text);
                    // The key was added above, so on this path the check always finds it. Closing
                    // the writer flushes the buffered lines to the file. Removing the key lets the
                    // next save Add "_main_c1" again without a duplicate-key error.
                    if ((htStreams.Contains("_main_c1")))
                    {
                        ((CStreamWriter) htStreams["_main_c1"]).Close();
                        htStreams.Remove("_main_c1");
                        System.GC.Collect();
                    }
                    // Marks that a slot was written, which keeps the block after the three
                    // branches from running.
                    blnDone = true;
                }
                else if (strSwitch1 == "1")
                {
                    // Slot 1 writes the same 34-line layout to Car2.txt. The three branches have
                    // to stay identical, or files from different slots will differ in layout.
                    htStreams.Add("_main_c1", new CStreamWriter(Path.Combine(b4pdir, "Car2.txt"), false, Encoding.ASCII));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_calibro.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_pesopalla.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_veliniz.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_coeffbal.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_hmira.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moaclick.SelectedIndex.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_zero.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_ingrmax.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mmtacca.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moatacca.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_offset.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_distanza.Value.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_angsito.Value.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_quota.Value.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_temp.Value.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_velvento.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_ingrreale.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_hmaxgee.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_commento.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_combobox1.SelectedIndex.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm1.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm2.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm3.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm4.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm5.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm6.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa1.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa2.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa3.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa4.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa5.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa6.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_numtacche.Value.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_ingrrealebis.Text);
                    if ((htStreams.Contains("_main_c1")))
                    {
                        ((CStreamWriter) htStreams["_main_c1"]).Close();
                        htStreams.Remove("_main_c1");
                        System.GC.Collect();
                    }
                    blnDone = true;
                }
                else if (strSwitch1 == "2")
                {
                    // Slot 2 writes the same layout to Car3.txt, under the same "_main_c1" key, so
                    // only one save can be registered at a time.
                    htStreams.Add("_main_c1", new CStreamWriter(Path.Combine(b4pdir, "Car3.txt"), false, Encoding.ASCII));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_calibro.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_pesopalla.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_veliniz.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_coeffbal.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_hmira.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moaclick.SelectedIndex.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_zero.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_ingrmax.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mmtacca.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moatacca.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_offset.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_distanza.Value.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_angsito.Value.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_quota.Value.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_temp.Value.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_velvento.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_ingrreale.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_hmaxgee.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_commento.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_combobox1.SelectedIndex.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm1.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm2.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm3.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm4.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm5.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm6.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa1.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa2.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa3.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa4.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa5.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa6.Text);
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_numtacche.Value.ToString(cul));
                    ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_ingrrealebis.Text);
                    if ((htStreams.Contains("_main_c1")))
                    {
                        ((CStreamWriter) htStreams["_main_c1"]).Close();
                        htStreams.Remove("_main_c1");
                        System.GC.Collect();
                    }
                    blnDone = true;
                }
                if (!(blnDone) && (strSwitch1 == ""))
                {
                    blnDone = true;
                    strSwitch1 = "0";
                    if (strSwitch1 == "0")
                    {
                        htStreams.Add("_main_c1", new CStreamWriter(Path.Combine(b4pdir, "Car1.txt"), false, Encoding.ASCII));
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_calibro.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_pesopalla.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_veliniz.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_coeffbal.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_hmira.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moaclick.SelectedIndex.ToString(cul));
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_zero.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_ingrmax.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mmtacca.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moatacca.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_offset.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_distanza.Value.ToString(cul));
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_angsito.Value.ToString(cul));
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_quota.Value.ToString(cul));
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_temp.Value.ToString(cul));
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_velvento.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_ingrreale.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_hmaxgee.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_commento.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_combobox1.SelectedIndex.ToString(cul));
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm1.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm2.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm3.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm4.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm5.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_mm6.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa1.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa2.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa3.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa4.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa5.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_moa6.Text);
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_numtacche.Value.ToString(cul));
                        ((StreamWriter) htStreams["_main_c1"]).WriteLine(__main_ingrrealebis.Text);
                        if ((htStreams.Contains("_main_c1")))
                        {
                            ((CStreamWriter) htStreams["_main_c1"]).Close();
                            htStreams.Remove("_main_c1");
                            System.GC.Collect();
                        }
                        blnDone = true;
                    }
                }
                // The same empty string is returned after a successful write and when no slot was
                // selected, so the caller cannot tell whether a file was saved.
                return "";
            }
            catch (System.Exception e0)
            {
                // On any failure the writer is looked up and unregistered, then closed if it
                // exists. This releases the file and lets a later save register "_main_c1" again.
                // The null check covers a failure that happened before any writer was stored.
                IStream c1 = (IStream) htStreams["_main_c1"];
                htStreams.Remove("_main_c1");
                if (c1 != null) c1.Close();
                // ShowError is called only after the cleanup, so an error shown to the user never
                // leaves the writer registered.
                ShowError(e0, "_main_scrivi");
                return "";
            }
        }
        #endregion
    }
}
