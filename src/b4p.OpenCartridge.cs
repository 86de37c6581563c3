/*
 * Event handlers for the main screen that load a stored cartridge setup into the form, accept
 * reticle settings and move between forms. Apri reads one of three text files, chosen by
 * combobox2, into the shared slots var__main_r[1..34] and copies those slots into the controls. It
 * then calls the Calcmoa routine through the htSubs delegate table before showing balistica.
 * Accettascope first runs the delegate registered for Scrivi, then adjusts the reticle fields and
 * also ends with Calcmoa, which derives moatacca from mmtacca. Every handler returns an empty
 * string and passes any exception to ShowError with its own tag, so one failed parse stops the
 * rest of that handler.
 */
namespace Dbasic
{
    using Dbasic.EnhancedControls;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class b4p
    {
        /// <summary>
        /// Runs the Scrivi delegate, then opens calctacche for combobox1 index 6 and datiinput for
        /// any other index, normalizes mmtacca and recomputes moatacca through Calcmoa.
        /// </summary>
        private string __main_accettascope_click()
        {
            string result;
            // htSubs maps "_" plus the lowered result of FixRuntimeControlName to a del0 delegate,
            // which is then invoked. The Scrivi entry runs before any control is changed, so it
            // sees the values as they were when the button was pressed.
            try
            {
                ((del0)this.htSubs["_" + Other.FixRuntimeControlName("Scrivi", "main").ToLower(cul)])();
                // checkbox7 is cleared for index 7 and above and set for 0 to 6. Index -1 (no
                // selection) also sets it, because -1 > 6 is false.
                if (this.__main_combobox1.SelectedIndex > 6)
                {
                    // bool.Parse of the lowered literal gives false here; the same pattern gives
                    // true or false wherever it is used below.
                    this.__main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                }
                else
                {
                    this.__main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                }
                // For index 6, the six d labels go back to a white background with black text, the
                // tacca labels and the calctacche title are restored, mm1 to mm6 are enabled and
                // moa1 to moa6 are disabled.
                if (this.__main_combobox1.SelectedIndex.ToString(cul) == "6")
                {
                    this.__main_calctacche.show();
                    this.__main_d1.BackColor = Color.FromArgb(255, 255, 255);
                    this.__main_d1.ForeColor = Color.FromArgb(0, 0, 0);
                    this.__main_d2.BackColor = Color.FromArgb(255, 255, 255);
                    this.__main_d2.ForeColor = Color.FromArgb(0, 0, 0);
                    this.__main_d3.BackColor = Color.FromArgb(255, 255, 255);
                    this.__main_d3.ForeColor = Color.FromArgb(0, 0, 0);
                    this.__main_d4.BackColor = Color.FromArgb(255, 255, 255);
                    this.__main_d4.ForeColor = Color.FromArgb(0, 0, 0);
                    this.__main_d5.BackColor = Color.FromArgb(255, 255, 255);
                    this.__main_d5.ForeColor = Color.FromArgb(0, 0, 0);
                    this.__main_d6.BackColor = Color.FromArgb(255, 255, 255);
                    this.__main_d6.ForeColor = Color.FromArgb(0, 0, 0);
                    // ingrrealebis copies ingrreale before ingrreale is overwritten from ingrmax
                    // below. The later copy from ingrmaxbis then replaces it, so with ingrmax "12"
                    // all four fields end up as "12".
                    this.__main_ingrmaxbis.Text = this.__main_ingrmax.Text;
                    this.__main_ingrrealebis.Text = this.__main_ingrreale.Text;
                    this.__main_tacca1.Text = "Tacca 1";
                    this.__main_tacca2.Text = "Tacca 2";
                    this.__main_tacca3.Text = "Tacca 3";
                    this.__main_tacca4.Text = "Tacca 4";
                    this.__main_tacca5.Text = "Tacca 5";
                    this.__main_tacca6.Text = "Tacca 6";
                    this.__main_calctacche.Text = "Ret. Specif.";
                    this.__main_mm1.Focus();
                    // The message box is modal, so the mm fields below are enabled only after the
                    // user closes it.
                    MessageBox.Show("Le celle grigie devono SEMPRE contenere un valore numerico!\r\nCon il Ret. Specifico selezionare il numero di tacche (da 2 a 6 )", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
                    this.__main_mm1.Enabled = bool.Parse("true".ToLower(cul));
                    this.__main_mm2.Enabled = bool.Parse("true".ToLower(cul));
                    this.__main_mm3.Enabled = bool.Parse("true".ToLower(cul));
                    this.__main_mm4.Enabled = bool.Parse("true".ToLower(cul));
                    this.__main_mm5.Enabled = bool.Parse("true".ToLower(cul));
                    this.__main_mm6.Enabled = bool.Parse("true".ToLower(cul));
                    this.__main_moa1.Enabled = bool.Parse("false".ToLower(cul));
                    this.__main_moa2.Enabled = bool.Parse("false".ToLower(cul));
                    this.__main_moa3.Enabled = bool.Parse("false".ToLower(cul));
                    this.__main_moa4.Enabled = bool.Parse("false".ToLower(cul));
                    this.__main_moa5.Enabled = bool.Parse("false".ToLower(cul));
                    this.__main_moa6.Enabled = bool.Parse("false".ToLower(cul));
                }
                else
                {
                    // For any index other than 6, datiinput is shown and pesopalla gets focus.
                    this.__main_datiinput.show();
                    this.__main_pesopalla.Focus();
                }
                // ingrreale is reset to ingrmax on every accept, whichever branch ran.
                this.__main_ingrreale.Text = this.__main_ingrmax.Text;
                // Commas become dots in offset and mmtacca, so a value typed as "7,5" reaches
                // double.Parse as "7.5".
                this.__main_offset.Text = this.__main_offset.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                this.__main_mmtacca.Text = this.__main_mmtacca.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                // An mmtacca that is empty, a single space or negative shows a prompt and is set
                // to "0"; for example, "-2" becomes "0". Text that is not a number, such as "abc",
                // makes double.Parse throw and jumps to the catch, so Calcmoa is not reached.
                if (((this.__main_mmtacca.Text == "") || (this.__main_mmtacca.Text == " ")) || (double.Parse(this.__main_mmtacca.Text, cul) < 0.0))
                {
                    MessageBox.Show("Inserire il valore\r\n 'mm per Tacca'!", "  Custom Reticles", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
                    this.__main_mmtacca.Text = "0";
                }
                // The copy and the Calcmoa call come after the zero fallback, so Calcmoa always
                // parses the checked mmtacca text.
                this.__main_ingrrealebis.Text = this.__main_ingrmaxbis.Text;
                ((del0)this.htSubs["_" + Other.FixRuntimeControlName("Calcmoa", "main").ToLower(cul)])();
                result = "";
            }
            catch (Exception exception)
            {
                // The tag passed to ShowError names this handler in the error report.
                this.ShowError(exception, "_main_accettascope_click");
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Derives moatacca by dividing mmtacca by 29.089 and formatting the result with two
        /// decimals. The first character of "0.00" is '0' and never 'd', so the integer-truncating
        /// branch is not taken. For example, mmtacca "10" gives 0.3437..., shown as "0.34", and "0"
        /// gives "0.00". Text that fails to parse goes to ShowError, and moatacca keeps its old
        /// value.
        /// </summary>
        private string __main_calcmoa()
        {
            try
            {
                this.__main_moatacca.Text = ("0.00".ToLower(cul)[0] == 'd') ? ((int)(double.Parse(this.__main_mmtacca.Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul) : (double.Parse(this.__main_mmtacca.Text, cul) / 29.089).ToString("0.00".ToLower(cul), cul);
                return "";
            }
            catch (Exception exception)
            {
                this.ShowError(exception, "_main_calcmoa");
                return "";
            }
        }

        /// <summary>
        /// Loads the cartridge chosen in combobox2 into the form, recomputes moatacca, shows
        /// balistica, checks ingrreale against ingrmax, runs Calcolo if distanza is set, and labels
        /// the reticle.
        /// </summary>
        private string __main_apri_click()
        {
            bool matched;
            string selected;
            try
            {
                // matched records whether a file branch ran; selected holds the combobox2 index as
                // text.
                matched = false;
                selected = this.__main_combobox2.SelectedIndex.ToString(cul);
                // In practice the loop body runs once. It repeats only when nothing matched and
                // selected is "", and an int converted to text is never empty. An index outside 0
                // to 2, such as -1 with no selection, reads no file and leaves var__main_r holding
                // whatever an earlier load put there.
                while (true)
                {
                    if (selected == "0")
                    {
                        // Each branch opens its file under b4pdir with ASCII encoding under the
                        // key "_main_c1" and reads exactly 34 lines into r[1] to r[34]. Any line
                        // past the end of the file is stored as "@eof@".
                        this.htStreams.Add("_main_c1", new CStreamReader(Path.Combine(this.b4pdir, "Car1.txt"), System.Text.Encoding.ASCII));
                        // The counter is the shared double field var__main_i, cast to int for the
                        // index, so slot 0 is never written.
                        for (this.var__main_i = 1.0; this.var__main_i <= 34.0; this.var__main_i += 1.0)
                        {
                            string line = ((CStreamReader) this.htStreams["_main_c1"]).ReadLine();
                            this.var__main_r[(int) this.var__main_i] = (line == null) ? "@eof@" : line;
                        }
                        // The reader is closed and its key removed, so the next load can add
                        // "_main_c1" again; GC.Collect follows.
                        if (this.htStreams.Contains("_main_c1"))
                        {
                            ((CStreamReader) this.htStreams["_main_c1"]).Close();
                            this.htStreams.Remove("_main_c1");
                            GC.Collect();
                        }
                        matched = true;
                    }
                    else if (selected == "1")
                    {
                        // Same read as the first branch, using Car2.txt.
                        this.htStreams.Add("_main_c1", new CStreamReader(Path.Combine(this.b4pdir, "Car2.txt"), System.Text.Encoding.ASCII));
                        for (this.var__main_i = 1.0; this.var__main_i <= 34.0; this.var__main_i += 1.0)
                        {
                            string line = ((CStreamReader) this.htStreams["_main_c1"]).ReadLine();
                            this.var__main_r[(int) this.var__main_i] = (line == null) ? "@eof@" : line;
                        }
                        if (this.htStreams.Contains("_main_c1"))
                        {
                            ((CStreamReader) this.htStreams["_main_c1"]).Close();
                            this.htStreams.Remove("_main_c1");
                            GC.Collect();
                        }
                        matched = true;
                    }
                    else if (selected == "2")
                    {
                        // Same read as the first branch, using Car3.txt.
                        this.htStreams.Add("_main_c1", new CStreamReader(Path.Combine(this.b4pdir, "Car3.txt"), System.Text.Encoding.ASCII));
                        for (this.var__main_i = 1.0; this.var__main_i <= 34.0; this.var__main_i += 1.0)
                        {
                            string line = ((CStreamReader) this.htStreams["_main_c1"]).ReadLine();
                            this.var__main_r[(int) this.var__main_i] = (line == null) ? "@eof@" : line;
                        }
                        if (this.htStreams.Contains("_main_c1"))
                        {
                            ((CStreamReader) this.htStreams["_main_c1"]).Close();
                            this.htStreams.Remove("_main_c1");
                            GC.Collect();
                        }
                        matched = true;
                    }
                    if (matched || (selected != ""))
                    {
                        break;
                    }
                    selected = "0";
                }
                // Slots are copied into the controls, and a null slot (never loaded) becomes "" or
                // 0. Slots 12 to 18 are read but not shown here. Slot 10 goes into moatacca, but
                // the Calcmoa call below overwrites it from mmtacca.
                this.__main_calibro.Text = (this.var__main_r[1] == null) ? "" : this.var__main_r[1];
                this.__main_pesopalla.Text = (this.var__main_r[2] == null) ? "" : this.var__main_r[2];
                this.__main_veliniz.Text = (this.var__main_r[3] == null) ? "" : this.var__main_r[3];
                this.__main_coeffbal.Text = (this.var__main_r[4] == null) ? "" : this.var__main_r[4];
                this.__main_hmira.Text = (this.var__main_r[5] == null) ? "" : this.var__main_r[5];
                // Slots 6, 20 and 33 are parsed as double and then truncated to int, so "2.0"
                // selects index 2 and "" selects 0. An "@eof@" left by a short file cannot be
                // parsed and ends the handler in the catch. A ComboBox also rejects an index
                // outside its item range.
                this.__main_moaclick.SelectedIndex = (int) ((this.var__main_r[6] == null) ? 0.0 : double.Parse((this.var__main_r[6] == "") ? "0" : this.var__main_r[6], cul));
                this.__main_zero.Text = (this.var__main_r[7] == null) ? "" : this.var__main_r[7];
                this.__main_ingrmax.Text = (this.var__main_r[8] == null) ? "" : this.var__main_r[8];
                this.__main_mmtacca.Text = (this.var__main_r[9] == null) ? "" : this.var__main_r[9];
                this.__main_moatacca.Text = (this.var__main_r[10] == null) ? "" : this.var__main_r[10];
                this.__main_offset.Text = (this.var__main_r[11] == null) ? "" : this.var__main_r[11];
                this.__main_commento.Text = (this.var__main_r[19] == null) ? "" : this.var__main_r[19];
                // Slot 20 selects combobox1, which the index-6 test and the reticle label below
                // then read.
                this.__main_combobox1.SelectedIndex = (int) ((this.var__main_r[20] == null) ? 0.0 : double.Parse((this.var__main_r[20] == "") ? "0" : this.var__main_r[20], cul));
                this.__main_mm1.Text = (this.var__main_r[21] == null) ? "" : this.var__main_r[21];
                this.__main_mm2.Text = (this.var__main_r[22] == null) ? "" : this.var__main_r[22];
                this.__main_mm3.Text = (this.var__main_r[23] == null) ? "" : this.var__main_r[23];
                this.__main_mm4.Text = (this.var__main_r[24] == null) ? "" : this.var__main_r[24];
                this.__main_mm5.Text = (this.var__main_r[25] == null) ? "" : this.var__main_r[25];
                this.__main_mm6.Text = (this.var__main_r[26] == null) ? "" : this.var__main_r[26];
                this.__main_moa1.Text = (this.var__main_r[27] == null) ? "" : this.var__main_r[27];
                this.__main_moa2.Text = (this.var__main_r[28] == null) ? "" : this.var__main_r[28];
                this.__main_moa3.Text = (this.var__main_r[29] == null) ? "" : this.var__main_r[29];
                this.__main_moa4.Text = (this.var__main_r[30] == null) ? "" : this.var__main_r[30];
                this.__main_moa5.Text = (this.var__main_r[31] == null) ? "" : this.var__main_r[31];
                this.__main_moa6.Text = (this.var__main_r[32] == null) ? "" : this.var__main_r[32];
                this.__main_numtacche.Value = (this.var__main_r[33] == null) ? 0 : ((int) double.Parse((this.var__main_r[33] == "") ? "0" : this.var__main_r[33], cul));
                this.__main_ingrrealebis.Text = (this.var__main_r[34] == null) ? "" : this.var__main_r[34];
                ((del0)this.htSubs["_" + Other.FixRuntimeControlName("Calcmoa", "main").ToLower(cul)])();
                // For index 6, the Specifico delegate also runs before balistica is shown. Both
                // branches then show balistica, focus distanza, set its title from commento and
                // zero angsito.
                if (this.__main_combobox1.SelectedIndex.ToString(cul) == "6")
                {
                    ((del0)this.htSubs["_" + Other.FixRuntimeControlName("Specifico", "main").ToLower(cul)])();
                    this.__main_balistica.show();
                    this.__main_distanza.Focus();
                    this.__main_balistica.Text = this.__main_commento.Text;
                    this.__main_angsito.Value = 0M;
                }
                else
                {
                    this.__main_balistica.show();
                    this.__main_distanza.Focus();
                    this.__main_balistica.Text = this.__main_commento.Text;
                    this.__main_angsito.Value = 0M;
                }
                // The balistica form and its labels are recolored to RGB 64,128,128 on every load.
                this.__main_balistica.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_caduta.ForeColor = Color.FromArgb(64, 128, 128);
                this.__main_tacche.ForeColor = Color.FromArgb(64, 128, 128);
                this.__main_altrivalori.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label1.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label2.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label3.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label4.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label5.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label15.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label16.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label17.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label18.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label153.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label19.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label20.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_checkbox1.BackColor = Color.FromArgb(64, 128, 128);
                // ingrreale is not loaded in this handler, so this compares the current ingrreale
                // with the loaded ingrmax. Empty text in either field throws and skips everything
                // below, including the reticle label.
                double num12 = double.Parse(this.__main_ingrreale.Text, cul);
                double num13 = double.Parse(this.__main_ingrmax.Text, cul);
                if (num12 > num13)
                {
                    MessageBox.Show("Errore!\r\nIngr. Reale > Ingr. Max ", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
                    this.__main_ingrreale.Focus();
                }
                else
                {
                    // The red marker is chosen by comparing text, not values, so "12" and "12.0"
                    // count as different. -65536 packs to opaque red in ARGB.
                    if (this.__main_ingrreale.Text != this.__main_ingrmax.Text)
                    {
                        this.__main_ingrreale.ForeColor = Color.FromArgb(-65536);
                    }
                    else
                    {
                        this.__main_ingrreale.ForeColor = Color.FromArgb(0, 0, 0);
                    }
                    // A nonzero distanza runs the Calcolo delegate and turns distanza white (-1
                    // packs to opaque white). At zero, caduta shows the negated hmira, so "5"
                    // gives "      -5 cm", tacche shows "n.d." and distanza turns red.
                    if (this.__main_distanza.Value.ToString(cul) != "0")
                    {
                        ((del0)this.htSubs["_" + Other.FixRuntimeControlName("Calcolo", "main").ToLower(cul)])();
                        this.__main_distanza.BackColor = Color.FromArgb(-1);
                    }
                    else
                    {
                        this.__main_caduta.Text = "      " + (0.0 - double.Parse(this.__main_hmira.Text, cul)).ToString(cul) + " cm";
                        this.__main_tacche.Text = "        n.d. ";
                        this.__main_distanza.BackColor = Color.FromArgb(-65536);
                    }
                }
                // textbox1 gets a fixed label for combobox1 indices 0 to 7; any other index leaves
                // its previous text. These checks also run when the ingrreale check failed.
                if (this.__main_combobox1.SelectedIndex.ToString(cul) == "0")
                {
                    this.__main_textbox1.Text = "Reticolo Classico";
                }
                if (this.__main_combobox1.SelectedIndex.ToString(cul) == "1")
                {
                    this.__main_textbox1.Text = "NightForce NP-R2";
                }
                if (this.__main_combobox1.SelectedIndex.ToString(cul) == "2")
                {
                    this.__main_textbox1.Text = "NightForce MLR";
                }
                if (this.__main_combobox1.SelectedIndex.ToString(cul) == "3")
                {
                    this.__main_textbox1.Text = "Swarovski BR";
                }
                if (this.__main_combobox1.SelectedIndex.ToString(cul) == "4")
                {
                    this.__main_textbox1.Text = "Kahles 4D";
                }
                if (this.__main_combobox1.SelectedIndex.ToString(cul) == "5")
                {
                    this.__main_textbox1.Text = "Reticolo 0.5 MLR";
                }
                if (this.__main_combobox1.SelectedIndex.ToString(cul) == "6")
                {
                    this.__main_textbox1.Text = "Reticolo Specifico";
                }
                if (this.__main_combobox1.SelectedIndex.ToString(cul) == "7")
                {
                    this.__main_textbox1.Text = "Swarovski TDS-4";
                }
                return "";
            }
            catch (Exception exception)
            {
                this.ShowError(exception, "_main_apri_click");
                return "";
            }
        }

        /// <summary>
        /// Focuses calibro and shows a modal help text listing effective calibers in mm. After the
        /// user closes it, the note form is shown and cal gets focus.
        /// </summary>
        private string __main_helpcalibro_click()
        {
            string str;
            try
            {
                this.__main_calibro.Focus();
                MessageBox.Show("Inserire il calibro\r\nEFFETTIVO in mm\r\nPer esempio:\r\n243 Win       = 6.17 mm\r\n6,5x55 mm   = 6.71 mm\r\n270 Win       = 7.04 mm\r\n7x65R          = 7.21 mm\r\n7 Rem. Mag. = 7.21 mm\r\n308 Win       = 7.82 mm\r\n300 WM       = 7.82 mm", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
                this.__main_note.show();
                this.__main_cal.Focus();
                str = "";
            }
            catch (Exception exception)
            {
                this.ShowError(exception, "_main_helpcalibro_click");
                str = "";
            }
            return str;
        }

        /// <summary>
        /// Returns to balistica with distanza focused, without writing or recalculating anything.
        /// </summary>
        private string __main_ritornacorr_click()
        {
            try
            {
                this.__main_balistica.show();
                this.__main_distanza.Focus();
                return "";
            }
            catch (Exception exception)
            {
                this.ShowError(exception, "_main_ritornacorr_click");
                return "";
            }
        }

        /// <summary>
        /// Runs the Scrivi delegate before switching to cervopocket, whereas the ritorna handlers
        /// switch directly.
        /// </summary>
        private string __main_escicorr_click()
        {
            try
            {
                ((del0)this.htSubs["_" + Other.FixRuntimeControlName("Scrivi", "main").ToLower(cul)])();
                this.__main_cervopocket.show();
                return "";
            }
            catch (Exception exception)
            {
                this.ShowError(exception, "_main_escicorr_click");
                return "";
            }
        }

        /// <summary>
        /// Same effect as ritorna0: shows cervopocket and nothing else.
        /// </summary>
        private string __main_ritorna1_click()
        {
            try
            {
                this.__main_cervopocket.show();
                return "";
            }
            catch (Exception exception)
            {
                this.ShowError(exception, "_main_ritorna1_click");
                return "";
            }
        }

        private string __main_ritorna0_click()
        {
            try
            {
                this.__main_cervopocket.show();
                return "";
            }
            catch (Exception exception)
            {
                this.ShowError(exception, "_main_ritorna0_click");
                return "";
            }
        }

        /// <summary>
        /// Shows the vihtavuori form and puts focus on its pallaref field.
        /// </summary>
        private string __main_ricarica_click()
        {
            try
            {
                this.__main_vihtavuori.show();
                this.__main_pallaref.Focus();
                return "";
            }
            catch (Exception exception)
            {
                this.ShowError(exception, "_main_ricarica_click");
                return "";
            }
        }
    }
}
