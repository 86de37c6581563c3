/*
 * Works out, for six reticle marks, the shortest distance at which each mark is reached, and shows
 * it in the d1–d6 boxes. After the inputs are checked and the boxes coloured, each mark's
 * millimetre value in mm1–mm6 is turned into a MOA value and scaled, and the result goes into
 * moa1–moa6. A sweep over distances then calls the Calcolo sub at each step and reads
 * var__main_impatto afterwards. It writes each distance that passes a mark's threshold into that
 * mark's temporary Tacca file, and the first line of each file becomes that mark's displayed
 * distance. The writers and readers share the htStreams table under the keys _main_f1 to _main_f6,
 * so each stream must be closed and its key removed before the same key is added again.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Dbasic {
public partial class b4p {
/// <summary>
/// Always returns an empty string, including after an exception. The results are left in the form's
/// controls, in the valtacca fields and in moatacca.
/// </summary>
private string __main_specifico() {
try {
// The real-value box turns red whenever its text differs from ingrmaxbis, and is black otherwise.
// Equality here is plain text comparison, so "4" and "4.0" count as different.
__main_checkbox1.Checked = Convert.ToBoolean("true",cul);
__main_ingrrealebis.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
if (__main_ingrrealebis.Text != __main_ingrmaxbis.Text) {
__main_ingrrealebis.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
}
else 
{__main_ingrrealebis.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
}
// Stops with a message and refocuses the box when the real value is larger than ingrmax. In that
// case nothing else in the method runs and no files are touched.
if (Convert.ToDouble(__main_ingrrealebis.Text,cul) > Convert.ToDouble(__main_ingrmax.Text,cul)) {
MessageBox.Show("Errore!\r\nIngr. Reale > Ingr. Max ", "Wolf_Pocket", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
__main_ingrrealebis.Focus();
}
else 
{if (__main_angsitobis.Value.ToString(cul) != "0" || __main_angsitotris.Value.ToString(cul) != "0") {
// A non-zero value in either angsitobis or angsitotris gives all six result boxes a dark red
// background with yellow text. This takes priority over the red-text style used when the two
// real-value texts differ.
__main_d1.BackColor = System.Drawing.Color.FromArgb(255, 128, 64, 64);
__main_d1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255, 0);
__main_d2.BackColor = System.Drawing.Color.FromArgb(255, 128, 64, 64);
__main_d2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255, 0);
__main_d3.BackColor = System.Drawing.Color.FromArgb(255, 128, 64, 64);
__main_d3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255, 0);
__main_d4.BackColor = System.Drawing.Color.FromArgb(255, 128, 64, 64);
__main_d4.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255, 0);
__main_d5.BackColor = System.Drawing.Color.FromArgb(255, 128, 64, 64);
__main_d5.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255, 0);
__main_d6.BackColor = System.Drawing.Color.FromArgb(255, 128, 64, 64);
__main_d6.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255, 0);
}
else 
{if (__main_ingrrealebis.Text != __main_ingrmaxbis.Text) {
// Without an angle, a mismatch between ingrrealebis and ingrmaxbis shows the results as red on
// white; otherwise they are black on white.
__main_d1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
__main_d1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
__main_d2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
__main_d2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
__main_d3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
__main_d3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
__main_d4.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
__main_d4.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
__main_d5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
__main_d5.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
__main_d6.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
__main_d6.ForeColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
}
else 
{__main_d1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
__main_d1.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
__main_d2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
__main_d2.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
__main_d3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
__main_d3.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
__main_d4.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
__main_d4.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
__main_d5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
__main_d5.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
__main_d6.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
__main_d6.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);
}
}
// The format string starts with '0', not 'd', so the first branch of the ternary is always taken
// and the quotient is rounded to two decimals. For example, mm1 "58.178" gives 58.178 / 29.089 =
// "2.00".
string fmt1 = "0.00";
__main_moa1.Text = fmt1[0] != 'd' ? (Convert.ToDouble(__main_mm1.Text,cul) / 29.089).ToString(fmt1,cul) : ((int)(Convert.ToDouble(__main_mm1.Text,cul) / 29.089)).ToString(fmt1,cul);
string fmt2 = "0.00";
__main_moa2.Text = fmt2[0] != 'd' ? (Convert.ToDouble(__main_mm2.Text,cul) / 29.089).ToString(fmt2,cul) : ((int)(Convert.ToDouble(__main_mm2.Text,cul) / 29.089)).ToString(fmt2,cul);
string fmt3 = "0.00";
__main_moa3.Text = fmt3[0] != 'd' ? (Convert.ToDouble(__main_mm3.Text,cul) / 29.089).ToString(fmt3,cul) : ((int)(Convert.ToDouble(__main_mm3.Text,cul) / 29.089)).ToString(fmt3,cul);
string fmt4 = "0.00";
__main_moa4.Text = fmt4[0] != 'd' ? (Convert.ToDouble(__main_mm4.Text,cul) / 29.089).ToString(fmt4,cul) : ((int)(Convert.ToDouble(__main_mm4.Text,cul) / 29.089)).ToString(fmt4,cul);
string fmt5 = "0.00";
__main_moa5.Text = fmt5[0] != 'd' ? (Convert.ToDouble(__main_mm5.Text,cul) / 29.089).ToString(fmt5,cul) : ((int)(Convert.ToDouble(__main_mm5.Text,cul) / 29.089)).ToString(fmt5,cul);
string fmt6 = "0.00";
__main_moa6.Text = fmt6[0] != 'd' ? (Convert.ToDouble(__main_mm6.Text,cul) / 29.089).ToString(fmt6,cul) : ((int)(Convert.ToDouble(__main_mm6.Text,cul) / 29.089)).ToString(fmt6,cul);
// Each rounded value is multiplied by ingrmax / ingrrealebis and written back at full precision.
// For example, 2.00 with ingrmax 6 and ingrrealebis 4 gives 2.00 × 1.5 = "3". A zero ingrrealebis
// makes the ratio infinite rather than throwing.
__main_moa1.Text = (Convert.ToDouble(__main_moa1.Text,cul) * (Convert.ToDouble(__main_ingrmax.Text,cul) / Convert.ToDouble(__main_ingrrealebis.Text,cul))).ToString(cul);
__main_moa2.Text = (Convert.ToDouble(__main_moa2.Text,cul) * (Convert.ToDouble(__main_ingrmax.Text,cul) / Convert.ToDouble(__main_ingrrealebis.Text,cul))).ToString(cul);
__main_moa3.Text = (Convert.ToDouble(__main_moa3.Text,cul) * (Convert.ToDouble(__main_ingrmax.Text,cul) / Convert.ToDouble(__main_ingrrealebis.Text,cul))).ToString(cul);
__main_moa4.Text = (Convert.ToDouble(__main_moa4.Text,cul) * (Convert.ToDouble(__main_ingrmax.Text,cul) / Convert.ToDouble(__main_ingrrealebis.Text,cul))).ToString(cul);
__main_moa5.Text = (Convert.ToDouble(__main_moa5.Text,cul) * (Convert.ToDouble(__main_ingrmax.Text,cul) / Convert.ToDouble(__main_ingrrealebis.Text,cul))).ToString(cul);
__main_moa6.Text = (Convert.ToDouble(__main_moa6.Text,cul) * (Convert.ToDouble(__main_ingrmax.Text,cul) / Convert.ToDouble(__main_ingrrealebis.Text,cul))).ToString(cul);
// Keeps the six scaled values as doubles in class fields, alongside the text kept in the moa
// boxes.
var__main_valtacca1 = Convert.ToDouble(__main_moa1.Text,cul);
var__main_valtacca2 = Convert.ToDouble(__main_moa2.Text,cul);
var__main_valtacca3 = Convert.ToDouble(__main_moa3.Text,cul);
var__main_valtacca4 = Convert.ToDouble(__main_moa4.Text,cul);
var__main_valtacca5 = Convert.ToDouble(__main_moa5.Text,cul);
var__main_valtacca6 = Convert.ToDouble(__main_moa6.Text,cul);
// moatacca mirrors the first mark's scaled value.
__main_moatacca.Text = __main_moa1.Text;
// Checks the six MOA boxes in order; the first empty one shows the prompt and skips the whole
// sweep.
if (__main_moa1.Text == "") {
MessageBox.Show("Prima devi calcolare i MOA !", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
}
else 
{if (__main_moa2.Text == "") {
MessageBox.Show("Prima devi calcolare i MOA !", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
}
else 
{if (__main_moa3.Text == "") {
MessageBox.Show("Prima devi calcolare i MOA !", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
}
else 
{if (__main_moa4.Text == "") {
MessageBox.Show("Prima devi calcolare i MOA !", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
}
else 
{if (__main_moa5.Text == "") {
MessageBox.Show("Prima devi calcolare i MOA !", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
}
else 
{if (__main_moa6.Text == "") {
MessageBox.Show("Prima devi calcolare i MOA !", "", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
}
else 
{var caseDone = false;
var numTacche = __main_numtacche.Value.ToString(cul);
while (true) {
if (numTacche == "6") {
// checkbox7 is ticked only when the marks are exact multiples of mm1: mm2 = 2×, mm3 = 3×, mm4 =
// 2×mm2, mm5 = 5×, mm6 = 2×mm3. The test compares text, so mm1 "10" with mm2 "20" passes, but mm2
// "20.0" fails.
if (__main_mm2.Text == (Convert.ToDouble(__main_mm1.Text,cul) * 2).ToString(cul)) {
if (__main_mm3.Text == (Convert.ToDouble(__main_mm1.Text,cul) * 3).ToString(cul)) {
if (__main_mm4.Text == (Convert.ToDouble(__main_mm2.Text,cul) * 2).ToString(cul)) {
if (__main_mm5.Text == (Convert.ToDouble(__main_mm1.Text,cul) * 5).ToString(cul)) {
if (__main_mm6.Text == (Convert.ToDouble(__main_mm3.Text,cul) * 2).ToString(cul)) {
__main_checkbox7.Checked = Convert.ToBoolean("true",cul);
}
else 
{__main_checkbox7.Checked = Convert.ToBoolean("false",cul);
}
}
else 
{__main_checkbox7.Checked = Convert.ToBoolean("false",cul);
}
}
else 
{__main_checkbox7.Checked = Convert.ToBoolean("false",cul);
}
}
else 
{__main_checkbox7.Checked = Convert.ToBoolean("false",cul);
}
}
else 
{__main_checkbox7.Checked = Convert.ToBoolean("false",cul);
}
caseDone = true;
}
else if (numTacche == "5") {
if (__main_mm2.Text == (Convert.ToDouble(__main_mm1.Text,cul) * 2).ToString(cul)) {
if (__main_mm3.Text == (Convert.ToDouble(__main_mm1.Text,cul) * 3).ToString(cul)) {
if (__main_mm4.Text == (Convert.ToDouble(__main_mm2.Text,cul) * 2).ToString(cul)) {
if (__main_mm5.Text == (Convert.ToDouble(__main_mm1.Text,cul) * 5).ToString(cul)) {
__main_checkbox7.Checked = Convert.ToBoolean("true",cul);
}
else 
{__main_checkbox7.Checked = Convert.ToBoolean("false",cul);
}
}
else 
{__main_checkbox7.Checked = Convert.ToBoolean("false",cul);
}
}
else 
{__main_checkbox7.Checked = Convert.ToBoolean("false",cul);
}
}
else 
{__main_checkbox7.Checked = Convert.ToBoolean("false",cul);
}
caseDone = true;
}
else if (numTacche == "4") {
if (__main_mm2.Text == (Convert.ToDouble(__main_mm1.Text,cul) * 2).ToString(cul)) {
if (__main_mm3.Text == (Convert.ToDouble(__main_mm1.Text,cul) * 3).ToString(cul)) {
if (__main_mm4.Text == (Convert.ToDouble(__main_mm2.Text,cul) * 2).ToString(cul)) {
__main_checkbox7.Checked = Convert.ToBoolean("true",cul);
}
else 
{__main_checkbox7.Checked = Convert.ToBoolean("false",cul);
}
}
else 
{__main_checkbox7.Checked = Convert.ToBoolean("false",cul);
}
}
else 
{__main_checkbox7.Checked = Convert.ToBoolean("false",cul);
}
caseDone = true;
}
else if (numTacche == "3") {
if (__main_mm2.Text == (Convert.ToDouble(__main_mm1.Text,cul) * 2).ToString(cul)) {
if (__main_mm3.Text == (Convert.ToDouble(__main_mm1.Text,cul) * 3).ToString(cul)) {
__main_checkbox7.Checked = Convert.ToBoolean("true",cul);
}
else 
{__main_checkbox7.Checked = Convert.ToBoolean("false",cul);
}
}
else 
{__main_checkbox7.Checked = Convert.ToBoolean("false",cul);
}
caseDone = true;
}
else if (numTacche == "2") {
if (__main_mm2.Text == (Convert.ToDouble(__main_mm1.Text,cul) * 2).ToString(cul)) {
__main_checkbox7.Checked = Convert.ToBoolean("true",cul);
}
else 
{__main_checkbox7.Checked = Convert.ToBoolean("false",cul);
}
caseDone = true;
}
// Exits after the first pass because the NumericUpDown text is never empty. An empty text would
// retry with "0", which matches no case and then also exits.
if (caseDone || numTacche != "") {
break;
}
numTacche = "0";
}
// Ticks checkbox6 before the sweep starts.
__main_checkbox6.Checked = Convert.ToBoolean("true",cul);
// Opens one ASCII writer per mark in b4pdir and overwrites any earlier file. The keys must be
// absent at this point, which the cleanup steps and the catch block ensure by removing them.
htStreams.Add("_main_f1",new CStreamWriter(System.IO.Path.Combine(b4pdir, "Tacca1.txt"),false,System.Text.Encoding.ASCII));
htStreams.Add("_main_f2",new CStreamWriter(System.IO.Path.Combine(b4pdir, "Tacca2.txt"),false,System.Text.Encoding.ASCII));
htStreams.Add("_main_f3",new CStreamWriter(System.IO.Path.Combine(b4pdir, "Tacca3.txt"),false,System.Text.Encoding.ASCII));
htStreams.Add("_main_f4",new CStreamWriter(System.IO.Path.Combine(b4pdir, "Tacca4.txt"),false,System.Text.Encoding.ASCII));
htStreams.Add("_main_f5",new CStreamWriter(System.IO.Path.Combine(b4pdir, "Tacca5.txt"),false,System.Text.Encoding.ASCII));
htStreams.Add("_main_f6",new CStreamWriter(System.IO.Path.Combine(b4pdir, "Tacca6.txt"),false,System.Text.Encoding.ASCII));
__main_distmin.Value = 200;
__main_delta.Value = 200;
__main_distmax.Value = 1000;
// Sets the start one step below distmin, which is 200 − 200 = 0, so the first increment inside the
// loop lands exactly on distmin.
__main_distanza.Value = (decimal)(int)((double)__main_distmin.Value - (double)__main_delta.Value);
System.Windows.Forms.Cursor.Current =    Convert.ToBoolean("true",cul) ?
System.Windows.Forms.Cursors.WaitCursor: 
System.Windows.Forms.Cursors.Default;
var__main_conta = (double)__main_distanza.Value;
// The counter runs from 0 to distmax − delta = 800 in steps of 200, giving five passes. The step
// is positive, so the ternary always selects the <= test.
for(double __main_step256 = (double)__main_delta.Value, __main_endindex256 = (double)__main_distmax.Value - (double)__main_delta.Value; __main_step256 > 0 ?
var__main_conta <= __main_endindex256: 
var__main_conta >= __main_endindex256; var__main_conta = var__main_conta + __main_step256) {
// Each pass first advances distanza by delta (200, 400 … 1000) and then runs the Calcolo sub
// looked up by name in htSubs. var__main_impatto is read only after that sub returns.
__main_distanza.Value = (decimal)(int)((double)__main_distanza.Value + (double)__main_delta.Value);
((del0)htSubs["_" + Other.FixRuntimeControlName("Calcolo","main").ToLower(cul)])();
// The factor grows linearly with distance; at 400 it is 2.9089 × 400 / 100 = 11.6356.
var__main_kmoa = 2.9089 * (double)__main_distanza.Value / 100.0;
// Negates the impact value before dividing, so a negative var__main_impatto gives a positive
// moavert.
var__main_moavert = (double)0 - var__main_impatto / var__main_kmoa;
// Every distance whose moavert exceeds a mark's value is appended to that mark's file. Distances
// rise through the sweep, so the first line of each file is the smallest qualifying distance.
if (var__main_moavert > Convert.ToDouble(__main_moa1.Text,cul)) {
((StreamWriter)htStreams["_main_f1"]).WriteLine(__main_distanza.Value.ToString(cul));
}
if (var__main_moavert > Convert.ToDouble(__main_moa2.Text,cul)) {
((StreamWriter)htStreams["_main_f2"]).WriteLine(__main_distanza.Value.ToString(cul));
}
if (var__main_moavert > Convert.ToDouble(__main_moa3.Text,cul)) {
((StreamWriter)htStreams["_main_f3"]).WriteLine(__main_distanza.Value.ToString(cul));
}
if (var__main_moavert > Convert.ToDouble(__main_moa4.Text,cul)) {
((StreamWriter)htStreams["_main_f4"]).WriteLine(__main_distanza.Value.ToString(cul));
}
if (var__main_moavert > Convert.ToDouble(__main_moa5.Text,cul)) {
((StreamWriter)htStreams["_main_f5"]).WriteLine(__main_distanza.Value.ToString(cul));
}
if (var__main_moavert > Convert.ToDouble(__main_moa6.Text,cul)) {
((StreamWriter)htStreams["_main_f6"]).WriteLine(__main_distanza.Value.ToString(cul));
}
}
// The writers must be closed and their keys removed before the same keys are reused for readers;
// otherwise the Add calls below would fail and the files would still be open for writing.
if (htStreams.ContainsKey("_main_f1")) {
((IStream)htStreams["_main_f1"]).Close();
htStreams.Remove("_main_f1");
System.GC.Collect();
}
if (htStreams.ContainsKey("_main_f2")) {
((IStream)htStreams["_main_f2"]).Close();
htStreams.Remove("_main_f2");
System.GC.Collect();
}
if (htStreams.ContainsKey("_main_f3")) {
((IStream)htStreams["_main_f3"]).Close();
htStreams.Remove("_main_f3");
System.GC.Collect();
}
if (htStreams.ContainsKey("_main_f4")) {
((IStream)htStreams["_main_f4"]).Close();
htStreams.Remove("_main_f4");
System.GC.Collect();
}
if (htStreams.ContainsKey("_main_f5")) {
((IStream)htStreams["_main_f5"]).Close();
htStreams.Remove("_main_f5");
System.GC.Collect();
}
if (htStreams.ContainsKey("_main_f6")) {
((IStream)htStreams["_main_f6"]).Close();
htStreams.Remove("_main_f6");
System.GC.Collect();
}
// Reopens the same six files for reading with the same keys.
htStreams.Add("_main_f1",new CStreamReader(System.IO.Path.Combine(b4pdir, "Tacca1.txt"), System.Text.Encoding.ASCII));
htStreams.Add("_main_f2",new CStreamReader(System.IO.Path.Combine(b4pdir, "Tacca2.txt"), System.Text.Encoding.ASCII));
htStreams.Add("_main_f3",new CStreamReader(System.IO.Path.Combine(b4pdir, "Tacca3.txt"), System.Text.Encoding.ASCII));
htStreams.Add("_main_f4",new CStreamReader(System.IO.Path.Combine(b4pdir, "Tacca4.txt"), System.Text.Encoding.ASCII));
htStreams.Add("_main_f5",new CStreamReader(System.IO.Path.Combine(b4pdir, "Tacca5.txt"), System.Text.Encoding.ASCII));
htStreams.Add("_main_f6",new CStreamReader(System.IO.Path.Combine(b4pdir, "Tacca6.txt"), System.Text.Encoding.ASCII));
// Both branches fill d1–d6 in the same way.
if (__main_combobox1.SelectedIndex.ToString(cul) != "6") {
// Shows the first recorded distance minus one, or "n.d." when the file is empty because no
// distance in the sweep passed the mark. For example, a first line "400" displays "399".
__main_d1.Text = ((StreamReader)htStreams["_main_f1"]).Peek() < 0 ? "n.d." : (double.Parse(((StreamReader)htStreams["_main_f1"]).ReadLine(),cul) - 1).ToString(cul);
// A mark whose millimetre text is exactly "0" always shows "n.d.", whatever its file contains.
if (__main_mm1.Text == "0") {
__main_d1.Text = "n.d.";
}
__main_d2.Text = ((StreamReader)htStreams["_main_f2"]).Peek() < 0 ? "n.d." : (double.Parse(((StreamReader)htStreams["_main_f2"]).ReadLine(),cul) - 1).ToString(cul);
if (__main_mm2.Text == "0") {
__main_d2.Text = "n.d.";
}
__main_d3.Text = ((StreamReader)htStreams["_main_f3"]).Peek() < 0 ? "n.d." : (double.Parse(((StreamReader)htStreams["_main_f3"]).ReadLine(),cul) - 1).ToString(cul);
if (__main_mm3.Text == "0") {
__main_d3.Text = "n.d.";
}
__main_d4.Text = ((StreamReader)htStreams["_main_f4"]).Peek() < 0 ? "n.d." : (double.Parse(((StreamReader)htStreams["_main_f4"]).ReadLine(),cul) - 1).ToString(cul);
if (__main_mm4.Text == "0") {
__main_d4.Text = "n.d.";
}
__main_d5.Text = ((StreamReader)htStreams["_main_f5"]).Peek() < 0 ? "n.d." : (double.Parse(((StreamReader)htStreams["_main_f5"]).ReadLine(),cul) - 1).ToString(cul);
if (__main_mm5.Text == "0") {
__main_d5.Text = "n.d.";
}
__main_d6.Text = ((StreamReader)htStreams["_main_f6"]).Peek() < 0 ? "n.d." : (double.Parse(((StreamReader)htStreams["_main_f6"]).ReadLine(),cul) - 1).ToString(cul);
if (__main_mm6.Text == "0") {
__main_d6.Text = "n.d.";
}
}
else 
{__main_d1.Text = ((StreamReader)htStreams["_main_f1"]).Peek() < 0 ? "n.d." : (double.Parse(((StreamReader)htStreams["_main_f1"]).ReadLine(),cul) - 1).ToString(cul);
if (__main_mm1.Text == "0") {
__main_d1.Text = "n.d.";
}
__main_d2.Text = ((StreamReader)htStreams["_main_f2"]).Peek() < 0 ? "n.d." : (double.Parse(((StreamReader)htStreams["_main_f2"]).ReadLine(),cul) - 1).ToString(cul);
if (__main_mm2.Text == "0") {
__main_d2.Text = "n.d.";
}
__main_d3.Text = ((StreamReader)htStreams["_main_f3"]).Peek() < 0 ? "n.d." : (double.Parse(((StreamReader)htStreams["_main_f3"]).ReadLine(),cul) - 1).ToString(cul);
if (__main_mm3.Text == "0") {
__main_d3.Text = "n.d.";
}
__main_d4.Text = ((StreamReader)htStreams["_main_f4"]).Peek() < 0 ? "n.d." : (double.Parse(((StreamReader)htStreams["_main_f4"]).ReadLine(),cul) - 1).ToString(cul);
if (__main_mm4.Text == "0") {
__main_d4.Text = "n.d.";
}
__main_d5.Text = ((StreamReader)htStreams["_main_f5"]).Peek() < 0 ? "n.d." : (double.Parse(((StreamReader)htStreams["_main_f5"]).ReadLine(),cul) - 1).ToString(cul);
if (__main_mm5.Text == "0") {
__main_d5.Text = "n.d.";
}
__main_d6.Text = ((StreamReader)htStreams["_main_f6"]).Peek() < 0 ? "n.d." : (double.Parse(((StreamReader)htStreams["_main_f6"]).ReadLine(),cul) - 1).ToString(cul);
if (__main_mm6.Text == "0") {
__main_d6.Text = "n.d.";
}
}
// Closes the readers and frees their keys so that a later run can add them again.
if (htStreams.ContainsKey("_main_f1")) {
((IStream)htStreams["_main_f1"]).Close();
htStreams.Remove("_main_f1");
System.GC.Collect();
}
if (htStreams.ContainsKey("_main_f2")) {
((IStream)htStreams["_main_f2"]).Close();
htStreams.Remove("_main_f2");
System.GC.Collect();
}
if (htStreams.ContainsKey("_main_f3")) {
((IStream)htStreams["_main_f3"]).Close();
htStreams.Remove("_main_f3");
System.GC.Collect();
}
if (htStreams.ContainsKey("_main_f4")) {
((IStream)htStreams["_main_f4"]).Close();
htStreams.Remove("_main_f4");
System.GC.Collect();
}
if (htStreams.ContainsKey("_main_f5")) {
((IStream)htStreams["_main_f5"]).Close();
htStreams.Remove("_main_f5");
System.GC.Collect();
}
if (htStreams.ContainsKey("_main_f6")) {
((IStream)htStreams["_main_f6"]).Close();
htStreams.Remove("_main_f6");
System.GC.Collect();
}
// The files are deleted only after every reader is closed, so that nothing still holds them open.
System.IO.File.Delete(System.IO.Path.Combine(b4pdir, "Tacca1.txt"));
System.IO.File.Delete(System.IO.Path.Combine(b4pdir, "Tacca2.txt"));
System.IO.File.Delete(System.IO.Path.Combine(b4pdir, "Tacca3.txt"));
System.IO.File.Delete(System.IO.Path.Combine(b4pdir, "Tacca4.txt"));
System.IO.File.Delete(System.IO.Path.Combine(b4pdir, "Tacca5.txt"));
System.IO.File.Delete(System.IO.Path.Combine(b4pdir, "Tacca6.txt"));
// The condition is false, so this restores the default cursor.
System.Windows.Forms.Cursor.Current =    Convert.ToBoolean("false",cul) ?
System.Windows.Forms.Cursors.WaitCursor: 
System.Windows.Forms.Cursors.Default;
// Resets the range controls to 200 / 20 / 500 with distanza 400. The sweep had overwritten them
// with its own 200 / 200 / 1000 settings and left distanza at 1000.
__main_distmin.Value = 200;
__main_delta.Value = 20;
__main_distmax.Value = 500;
__main_distanza.Value = 400;
// Hides the six result boxes at the end of the run.
__main_d1.Visible = Convert.ToBoolean("false",cul);
__main_d2.Visible = Convert.ToBoolean("false",cul);
__main_d3.Visible = Convert.ToBoolean("false",cul);
__main_d4.Visible = Convert.ToBoolean("false",cul);
__main_d5.Visible = Convert.ToBoolean("false",cul);
__main_d6.Visible = Convert.ToBoolean("false",cul);
}
}
}
}
}
}
}
return "";
}
catch (Exception __main_ex) {
// Removes all six stream keys and closes any stream stored under them. Without this, the next
// run's Add calls would find the old keys still present and any open file would stay locked.
for (int i = 1; i <= 6; i++) {
IStream tacca = (IStream)htStreams["_main_f" + i];
htStreams.Remove("_main_f" + i);
if (tacca != null) tacca.Close();
}
// The error is reported, and the method still returns an empty string.
ShowError(__main_ex,"_main_specifico");
return "";
}
}
}
}
