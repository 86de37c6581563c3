/*
 * Handles a click that fills a six-row table of distances, with one column in mm and one in moa,
 * for the entry selected in combobox1. First it marks how many mm rows are active from numtacche:
 * active rows turn grey and unused rows are set to "0". It then resets the d cells, copies the two
 * ingr values across and picks captions for calctacche and the tacca labels. If the selection is
 * not index 0, the moa column is built from moatacca. A string-based select block then overwrites
 * the mm and moa cells with that entry's preset numbers and locks or unlocks the cells. Every path
 * returns an empty string, and any exception, such as a failed number parse, goes to ShowError.
 */
using System;
using Dbasic;
using Dbasic.EnhancedControls;
using System.Drawing;
using System.Windows.Forms;
namespace Dbasic {   public partial class b4p{  private string __main_calcdisttacche_click(){  

 // Set to true by whichever branch of the select block below handles _selectCase, so the emulating
 // loop can stop.
 bool _matched= false;
 // _selectCase holds the combobox index as text for the select block; _result is the empty string
 // handed back on every exit.
 string _selectCase,_result;

// Everything runs inside one try, so a parse error in any cell aborts the remaining steps and is
// reported through ShowError instead of being thrown to the caller.
try {
(__main_ingrrealebis).ForeColor = (System.Drawing.Color.FromArgb(-16777216));
// The six blocks compare the text form of numtacche against "6" down to "1". The first N mm cells
// get a grey (192,192,192) background and the rest are set to white with text "0". For example, a
// value of "4" greys mm1 to mm4 and zeroes mm5 and mm6. A value whose text matches none of these
// leaves the mm cells as they were.
if (__main_numtacche.Value.ToString(cul) == "6" ){
(__main_mm1).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm2).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm3).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm4).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm5).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm6).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
}


// With five rows only mm6 becomes unused. It turns white and is cleared to "0", so an old number
// cannot stay in it.
if (__main_numtacche.Value.ToString(cul) == "5" ){
(__main_mm1).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm2).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm3).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm4).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm5).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm6).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_mm6).Text = ("0");
}


if (__main_numtacche.Value.ToString(cul) == "4" ){
(__main_mm1).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm2).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm3).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm4).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm5).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_mm6).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_mm5).Text = ("0");
(__main_mm6).Text = ("0");
}


if (__main_numtacche.Value.ToString(cul) == "3" ){
(__main_mm1).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm2).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm3).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm4).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_mm5).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_mm6).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_mm4).Text = ("0");
(__main_mm5).Text = ("0");
(__main_mm6).Text = ("0");
}


if (__main_numtacche.Value.ToString(cul) == "2" ){
(__main_mm1).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm2).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm3).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_mm4).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_mm5).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_mm6).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_mm3).Text = ("0");
(__main_mm4).Text = ("0");
(__main_mm5).Text = ("0");
(__main_mm6).Text = ("0");
}


// One row: only mm1 stays grey, and mm2 to mm6 are cleared to "0".
if (__main_numtacche.Value.ToString(cul) == "1" ){
(__main_mm1).BackColor = (System.Drawing.Color.FromArgb(192,192,192));
(__main_mm2).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_mm3).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_mm4).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_mm5).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_mm6).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_mm2).Text = ("0");
(__main_mm3).Text = ("0");
(__main_mm4).Text = ("0");
(__main_mm5).Text = ("0");
(__main_mm6).Text = ("0");
}


(__main_d1).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_d1).ForeColor = (System.Drawing.Color.FromArgb(0,0,0));
(__main_d2).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_d2).ForeColor = (System.Drawing.Color.FromArgb(0,0,0));
(__main_d3).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_d3).ForeColor = (System.Drawing.Color.FromArgb(0,0,0));
(__main_d4).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_d4).ForeColor = (System.Drawing.Color.FromArgb(0,0,0));
(__main_d5).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_d5).ForeColor = (System.Drawing.Color.FromArgb(0,0,0));
(__main_d6).BackColor = (System.Drawing.Color.FromArgb(255,255,255));
(__main_d6).ForeColor = (System.Drawing.Color.FromArgb(0,0,0));
(__main_ingrmaxbis).Text = ((__main_ingrmax).Text);
(__main_ingrrealebis).Text = (__main_ingrrealetris.Value.ToString(cul));
(__main_tacca1).Text = ("Tacca 1");
(__main_tacca2).Text = ("Tacca 2");
(__main_tacca3).Text = ("Tacca 3");
(__main_tacca4).Text = ("Tacca 4");
(__main_tacca5).Text = ("Tacca 5");
(__main_tacca6).Text = ("Tacca 6");
// Each index from 0 to 7 writes its own caption into calctacche. An index outside that range
// leaves the caption unchanged.
if (__main_combobox1.SelectedIndex == 0) {(__main_calctacche).Text = ("Ret. Classico");
}



