/*
 * Fills a form's controls from one of three text files and handles several of its control events,
 * as part of the partial class b4p. Each method returns an empty string and sends any exception to
 * ShowError with its own name, so no exception leaves a handler. __main_leggi chooses Car1, Car2
 * or Car3 by combobox2's index and reads its lines into the shared array var__main_r through a
 * stream held in htStreams under the key "_main_c1". It then copies slots 1 to 34 of that array
 * into text, index and value controls. The other handlers copy one numeric control into
 * __main_angsito, switch which of six mm inputs are editable, recolor the __main_balistica panel,
 * show conversion panels and do mm/distance conversions.
 */
namespace Dbasic
{
    public partial class b4p
    {
        /// <summary>
        /// Loads the file matching combobox2's selected index into var__main_r, then pushes each
        /// slot into its control, in a fixed order of slots 1 to 34; the slot-to-control mapping
        /// below must match the line order of the files.
        /// </summary>
        private string __main_leggi()
        {
            // Each ls_ local receives one line or slot, so the null test and the value used are
            // the same string.
            string ls_car1, ls_car2, ls_car3, ls_cal, ls_palla, ls_vel, ls_coef, ls_mira, ls_click;
            string ls_zero, ls_max, ls_moamul, ls_moains, ls_tacca, ls_dist, ls_seta, ls_gir, ls_temp;
            string ls_vento, ls_ingrreale, ls_hmax, ls_comm, ls_comb, ls_mm1, ls_mm2, ls_mm3, ls_mm4;
            string ls_mm5, ls_mm6, ls_moa1, ls_moa2, ls_moa3, ls_moa4, ls_moa5, ls_moa6, ls_numt, ls_ingrrealebis;
            bool bw;
            string sw_ctrl;
            double x;
            double x1;
            double x2;
            double x3;
            try
            {
                // bw records whether a file was read.
                bw = false;
                // sw_ctrl is the selected index as text, so "0", "1" and "2" pick Car1, Car2 and
                // Car3; -1, when nothing is selected, matches none of them.
                sw_ctrl = __main_combobox2.SelectedIndex.ToString(cul);
                // The body runs once: SelectedIndex.ToString never yields "", so the test at the
                // bottom breaks on the first pass whether or not a file was read.
                while (true)
                {
                    if (sw_ctrl == "0")
                    {
                        // The reader is stored in htStreams under "_main_c1", and each branch
                        // removes that key again after closing, so the next load can add it anew.
                        htStreams.Add("_main_c1", new CStreamReader((System.IO.Path.Combine(b4pdir, "Car1.txt")), System.Text.Encoding.ASCII));
                        // var__main_i is the shared slot counter and starts at 1, so slot 0 of
                        // var__main_r is never written here.
                        var__main_i = 1;
                        // x is the loop bound; x1 is set from var__main_i after each read, so the
                        // test compares against the slot just filled.
                        x = 34;
                        x1 = var__main_i;
                        while (x1 <= x)
                        {
                            // A null from ReadLine, once the file has run out of lines, is stored
                            // as the marker "@eof@" rather than null, so later slots still hold a
                            // string.
                            var__main_r[(int)(var__main_i)] = (((ls_car1 = ((System.IO.StreamReader)htStreams[("_main_c1")]).ReadLine()) == null) ? "@eof@" : (ls_car1));
                            x1 = var__main_i;
                            var__main_i = (double)(x1 = x1 + 1);
                        }
                        // Closing and removing the entry releases the file before the controls are
                        // filled.
                        if (htStreams.Contains("_main_c1"))
                        {
                            ((IStream)htStreams["_main_c1"]).Close();
                            htStreams.Remove("_main_c1");
                            System.GC.Collect();
                        }
                        // Marks that a file was read.
                        bw = true;
                    }
                    else
                    {
                        if (sw_ctrl == "1")
                        {
                            // Same read as the "0" branch, but from Car2.txt.
                            htStreams.Add("_main_c1", new CStreamReader((System.IO.Path.Combine(b4pdir, "Car2.txt")), System.Text.Encoding.ASCII));
                            var__main_i = 1;
                            x = 34;
                            x2 = var__main_i;
                            while (x2 <= x)
                            {
                                var__main_r[(int)(var__main_i)] = (((ls_car2 = ((System.IO.StreamReader)htStreams[("_main_c1")]).ReadLine()) == null) ? "@eof@" : (ls_car2));
                                x2 = var__main_i;
                                var__main_i = (double)(x2 = x2 + 1);
                            }
                            if (htStreams.Contains("_main_c1"))
                            {
                                ((IStream)htStreams["_main_c1"]).Close();
                                htStreams.Remove("_main_c1");
                                System.GC.Collect();
                            }
                            bw = true;
                        }
                        else
                        {
                            if (sw_ctrl == "2")
                            {
                                // Same read as the "0" branch, but from Car3.txt.
                                htStreams.Add("_main_c1", new CStreamReader((System.IO.Path.Combine(b4pdir, "Car3.txt")), System.Text.Encoding.ASCII));
                                var__main_i = 1;
                                x = 34;
                                x3 = var__main_i;
                                while (x3 <= x)
                                {
                                    var__main_r[(int)(var__main_i)] = (((ls_car3 = ((System.IO.StreamReader)htStreams[("_main_c1")]).ReadLine()) == null) ? "@eof@" : (ls_car3));
                                    x3 = var__main_i;
                                    var__main_i = (double)(x3 = x3 + 1);
                                }
                                if (htStreams.Contains("_main_c1"))
                                {
                                    ((IStream)htStreams["_main_c1"]).Close();
                                    htStreams.Remove("_main_c1");
                                    System.GC.Collect();
                                }
                                bw = true;
                            }
                        }
                    }
                    // When no branch matched, as for index -1, the loop still ends here, and the
                    // controls below get whatever var__main_r already held.
                    if (bw || sw_ctrl != "")
                        break;
                    // sw_ctrl would fall back to "0" for an empty index string, but the break
                    // above is always taken first.
                    sw_ctrl = "0";
                }
                // String slots go straight into Text, with null turned into "".
                __main_calibro.Text = (((ls_cal = var__main_r[1]) == null) ? "" : (ls_cal));
                __main_pesopalla.Text = (((ls_palla = var__main_r[2]) == null) ? "" : (ls_palla));
                __main_veliniz.Text = (((ls_vel = var__main_r[3]) == null) ? "" : (ls_vel));
                __main_coeffbal.Text = (((ls_coef = var__main_r[4]) == null) ? "" : (ls_coef));
                __main_hmira.Text = (((ls_mira = var__main_r[5]) == null) ? "" : (ls_mira));
                // Numeric slots go through double.Parse with cul and are then truncated to int: ""
                // becomes "0", and "2.9" gives index 2. A non-numeric slot such as "@eof@" makes
                // Parse throw, so the catch handles it, and controls set before that keep their
                // new values.
                __main_moaclick.SelectedIndex = (int)(((ls_click = var__main_r[6]) == null) ? 0 : double.Parse(((ls_click == "") ? "0" : (ls_click)), cul));
                __main_zero.Text = (((ls_zero = var__main_r[7]) == null) ? "" : (ls_zero));
                __main_ingrmax.Text = (((ls_max = var__main_r[8]) == null) ? "" : (ls_max));
                __main_mmtacca.Text = (((ls_moamul = var__main_r[9]) == null) ? "" : (ls_moamul));
                __main_moatacca.Text = (((ls_moains = var__main_r[10]) == null) ? "" : (ls_moains));
                __main_offset.Text = (((ls_tacca = var__main_r[11]) == null) ? "" : (ls_tacca));
                // Value controls take the number cast to int, then to decimal: "12.7" gives 12 and
                // "-3.9" gives -3. If the control refuses the value, the exception goes to the
                // catch.
                __main_distanza.Value = (decimal)(int)(((ls_dist = var__main_r[12]) == null) ? 0 : double.Parse(((ls_dist == "") ? "0" : (ls_dist)), cul));
                __main_angsito.Value = (decimal)(int)(((ls_seta = var__main_r[13]) == null) ? 0 : double.Parse(((ls_seta == "") ? "0" : (ls_seta)), cul));
                __main_quota.Value = (decimal)(int)(((ls_gir = var__main_r[14]) == null) ? 0 : double.Parse(((ls_gir == "") ? "0" : (ls_gir)), cul));
                __main_temp.Value = (decimal)(int)(((ls_temp = var__main_r[15]) == null) ? 0 : double.Parse(((ls_temp == "") ? "0" : (ls_temp)), cul));
                __main_velvento.Text = (((ls_vento = var__main_r[16]) == null) ? "" : (ls_vento));
                __main_ingrreale.Text = (((ls_ingrreale = var__main_r[17]) == null) ? "" : (ls_ingrreale));
                __main_hmaxgee.Text = (((ls_hmax = var__main_r[18]) == null) ? "" : (ls_hmax));
                __main_commento.Text = (((ls_comm = var__main_r[19]) == null) ? "" : (ls_comm));
                // Slot 20 is an index into combobox1's items, parsed the same way as slot 6.
                __main_combobox1.SelectedIndex = (int)(((ls_comb = var__main_r[20]) == null) ? 0 : double.Parse(((ls_comb == "") ? "0" : (ls_comb)), cul));
                __main_mm1.Text = (((ls_mm1 = var__main_r[21]) == null) ? "" : (ls_mm1));
                __main_mm2.Text = (((ls_mm2 = var__main_r[22]) == null) ? "" : (ls_mm2));
                __main_mm3.Text = (((ls_mm3 = var__main_r[23]) == null) ? "" : (ls_mm3));
                __main_mm4.Text = (((ls_mm4 = var__main_r[24]) == null) ? "" : (ls_mm4));
                __main_mm5.Text = (((ls_mm5 = var__main_r[25]) == null) ? "" : (ls_mm5));
                __main_mm6.Text = (((ls_mm6 = var__main_r[26]) == null) ? "" : (ls_mm6));
                __main_moa1.Text = (((ls_moa1 = var__main_r[27]) == null) ? "" : (ls_moa1));
                __main_moa2.Text = (((ls_moa2 = var__main_r[28]) == null) ? "" : (ls_moa2));
                __main_moa3.Text = (((ls_moa3 = var__main_r[29]) == null) ? "" : (ls_moa3));
                __main_moa4.Text = (((ls_moa4 = var__main_r[30]) == null) ? "" : (ls_moa4));
                __main_moa5.Text = (((ls_moa5 = var__main_r[31]) == null) ? "" : (ls_moa5));
                __main_moa6.Text = (((ls_moa6 = var__main_r[32]) == null) ? "" : (ls_moa6));
                // Slot 33 feeds __main_numtacche; any value-changed handling then depends on the
                // mm values already set in slots 21 to 26.
                __main_numtacche.Value = (decimal)(int)(((ls_numt = var__main_r[33]) == null) ? 0 : double.Parse(((ls_numt == "") ? "0" : (ls_numt)), cul));
                __main_ingrrealebis.Text = (((ls_ingrrealebis = var__main_r[34]) == null) ? "" : (ls_ingrrealebis));
                // An empty string is the usual result of every handler here, whether or not a file
                // was read.
                return "";
            }
            catch (System.Exception e)
            {
                // Any failure in reading, parsing or assigning ends here; the method still returns
                // "".
                ShowError(e, "_main_leggi");
                return "";
            }
        }
        /// <summary>
        /// Copies __main_angsitobis into __main_angsito, truncated toward zero through double and
        /// int, so 7.8 becomes 7.
        /// </summary>
        private string __main_angsitobis_valuechanged()
        {
            try
            {
                __main_angsito.Value = (decimal)(int)(double)(__main_angsitobis.Value);
                return "";
            }
            catch (System.Exception e)
            {
                ShowError(e, "_main_angsitobis_valuechanged");
                return "";
            }
        }
        /// <summary>
        /// Shows the __main_conversioni panel; __main_button14_click does the same.
        /// </summary>
        private string __main_button9_click()
        {
            try
            {
                __main_conversioni.show();
                return "";
            }
            catch (System.Exception e)
            {
                ShowError(e, "_main_button9_click");
                return "";
            }
        }
        /// <summary>
        /// Shows __main_convmmamoa, then puts focus in __main_mmconv, the mm input read by
        /// __main_button10_click.
        /// </summary>
        private string __main_button8_click()
        {
            try
            {
                __main_convmmamoa.show();
                // Focus comes after show() so that it lands in the panel just shown.
                __main_mmconv.Focus();
                return "";
            }
            catch (System.Exception e)
            {
                ShowError(e, "_main_button8_click");
                return "";
            }
        }
        /// <summary>
        /// Turns the mm in __main_mmconv and the distance in __main_distcalc into the value shown
        /// in __main_moaconv: mm / 29.089 * 100 / distance.
        /// </summary>
        private string __main_button10_click()
        {
            string ls_conv;
            try
            {
                // Commas in both inputs are replaced by dots, and the cleaned text is written back
                // into the boxes before parsing with cul.
                __main_mmconv.Text = __main_mmconv.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                __main_distcalc.Text = __main_distcalc.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                // ls_conv is "0.00", whose first character is not 'd', so the double branch is
                // always taken, with two decimals. Example: mm 29.089 and distance 100 give 29.089
                // / 29.089 * 100 / 100 = 1, shown as "1.00". A distance of 0 gives an infinite or
                // NaN double instead of an exception, while empty or non-numeric text makes Parse
                // throw.
                __main_moaconv.Text = (((ls_conv = "0.00".ToLower(cul))[0] == 'd') ? ((int)(double.Parse(__main_mmconv.Text, cul) / 29.089 * 100 / double.Parse(__main_distcalc.Text, cul))).ToString(ls_conv, cul) : (double.Parse(__main_mmconv.Text, cul) / 29.089 * 100 / double.Parse(__main_distcalc.Text, cul)).ToString(ls_conv, cul));
                return "";
            }
            catch (System.Exception e)
            {
                ShowError(e, "_main_button10_click");
                return "";
            }
        }
        /// <summary>
        /// Reverse of __main_button10_click: the value in __main_moaconvbis times 29.089 times the
        /// distance / 100, shown in __main_mmconvbis.
        /// </summary>
        private string __main_button11_click()
        {
            string ls_conv;
            try
            {
                __main_moaconvbis.Text = __main_moaconvbis.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                __main_distcalc.Text = __main_distcalc.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                // Format "0.0" does not start with 'd', so one decimal is kept. Example: 1 and
                // distance 100 give 1 * 29.089 * 100 / 100 = 29.089, shown as "29.1".
                __main_mmconvbis.Text = (((ls_conv = "0.0".ToLower(cul))[0] == 'd') ? ((int)(double.Parse(__main_moaconvbis.Text, cul) * 29.089 * double.Parse(__main_distcalc.Text, cul) / 100)).ToString(ls_conv, cul) : (double.Parse(__main_moaconvbis.Text, cul) * 29.089 * double.Parse(__main_distcalc.Text, cul) / 100).ToString(ls_conv, cul));
                return "";
            }
            catch (System.Exception e)
            {
                ShowError(e, "_main_button11_click");
                return "";
            }
        }
        /// <summary>
        /// Makes only the first N of the six mm boxes editable, where N is __main_numtacche's
        /// value: the first N get a gray background, and the others get a white background, text
        /// "0" and are disabled.
        /// </summary>
        private string __main_numtacche_valuechanged()
        {
            try
            {
                // Every box is disabled first, so a value matching none of the tests below, such
                // as 0 or 7, leaves all six disabled with their colors and text unchanged.
                __main_mm1.Enabled = bool.Parse(("false").ToLower(cul));
                __main_mm2.Enabled = bool.Parse(("false").ToLower(cul));
                __main_mm3.Enabled = bool.Parse(("false").ToLower(cul));
                __main_mm4.Enabled = bool.Parse(("false").ToLower(cul));
                __main_mm5.Enabled = bool.Parse(("false").ToLower(cul));
                __main_mm6.Enabled = bool.Parse(("false").ToLower(cul));
                // Matching is done on the value's text through cul, so only values whose text is
                // exactly "1" to "6" take a branch.
                if (__main_numtacche.Value.ToString(cul) == "6")
                {
                    __main_mm1.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm2.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm3.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm4.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm5.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm6.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm1.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm2.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm3.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm4.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm5.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm6.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                }
                // With five, mm6 is whitened, set to "0" and disabled after the first five are
                // enabled.
                if (__main_numtacche.Value.ToString(cul) == "5")
                {
                    __main_mm1.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm2.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm3.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm4.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm5.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm1.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm2.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm3.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm4.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm5.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm6.BackColor = System.Drawing.Color.FromArgb((int)255, (int)255, (int)255);
                    __main_mm6.Text = "0";
                    __main_mm6.Enabled = bool.Parse(("false").ToLower(cul));
                }
                // With four, mm5 and mm6 are reset to "0", whitened and disabled.
                if (__main_numtacche.Value.ToString(cul) == "4")
                {
                    __main_mm1.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm2.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm3.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm4.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm1.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm2.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm3.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm4.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm5.BackColor = System.Drawing.Color.FromArgb((int)255, (int)255, (int)255);
                    __main_mm6.BackColor = System.Drawing.Color.FromArgb((int)255, (int)255, (int)255);
                    __main_mm5.Text = "0";
                    __main_mm5.Enabled = bool.Parse(("false").ToLower(cul));
                    __main_mm6.Text = "0";
                    __main_mm6.Enabled = bool.Parse(("false").ToLower(cul));
                }
                // With three, mm4 to mm6 are reset.
                if (__main_numtacche.Value.ToString(cul) == "3")
                {
                    __main_mm1.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm2.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm3.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm1.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm2.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm3.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm4.BackColor = System.Drawing.Color.FromArgb((int)255, (int)255, (int)255);
                    __main_mm5.BackColor = System.Drawing.Color.FromArgb((int)255, (int)255, (int)255);
                    __main_mm6.BackColor = System.Drawing.Color.FromArgb((int)255, (int)255, (int)255);
                    __main_mm4.Text = "0";
                    __main_mm4.Enabled = bool.Parse(("false").ToLower(cul));
                    __main_mm5.Text = "0";
                    __main_mm5.Enabled = bool.Parse(("false").ToLower(cul));
                    __main_mm6.Text = "0";
                    __main_mm6.Enabled = bool.Parse(("false").ToLower(cul));
                }
                // With two, mm3 to mm6 are reset.
                if (__main_numtacche.Value.ToString(cul) == "2")
                {
                    __main_mm1.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm2.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm1.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm2.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm3.BackColor = System.Drawing.Color.FromArgb((int)255, (int)255, (int)255);
                    __main_mm4.BackColor = System.Drawing.Color.FromArgb((int)255, (int)255, (int)255);
                    __main_mm5.BackColor = System.Drawing.Color.FromArgb((int)255, (int)255, (int)255);
                    __main_mm6.BackColor = System.Drawing.Color.FromArgb((int)255, (int)255, (int)255);
                    __main_mm3.Text = "0";
                    __main_mm3.Enabled = bool.Parse(("false").ToLower(cul));
                    __main_mm4.Text = "0";
                    __main_mm4.Enabled = bool.Parse(("false").ToLower(cul));
                    __main_mm5.Text = "0";
                    __main_mm5.Enabled = bool.Parse(("false").ToLower(cul));
                    __main_mm6.Text = "0";
                    __main_mm6.Enabled = bool.Parse(("false").ToLower(cul));
                }
                // With one, only mm1 stays enabled and mm2 to mm6 are reset to "0".
                if (__main_numtacche.Value.ToString(cul) == "1")
                {
                    __main_mm1.Enabled = bool.Parse(("true").ToLower(cul));
                    __main_mm1.BackColor = System.Drawing.Color.FromArgb((int)192, (int)192, (int)192);
                    __main_mm2.BackColor = System.Drawing.Color.FromArgb((int)255, (int)255, (int)255);
                    __main_mm3.BackColor = System.Drawing.Color.FromArgb((int)255, (int)255, (int)255);
                    __main_mm4.BackColor = System.Drawing.Color.FromArgb((int)255, (int)255, (int)255);
                    __main_mm5.BackColor = System.Drawing.Color.FromArgb((int)255, (int)255, (int)255);
                    __main_mm6.BackColor = System.Drawing.Color.FromArgb((int)255, (int)255, (int)255);
                    __main_mm2.Text = "0";
                    __main_mm2.Enabled = bool.Parse(("false").ToLower(cul));
                    __main_mm3.Text = "0";
                    __main_mm3.Enabled = bool.Parse(("false").ToLower(cul));
                    __main_mm4.Text = "0";
                    __main_mm4.Enabled = bool.Parse(("false").ToLower(cul));
                    __main_mm5.Text = "0";
                    __main_mm5.Enabled = bool.Parse(("false").ToLower(cul));
                    __main_mm6.Text = "0";
                    __main_mm6.Enabled = bool.Parse(("false").ToLower(cul));
                }
                return "";
            }
            catch (System.Exception e)
            {
                ShowError(e, "_main_numtacche_valuechanged");
                return "";
            }
        }
        /// <summary>
        /// Same copy as __main_angsitobis_valuechanged, but from __main_angsitotris, so either
        /// control can drive __main_angsito.
        /// </summary>
        private string __main_angsitotris_valuechanged()
        {
            try
            {
                __main_angsito.Value = (decimal)(int)(double)(__main_angsitotris.Value);
                return "";
            }
            catch (System.Exception e)
            {
                ShowError(e, "_main_angsitotris_valuechanged");
                return "";
            }
        }
        /// <summary>
        /// FromArgb(-1) sets every ARGB byte to 255, so __main_delta gets an opaque white
        /// background on each value change.
        /// </summary>
        private string __main_delta_valuechanged()
        {
            try
            {
                __main_delta.BackColor = System.Drawing.Color.FromArgb(-1);
                return "";
            }
            catch (System.Exception e)
            {
                ShowError(e, "_main_delta_valuechanged");
                return "";
            }
        }
        /// <summary>
        /// Shows __main_balistica and picks one of two color sets by whether __main_angsito's text
        /// is "0".
        /// </summary>
        private string __main_ritorna3_click()
        {
            try
            {
                __main_balistica.show();
                // For "0", the panel and labels get (64,128,128), and __main_caduta and
                // __main_tacche get black text.
                if (__main_angsito.Value.ToString(cul) == "0")
                {
                    __main_balistica.BackColor = System.Drawing.Color.FromArgb((int)64, (int)128, (int)128);
                    __main_caduta.ForeColor = System.Drawing.Color.FromArgb((int)0, (int)0, (int)0);
                    __main_tacche.ForeColor = System.Drawing.Color.FromArgb((int)0, (int)0, (int)0);
                    __main_altrivalori.BackColor = System.Drawing.Color.FromArgb((int)64, (int)128, (int)128);
                    __main_label1.BackColor = System.Drawing.Color.FromArgb((int)64, (int)128, (int)128);
                    __main_label2.BackColor = System.Drawing.Color.FromArgb((int)64, (int)128, (int)128);
                    __main_label3.BackColor = System.Drawing.Color.FromArgb((int)64, (int)128, (int)128);
                    __main_label4.BackColor = System.Drawing.Color.FromArgb((int)64, (int)128, (int)128);
                    __main_label5.BackColor = System.Drawing.Color.FromArgb((int)64, (int)128, (int)128);
                    __main_label15.BackColor = System.Drawing.Color.FromArgb((int)64, (int)128, (int)128);
                }
                else
                {
                    // Otherwise everything uses (128,64,64), including the text of __main_caduta
                    // and __main_tacche, which then matches the panel background.
                    __main_balistica.BackColor = System.Drawing.Color.FromArgb((int)128, (int)64, (int)64);
                    __main_caduta.ForeColor = System.Drawing.Color.FromArgb((int)128, (int)64, (int)64);
                    __main_tacche.ForeColor = System.Drawing.Color.FromArgb((int)128, (int)64, (int)64);
                    __main_altrivalori.BackColor = System.Drawing.Color.FromArgb((int)128, (int)64, (int)64);
                    __main_label1.BackColor = System.Drawing.Color.FromArgb((int)128, (int)64, (int)64);
                    __main_label2.BackColor = System.Drawing.Color.FromArgb((int)128, (int)64, (int)64);
                    __main_label3.BackColor = System.Drawing.Color.FromArgb((int)128, (int)64, (int)64);
                    __main_label4.BackColor = System.Drawing.Color.FromArgb((int)128, (int)64, (int)64);
                    __main_label5.BackColor = System.Drawing.Color.FromArgb((int)128, (int)64, (int)64);
                    __main_label15.BackColor = System.Drawing.Color.FromArgb((int)128, (int)64, (int)64);
                }
                // checkbox8 is cleared on every return to this panel, whichever color set was
                // applied.
                __main_checkbox8.Checked = bool.Parse(("false").ToLower(cul));
                return "";
            }
            catch (System.Exception e)
            {
                ShowError(e, "_main_ritorna3_click");
                return "";
            }
        }
        /// <summary>
        /// Shows __main_convmmamil and focuses __main_mmconv3, the input read by
        /// __main_button12_click.
        /// </summary>
        private string __main_button7_click()
        {
            try
            {
                __main_convmmamil.show();
                __main_mmconv3.Focus();
                return "";
            }
            catch (System.Exception e)
            {
                ShowError(e, "_main_button7_click");
                return "";
            }
        }
        /// <summary>
        /// Shows __main_conversioni, as __main_button9_click does.
        /// </summary>
        private string __main_button14_click()
        {
            try
            {
                __main_conversioni.show();
                return "";
            }
            catch (System.Exception e)
            {
                ShowError(e, "_main_button14_click");
                return "";
            }
        }
        /// <summary>
        /// Divides the mm in __main_mmconv3 by the distance in __main_distcalcbis after the same
        /// comma-to-dot cleanup as __main_button10_click, and writes the result to __main_milconv.
        /// </summary>
        private string __main_button12_click()
        {
            string ls_conv;
            try
            {
                __main_mmconv3.Text = __main_mmconv3.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                __main_distcalcbis.Text = __main_distcalcbis.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                // The / 100 * 100 steps cancel apart from rounding, so the shown value is mm /
                // distance with two decimals. Example: 50 and 100 give 50 / 100 * 100 / 100 = 0.5,
                // shown as "0.50".
                __main_milconv.Text = (((ls_conv = "0.00".ToLower(cul))[0] == 'd') ? ((int)(double.Parse(__main_mmconv3.Text, cul) / 100 * 100 / double.Parse(__main_distcalcbis.Text, cul))).ToString(ls_conv, cul) : (double.Parse(__main_mmconv3.Text, cul) / 100 * 100 / double.Parse(__main_distcalcbis.Text, cul)).ToString(ls_conv, cul));
                return "";
            }
            catch (System.Exception e)
            {
                ShowError(e, "_main_button12_click");
                return "";
            }
        }
    }
}
