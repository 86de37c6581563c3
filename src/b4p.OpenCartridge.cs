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
        private string __main_accettascope_click()
        {
            string result;
            try
            {
                ((del0)this.htSubs["_" + Other.FixRuntimeControlName("Scrivi", "main").ToLower(cul)])();
                if (this.__main_combobox1.SelectedIndex > 6)
                {
                    this.__main_checkbox7.Checked = bool.Parse("false".ToLower(cul));
                }
                else
                {
                    this.__main_checkbox7.Checked = bool.Parse("true".ToLower(cul));
                }
                if (this.__main_combobox1.SelectedIndex.ToString(cul) == "6")
                {
                    this.__main_calctacche.show();
                    this.__main_d1.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
                    this.__main_d1.ForeColor = Color.FromArgb(0, 0, 0);
                    this.__main_d2.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
                    this.__main_d2.ForeColor = Color.FromArgb(0, 0, 0);
                    this.__main_d3.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
                    this.__main_d3.ForeColor = Color.FromArgb(0, 0, 0);
                    this.__main_d4.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
                    this.__main_d4.ForeColor = Color.FromArgb(0, 0, 0);
                    this.__main_d5.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
                    this.__main_d5.ForeColor = Color.FromArgb(0, 0, 0);
                    this.__main_d6.BackColor = Color.FromArgb(0xff, 0xff, 0xff);
                    this.__main_d6.ForeColor = Color.FromArgb(0, 0, 0);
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
                    this.__main_datiinput.show();
                    this.__main_pesopalla.Focus();
                }
                this.__main_ingrreale.Text = this.__main_ingrmax.Text;
                this.__main_offset.Text = this.__main_offset.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                this.__main_mmtacca.Text = this.__main_mmtacca.Text.Replace(','.ToString(cul), '.'.ToString(cul));
                if (((this.__main_mmtacca.Text == "") || (this.__main_mmtacca.Text == " ")) || (double.Parse(this.__main_mmtacca.Text, cul) < 0.0))
                {
                    MessageBox.Show("Inserire il valore\r\n 'mm per Tacca'!", "  Custom Reticles", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
                    this.__main_mmtacca.Text = "0";
                }
                this.__main_ingrrealebis.Text = this.__main_ingrmaxbis.Text;
                ((del0)this.htSubs["_" + Other.FixRuntimeControlName("Calcmoa", "main").ToLower(cul)])();
                result = "";
            }
            catch (Exception exception)
            {
                this.ShowError(exception, "_main_accettascope_click");
                result = "";
            }
            return result;
        }

        private string __main_calcmoa()
        {
            string str4 = "";
            try
            {
                CEnhancedTextBox moatacca = this.__main_moatacca;
                string str3 = "0.00".ToLower(cul);
                str4 = str3;
                moatacca.Text = (str3[0] == 'd') ? ((int)(double.Parse(this.__main_mmtacca.Text, cul) / 29.089)).ToString(str4, cul) : (double.Parse(this.__main_mmtacca.Text, cul) / 29.089).ToString(str4, cul);
                return "";
            }
            catch (Exception exception)
            {
                this.ShowError(exception, "_main_calcmoa");
                return "";
            }
        }

        private string __main_apri_click()
        {
            string text1;
            string text2;
            string text3;
            bool flag;
            string str38;
            try
            {
                flag = false;
                str38 = this.__main_combobox2.SelectedIndex.ToString(cul);
                while (true)
                {
                    if (str38 == "0")
                    {
                        this.htStreams.Add("_main_c1", new CStreamReader(Path.Combine(this.b4pdir, "Car1.txt"), System.Text.Encoding.ASCII));
                        this.var__main_i = 1.0;
                        double num = 34.0;
                        for (double num2 = this.var__main_i; num2 <= num; num2 = this.var__main_i += 1.0)
                        {
                            string[] textArray1 = this.var__main_r;
                            int num8 = (int) this.var__main_i;
                            string text7 = ((CStreamReader) this.htStreams["_main_c1"]).ReadLine();
                            text3 = text7;
                            textArray1[num8] = (text7 == null) ? "@eof@" : text3;
                        }
                        if (this.htStreams.Contains("_main_c1"))
                        {
                            ((CStreamReader) this.htStreams["_main_c1"]).Close();
                            this.htStreams.Remove("_main_c1");
                            GC.Collect();
                        }
                        flag = true;
                    }
                    else if (str38 == "1")
                    {
                        this.htStreams.Add("_main_c1", new CStreamReader(Path.Combine(this.b4pdir, "Car2.txt"), System.Text.Encoding.ASCII));
                        this.var__main_i = 1.0;
                        double num3 = 34.0;
                        for (double num4 = this.var__main_i; num4 <= num3; num4 = this.var__main_i += 1.0)
                        {
                            string[] textArray2 = this.var__main_r;
                            int index = (int) this.var__main_i;
                            string text8 = ((CStreamReader) this.htStreams["_main_c1"]).ReadLine();
                            text1 = text8;
                            textArray2[index] = (text8 == null) ? "@eof@" : text1;
                        }
                        if (this.htStreams.Contains("_main_c1"))
                        {
                            ((CStreamReader) this.htStreams["_main_c1"]).Close();
                            this.htStreams.Remove("_main_c1");
                            GC.Collect();
                        }
                        flag = true;
                    }
                    else if (str38 == "2")
                    {
                        this.htStreams.Add("_main_c1", new CStreamReader(Path.Combine(this.b4pdir, "Car3.txt"), System.Text.Encoding.ASCII));
                        this.var__main_i = 1.0;
                        double num5 = 34.0;
                        for (double num6 = this.var__main_i; num6 <= num5; num6 = this.var__main_i += 1.0)
                        {
                            string[] textArray3 = this.var__main_r;
                            int num7 = (int) this.var__main_i;
                            string text9 = ((CStreamReader) this.htStreams["_main_c1"]).ReadLine();
                            text2 = text9;
                            textArray3[num7] = (text9 == null) ? "@eof@" : text2;
                        }
                        if (this.htStreams.Contains("_main_c1"))
                        {
                            ((CStreamReader) this.htStreams["_main_c1"]).Close();
                            this.htStreams.Remove("_main_c1");
                            GC.Collect();
                        }
                        flag = true;
                    }
                    if (flag || (str38 != ""))
                    {
                        break;
                    }
                    str38 = "0";
                }
                CEnhancedTextBox calibro = this.__main_calibro;
                string lista_name = this.var__main_r[1];
                text1 = lista_name;
                calibro.Text = (lista_name == null) ? "" : text1;
                CEnhancedTextBox pesopalla = this.__main_pesopalla;
                lista_name = this.var__main_r[2];
                text2 = lista_name;
                pesopalla.Text = (lista_name == null) ? "" : text2;
                CEnhancedTextBox veliniz = this.__main_veliniz;
                lista_name = this.var__main_r[3];
                text3 = lista_name;
                veliniz.Text = (lista_name == null) ? "" : text3;
                CEnhancedTextBox coeffbal = this.__main_coeffbal;
                lista_name = this.var__main_r[4];
                string str39 = lista_name;
                coeffbal.Text = (lista_name == null) ? "" : str39;
                CEnhancedTextBox hmira = this.__main_hmira;
                lista_name = this.var__main_r[5];
                string str40 = lista_name;
                hmira.Text = (lista_name == null) ? "" : str40;
                CEnhancedCombo moaclick = this.__main_moaclick;
                lista_name = this.var__main_r[6];
                string str41 = lista_name;
                double num9 = (lista_name == null) ? 0.0 : double.Parse((str41 == "") ? "0" : str41, cul);
                moaclick.SelectedIndex = (int) num9;
                CEnhancedTextBox zero = this.__main_zero;
                lista_name = this.var__main_r[7];
                string str42 = lista_name;
                zero.Text = (lista_name == null) ? "" : str42;
                CEnhancedTextBox ingrmax = this.__main_ingrmax;
                lista_name = this.var__main_r[8];
                string str43 = lista_name;
                ingrmax.Text = (lista_name == null) ? "" : str43;
                CEnhancedTextBox mmtacca = this.__main_mmtacca;
                lista_name = this.var__main_r[9];
                string str44 = lista_name;
                mmtacca.Text = (lista_name == null) ? "" : str44;
                CEnhancedTextBox moatacca = this.__main_moatacca;
                lista_name = this.var__main_r[10];
                string str45 = lista_name;
                moatacca.Text = (lista_name == null) ? "" : str45;
                CEnhancedTextBox offset = this.__main_offset;
                lista_name = this.var__main_r[11];
                string str46 = lista_name;
                offset.Text = (lista_name == null) ? "" : str46;
                CEnhancedTextBox commento = this.__main_commento;
                lista_name = this.var__main_r[0x13];
                string str47 = lista_name;
                commento.Text = (lista_name == null) ? "" : str47;
                CEnhancedCombo combobox = this.__main_combobox1;
                lista_name = this.var__main_r[20];
                string str48 = lista_name;
                double num10 = (lista_name == null) ? 0.0 : double.Parse((str48 == "") ? "0" : str48, cul);
                combobox.SelectedIndex = (int) num10;
                CEnhancedTextBox mm1 = this.__main_mm1;
                lista_name = this.var__main_r[0x15];
                string str49 = lista_name;
                mm1.Text = (lista_name == null) ? "" : str49;
                CEnhancedTextBox mm2 = this.__main_mm2;
                lista_name = this.var__main_r[0x16];
                string str50 = lista_name;
                mm2.Text = (lista_name == null) ? "" : str50;
                CEnhancedTextBox mm3 = this.__main_mm3;
                lista_name = this.var__main_r[0x17];
                string str51 = lista_name;
                mm3.Text = (lista_name == null) ? "" : str51;
                CEnhancedTextBox mm4 = this.__main_mm4;
                lista_name = this.var__main_r[0x18];
                string str52 = lista_name;
                mm4.Text = (lista_name == null) ? "" : str52;
                CEnhancedTextBox mm5 = this.__main_mm5;
                lista_name = this.var__main_r[0x19];
                string str53 = lista_name;
                mm5.Text = (lista_name == null) ? "" : str53;
                CEnhancedTextBox mm6 = this.__main_mm6;
                lista_name = this.var__main_r[0x1a];
                string str54 = lista_name;
                mm6.Text = (lista_name == null) ? "" : str54;
                CEnhancedTextBox moa1 = this.__main_moa1;
                lista_name = this.var__main_r[0x1b];
                string str55 = lista_name;
                moa1.Text = (lista_name == null) ? "" : str55;
                CEnhancedTextBox moa2 = this.__main_moa2;
                lista_name = this.var__main_r[0x1c];
                string str56 = lista_name;
                moa2.Text = (lista_name == null) ? "" : str56;
                CEnhancedTextBox moa3 = this.__main_moa3;
                lista_name = this.var__main_r[0x1d];
                string str57 = lista_name;
                moa3.Text = (lista_name == null) ? "" : str57;
                CEnhancedTextBox moa4 = this.__main_moa4;
                lista_name = this.var__main_r[30];
                string str58 = lista_name;
                moa4.Text = (lista_name == null) ? "" : str58;
                CEnhancedTextBox moa5 = this.__main_moa5;
                lista_name = this.var__main_r[0x1f];
                string str59 = lista_name;
                moa5.Text = (lista_name == null) ? "" : str59;
                CEnhancedTextBox moa6 = this.__main_moa6;
                lista_name = this.var__main_r[0x20];
                string str60 = lista_name;
                moa6.Text = (lista_name == null) ? "" : str60;
                CEnhancedNumUpDown numtacche = this.__main_numtacche;
                lista_name = this.var__main_r[0x21];
                string str61 = lista_name;
                int num11 = (lista_name == null) ? 0 : ((int) double.Parse((str61 == "") ? "0" : str61, cul));
                numtacche.Value = num11;
                CEnhancedTextBox ingrrealebis = this.__main_ingrrealebis;
                lista_name = this.var__main_r[0x22];
                string str62 = lista_name;
                ingrrealebis.Text = (lista_name == null) ? "" : str62;
                ((del0)this.htSubs["_" + Other.FixRuntimeControlName("Calcmoa", "main").ToLower(cul)])();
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
                this.__main_balistica.BackColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_caduta.ForeColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_tacche.ForeColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_altrivalori.BackColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_label1.BackColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_label2.BackColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_label3.BackColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_label4.BackColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_label5.BackColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_label15.BackColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_label16.BackColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_label17.BackColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_label18.BackColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_label153.BackColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_label19.BackColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_label20.BackColor = Color.FromArgb(0x40, 0x80, 0x80);
                this.__main_checkbox1.BackColor = Color.FromArgb(0x40, 0x80, 0x80);
                double num12 = double.Parse(this.__main_ingrreale.Text, cul);
                double num13 = double.Parse(this.__main_ingrmax.Text, cul);
                if (num12 > num13)
                {
                    MessageBox.Show("Errore!\r\nIngr. Reale > Ingr. Max ", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1).ToString(cul);
                    this.__main_ingrreale.Focus();
                }
                else
                {
                    if (this.__main_ingrreale.Text != this.__main_ingrmax.Text)
                    {
                        this.__main_ingrreale.ForeColor = Color.FromArgb(-65536);
                    }
                    else
                    {
                        this.__main_ingrreale.ForeColor = Color.FromArgb(0, 0, 0);
                    }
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
