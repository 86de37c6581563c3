using System;
using System.Drawing;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Dbasic;

namespace Dbasic{
    public partial class b4p {
        
        private string __main_escisecondo_click(){
            string __ref2StringEvaluated = "";
            string __ref3StringEvaluated = "";
            string __ref4StringEvaluated = "";
            string __ref5StringEvaluated = "";
            string __ref6StringEvaluated = "";
            string __ref7StringEvaluated = "";
            try{
                if (((System.Windows.Forms.Control)__main_d1).Text==" " || ((System.Windows.Forms.Control)__main_d1).Text=="") {
                    MessageBox.Show("Prima devi calcolare le Distanze", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
                } else {
                    ((System.Windows.Forms.Control)__main_ingrrealebis).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                    ((System.Windows.Forms.Control)__main_ingrrealetris).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
                    ((System.Windows.Forms.Control)__main_mm1).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                    ((System.Windows.Forms.Control)__main_mm2).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                    ((System.Windows.Forms.Control)__main_mm3).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                    ((System.Windows.Forms.Control)__main_mm4).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                    ((System.Windows.Forms.Control)__main_mm5).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                    ((System.Windows.Forms.Control)__main_mm6).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                    ((System.Windows.Forms.Control)__main_moa1).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                    ((System.Windows.Forms.Control)__main_moa2).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                    ((System.Windows.Forms.Control)__main_moa3).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                    ((System.Windows.Forms.Control)__main_moa4).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                    ((System.Windows.Forms.Control)__main_moa5).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                    ((System.Windows.Forms.Control)__main_moa6).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
                    __main_ingrrealetris.Value = ((decimal)(((int)(double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul)))));
                    bool Swi_7 = false;
                    string Select_2 = (__main_numtacche.Value.ToString(cul));
                    while (true) {
                        if (Select_2=="6") {
                            if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                                if (((System.Windows.Forms.Control)__main_mm3).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 3).ToString(cul)) {
                                    if (((System.Windows.Forms.Control)__main_mm4).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) * 2).ToString(cul)) {
                                        if (((System.Windows.Forms.Control)__main_mm5).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 5).ToString(cul)) {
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
                            Swi_7 = true;
                        } else if (Select_2=="5") {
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
                            Swi_7 = true;
                        } else if (Select_2=="4") {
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
                            Swi_7 = true;
                        } else if (Select_2=="3") {
                            if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                                if (((System.Windows.Forms.Control)__main_mm3).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 3).ToString(cul)) {
                                    __main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                                } else {
                                    __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                                }
                            } else {
                                __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                            }
                            Swi_7 = true;
                        } else if (Select_2=="2") {
                            if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                                __main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                            } else {
                                __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                            }
                            Swi_7 = true;
                        }
                        if (Swi_7 || Select_2!="") {
                            break;
                        }
                        Select_2 = "0";
                    }
                    __ref2StringEvaluated = "0.00".ToLower(cul);
                    ((System.Windows.Forms.Control)__main_moa1).Text = ((__ref2StringEvaluated[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) / 29.089)).ToString(__ref2StringEvaluated, cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) / 29.089))).ToString(__ref2StringEvaluated, cul)));
                    __ref3StringEvaluated = "0.00".ToLower(cul);
                    ((System.Windows.Forms.Control)__main_moa2).Text = ((__ref3StringEvaluated[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) / 29.089)).ToString(__ref3StringEvaluated, cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) / 29.089))).ToString(__ref3StringEvaluated, cul)));
                    __ref4StringEvaluated = "0.00".ToLower(cul);
                    ((System.Windows.Forms.Control)__main_moa3).Text = ((__ref4StringEvaluated[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm3).Text, cul) / 29.089)).ToString(__ref4StringEvaluated, cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm3).Text, cul) / 29.089))).ToString(__ref4StringEvaluated, cul)));
                    __ref5StringEvaluated = "0.00".ToLower(cul);
                    ((System.Windows.Forms.Control)__main_moa4).Text = ((__ref5StringEvaluated[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm4).Text, cul) / 29.089)).ToString(__ref5StringEvaluated, cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm4).Text, cul) / 29.089))).ToString(__ref5StringEvaluated, cul)));
                    __ref6StringEvaluated = "0.00".ToLower(cul);
                    ((System.Windows.Forms.Control)__main_moa5).Text = ((__ref6StringEvaluated[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm5).Text, cul) / 29.089)).ToString(__ref6StringEvaluated, cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm5).Text, cul) / 29.089))).ToString(__ref6StringEvaluated, cul)));
                    __ref7StringEvaluated = "0.00".ToLower(cul);
                    ((System.Windows.Forms.Control)__main_moa6).Text = ((__ref7StringEvaluated[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm6).Text, cul) / 29.089)).ToString(__ref7StringEvaluated, cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm6).Text, cul) / 29.089))).ToString(__ref7StringEvaluated, cul)));
                    ((System.Windows.Forms.Control)__main_moa1).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa1).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                    ((System.Windows.Forms.Control)__main_moa2).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa2).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                    ((System.Windows.Forms.Control)__main_moa3).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa3).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                    ((System.Windows.Forms.Control)__main_moa4).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa4).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                    ((System.Windows.Forms.Control)__main_moa5).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa5).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                    ((System.Windows.Forms.Control)__main_moa6).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa6).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                    ((System.Windows.Forms.Control)__main_moatacca).Text = ((System.Windows.Forms.Control)__main_moa1).Text;
                    ((System.Windows.Forms.Control)__main_calcoladist).Enabled = bool.Parse("true".ToLower(cul));
                    __main_tabbal.show();
                    __main_angsitobis.Value = ((decimal)(((double)(((double)(((int)((double)((double)((double)(__main_angsitotris.Value)))))))))));
                    MessageBox.Show("ORA PREMERE CALCOLA\r\n(per aggiornare i risultati)", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
                }
                return "";
            } catch(Exception _ex){
                ShowError(_ex, "_main_escisecondo_click");
                return "";
            }
        }
        
        private string __main_calcolamoa_click(){
            string __ref8StringEvaluated = "";
            string __ref9StringEvaluated = "";
            string __ref10StringEvaluated = "";
            string __ref11StringEvaluated = "";
            string __ref12StringEvaluated = "";
            string __ref13StringEvaluated = "";
            try{
                bool Swi_8 = false;
                string Select_3 = (__main_numtacche.Value.ToString(cul));
                while (true) {
                    if (Select_3=="6") {
                        if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                            if (((System.Windows.Forms.Control)__main_mm3).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 3).ToString(cul)) {
                                if (((System.Windows.Forms.Control)__main_mm4).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) * 2).ToString(cul)) {
                                    if (((System.Windows.Forms.Control)__main_mm5).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 5).ToString(cul)) {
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
                        Swi_8 = true;
                    } else if (Select_3=="5") {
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
                        Swi_8 = true;
                    } else if (Select_3=="4") {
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
                        Swi_8 = true;
                    } else if (Select_3=="3") {
                        if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                            if (((System.Windows.Forms.Control)__main_mm3).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 3).ToString(cul)) {
                                __main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                            } else {
                                __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                            }
                        } else {
                            __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                        }
                        Swi_8 = true;
                    } else if (Select_3=="2") {
                        if (((System.Windows.Forms.Control)__main_mm2).Text == (double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) * 2).ToString(cul)) {
                            __main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                        } else {
                            __main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                        }
                        Swi_8 = true;
                    }
                    if (Swi_8 || Select_3!="") {
                        break;
                    }
                    Select_3 = "0";
                }
                __ref8StringEvaluated = "0.00".ToLower(cul);
                ((System.Windows.Forms.Control)__main_moa1).Text = ((__ref8StringEvaluated[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) / 29.089)).ToString(__ref8StringEvaluated, cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm1).Text, cul) / 29.089))).ToString(__ref8StringEvaluated, cul)));
                __ref9StringEvaluated = "0.00".ToLower(cul);
                ((System.Windows.Forms.Control)__main_moa2).Text = ((__ref9StringEvaluated[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) / 29.089)).ToString(__ref9StringEvaluated, cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm2).Text, cul) / 29.089))).ToString(__ref9StringEvaluated, cul)));
                __ref10StringEvaluated = "0.00".ToLower(cul);
                ((System.Windows.Forms.Control)__main_moa3).Text = ((__ref10StringEvaluated[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm3).Text, cul) / 29.089)).ToString(__ref10StringEvaluated, cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm3).Text, cul) / 29.089))).ToString(__ref10StringEvaluated, cul)));
                __ref11StringEvaluated = "0.00".ToLower(cul);
                ((System.Windows.Forms.Control)__main_moa4).Text = ((__ref11StringEvaluated[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm4).Text, cul) / 29.089)).ToString(__ref11StringEvaluated, cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm4).Text, cul) / 29.089))).ToString(__ref11StringEvaluated, cul)));
                __ref12StringEvaluated = "0.00".ToLower(cul);
                ((System.Windows.Forms.Control)__main_moa5).Text = ((__ref12StringEvaluated[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm5).Text, cul) / 29.089)).ToString(__ref12StringEvaluated, cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm5).Text, cul) / 29.089))).ToString(__ref12StringEvaluated, cul)));
                __ref13StringEvaluated = "0.00".ToLower(cul);
                ((System.Windows.Forms.Control)__main_moa6).Text = ((__ref13StringEvaluated[0] != 'd' ? ((double.Parse(((System.Windows.Forms.Control)__main_mm6).Text, cul) / 29.089)).ToString(__ref13StringEvaluated, cul) : ((int)((double.Parse(((System.Windows.Forms.Control)__main_mm6).Text, cul) / 29.089))).ToString(__ref13StringEvaluated, cul)));
                ((System.Windows.Forms.Control)__main_moa1).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa1).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                ((System.Windows.Forms.Control)__main_moa2).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa2).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                ((System.Windows.Forms.Control)__main_moa3).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa3).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                ((System.Windows.Forms.Control)__main_moa4).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa4).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                ((System.Windows.Forms.Control)__main_moa5).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa5).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                ((System.Windows.Forms.Control)__main_moa6).Text = ((double.Parse(((System.Windows.Forms.Control)__main_moa6).Text, cul) * (double.Parse(((System.Windows.Forms.Control)__main_ingrmax).Text, cul) / double.Parse(((System.Windows.Forms.Control)__main_ingrrealebis).Text, cul))).ToString(cul));
                ((System.Windows.Forms.Control)__main_calcoladist).Enabled = bool.Parse("true".ToLower(cul));
                return "";
            } catch(Exception _ex){
                ShowError(_ex, "_main_calcolamoa_click");
                return "";
            }
        }
    }
}
