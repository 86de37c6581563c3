/*
 * Event handlers for a ballistics form. One reloads a load profile from one of three text files
 * into the input controls and reruns several named subs. Another derives a GEE distance from the
 * entered values and can offer it as the new zero, and the rest switch between panels. Named subs
 * such as Leggi, Scrivi, Calcmoa and Calcolo are not called directly: each is looked up in htSubs
 * by a lowercased key and invoked as a del0 delegate. The handlers share state through b4p fields
 * (var__main_r, var__main_u, var__main_gee, var__main_densez, var__main_oldist) and through
 * control texts. Every handler returns an empty string and passes any exception to ShowError
 * together with its own name.
 */
#pragma warning disable 219
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dbasic
{
    public partial class b4p
    {
        /// <summary>
        /// Runs the Leggi sub. The key is "_" plus the name returned by FixRuntimeControlName,
        /// lowercased with cul. If htSubs has no such key, the Hashtable indexer yields null and
        /// Invoke throws, and the catch hands that to ShowError.
        /// </summary>
        private string __main_datiinput_show()
        {
            try
			{
                ((del0)htSubs[("_" + Dbasic.Other.FixRuntimeControlName("Leggi", "main")).ToLower(cul)]).Invoke();
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_datiinput_show");
            }
            return "";
        }

        /// <summary>
        /// Computes GEE into valgee, var__main_gee and var__main_densez from calibro, pesopalla,
        /// veliniz, hmira, hmaxgee, distanza and the field var__main_u. It stops with a message box
        /// when valgee is empty or angsito is not zero. Any text that double.Parse cannot read
        /// under cul throws and ends in ShowError.
        /// </summary>
        private string __main_calcgee_click()
        {
            string densezFormat;
            string geeFormat;
            string geeTextFormat;
            string densezTextFormat;
            try
			{
                // A comma in hmaxgee is replaced by a dot and written back before the text is
                // parsed with cul, so the stored value and the parsed one agree.
                this.__main_hmaxgee.Text = this.__main_hmaxgee.Text.Replace(',',  '.');
                // calcola_click ends by writing a prompt into valgee, so valgee is empty only
                // before Calcola has run.
                if (this.__main_valgee.Text == "")
                {
                    MessageBox.Show("Prima devi cliccare\r\n    < Calcola >", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString();
                    return "";
                }

                // Compares the text of angsito's value with "0". Any other angle only shows the
                // message, so nothing is recomputed and valgee keeps its text.
                if (this.__main_angsito.Value.ToString(cul) != "0")
                {
                    MessageBox.Show("Calcolo possibile solo con\r\nAngolo di Sito = 0", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString();
                }
				else
				{
                    {
                        // A fixed density used by both c and b below; changing it scales both.
                        var__main_dens = 1.225;
                        var__main_vel = var__main_u / (3.28084);
                        // c is the log ratio of veliniz to vel divided by a product of the
                        // density, twice calibro, distanza and pesopalla divided by 15.432366.
                        // With distanza at zero this is a double division by zero, which gives an
                        // infinite or NaN c rather than an exception.
                        var__main_c = (Math.Log(double.Parse(this.__main_veliniz.Text, cul)) - Math.Log(var__main_vel)) / (var__main_dens * 0.000392699 * (double.Parse(this.__main_calibro.Text, cul) * 2) * (double)this.__main_distanza.Value / (double.Parse(this.__main_pesopalla.Text, cul) / 15.432366));
                        // b reuses c with the same doubled calibro and pesopalla scaling, so an
                        // infinite or NaN c carries through to the GEE result.
                        var__main_b = double.Parse(this.__main_calibro.Text, cul) * 2 * var__main_c * var__main_dens / (double.Parse(this.__main_pesopalla.Text, cul) / 15.432366 * 2546.479);
                        // e1 adds 40% of hmira to hmaxgee. For example, hmaxgee 5 and hmira 5 give
                        // e1 = 7, and the next line gives ff = 0.0915 × √7 ≈ 0.242. A negative e1
                        // makes ff NaN.
                        var__main_e1 = double.Parse(this.__main_hmaxgee.Text, cul) + (0.4 * double.Parse(this.__main_hmira.Text, cul));
                        var__main_ff = 0.0915 * Math.Sqrt(var__main_e1);
                        // Formats the value with "0.000" and parses it back, which rounds densez
                        // to three decimals: for example, 0.24567 becomes 0.246. The int-cast
                        // branch is only for a format starting with 'd'. This format starts with
                        // '0', so the first branch is the one taken.
                        this.var__main_densez = double.Parse(((densezFormat = "0.000".ToLower(cul))[0] != 'd') ? (double.Parse(this.__main_pesopalla.Text, cul) / (7000 * (double.Parse(this.__main_calibro.Text, cul) / 25.4 * new DDouble(2.0)))).ToString(densezFormat, cul) : ((int)(double.Parse(this.__main_pesopalla.Text, cul) / (7000 * (double.Parse(this.__main_calibro.Text, cul) / 25.4 * new DDouble(2.0))))).ToString(densezFormat, cul), cul);
                        // GEE = ln(veliniz·b·ff + 1) / b, stored as text in cul so the following
                        // lines can parse it back.
                        this.__main_valgee.Text = (1 / var__main_b * Math.Log(double.Parse(this.__main_veliniz.Text, cul) * var__main_b * var__main_ff + 1)).ToString(cul);
                        // The same round trip with "0" leaves var__main_gee as GEE rounded to
                        // whole metres; for example, 187.6 becomes 188.
                        this.var__main_gee = double.Parse(((geeFormat = "0".ToLower(cul))[0] != 'd') ? double.Parse(this.__main_valgee.Text, cul).ToString(geeFormat, cul) : ((int)double.Parse(this.__main_valgee.Text, cul)).ToString(geeFormat, cul), cul);
                    }
                    // Results above 1000 are rejected: hmaxgee is reset to "5" and focused, and
                    // valgee gets an error text. var__main_gee and var__main_densez keep the
                    // values just computed.
                    if (double.Parse(this.__main_valgee.Text, cul) > 1000)
                    {
                        this.__main_hmaxgee.Text = "5";
                        this.__main_hmaxgee.Focus();
                        this.__main_valgee.Text = "Errore, GEE > 1000 m, riduci HMaxGee!";
                    }
					else
					{
                        // Rebuilds valgee as display text with GEE as an integer and densez to
                        // three decimals. After this, valgee no longer parses as a number.
                        this.__main_valgee.Text = " GEE = " + (((geeTextFormat = "0".ToLower(cul))[0] == 'd') ? ((int)double.Parse(this.__main_valgee.Text, cul)).ToString(geeTextFormat, cul) : double.Parse(this.__main_valgee.Text, cul).ToString(geeTextFormat, cul)) + " m         Dens.Sez. = " + (((densezTextFormat = "0.000".ToLower(cul))[0] == 'd') ? ((int)var__main_densez).ToString(densezTextFormat, cul) : var__main_densez.ToString(densezTextFormat, cul));
                        // The DialogResult of the Yes/No box is stored as its int value, so Yes is
                        // 6 and No is 7.
                        var__main_rgee = (int)MessageBox.Show("Eseguito calcolo del GEE\r\nnelle condizioni:\r\n\r\nHMax = " + this.__main_hmaxgee.Text + " cm\r\nQuota = " + this.__main_quota.Value.ToString(cul) + " metri\r\nTemp. = " + this.__main_temp.Value.ToString(cul) + " °C\r\n\r\nGEE = " + var__main_gee.ToString(cul) + " metri\r\n\r\nVuoi il GEE come nuovo Zero?", "Dens.Sezionale = " + var__main_densez.ToString(cul), MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        // Compares the stored result as text with "6", i.e. DialogResult.Yes.
                        if (LCompareEqual(var__main_rgee.ToString(cul), "6"))
                        {
                            ((del0)htSubs[("_" + Dbasic.Other.FixRuntimeControlName("Scrivi", "main")).ToLower(cul)]).Invoke();
                            // Scrivi has already run at this point, while zero still held its old
                            // text. After that, datiinput is shown and zero is focused, coloured
                            // red and given var__main_gee.
                            this.__main_datiinput.show();
                            this.__main_zero.Focus();
                            this.__main_zero.BackColor = Color.FromArgb(255, 0, 0);
                            this.__main_zero.Text = var__main_gee.ToString(cul);
                        }
                    }
                }
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_calcgee_click");
            }
            return "";
        }

        /// <summary>
        /// Runs Scrivi, shows cervopocket, then sets textbox1 to the label for combobox1's index 0
        /// to 7. Any other index, including -1 for no selection, leaves textbox1 unchanged.
        /// </summary>
        private string __main_esciinput_click()
        {
            try
			{
                ((del0)htSubs[("_" + Dbasic.Other.FixRuntimeControlName("Scrivi", "main")).ToLower(cul)]).Invoke();
                this.__main_cervopocket.show();
                // Each check compares the index as text on its own; at most one can match because
                // the index has a single value.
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
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_esciinput_click");
            }
            return "";
        }

        /// <summary>
        /// Reloads a profile. It labels the reticle from combobox1, runs Scrivi, resets label
        /// colours, reads 34 lines from a file picked by combobox2, copies them into controls, runs
        /// Calcmoa and then Calcolo, and finally runs Scrivi again. The first Scrivi runs before
        /// any control is overwritten, so it still sees the values that were on screen.
        /// </summary>
        private string __main_calcola_click()
        {
            string line1 = "";
            string line2 = "";
            string line3 = "";
            string calibroValue = "";
            string pesoValue = "";
            string velInizValue = "";
            string coeffValue = "";
            string hmiraValue = "";
            string moaClickValue = "";
            string zeroValue = "";
            string ingrMaxValue = "";
            string mmTaccaValue = "";
            string moaTaccaValue = "";
            string offsetValue = "";
            string commentoValue = "";
            string reticoloValue = "";
            string mm1Value = "";
            string mm2Value = "";
            string mm3Value = "";
            string mm4Value = "";
            string mm5Value = "";
            string mm6Value = "";
            string moa1Value = "";
            string moa2Value = "";
            string moa3Value = "";
            string moa4Value = "";
            string moa5Value = "";
            string moa6Value = "";
            string numTaccheValue = "";
            string ingrRealeBisValue = "";
            bool found;
            string selected;
            double limit1;
            double counter1;
            double limit2;
            double counter2;
            double limit3;
            double counter3;
            try
			{
                // FromArgb(-1) has every bit set, which is opaque white.
                this.__main_tacche.BackColor = Color.FromArgb(-1);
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

                // Keeps the current distanza value as text in var__main_oldist before the reload
                // changes the controls.
                var__main_oldist = this.__main_distanza.Value.ToString(cul);
                // Compares plain strings, and does so before the comma replacement below, so "10"
                // and "10.0", or "2,5" and "2.5", count as different and turn ingrreale red.
                if (this.__main_ingrreale.Text != this.__main_ingrmax.Text)
                {
                    this.__main_ingrreale.ForeColor = Color.FromArgb(255, 0, 0);
                }
				else
				{
                    this.__main_ingrreale.ForeColor = Color.FromArgb(0, 0, 0);
                }

                ((del0)htSubs[("_" + Dbasic.Other.FixRuntimeControlName("Scrivi", "main")).ToLower(cul)]).Invoke();
                this.__main_velvento.Text = this.__main_velvento.Text.Replace(',',  '.');
                this.__main_ingrreale.Text = this.__main_ingrreale.Text.Replace(',',  '.');
                // balistica gets commento before the reload overwrites commento from entry 19, so
                // it shows the comment of the previously loaded profile.
                this.__main_balistica.Text = this.__main_commento.Text;
                // Every label listed here and checkbox1 get the same RGB 64,128,128 background.
                this.__main_label1.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label2.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label3.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label4.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label5.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label15.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_checkbox1.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label16.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label17.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label18.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label153.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label19.BackColor = Color.FromArgb(64, 128, 128);
                this.__main_label20.BackColor = Color.FromArgb(64, 128, 128);
                // combobox2's index as text picks Car1.txt, Car2.txt or Car3.txt in b4pdir for
                // "0", "1" or "2". Any other index, e.g. -1, reads no file, but selected is still
                // non-empty, so the loop exits on its first pass and var__main_r keeps its earlier
                // contents. The fallback to "0" is reached only when selected is empty.
                found = false;
                selected = (string)this.__main_combobox2.SelectedIndex.ToString(cul);
                while (true)
                {
                    if (selected == "0")
                    {
                        // Hashtable.Add throws if "_main_c1" is already a key. The block after the
                        // loop removes it, which lets the next call add it again. The file is read
                        // as ASCII.
                        this.htStreams.Add("_main_c1", new Dbasic.CStreamReader(System.IO.Path.Combine(b4pdir, "Car1.txt"), System.Text.Encoding.ASCII));
                        {
                            // Fills var__main_r[1] to [34] with one line each; index 0 is not
                            // touched, so the array needs at least 35 slots. Lines past the end of
                            // the file are stored as "@eof@".
                            var__main_i = 1;
                            limit1 = 34;
                            counter1 = var__main_i;
                            while (true)
                            {
                                // Multiplying by Math.Sign(1), which is 1, leaves the test as
                                // counter <= 34.
                                if (!((limit1 - counter1) * Math.Sign(1) >= 0))
                                {
                                    break;
                                }

                                {
                                    this.var__main_r[(int)((var__main_i))] = (line1 = ((System.IO.StreamReader)this.htStreams["_main_c1"]).ReadLine()) == null ? "@eof@" : line1;
                                }
                                // Together with the next line this moves i up by one per pass: i =
                                // 1 gives counter = 1, then i = 2.
                                counter1 = var__main_i;
                                var__main_i  = ++counter1;
                            }
                        }
                        // Closing and removing the stream frees the "_main_c1" key for the next
                        // read.
                        if (this.htStreams.Contains("_main_c1"))
                        {
                            ((Dbasic.IStream)this.htStreams["_main_c1"]).Close();
                            this.htStreams.Remove("_main_c1");
                            System.GC.Collect();
                        }

                        found = true;
                    }
					else if (selected == "1")
                    {
                        // Same read as the "0" branch, from Car2.txt.
                        this.htStreams.Add("_main_c1", new Dbasic.CStreamReader(System.IO.Path.Combine(b4pdir, "Car2.txt"), System.Text.Encoding.ASCII));
                        {
                            var__main_i = 1;
                            limit2 = 34;
                            counter2 = var__main_i;
                            while (true)
                            {
                                if (!((limit2 - counter2) * Math.Sign(1) >= 0))
                                {
                                    break;
                                }

                                {
                                    this.var__main_r[(int)((var__main_i))] = (line2 = ((System.IO.StreamReader)this.htStreams["_main_c1"]).ReadLine()) == null ? "@eof@" : line2;
                                }
                                counter2 = var__main_i;
                                var__main_i  = ++counter2;
                            }
                        }
                        if (this.htStreams.Contains("_main_c1"))
                        {
                            ((Dbasic.IStream)this.htStreams["_main_c1"]).Close();
                            this.htStreams.Remove("_main_c1");
                            System.GC.Collect();
                        }

                        found = true;
                    }
					else if (selected == "2")
                    {
                        // Same read as the "0" branch, from Car3.txt.
                        this.htStreams.Add("_main_c1", new Dbasic.CStreamReader(System.IO.Path.Combine(b4pdir, "Car3.txt"), System.Text.Encoding.ASCII));
                        {
                            var__main_i = 1;
                            limit3 = 34;
                            counter3 = var__main_i;
                            while (true)
                            {
                                if (!((limit3 - counter3) * Math.Sign(1) >= 0))
                                {
                                    break;
                                }

                                {
                                    this.var__main_r[(int)((var__main_i))] = (line3 = ((System.IO.StreamReader)this.htStreams["_main_c1"]).ReadLine()) == null ? "@eof@" : line3;
                                }
                                counter3 = var__main_i;
                                var__main_i  = ++counter3;
                            }
                        }
                        if (this.htStreams.Contains("_main_c1"))
                        {
                            ((Dbasic.IStream)this.htStreams["_main_c1"]).Close();
                            this.htStreams.Remove("_main_c1");
                            System.GC.Collect();
                        }

                        found = true;
                    }

                    if (found || selected != "")
                    {
                        break;
                    }

                    selected = (string)"0";
                }

                // Entries 1 to 11 and 19 to 34 are copied into controls; entries 12 to 18 are not
                // used here. A null entry gives "" for text controls. An "@eof@" entry is copied
                // as text, but it makes double.Parse in the numeric assignments throw, which ends
                // in ShowError.
                this.__main_calibro.Text = this.var__main_r[1] == null ? "" : (calibroValue = this.var__main_r[1]);
                this.__main_pesopalla.Text = this.var__main_r[2] == null ? "" : (pesoValue = this.var__main_r[2]);
                this.__main_veliniz.Text = this.var__main_r[3] == null ? "" : (velInizValue = this.var__main_r[3]);
                this.__main_coeffbal.Text = this.var__main_r[4] == null ? "" : (coeffValue = this.var__main_r[4]);
                this.__main_hmira.Text = this.var__main_r[5] == null ? "" : (hmiraValue = this.var__main_r[5]);
                // Entry 6 is parsed as a double under cul, an empty string counting as "0", and
                // truncated to int. For example, "2" selects index 2; an index with no matching
                // item makes the ComboBox throw.
                this.__main_moaclick.SelectedIndex = (int)(this.var__main_r[6] == null ? 0 : (double.Parse(((moaClickValue = this.var__main_r[6]) == "" ? "0" : moaClickValue), cul)));
                this.__main_zero.Text = this.var__main_r[7] == null ? "" : (zeroValue = this.var__main_r[7]);
                this.__main_ingrmax.Text = this.var__main_r[8] == null ? "" : (ingrMaxValue = this.var__main_r[8]);
                this.__main_mmtacca.Text = this.var__main_r[9] == null ? "" : (mmTaccaValue = this.var__main_r[9]);
                this.__main_moatacca.Text = this.var__main_r[10] == null ? "" : (moaTaccaValue = this.var__main_r[10]);
                this.__main_offset.Text = this.var__main_r[11] == null ? "" : (offsetValue = this.var__main_r[11]);
                this.__main_commento.Text = this.var__main_r[19] == null ? "" : (commentoValue = this.var__main_r[19]);
                // Entry 20 sets combobox1 the same way. textbox1 was labelled from the old index
                // at the start of this method and is not updated here.
                this.__main_combobox1.SelectedIndex = (int)(this.var__main_r[20] == null ? 0 : (double.Parse(((reticoloValue = this.var__main_r[20]) == "" ? "0" : reticoloValue), cul)));
                this.__main_mm1.Text = this.var__main_r[21] == null ? "" : (mm1Value = this.var__main_r[21]);
                this.__main_mm2.Text = this.var__main_r[22] == null ? "" : (mm2Value = this.var__main_r[22]);
                this.__main_mm3.Text = this.var__main_r[23] == null ? "" : (mm3Value = this.var__main_r[23]);
                this.__main_mm4.Text = this.var__main_r[24] == null ? "" : (mm4Value = this.var__main_r[24]);
                this.__main_mm5.Text = this.var__main_r[25] == null ? "" : (mm5Value = this.var__main_r[25]);
                this.__main_mm6.Text = this.var__main_r[26] == null ? "" : (mm6Value = this.var__main_r[26]);
                this.__main_moa1.Text = this.var__main_r[27] == null ? "" : (moa1Value = this.var__main_r[27]);
                this.__main_moa2.Text = this.var__main_r[28] == null ? "" : (moa2Value = this.var__main_r[28]);
                this.__main_moa3.Text = this.var__main_r[29] == null ? "" : (moa3Value = this.var__main_r[29]);
                this.__main_moa4.Text = this.var__main_r[30] == null ? "" : (moa4Value = this.var__main_r[30]);
                this.__main_moa5.Text = this.var__main_r[31] == null ? "" : (moa5Value = this.var__main_r[31]);
                this.__main_moa6.Text = this.var__main_r[32] == null ? "" : (moa6Value = this.var__main_r[32]);
                // Entry 33 is truncated to int and converted to decimal for numtacche; "" gives 0.
                this.__main_numtacche.Value = (decimal)(int)(this.var__main_r[33] == null ? 0 : (double.Parse(((numTaccheValue = this.var__main_r[33]) == "" ? "0" : numTaccheValue), cul)));
                this.__main_ingrrealebis.Text = this.var__main_r[34] == null ? "" : (ingrRealeBisValue = this.var__main_r[34]);
                ((del0)htSubs[("_" + Dbasic.Other.FixRuntimeControlName("Calcmoa", "main")).ToLower(cul)]).Invoke();
                // Calcolo runs only for a non-zero distanza. At zero, caduta shows minus hmira
                // (hmira "4.5" gives "      -4.5 cm"), tacche shows "n.d." and distanza turns red.
                if (this.__main_distanza.Value.ToString(cul) != "0")
                {
                    ((del0)htSubs[("_" + Dbasic.Other.FixRuntimeControlName("Calcolo", "main")).ToLower(cul)]).Invoke();
                    this.__main_distanza.BackColor = Color.FromArgb(-1);
                }
				else
				{
                    this.__main_caduta.Text = "      " + (-1 * double.Parse(this.__main_hmira.Text, cul)).ToString(cul) + " cm";
                    this.__main_tacche.Text = "        n.d. ";
                    this.__main_distanza.BackColor = Color.FromArgb(255, 0, 0);
                }

                // Overwrites valgee with a prompt, which clears any earlier GEE and lets
                // calcgee_click's empty check pass.
                this.__main_valgee.Text = "Hmax GEE? poi Cliccare <Calcola GEE>";
                ((del0)htSubs[("_" + Dbasic.Other.FixRuntimeControlName("Scrivi", "main")).ToLower(cul)]).Invoke();
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_calcola_click");
            }
            return "";
        }

        /// <summary>
        /// Runs Scrivi and then shows cervopocket; unlike esciinput_click, it leaves textbox1 as it
        /// is.
        /// </summary>
        private string __main_escibalistica_click()
        {
            try
			{
                ((del0)htSubs[("_" + Dbasic.Other.FixRuntimeControlName("Scrivi", "main")).ToLower(cul)]).Invoke();
                this.__main_cervopocket.show();
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_escibalistica_click");
            }
            return "";
        }

        private string __main_help_click()
        {
            try
			{
                this.__main_istruzioni.show();
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_help_click");
            }
            return "";
        }

        /// <summary>
        /// Shows datiinput again and puts the cursor in pesopalla.
        /// </summary>
        private string __main_ritornahelp_click()
        {
            try
			{
                this.__main_datiinput.show();
                this.__main_pesopalla.Focus();
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_ritornahelp_click");
            }
            return "";
        }

        /// <summary>
        /// Shows scope and focuses ingrmax. For every combobox1 index except 6 (labelled "Reticolo
        /// Specifico" above), it hides offset and disables mmtacca. Nothing here shows or enables
        /// them again when the index is 6.
        /// </summary>
        private string __main_vaiscope_click()
        {
            try
			{
                this.__main_scope.show();
                this.__main_ingrmax.Focus();
                if (this.__main_combobox1.SelectedIndex.ToString(cul) != "6")
                {
                    // bool.Parse of "false" yields false, so both properties are set to false.
                    this.__main_offset.Visible = bool.Parse("false".ToLower(cul));
                    this.__main_mmtacca.Enabled = bool.Parse("false".ToLower(cul));
                }

                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_vaiscope_click");
            }
            return "";
        }
    }
}
#pragma warning restore 219
