/*
 * Saves and loads a 34-line settings record kept as ASCII text files under b4pdir, and switches
 * between the forms that edit it. The reset handler rewrites Car1.txt with fixed defaults. The
 * open handler reads Car1.txt, Car2.txt or Car3.txt, chosen by the index of __main_combobox2, into
 * var__main_r[1..34] and copies those entries into the form's controls. On the normal path, both
 * handlers register their stream in the shared htStreams table under "_main_c1", then close it and
 * remove the key before moving on. The remaining handlers move between __main_datiinput and
 * __main_calcolocb and carry var__main_k_bal back into __main_coeffbal, using the text " Errore"
 * in __main_kbal as a failure marker.
 */
using System;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Dbasic;

namespace Dbasic
{
    public partial class b4p
    {
        private string __main_reset_click()
        {
            try
            {
                // Registering the writer in htStreams lets the catch block find and close it if a
                // later write fails.
                htStreams.Add("_main_c1", new CStreamWriter(System.IO.Path.Combine(b4pdir, "Car1.txt"), false, System.Text.Encoding.ASCII));
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("7.21");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("170");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("805");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("0.335");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("4.5");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("1");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("175");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("15");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("58.2");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("2");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("0");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("400");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("0");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("0");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("15");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("4.5");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("15");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("5");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("7x65R Vulkan");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("1");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("58.2");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("116.4");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("174.6");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("232.8");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("291");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("349.2");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("2");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("4");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("6");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("8");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("10");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("2");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("6");
                ((System.IO.StreamWriter)htStreams["_main_c1"]).WriteLine("15");
                // Closing flushes the written lines to disk before the input form is shown, and
                // removing the key frees "_main_c1" for the next Add.
                if (htStreams.Contains("_main_c1"))
                {
                    ((IStream)htStreams["_main_c1"]).Close();
                    htStreams.Remove("_main_c1");
                    System.GC.Collect();
                }
                // The input form is shown only after the file is closed; a failure anywhere above
                // skips this and goes to the catch.
                __main_datiinput.show();
                return "";
            }
            catch (Exception __ex__)
            {
                // The lookup can yield nothing if the failure came before the writer was
                // registered, which the null check covers; the key is removed either way.
                IStream c1 = (IStream)htStreams["_main_c1"];
                htStreams.Remove("_main_c1");
                if (c1 != null) c1.Close();
                ShowError(__ex__, "_main_reset_click");
                return "";
            }
        }