if (__main_combobox1.SelectedIndex == 1) {(__main_calctacche).Text = ("NForce - NP-R2");
}



if (__main_combobox1.SelectedIndex == 2) {(__main_calctacche).Text = ("NForce - MRL");
}



// Index 3 gives the six labels an alternating Tacca and Dot pattern. Its else clause belongs only
// to this test, so every other index, including 4 to 7, restores the plain "Tacca 1" to "Tacca 6"
// labels.
if (__main_combobox1.SelectedIndex == 3) {(__main_calctacche).Text = ("Swarovski BR"); 
(__main_tacca1).Text = ("Tacca 1"); 
(__main_tacca2).Text = ("Dot 2"); 
(__main_tacca3).Text = ("Tacca 2"); 
(__main_tacca4).Text = ("Dot 3"); 
(__main_tacca5).Text = ("Tacca 3"); 
(__main_tacca6).Text = ("Dot 4");
}


else {
(__main_tacca1).Text = ("Tacca 1");
(__main_tacca2).Text = ("Tacca 2");
(__main_tacca3).Text = ("Tacca 3");
(__main_tacca4).Text = ("Tacca 4");
(__main_tacca5).Text = ("Tacca 5");
(__main_tacca6).Text = ("Tacca 6");
}


if (__main_combobox1.SelectedIndex == 4) {(__main_calctacche).Text = ("Kahles 4D");
}



if (__main_combobox1.SelectedIndex == 5) {(__main_calctacche).Text = ("Ret. 0.5 Mlr");
}



if (__main_combobox1.SelectedIndex == 6) {(__main_calctacche).Text = ("Ret. Specif.");
}



if (__main_combobox1.SelectedIndex == 7) {(__main_calctacche).Text = ("Swar. TDS-4");
}



