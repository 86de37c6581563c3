/*
 * Two click handlers on the b4p form check whether up to six mm values are fixed multiples of mm1,
 * set checkbox7 from that check, and turn each mm into a moa value in moa1..moa6.
 * __main_escisecondo_click first requires d1 to hold real text. It then resets the mm, moa and
 * tacca controls, runs the "Scrivi" and "Leggi" subs from htSubs, clears d1..d6 and copies
 * ingrrealebis into ingrreale and ingrrealetris. After that it does the same check and moa
 * computation as __main_calcolamoa_click. Both handlers share only form controls and the culture
 * cul, enable calcoladist, and send any exception to ShowError before returning an empty string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Dbasic;

namespace Dbasic{
    public partial class b4p {
        
        /// <summary>
        /// Does its work only when d1 holds something other than "" or a single space; otherwise it
        /// just shows the message. The reset part turns ingrrealebis, ingrrealetris, mm1..mm6 and
        /// moa1..moa6 white, enables those mm and moa fields and restores the "Tacca n" labels. It
        /// then invokes Scrivi and then Leggi through delegates found in htSubs under lowercased,
        /// prefixed names. Because it then writes " " into d1..d6, a second click shows the message
        /// again until d1 is filled once more.
        /// </summary>
        private string __main_escisecondo_click(){
            // Steps are not undone on failure: if a parse further down throws, the colours,
            // enabled flags, tacca labels, cleared d fields and any moa text already written keep
            // their new values.
            try{
                // A lone space and an empty string both count as empty, and " " is exactly what
                // this handler writes into d1 further down. Any other text, even "0", passes the
                // guard.
                if (((System.Windows.Forms.Control)__main_d1).Text==" " || ((System.Windows.Forms.Control)__main_d1).Text=="") {
                    // The dialog result is converted to a string and discarded; control then falls
                    // through to the final return "".
                    MessageBox.Show("Prima devi calcolare le Distanze", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
                } else {
                    ((System.Windows.Forms.Control)__main_ingrrealebis).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    ((System.Windows.Forms.Control)__main_ingrrealetris).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    ((System.Windows.Forms.Control)__main_mm1).Enabled = bool.Parse("true".ToLower(cul));
                    ((System.Windows.Forms.Control)__main_mm2).Enabled = bool.Parse("true".ToLower(cul));
                    ((System.Windows.Forms.Control)__main_mm3).Enabled = bool.Parse("true".ToLower(cul));
                    ((System.Windows.Forms.Control)__main_mm4).Enabled = bool.Parse("true".ToLower(cul));
                    ((System.Windows.Forms.Control)__main_mm5).Enabled = bool.Parse("true".ToLower(cul));
                    ((System.Windows.Forms.Control)__main_mm6).Enabled = bool.Parse("true".ToLower(cul));
                    ((System.Windows.Forms.Control)__main_moa1).Enabled = bool.Parse("true".ToLower(cul));
                    ((System.Windows.Forms.Control)__main_moa2).Enabled = bool.Parse("true".ToLower(cul));
                    ((System.Windows.Forms.Control)__main_moa3).Enabled = bool.Parse("true".ToLower(cul));
                    ((System.Windows.Forms.Control)__main_moa4).Enabled = bool.Parse("true".ToLower(cul));
                    ((System.Windows.Forms.Control)__main_moa5).Enabled = bool.Parse("true".ToLower(cul));
                    ((System.Windows.Forms.Control)__main_moa6).Enabled = bool.Parse("true".ToLower(cul));
                    ((System.Windows.Forms.Control)__main_mm1).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    ((System.Windows.Forms.Control)__main_mm2).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    ((System.Windows.Forms.Control)__main_mm3).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    ((System.Windows.Forms.Control)__main_mm4).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    ((System.Windows.Forms.Control)__main_mm5).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    ((System.Windows.Forms.Control)__main_mm6).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    ((System.Windows.Forms.Control)__main_moa1).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    ((System.Windows.Forms.Control)__main_moa2).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    ((System.Windows.Forms.Control)__main_moa3).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    ((System.Windows.Forms.Control)__main_moa4).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    ((System.Windows.Forms.Control)__main_moa5).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    ((System.Windows.Forms.Control)__main_moa6).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    ((System.Windows.Forms.Control)__main_tacca1).Text = "Tacca 1";
                    ((System.Windows.Forms.Control)__main_tacca2).Text = "Tacca 2";
                    ((System.Windows.Forms.Control)__main_tacca3).Text = "Tacca 3";
                    ((System.Windows.Forms.Control)__main_tacca4).Text = "Tacca 4";
                    ((System.Windows.Forms.Control)__main_tacca5).Text = "Tacca 5";
                    ((System.Windows.Forms.Control)__main_tacca6).Text = "Tacca 6";
                    ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Scrivi", "main").ToLower(cul)])();
                    ((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Leggi", "main").ToLower(cul)])();
                    ((System.Windows.Forms.Control)__main_d1).Text = " ";
                    ((System.Windows.Forms.Control)__main_d2).Text = " ";
                    ((System.Windows.Forms.Control)__main_d3).Text = " ";
                    ((System.Windows.Forms.Control)__main_d4).Text = " ";
                    ((System.Windows.Forms.Control)__main_d5).Text = " ";
                    ((System.Windows.Forms.Control)__main_d6).Text = " ";
                    ((System.Windows.Forms.Control)__main_ingrreale).Text = ((System.Windows.Forms.Control)__main_ingrrealebis).Text;
                    // The parsed double is cast to int before decimal, so the fraction is cut
                    // toward zero: "12.7" gives 12 and "-3.9" gives -3. ingrrealebis must parse
                    // with cul or this throws to the catch, after d1..d6 have already been
                    // cleared.
                    __main_ingrrealetris.Value = (decimal)(int)double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul);
                    // matched records that one of the "2".."6" branches ran; it is read only by
                    // the loop's exit test.
                    bool matched = false;
                    // The mark count is compared as text, so only the exact strings "2" through
                    // "6" select a branch. Any other text, such as "1" or "7", leaves checkbox7 as
                    // it was.
                    string numTacche = (__main_numtacche.Value.ToString(cul));
                    // In practice the body runs once: it breaks when a branch matched or numTacche
                    // is non-empty. Only an empty string reaches the reset to "0", and the next
                    // pass then breaks.
                    while (true) {
                        // Six marks: checkbox7 ends true only if mm2 = 2×mm1, mm3 = 3×mm1, mm4 =
                        // 2×mm2, mm5 = 5×mm1 and mm6 = 2×mm3, which means mm1..mm6 read 1 to 6
                        // times mm1.
                        if (numTacche=="6") {
                            // Each test compares the control's text with the cul-formatted
                            // product, not the numbers. With mm1 "1.5", mm2 must read exactly "3";
                            // "3.0" fails even though the value is equal. Non-numeric mm1 text
                            // throws here.
                            if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                                // The first failing test in the nested chain sets checkbox7 false
                                // and skips the tests after it.
                                if (((System.Windows.Forms.Control)__main_mm3).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 3).ToString(cul)) {
                                    // mm4 is tested against twice mm2 rather than four times mm1;
                                    // because mm2 already matched 2×mm1, this still requires mm4
                                    // to read 4×mm1.
                                    if (((System.Windows.Forms.Control)__main_mm4).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) * 2).ToString(cul)) {
                                        // mm5 goes back to mm1 as its base, since 5 is not a
                                        // multiple of any earlier mark.
                                        if (((System.Windows.Forms.Control)__main_mm5).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 5).ToString(cul)) {
                                            // mm6 is tested against twice mm3, which by now equals
                                            // 3×mm1, so mm6 must read 6×mm1.
                                            if (((System.Windows.Forms.Control)__main_mm6).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm3).Text, cul) * 2).ToString(cul)) {
                                                // All five relations hold, so the box is ticked.
                                                __main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                                            } else {
                                                // Only mm6 broke the pattern.
                                                __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                            }
                                        } else {
                                            // mm5 did not read 5×mm1.
                                            __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                        }
                                    } else {
                                        // mm4 did not read 2×mm2.
                                        __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                    }
                                } else {
                                    // mm3 did not read 3×mm1.
                                    __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                }
                            } else {
                                // mm2 did not read 2×mm1, so none of the other marks is examined.
                                __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                            }
                            // Set whether the result was true or false, so the exit test below
                            // always breaks after a six-mark pass.
                            matched = true;
                        } else if (numTacche=="5") {
                            // Same first relation as in the six-mark case: mm2 must read 2×mm1.
                            if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                                if (((System.Windows.Forms.Control)__main_mm3).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 3).ToString(cul)) {
                                    if (((System.Windows.Forms.Control)__main_mm4).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) * 2).ToString(cul)) {
                                        if (((System.Windows.Forms.Control)__main_mm5).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 5).ToString(cul)) {
                                            // mm2..mm5 all match, so the box is ticked without
                                            // looking at mm6.
                                            __main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                                        } else {
                                            __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                        }
                                    } else {
                                        __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                    }
                                } else {
                                    __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                }
                            } else {
                                __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                            }
                            // Marks the five-mark branch as taken so the loop exits.
                            matched = true;
                        } else if (numTacche=="4") {
                            if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                                if (((System.Windows.Forms.Control)__main_mm3).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 3).ToString(cul)) {
                                    if (((System.Windows.Forms.Control)__main_mm4).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) * 2).ToString(cul)) {
                                        // mm2..mm4 read 2, 3 and 4 times mm1.
                                        __main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                                    } else {
                                        __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                    }
                                } else {
                                    __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                }
                            } else {
                                __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                            }
                            // Ends the four-mark branch so the loop exits.
                            matched = true;
                        } else if (numTacche=="3") {
                            if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                                if (((System.Windows.Forms.Control)__main_mm3).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 3).ToString(cul)) {
                                    // Both relations hold, so the box is ticked.
                                    __main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                                } else {
                                    __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                }
                            } else {
                                __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                            }
                            // Ends the three-mark branch so the loop exits.
                            matched = true;
                        } else if (numTacche=="2") {
                            if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                                // mm2 reads exactly twice mm1.
                                __main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                            } else {
                                __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                            }
                            // Ends the two-mark branch so the loop exits.
                            matched = true;
                        }
                        // A non-empty count ends the loop even when no branch matched, for example
                        // "1".
                        if (matched || numTacche!="") {
                            break;
                        }
                        // Reached only when numTacche is empty. "0" matches no branch, so the next
                        // pass leaves checkbox7 unchanged and then breaks because "0" is
                        // non-empty.
                        numTacche = "0";
                    }
                    ((System.Windows.Forms.Control)__main_moa1).Text = (("0.00".ToLower(cul)[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) / 29.089))).ToString("0.00".ToLower(cul), cul)));
                    ((System.Windows.Forms.Control)__main_moa2).Text = (("0.00".ToLower(cul)[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) / 29.089))).ToString("0.00".ToLower(cul), cul)));
                    ((System.Windows.Forms.Control)__main_moa3).Text = (("0.00".ToLower(cul)[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm3).Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm3).Text, cul) / 29.089))).ToString("0.00".ToLower(cul), cul)));
                    ((System.Windows.Forms.Control)__main_moa4).Text = (("0.00".ToLower(cul)[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm4).Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm4).Text, cul) / 29.089))).ToString("0.00".ToLower(cul), cul)));
                    ((System.Windows.Forms.Control)__main_moa5).Text = (("0.00".ToLower(cul)[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm5).Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm5).Text, cul) / 29.089))).ToString("0.00".ToLower(cul), cul)));
                    ((System.Windows.Forms.Control)__main_moa6).Text = (("0.00".ToLower(cul)[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm6).Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm6).Text, cul) / 29.089))).ToString("0.00".ToLower(cul), cul)));
                    ((System.Windows.Forms.Control)__main_moa1).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa1).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                    ((System.Windows.Forms.Control)__main_moa2).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa2).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                    ((System.Windows.Forms.Control)__main_moa3).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa3).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                    ((System.Windows.Forms.Control)__main_moa4).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa4).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                    ((System.Windows.Forms.Control)__main_moa5).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa5).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                    ((System.Windows.Forms.Control)__main_moa6).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa6).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                    ((System.Windows.Forms.Control)__main_moatacca).Text = ((System.Windows.Forms.Control)__main_moa1).Text;
                    ((System.Windows.Forms.Control)__main_calcoladist).Enabled = bool.Parse("true".ToLower(cul));
                    // By now each moa field holds mm / 29.089 formatted "0.00" and then multiplied
                    // by ingrmax / ingrrealebis, unformatted. The first character of "0.00" is
                    // never 'd', so the integer branch never runs. Example: mm1 "1" gives "0.03";
                    // with ingrmax "10" and ingrrealebis "5", moa1 becomes "0.06", not 0.0687,
                    // because the rounding happens first. An ingrrealebis of 0 does not throw; the
                    // double division gives an infinity or NaN, which is written as text. moatacca
                    // then copies moa1, and calcoladist is enabled.
                    __main_tabbal.show();
                    // The value is cast to double and then to int, dropping any fraction toward
                    // zero: 12.9 becomes 12.
                    __main_angsitobis.Value = (int)(double)__main_angsitotris.Value;
                    // This comes last, after the moa fields, moatacca, calcoladist and tabbal have
                    // been updated; the dialog result is discarded.
                    MessageBox.Show("ORA PREMERE CALCOLA\r\n(per aggiornare i risultati)", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
                }
                // This is the same empty string whether or not the d1 guard passed; the result is
                // never a value.
                return "";
            } catch(Exception _ex){
                // Reports the exception under this handler's label; control then reaches the same
                // empty-string return as the normal path.
                ShowError(_ex, "_main_escisecondo_click");
                return "";
            }
        }
        
        /// <summary>
        /// Recomputes checkbox7 and the six moa fields from the current mm values with the same
        /// steps as the end of __main_escisecondo_click. It has no d1 guard and resets or clears no
        /// controls. It does not copy moa1 into moatacca, show tabbal or display the prompt. It can
        /// therefore run in any state, as long as mm1..mm6, ingrmax and ingrrealebis parse with
        /// cul.
        /// </summary>
        private string __main_calcolamoa_click(){
            // A parse failure stops the remaining steps, and moa fields already rewritten keep
            // their new text.
            try{
                // matched only feeds the loop's exit test.
                bool matched = false;
                // Compared as text, so only "2" through "6" change checkbox7; any other count
                // leaves it as it was.
                string numTacche = (__main_numtacche.Value.ToString(cul));
                // Runs a single pass whenever numTacche is non-empty, which is every case except
                // an empty string.
                while (true) {
                    // Six marks: mm2..mm6 must read 2, 3, 4, 5 and 6 times mm1, each compared as
                    // cul-formatted text.
                    if (numTacche=="6") {
                        if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                            if (((System.Windows.Forms.Control)__main_mm3).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 3).ToString(cul)) {
                                // mm4 is checked against 2×mm2, which equals 4×mm1 once mm2 has
                                // matched.
                                if (((System.Windows.Forms.Control)__main_mm4).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) * 2).ToString(cul)) {
                                    if (((System.Windows.Forms.Control)__main_mm5).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 5).ToString(cul)) {
                                        // mm6 is checked against 2×mm3, which equals 6×mm1 once
                                        // mm3 has matched.
                                        if (((System.Windows.Forms.Control)__main_mm6).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm3).Text, cul) * 2).ToString(cul)) {
                                            __main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                                        } else {
                                            __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                        }
                                    } else {
                                        __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                    }
                                } else {
                                    __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                }
                            } else {
                                __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                            }
                        } else {
                            __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                        }
                        // Set after every six-mark result so the loop exits.
                        matched = true;
                    } else if (numTacche=="5") {
                        if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                            if (((System.Windows.Forms.Control)__main_mm3).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 3).ToString(cul)) {
                                if (((System.Windows.Forms.Control)__main_mm4).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) * 2).ToString(cul)) {
                                    if (((System.Windows.Forms.Control)__main_mm5).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 5).ToString(cul)) {
                                        __main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                                    } else {
                                        __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                    }
                                } else {
                                    __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                }
                            } else {
                                __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                            }
                        } else {
                            __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                        }
                        matched = true;
                    } else if (numTacche=="4") {
                        if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                            if (((System.Windows.Forms.Control)__main_mm3).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 3).ToString(cul)) {
                                if (((System.Windows.Forms.Control)__main_mm4).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) * 2).ToString(cul)) {
                                    __main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                                } else {
                                    __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                }
                            } else {
                                __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                            }
                        } else {
                            __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                        }
                        matched = true;
                    } else if (numTacche=="3") {
                        if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                            if (((System.Windows.Forms.Control)__main_mm3).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 3).ToString(cul)) {
                                __main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                            } else {
                                __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                            }
                        } else {
                            __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                        }
                        matched = true;
                    } else if (numTacche=="2") {
                        if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                            __main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                        } else {
                            __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                        }
                        matched = true;
                    }
                    // Any non-empty count ends the loop, matched or not.
                    if (matched || numTacche!="") {
                        break;
                    }
                    // Reached only for an empty count; "0" then fails every branch and the next
                    // pass breaks.
                    numTacche = "0";
                }
                ((System.Windows.Forms.Control)__main_moa1).Text = (("0.00".ToLower(cul)[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) / 29.089))).ToString("0.00".ToLower(cul), cul)));
                ((System.Windows.Forms.Control)__main_moa2).Text = (("0.00".ToLower(cul)[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) / 29.089))).ToString("0.00".ToLower(cul), cul)));
                ((System.Windows.Forms.Control)__main_moa3).Text = (("0.00".ToLower(cul)[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm3).Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm3).Text, cul) / 29.089))).ToString("0.00".ToLower(cul), cul)));
                ((System.Windows.Forms.Control)__main_moa4).Text = (("0.00".ToLower(cul)[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm4).Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm4).Text, cul) / 29.089))).ToString("0.00".ToLower(cul), cul)));
                ((System.Windows.Forms.Control)__main_moa5).Text = (("0.00".ToLower(cul)[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm5).Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm5).Text, cul) / 29.089))).ToString("0.00".ToLower(cul), cul)));
                ((System.Windows.Forms.Control)__main_moa6).Text = (("0.00".ToLower(cul)[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm6).Text, cul) / 29.089)).ToString("0.00".ToLower(cul), cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm6).Text, cul) / 29.089))).ToString("0.00".ToLower(cul), cul)));
                ((System.Windows.Forms.Control)__main_moa1).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa1).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                ((System.Windows.Forms.Control)__main_moa2).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa2).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                ((System.Windows.Forms.Control)__main_moa3).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa3).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                ((System.Windows.Forms.Control)__main_moa4).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa4).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                ((System.Windows.Forms.Control)__main_moa5).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa5).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                ((System.Windows.Forms.Control)__main_moa6).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa6).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                ((System.Windows.Forms.Control)__main_calcoladist).Enabled = bool.Parse("true".ToLower(cul));
                // moa1..moa6 now hold each mm divided by 29.089, rounded to two places and scaled
                // by ingrmax / ingrrealebis. calcoladist is enabled; nothing else on the form is
                // touched.
                return "";
            } catch(Exception _ex){
                // Unlike the other handler, no controls were reset before this point, so a failure
                // leaves only the checkbox and moa fields partly updated.
                ShowError(_ex, "_main_calcolamoa_click");
                return "";
            }
        }
    }
}