        /// <summary>
        /// Loads one of three stored records into the form and opens the results view. The slot
        /// comes from __main_combobox2: index 0 reads Car1.txt, 1 reads Car2.txt and 2 reads
        /// Car3.txt.
        /// </summary>
        private string __main_apri_keypress(string var__main_key)
        {
            string __ret__ = "";
            try
            {
                // The index is compared as text against "0", "1" and "2". With nothing selected
                // the index is -1, so no branch matches and var__main_r keeps whatever it held
                // before.
                string __expr__0 = ((System.Windows.Forms.ListControl)__main_combobox2).SelectedIndex.ToString(cul);
                bool NoMatch = true;
                while (true)
                {
                    if (__expr__0 == "0")
                    {
                        htStreams.Add("_main_c1", new CStreamReader(System.IO.Path.Combine(b4pdir, "Car1.txt"), System.Text.Encoding.ASCII));
                        // Filling starts at index 1, not 0, so entry n matches line n of the file.
                        var__main_i = 1;
                        double __stop0__ = 34;
                        for (; var__main_i <= __stop0__; var__main_i += 1)
                        {
                            string a;
                            // A file shorter than 34 lines leaves "@eof@" in the remaining
                            // entries. If such an entry reaches one of the double.Parse calls
                            // below, the parse throws and the catch reports the error.
                            var__main_r[(int)(var__main_i)] = ((a = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine()) == null ? "@eof@" : a);
                        }
                        // Each branch repeats the close-and-remove step so the key is free before
                        // the next load.
                        if (htStreams.Contains("_main_c1"))
                        {
                            ((IStream)htStreams["_main_c1"]).Close();
                            htStreams.Remove("_main_c1");
                            System.GC.Collect();
                        }
                        NoMatch = false;
                    }
                    else if (__expr__0 == "1")
                    {
                        htStreams.Add("_main_c1", new CStreamReader(System.IO.Path.Combine(b4pdir, "Car2.txt"), System.Text.Encoding.ASCII));
                        var__main_i = 1;
                        double __stop0__ = 34;
                        for (; var__main_i <= __stop0__; var__main_i += 1)
                        {
                            string a;
                            var__main_r[(int)(var__main_i)] = ((a = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine()) == null ? "@eof@" : a);
                        }
                        if (htStreams.Contains("_main_c1"))
                        {
                            ((IStream)htStreams["_main_c1"]).Close();
                            htStreams.Remove("_main_c1");
                            System.GC.Collect();
                        }
                        NoMatch = false;
                    }
                    else if (__expr__0 == "2")
                    {
                        htStreams.Add("_main_c1", new CStreamReader(System.IO.Path.Combine(b4pdir, "Car3.txt"), System.Text.Encoding.ASCII));
                        var__main_i = 1;
                        double __stop0__ = 34;
                        for (; var__main_i <= __stop0__; var__main_i += 1)
                        {
                            string a;
                            var__main_r[(int)(var__main_i)] = ((a = ((System.IO.StreamReader)htStreams["_main_c1"]).ReadLine()) == null ? "@eof@" : a);
                        }
                        if (htStreams.Contains("_main_c1"))
                        {
                            ((IStream)htStreams["_main_c1"]).Close();
                            htStreams.Remove("_main_c1");
                            System.GC.Collect();
                        }
                        NoMatch = false;
                    }
                    if (!NoMatch || __expr__0 != "") break;
                    __expr__0 = "0";
                }
                string __temp__;
                // Entries 1 to 11 and 19 to 34 are copied to controls, and entries 12 to 18 are
                // not used here. For example, entry 4 goes to __main_coeffbal, which the reset
                // defaults set to 0.335.
                __main_calibro.Text = ((__temp__ = var__main_r[1]) == null ? "" : __temp__);
                __main_pesopalla.Text = ((__temp__ = var__main_r[2]) == null ? "" : __temp__);
                __main_veliniz.Text = ((__temp__ = var__main_r[3]) == null ? "" : __temp__);
                __main_coeffbal.Text = ((__temp__ = var__main_r[4]) == null ? "" : __temp__);
                __main_hmira.Text = ((__temp__ = var__main_r[5]) == null ? "" : __temp__);
                ((System.Windows.Forms.ListControl)__main_moaclick).SelectedIndex = (int)(var__main_r[6] == null ? 0 : double.Parse((__temp__ = var__main_r[6]) == "" ? "0" : __temp__, cul));
                __main_zero.Text = ((__temp__ = var__main_r[7]) == null ? "" : __temp__);
                __main_ingrmax.Text = ((__temp__ = var__main_r[8]) == null ? "" : __temp__);
                __main_mmtacca.Text = ((__temp__ = var__main_r[9]) == null ? "" : __temp__);
                __main_moatacca.Text = ((__temp__ = var__main_r[10]) == null ? "" : __temp__);
                __main_offset.Text = ((__temp__ = var__main_r[11]) == null ? "" : __temp__);
                __main_commento.Text = ((__temp__ = var__main_r[19]) == null ? "" : __temp__);
                ((System.Windows.Forms.ListControl)__main_combobox1).SelectedIndex = (int)(var__main_r[20] == null ? 0 : double.Parse((__temp__ = var__main_r[20]) == "" ? "0" : __temp__, cul));
                __main_mm1.Text = ((__temp__ = var__main_r[21]) == null ? "" : __temp__);
                __main_mm2.Text = ((__temp__ = var__main_r[22]) == null ? "" : __temp__);
                __main_mm3.Text = ((__temp__ = var__main_r[23]) == null ? "" : __temp__);
                __main_mm4.Text = ((__temp__ = var__main_r[24]) == null ? "" : __temp__);
                __main_mm5.Text = ((__temp__ = var__main_r[25]) == null ? "" : __temp__);
                __main_mm6.Text = ((__temp__ = var__main_r[26]) == null ? "" : __temp__);
                __main_moa1.Text = ((__temp__ = var__main_r[27]) == null ? "" : __temp__);
                __main_moa2.Text = ((__temp__ = var__main_r[28]) == null ? "" : __temp__);
                __main_moa3.Text = ((__temp__ = var__main_r[29]) == null ? "" : __temp__);
                __main_moa4.Text = ((__temp__ = var__main_r[30]) == null ? "" : __temp__);
                __main_moa5.Text = ((__temp__ = var__main_r[31]) == null ? "" : __temp__);
                __main_moa6.Text = ((__temp__ = var__main_r[32]) == null ? "" : __temp__);
                __main_numtacche.Value = (int)(var__main_r[33] == null ? 0 : double.Parse((__temp__ = var__main_r[33]) == "" ? "0" : __temp__, cul));
                __main_ingrrealebis.Text = ((__temp__ = var__main_r[34]) == null ? "" : __temp__);
                ((del0)htSubs["_" + Other.FixRuntimeControlName("Calcmoa", "main").ToLower(cul)])();
                __main_balistica.show();
                __main_distanza.Focus();
                // The results view title shows entry 19, the free-text field copied into
                // __main_commento above.
                __main_balistica.Text = __main_commento.Text;
                // Each load starts with __main_angsito at 0 rather than its previous value.
                __main_angsito.Value = 0;
                return __ret__;
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_apri_keypress");
                return "";
            }
        }