// Any index except 0 goes on to the calculation; index 0 shows "Nessun reticolo!" and leaves
// early. An index of -1, meaning nothing is selected, also takes this branch, because -1 is not 0.
if (__main_combobox1.SelectedIndex != 0) {
// Index 6 first shows a modal notice telling the user to check the real magnification value and to
// keep numbers in the selected grey cells. Execution waits until the user closes it.
if (__main_combobox1.SelectedIndex == 6) {MessageBox.Show("Prima di procedere controllare sempre il valore dell'Ingr.Reale." + "\r\n" + "Con il Reticolo Specifico selezionare il numero di tacche (da 2 a 6)" + "\r\n" + "Le celle grigie SELEZIONATE devono SEMPRE contenere un valore numerico!", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
}


(__main_moa1).Text = (((double.Parse(((__main_moatacca).Text),cul) * (double.Parse("1")))).ToString(cul));
(__main_moa2).Text = (((double.Parse(((__main_moatacca).Text),cul) * (double.Parse("2")))).ToString(cul));
(__main_moa3).Text = (((double.Parse(((__main_moatacca).Text),cul) * (double.Parse("3")))).ToString(cul));
(__main_moa4).Text = (((double.Parse(((__main_moatacca).Text),cul) * (double.Parse("4")))).ToString(cul));
(__main_moa5).Text = (((double.Parse(((__main_moatacca).Text),cul) * (double.Parse("5")))).ToString(cul));
(__main_moa6).Text = (((double.Parse(((__main_moatacca).Text),cul) * (double.Parse("6")))).ToString(cul));
}
else {MessageBox.Show("Nessun reticolo!", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
(__main_tabbal).show();
// The early exit skips the select block, the angle copy and the focus change. tabbal was shown
// just above so the user can pick an entry.
_result = "";
return _result;
}


_matched = false;
// The index goes through ToString twice and ends as the same text, for example "3". The branches
// below compare against that text.
_selectCase = (((__main_combobox1).SelectedIndex.ToString(cul))).ToString();
// This while(true) stands in for a select-case statement. It breaks after the first pass whenever
// a branch matched or _selectCase is not empty. A combobox index never turns into an empty string,
// so one pass is all that runs, even for an unmatched value such as "-1".
while (true) {
if (_selectCase.Equals("0")) {
_matched = true;
} else if (_selectCase.Equals("1")) {
(__main_mm1).Text = "58.2";
(__main_mm2).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("2")))).ToString(cul));
(__main_mm3).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("3")))).ToString(cul));
(__main_mm4).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("4")))).ToString(cul));
(__main_mm5).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("5")))).ToString(cul));
(__main_mm6).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("6")))).ToString(cul));
(__main_checkbox7).Checked = bool.Parse("true".ToLower(cul));
(__main_mm1).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm2).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm3).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm4).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm5).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm6).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa1).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa2).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa3).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa4).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa5).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa6).Enabled = bool.Parse("false".ToLower(cul));
_matched = true;
} else if (_selectCase.Equals("2")) {
(__main_mm1).Text = "50";
(__main_mm2).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("2")))).ToString(cul));
(__main_mm3).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("3")))).ToString(cul));
(__main_mm4).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("4")))).ToString(cul));
(__main_mm5).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("5")))).ToString(cul));
(__main_mm6).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("6")))).ToString(cul));
(__main_checkbox7).Checked = bool.Parse("true".ToLower(cul));
(__main_mm1).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm2).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm3).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm4).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm5).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm6).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa1).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa2).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa3).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa4).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa5).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa6).Enabled = bool.Parse("false".ToLower(cul));
_matched = true;
} else if (_selectCase.Equals("3")) {
(__main_mm1).Text = "50";
(__main_mm2).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("2")))).ToString(cul));
(__main_mm3).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("3")))).ToString(cul));
(__main_mm4).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("4")))).ToString(cul));
(__main_mm5).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("5")))).ToString(cul));
(__main_mm6).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("6")))).ToString(cul));
(__main_moa1).Text = ("0.00".ToLower(cul)[0] != 'd') ? (double.Parse((__main_mm1).Text,cul) / 29.089).ToString("0.00".ToLower(cul),cul) : ((int)(double.Parse((__main_mm1).Text,cul) / 29.089)).ToString("0.00".ToLower(cul),cul);
(__main_moa2).Text = ("0.00".ToLower(cul)[0] != 'd') ? (double.Parse((__main_mm2).Text,cul) / 29.089).ToString("0.00".ToLower(cul),cul) : ((int)(double.Parse((__main_mm2).Text,cul) / 29.089)).ToString("0.00".ToLower(cul),cul);
(__main_moa3).Text = ("0.00".ToLower(cul)[0] != 'd') ? (double.Parse((__main_mm3).Text,cul) / 29.089).ToString("0.00".ToLower(cul),cul) : ((int)(double.Parse((__main_mm3).Text,cul) / 29.089)).ToString("0.00".ToLower(cul),cul);
(__main_moa4).Text = ("0.00".ToLower(cul)[0] != 'd') ? (double.Parse((__main_mm4).Text,cul) / 29.089).ToString("0.00".ToLower(cul),cul) : ((int)(double.Parse((__main_mm4).Text,cul) / 29.089)).ToString("0.00".ToLower(cul),cul);
(__main_moa5).Text = ("0.00".ToLower(cul)[0] != 'd') ? (double.Parse((__main_mm5).Text,cul) / 29.089).ToString("0.00".ToLower(cul),cul) : ((int)(double.Parse((__main_mm5).Text,cul) / 29.089)).ToString("0.00".ToLower(cul),cul);
(__main_moa6).Text = ("0.00".ToLower(cul)[0] != 'd') ? (double.Parse((__main_mm6).Text,cul) / 29.089).ToString("0.00".ToLower(cul),cul) : ((int)(double.Parse((__main_mm6).Text,cul) / 29.089)).ToString("0.00".ToLower(cul),cul);
(__main_checkbox7).Checked = bool.Parse("true".ToLower(cul));
(__main_mm1).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm2).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm3).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm4).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm5).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm6).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa1).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa2).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa3).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa4).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa5).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa6).Enabled = bool.Parse("false".ToLower(cul));
_matched = true;
} else if (_selectCase.Equals("4")) {
(__main_mm1).Text = "100";
(__main_mm2).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("2")))).ToString(cul));
(__main_mm3).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("3")))).ToString(cul));
(__main_mm4).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("4")))).ToString(cul));
(__main_mm5).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("5")))).ToString(cul));
(__main_mm6).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("6")))).ToString(cul));
(__main_checkbox7).Checked = bool.Parse("true".ToLower(cul));
(__main_mm1).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm2).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm3).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm4).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm5).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm6).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa1).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa2).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa3).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa4).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa5).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa6).Enabled = bool.Parse("false".ToLower(cul));
_matched = true;
} else if (_selectCase.Equals("5")) {
(__main_mm1).Text = "50";
(__main_mm2).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("2")))).ToString(cul));
(__main_mm3).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("3")))).ToString(cul));
(__main_mm4).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("4")))).ToString(cul));
(__main_mm5).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("5")))).ToString(cul));
(__main_mm6).Text = (((double.Parse((__main_mm1).Text,cul) * (double.Parse("6")))).ToString(cul));
(__main_checkbox7).Checked = bool.Parse("true".ToLower(cul));
(__main_mm1).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm2).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm3).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm4).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm5).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm6).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa1).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa2).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa3).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa4).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa5).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa6).Enabled = bool.Parse("false".ToLower(cul));
_matched = true;
} else if (_selectCase.Equals("6")) {
(__main_checkbox7).Checked = bool.Parse("true".ToLower(cul));
(__main_moatacca).Text = (__main_moa1).Text;
(__main_mm1).Enabled = bool.Parse("true".ToLower(cul));
(__main_mm2).Enabled = bool.Parse("true".ToLower(cul));
(__main_mm3).Enabled = bool.Parse("true".ToLower(cul));
(__main_mm4).Enabled = bool.Parse("true".ToLower(cul));
(__main_mm5).Enabled = bool.Parse("true".ToLower(cul));
(__main_mm6).Enabled = bool.Parse("true".ToLower(cul));
(__main_moa1).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa2).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa3).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa4).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa5).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa6).Enabled = bool.Parse("false".ToLower(cul));
_matched = true;
} else if (_selectCase.Equals("7")) {
(__main_mm1).Text = "50";
(__main_mm2).Text = "130";
(__main_mm3).Text = "220";
(__main_mm4).Text = "340";
(__main_mm5).Text = "0";
(__main_mm6).Text = "0";
(__main_moa1).Text = "1.719";
(__main_moa2).Text = "4.469";
(__main_moa3).Text = "7.563";
(__main_moa4).Text = "11.688";
(__main_moa5).Text = "0";
(__main_moa6).Text = "0";
// No local declarations exist here, so these four assignments store the same moa values into
// members of the class, where they outlive this call.
var__main_valtacca1 = 1.719;
var__main_valtacca2 = 4.469;
var__main_valtacca3 = 7.563;
var__main_valtacca4 = 11.688;
(__main_checkbox7).Checked = bool.Parse("false".ToLower(cul));
(__main_mm1).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm2).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm3).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm4).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm5).Enabled = bool.Parse("false".ToLower(cul));
(__main_mm6).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa1).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa2).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa3).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa4).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa5).Enabled = bool.Parse("false".ToLower(cul));
(__main_moa6).Enabled = bool.Parse("false".ToLower(cul));
_matched = true;
}
// The break condition tests _matched first. Resetting _selectCase to "0" below would only matter
// if the text were ever empty, which never happens in this method.
if (_matched || !(_selectCase.Equals(""))) {
break;
}
_selectCase = "0";
}
(__main_calctacche).show();
(__main_angsitotris).Value = (decimal)((int)((double)(__main_angsitobis.Value)));
// Focus goes to numtacche when the user still has to choose the mark count and fill the cells by
// hand (index 6); otherwise it goes to calcoladist.
if (__main_combobox1.SelectedIndex == 6) {(__main_numtacche).Focus();
}
else 
{ (__main_calcoladist).Focus();
}

_result = "";
}
catch (Exception _ex){
// The method name passed as text tells ShowError where the exception came from. Cell changes made
// before the failure stay in place.
ShowError(_ex,"_main_calcdisttacche_click");
_result= "";
}
// The single return covers both the normal path and the catch; the early return for index 0 also
// gives "".
return _result;}}}