        /// <summary>
        /// Returns to the input form, paints __main_coeffbal grey (192,192,192) and fills it from
        /// the calculation view. If __main_kbal shows " Errore", the field gets " ???" instead of a
        /// number.
        /// </summary>
        private string __main_cbsi_click()
        {
            try
            {
                __main_datiinput.show();
                __main_coeffbal.BackColor = System.Drawing.Color.FromArgb(192, 192, 192);
                if (__main_kbal.Text == " Errore")
                {
                    __main_coeffbal.Text = " ???";
                    __main_coeffbal.Focus();
                }
                else
                {
                    string format;
                    // Because the format "0.000" does not start with 'd', var__main_k_bal is
                    // formatted as a double with three decimals in culture cul, so 0.3351 becomes
                    // 0.335 with that culture's decimal separator. A format starting with 'd'
                    // would truncate the value to int first.
                    __main_coeffbal.Text = ((format = "0.000".ToLower(cul))[0] != 'd' ? var__main_k_bal.ToString(format, cul) : ((int)(var__main_k_bal)).ToString(format, cul));
                    __main_coeffbal.Focus();
                }
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_cbsi_click");
                return "";
            }
        }

        /// <summary>
        /// Returns to the input form without touching __main_coeffbal, so whatever it held before
        /// stays.
        /// </summary>
        private string __main_cbno_click()
        {
            try
            {
                __main_datiinput.show();
                __main_coeffbal.Focus();
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_cbno_click");
                return "";
            }
        }

        /// <summary>
        /// Opens the calculation view and sets __main_kbal to a single space. This way an " Errore"
        /// left by an earlier calculation no longer makes __main_cbsi_click write " ???".
        /// </summary>
        private string __main_apricb_click()
        {
            try
            {
                __main_calcolocb.show();
                __main_vel1.Focus();
                __main_kbal.Text = " ";
                return "";
            }
            catch (Exception __ex__)
            {
                ShowError(__ex__, "_main_apricb_click");
                return "";
            }
        }
    }
}
