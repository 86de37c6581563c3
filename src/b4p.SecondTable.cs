/*
 * Three nearly identical click handlers rebuild a four-column distance table from range controls,
 * and a fourth handler multiplies two text inputs. Each table handler first checks ingrrealetris
 * against ingrmax and sets the table caption from the combo box index. It then clears the table,
 * clamps distminbis, distmaxbis and deltabis, and steps distanza from distminbis up to distmaxbis.
 * At each step it invokes the "Calcolo" entry found in htSubs and adds a row built from
 * var__main_df, var__main_en and var__main_u. Distanza is set before that lookup call and the row
 * is read after it, so the order of these steps matters. Any exception goes to ShowError with the
 * handler name, and every handler returns an empty string.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Dbasic.EnhancedControls;
using System.Runtime.InteropServices;using System.Collections;

namespace Dbasic
{
	public partial class b4p
	{
		/// <summary>
		/// Multiplies milconvbis by distcalcbis. The *100 and /100 cancel, so inputs of 0.5 and 300
		/// give 150, shown with the "0" format (rounded to a whole number).
		/// </summary>
		string __main_button13_click() 
{ 
try
{
  // Commas are replaced with dots in the boxes' own text before parsing with cul, so after the
  // click the user sees the changed text.
  __main_milconvbis.Text = __main_milconvbis.Text.Replace(",".ToString(cul), ".".ToString(cul));
  __main_distcalcbis.Text = __main_distcalcbis.Text.Replace(",".ToString(cul), ".".ToString(cul));
  // The first character of "0" is not 'd', so the first branch runs and the double is formatted
  // directly. An entry that will not parse throws here and ends up in ShowError.
  __main_mmconv4.Text = (("0".ToLower(cul)[0] != 'd')?(string)(double.Parse(__main_milconvbis.Text, cul) * 100 * double.Parse(__main_distcalcbis.Text, cul) / 100).ToString(("0".ToLower(cul)), cul):(string)((int)(double.Parse(__main_milconvbis.Text, cul) * 100 * double.Parse(__main_distcalcbis.Text, cul) / 100)).ToString(("0".ToLower(cul)), cul));

}
catch(Exception ex) {ShowError(ex,"_main_button13_click");}
// The empty string carries no result; the handler's output is only what it writes into the
// controls.
return "";}
/// <summary>
/// Builds the table from the current settings. The body matches __main_calcolatabbis_click and
/// __main_checkbox8_click, except that only __main_calcolatabbis_click recolours the table for a
/// non-zero angsito. An edit to one of the three usually belongs in all three.
/// </summary>
string __main_tabellaltri_click() 
{ 
try
{
  __main_tabbalbis.show();
  // Keeps the current distanza as text before the loop below overwrites it; after the loop,
  // distanza holds the last tabulated distance.
  var__main_oldist = __main_distanza.Value.ToString(cul);
  __main_ingrreale.Text = __main_ingrrealetris.Value.ToString(cul);
  // This is a text comparison: the value formatted with cul is compared with the raw ingrmax text.
  // So 5 against "5.0" counts as different and turns the field and table text red even though the
  // numbers match.
  if (__main_ingrrealetris.Value.ToString(cul) != __main_ingrmax.Text)
    {
      __main_ingrrealetris.ForeColor = System.Drawing.Color.FromArgb(255,0,0);
      __main_tabbis.ForeColor = System.Drawing.Color.FromArgb(255,0,0);
    }
  else
    {
      __main_ingrrealetris.ForeColor = System.Drawing.Color.FromArgb(0,0,0);
      __main_tabbis.ForeColor = System.Drawing.Color.FromArgb(0,0,0);
    }
  // Numeric check. When the value exceeds ingrmax, the field turns red, takes focus and no table
  // is built. Ingrmax text that does not parse throws to ShowError.
  if ((double)__main_ingrrealetris.Value > double.Parse(__main_ingrmax.Text, cul))
    {
      ((int)System.Windows.Forms.MessageBox.Show("Errore!\r\nIngr. Reale > Ingr. Max ".ToString(cul),"Wolf_Pocket".ToString(cul),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.None,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
      __main_ingrrealetris.BackColor = System.Drawing.Color.FromArgb(255,0,0);
      __main_ingrrealetris.Focus();
    }
  else
    {
      __main_ingrrealetris.BackColor = System.Drawing.Color.FromArgb(255,255,255);
      // These are independent ifs on the index text. An index outside 0 to 7, including -1 when
      // nothing is selected, leaves the caption unchanged.
      if (__main_combobox1.SelectedIndex.ToString(cul) == "0")
{
  __main_tabbalbis.Text = "Ret. Classico";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "1")
{
  __main_tabbalbis.Text = "NForce - NP-R2";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "2")
{
  __main_tabbalbis.Text = "NForce - MRL";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "3")
{
  __main_tabbalbis.Text = "Swarovski BR";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "4")
{
  __main_tabbalbis.Text = "Kahles 4D";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "5")
{
  __main_tabbalbis.Text = "Ret. 0.5 Mlr";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "6")
{
  __main_tabbalbis.Text = "Ret. Specif.";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "7")
{
  __main_tabbalbis.Text = "Swar. TDS-4";
}
      // Clear removes all rows and AcceptChanges commits the removal, so the header row added
      // below becomes the first row.
      __main_tabbis.dataTable.Clear();
      __main_tabbis.dataTable.AcceptChanges();
      __main_tabbis.propColor = System.Drawing.Color.FromArgb(245,245,245);
      // A value under 10 resets both distminbis and deltabis to 10. The later checks then work on
      // the reset values.
      if (__main_distminbis.Value < 10)
{
  ((int)System.Windows.Forms.MessageBox.Show(("Dmin deve essere > 10 metri".ToString(cul)),"".ToString(cul),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
__main_distminbis.Value = 10; 
__main_deltabis.Value = 10; 
}
      // Clamps the start to the end, so a range of 60 to 50 becomes 50 to 50 and yields a single
      // data row.
      if (__main_distminbis.Value > __main_distmaxbis.Value)
        {
          ((int)System.Windows.Forms.MessageBox.Show("Errore: DistMin > DistMax !!".ToString(cul),"Wolf_Pocket".ToString(cul),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.None,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
          __main_distminbis.Value = (int)__main_distmaxbis.Value;
        }
      // A step at or above distmaxbis is cut down to distmaxbis. If distmaxbis is 0, the step
      // becomes 0 and the next check rejects it.
      if (__main_deltabis.Value >= __main_distmaxbis.Value)
{
  __main_deltabis.Value = (int)__main_distmaxbis.Value;
}
      // Rejects a step below 1. This check also runs before the row-count test below, whose
      // division by deltabis needs a non-zero step.
      if (__main_deltabis.Value < 1)
        {
          ((int)System.Windows.Forms.MessageBox.Show("Il valore Delta deve essere maggiore di zero".ToString(cul),"Errore".ToString(cul),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.None,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
          __main_deltabis.BackColor = System.Drawing.Color.FromArgb(255,0,0);
          __main_deltabis.Focus();
        }
      else
        {
          // Caps the table at about 500 steps. With distminbis 10 and deltabis 10, a distmaxbis of
          // 5010 passes (ratio 500) while 5020 is refused.
          if ((__main_distmaxbis.Value - __main_distminbis.Value) / __main_deltabis.Value > 500)
            {
              ((int)System.Windows.Forms.MessageBox.Show("Diminuire D_Max o aumentare Delta".ToString(cul),"Wolf_Pocket".ToString(cul),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.None,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
            }
          else
            {
              // Raises distminbis to deltabis when needed, so the starting value computed next is
              // never negative.
              if (__main_distminbis.Value - __main_deltabis.Value < 0)
                {
                  __main_distminbis.Value = (int)__main_deltabis.Value;
                }
              // Starts one step early because the loop adds deltabis before computing each row, so
              // the first row lands back on distminbis.
              __main_distanza.Value = (int)(__main_distminbis.Value - __main_deltabis.Value);
              // "true" parses to true, so the wait cursor is set here. The matching call after the
              // loop parses "false" and restores the default cursor.
              System.Windows.Forms.Cursor.Current = (bool.Parse("true".ToLower(cul))?(Cursor)System.Windows.Forms.Cursors.WaitCursor:System.Windows.Forms.Cursors.Default);
              // Header row giving the unit of each of the four columns, in the same order as the
              // data cells added in the loop.
              __main_tabbis.AddRow((object)"   [metri]".ToString(cul),
                            (object)"     [cm]".ToString(cul),
                            (object)"  [joule]".ToString(cul),
                            (object)"    [m/s]".ToString(cul));
              var__main_conta = (double)__main_distanza.Value;
              // The counter starts at distminbis - deltabis and runs while it is at most
              // distmaxbis - deltabis. With distminbis 10, deltabis 10 and distmaxbis 50, it takes
              // 0, 10, 20, 30, 40, and the rows show 10 through 50. A negative step would flip the
              // test to >=, but the checks above keep the step at 1 or more.
              for(double indobis00 = (double)__main_deltabis.Value, indobisbisbis00=(double)__main_distmaxbis.Value - (double)__main_deltabis.Value, indobisbis00=var__main_conta;(indobis00 > 0) ? (indobisbis00 <= indobisbisbis00): (indobisbis00 >= indobisbisbis00);indobisbis00=var__main_conta=(var__main_conta + indobis00))
{
  // Distanza is advanced apart from the double counter, with its own int cast, before the lookup
  // call. The row then shows var__main_df times 2.54 (inches to centimetres, one decimal),
  // var__main_en rounded, and var__main_u divided by 3.28084 (feet to metres) rounded.
  __main_distanza.Value = (int)(__main_distanza.Value + __main_deltabis.Value);
  ((Dbasic.b4p.del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Calcolo", "main").ToLower(cul)])();                    __main_tabbis.AddRow((object)("    " + __main_distanza.Value.ToString(cul)),
                            (object)("    " + (("0.0".ToLower(cul)[0] != 'd')?(string)(var__main_df * 2.54).ToString(("0.0".ToLower(cul)), cul):(string)((int)(var__main_df * 2.54)).ToString(("0.0".ToLower(cul)), cul))),
                            (object)("  " + (("0".ToLower(cul)[0] != 'd')?(string)var__main_en.ToString(("0".ToLower(cul)), cul):(string)((int)var__main_en).ToString(("0".ToLower(cul)), cul))),
                            (object)("    " + (("0".ToLower(cul)[0] != 'd')?(string)(var__main_u / 3.28084).ToString(("0".ToLower(cul)), cul):(string)((int)(var__main_u / 3.28084)).ToString(("0".ToLower(cul)), cul))));
// Rewritten on every step with the same velvento text; if the loop runs no steps, the note keeps
// its old text.
__main_nota.Text = " Vel.Vento = " + __main_velvento.Text + " m/s";
}
              // Reached only on the path that builds rows. The earlier error paths never set the
              // wait cursor, so they have nothing to restore.
              System.Windows.Forms.Cursor.Current = (bool.Parse("false".ToLower(cul))?(Cursor)System.Windows.Forms.Cursors.WaitCursor:System.Windows.Forms.Cursors.Default);
            }
        }
    }

}
catch(Exception ex) {ShowError(ex,"_main_tabellaltri_click");}
return "";}
/// <summary>
/// Runs the same table build as __main_tabellaltri_click, plus a darker background with yellow text
/// when angsito is non-zero.
/// </summary>
string __main_calcolatabbis_click() 
{ 
try
{
  // Shows the table panel before validation, so it is visible even when an error stops the build.
  __main_tabbalbis.show();
  var__main_oldist = __main_distanza.Value.ToString(cul);
  __main_ingrreale.Text = __main_ingrrealetris.Value.ToString(cul);
  if (__main_ingrrealetris.Value.ToString(cul) != __main_ingrmax.Text)
    {
      __main_ingrrealetris.ForeColor = System.Drawing.Color.FromArgb(255,0,0);
      __main_tabbis.ForeColor = System.Drawing.Color.FromArgb(255,0,0);
    }
  else
    {
      __main_ingrrealetris.ForeColor = System.Drawing.Color.FromArgb(0,0,0);
      __main_tabbis.ForeColor = System.Drawing.Color.FromArgb(0,0,0);
    }
  if ((double)__main_ingrrealetris.Value > double.Parse(__main_ingrmax.Text, cul))
    {
      ((int)System.Windows.Forms.MessageBox.Show("Errore!\r\nIngr. Reale > Ingr. Max ".ToString(cul),"Wolf_Pocket".ToString(cul),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.None,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
      __main_ingrrealetris.BackColor = System.Drawing.Color.FromArgb(255,0,0);
      __main_ingrrealetris.Focus();
    }
  else
    {
      __main_ingrrealetris.BackColor = System.Drawing.Color.FromArgb(255,255,255);
      if (__main_combobox1.SelectedIndex.ToString(cul) == "0")
{
  __main_tabbalbis.Text = "Ret. Classico";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "1")
{
  __main_tabbalbis.Text = "NForce - NP-R2";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "2")
{
  __main_tabbalbis.Text = "NForce - MRL";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "3")
{
  __main_tabbalbis.Text = "Swarovski BR";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "4")
{
  __main_tabbalbis.Text = "Kahles 4D";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "5")
{
  __main_tabbalbis.Text = "Ret. 0.5 Mlr";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "6")
{
  __main_tabbalbis.Text = "Ret. Specif.";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "7")
{
  __main_tabbalbis.Text = "Swar. TDS-4";
}
      __main_tabbis.dataTable.Clear();
      __main_tabbis.dataTable.AcceptChanges();
      __main_tabbis.propColor = System.Drawing.Color.FromArgb(245,245,245);
      if (__main_distminbis.Value < 10)
{
  ((int)System.Windows.Forms.MessageBox.Show(("Dmin deve essere > 10 metri".ToString(cul)),"".ToString(cul),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
__main_distminbis.Value = 10; 
__main_deltabis.Value = 10; 
}
      if (__main_distminbis.Value > __main_distmaxbis.Value)
        {
          ((int)System.Windows.Forms.MessageBox.Show("Errore: DistMin > DistMax !!".ToString(cul),"Wolf_Pocket".ToString(cul),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.None,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
          __main_distminbis.Value = (int)__main_distmaxbis.Value;
        }
      if (__main_deltabis.Value >= __main_distmaxbis.Value)
{
  __main_deltabis.Value = (int)__main_distmaxbis.Value;
}
      if (__main_deltabis.Value < 1)
        {
          ((int)System.Windows.Forms.MessageBox.Show("Il valore Delta deve essere maggiore di zero".ToString(cul),"Errore".ToString(cul),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.None,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
          __main_deltabis.BackColor = System.Drawing.Color.FromArgb(255,0,0);
          __main_deltabis.Focus();
        }
      else
        {
          if ((__main_distmaxbis.Value - __main_distminbis.Value) / __main_deltabis.Value > 500)
            {
              ((int)System.Windows.Forms.MessageBox.Show("Diminuire D_Max o aumentare Delta".ToString(cul),"Wolf_Pocket".ToString(cul),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.None,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
            }
          else
            {
              if (__main_distminbis.Value - __main_deltabis.Value < 0)
                {
                  __main_distminbis.Value = (int)__main_deltabis.Value;
                }
              // Compares the formatted angsito value with the text "0". Any other value overrides
              // the light grey set above for this build; the next build resets it.
              if (__main_angsito.Value.ToString(cul) != "0")
                {
                  __main_tabbis.propColor = System.Drawing.Color.FromArgb(128,64,64);
                  // The yellow text replaces the red or black colour chosen at the top from the
                  // ingrrealetris comparison.
                  __main_tabbis.ForeColor = System.Drawing.Color.FromArgb(255,255,0);
                }
              // As in the other handlers, distanza starts one deltabis below distminbis so the
              // first step lands on distminbis.
              __main_distanza.Value = (int)(__main_distminbis.Value - __main_deltabis.Value);
              System.Windows.Forms.Cursor.Current = (bool.Parse("true".ToLower(cul))?(Cursor)System.Windows.Forms.Cursors.WaitCursor:System.Windows.Forms.Cursors.Default);
              __main_tabbis.AddRow((object)"   [metri]".ToString(cul),
                            (object)"     [cm]".ToString(cul),
                            (object)"  [joule]".ToString(cul),
                            (object)"    [m/s]".ToString(cul));
              var__main_conta = (double)__main_distanza.Value;
              // Same counter scheme as in __main_tabellaltri_click: the row count is (distmaxbis -
              // distminbis) / deltabis + 1 when the division is exact.
              for(double indobis01 = (double)__main_deltabis.Value, indobisbisbis01=(double)__main_distmaxbis.Value - (double)__main_deltabis.Value, indobisbis01=var__main_conta;(indobis01 > 0) ? (indobisbis01 <= indobisbisbis01): (indobisbis01 >= indobisbisbis01);indobisbis01=var__main_conta=(var__main_conta + indobis01))
{
  __main_distanza.Value = (int)(__main_distanza.Value + __main_deltabis.Value);
  ((Dbasic.b4p.del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Calcolo", "main").ToLower(cul)])();                __main_tabbis.AddRow((object)("    " + __main_distanza.Value.ToString(cul)),
                            (object)("    " + (("0.0".ToLower(cul)[0] != 'd')?(string)(var__main_df * 2.54).ToString(("0.0".ToLower(cul)), cul):(string)((int)(var__main_df * 2.54)).ToString(("0.0".ToLower(cul)), cul))),
                            (object)("  " + (("0".ToLower(cul)[0] != 'd')?(string)var__main_en.ToString(("0".ToLower(cul)), cul):(string)((int)var__main_en).ToString(("0".ToLower(cul)), cul))),
                            (object)("    " + (("0".ToLower(cul)[0] != 'd')?(string)(var__main_u / 3.28084).ToString(("0".ToLower(cul)), cul):(string)((int)(var__main_u / 3.28084)).ToString(("0".ToLower(cul)), cul))));
__main_nota.Text = " Vel.Vento = " + __main_velvento.Text + " m/s";
}
              System.Windows.Forms.Cursor.Current = (bool.Parse("false".ToLower(cul))?(Cursor)System.Windows.Forms.Cursors.WaitCursor:System.Windows.Forms.Cursors.Default);
            }
        }
    }

}
catch(Exception ex) {ShowError(ex,"_main_calcolatabbis_click");}
return "";}
/// <summary>
/// A checkbox click rebuilds the table through the same steps as __main_tabellaltri_click, so
/// toggling the box redraws it from the current control values.
/// </summary>
string __main_checkbox8_click() 
{ 
try
{
  __main_tabbalbis.show();
  var__main_oldist = __main_distanza.Value.ToString(cul);
  __main_ingrreale.Text = __main_ingrrealetris.Value.ToString(cul);
  if (__main_ingrrealetris.Value.ToString(cul) != __main_ingrmax.Text)
    {
      __main_ingrrealetris.ForeColor = System.Drawing.Color.FromArgb(255,0,0);
      __main_tabbis.ForeColor = System.Drawing.Color.FromArgb(255,0,0);
    }
  else
    {
      __main_ingrrealetris.ForeColor = System.Drawing.Color.FromArgb(0,0,0);
      __main_tabbis.ForeColor = System.Drawing.Color.FromArgb(0,0,0);
    }
  if ((double)__main_ingrrealetris.Value > double.Parse(__main_ingrmax.Text, cul))
    {
      ((int)System.Windows.Forms.MessageBox.Show("Errore!\r\nIngr. Reale > Ingr. Max ".ToString(cul),"Wolf_Pocket".ToString(cul),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.None,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
      __main_ingrrealetris.BackColor = System.Drawing.Color.FromArgb(255,0,0);
      __main_ingrrealetris.Focus();
    }
  else
    {
      __main_ingrrealetris.BackColor = System.Drawing.Color.FromArgb(255,255,255);
      if (__main_combobox1.SelectedIndex.ToString(cul) == "0")
{
  __main_tabbalbis.Text = "Ret. Classico";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "1")
{
  __main_tabbalbis.Text = "NForce - NP-R2";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "2")
{
  __main_tabbalbis.Text = "NForce - MRL";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "3")
{
  __main_tabbalbis.Text = "Swarovski BR";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "4")
{
  __main_tabbalbis.Text = "Kahles 4D";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "5")
{
  __main_tabbalbis.Text = "Ret. 0.5 Mlr";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "6")
{
  __main_tabbalbis.Text = "Ret. Specif.";
}
      if (__main_combobox1.SelectedIndex.ToString(cul) == "7")
{
  __main_tabbalbis.Text = "Swar. TDS-4";
}
      __main_tabbis.dataTable.Clear();
      __main_tabbis.dataTable.AcceptChanges();
      __main_tabbis.propColor = System.Drawing.Color.FromArgb(245,245,245);
      // As in the other handlers, this reset can make distminbis exceed distmaxbis, which the next
      // check then clamps.
      if (__main_distminbis.Value < 10)
{
  ((int)System.Windows.Forms.MessageBox.Show(("Dmin deve essere > 10 metri".ToString(cul)),"".ToString(cul),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
__main_distminbis.Value = 10; 
__main_deltabis.Value = 10; 
}
      if (__main_distminbis.Value > __main_distmaxbis.Value)
        {
          ((int)System.Windows.Forms.MessageBox.Show("Errore: DistMin > DistMax !!".ToString(cul),"Wolf_Pocket".ToString(cul),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.None,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
          __main_distminbis.Value = (int)__main_distmaxbis.Value;
        }
      if (__main_deltabis.Value >= __main_distmaxbis.Value)
{
  __main_deltabis.Value = (int)__main_distmaxbis.Value;
}
      if (__main_deltabis.Value < 1)
        {
          ((int)System.Windows.Forms.MessageBox.Show("Il valore Delta deve essere maggiore di zero".ToString(cul),"Errore".ToString(cul),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.None,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
          __main_deltabis.BackColor = System.Drawing.Color.FromArgb(255,0,0);
          __main_deltabis.Focus();
        }
      else
        {
          if ((__main_distmaxbis.Value - __main_distminbis.Value) / __main_deltabis.Value > 500)
            {
              ((int)System.Windows.Forms.MessageBox.Show("Diminuire D_Max o aumentare Delta".ToString(cul),"Wolf_Pocket".ToString(cul),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.None,System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
            }
          else
            {
              if (__main_distminbis.Value - __main_deltabis.Value < 0)
                {
                  __main_distminbis.Value = (int)__main_deltabis.Value;
                }
              __main_distanza.Value = (int)(__main_distminbis.Value - __main_deltabis.Value);
              System.Windows.Forms.Cursor.Current = (bool.Parse("true".ToLower(cul))?(Cursor)System.Windows.Forms.Cursors.WaitCursor:System.Windows.Forms.Cursors.Default);
              __main_tabbis.AddRow((object)"   [metri]".ToString(cul),
                            (object)"     [cm]".ToString(cul),
                            (object)"  [joule]".ToString(cul),
                            (object)"    [m/s]".ToString(cul));
              var__main_conta = (double)__main_distanza.Value;
              // Same loop as in the other handlers; each pass adds one row after the lookup call,
              // and the cursor is restored only after the last pass.
              for(double indobis02 = (double)__main_deltabis.Value, indobisbisbis02=(double)__main_distmaxbis.Value - (double)__main_deltabis.Value, indobisbis02=var__main_conta;(indobis02 > 0) ? (indobisbis02 <= indobisbisbis02): (indobisbis02 >= indobisbisbis02);indobisbis02=var__main_conta=(var__main_conta + indobis02))
{
  __main_distanza.Value = (int)(__main_distanza.Value + __main_deltabis.Value);
  ((Dbasic.b4p.del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Calcolo", "main").ToLower(cul)])();                    __main_tabbis.AddRow((object)("    " + __main_distanza.Value.ToString(cul)),
                            (object)("    " + (("0.0".ToLower(cul)[0] != 'd')?(string)(var__main_df * 2.54).ToString(("0.0".ToLower(cul)), cul):(string)((int)(var__main_df * 2.54)).ToString(("0.0".ToLower(cul)), cul))),
                            (object)("  " + (("0".ToLower(cul)[0] != 'd')?(string)var__main_en.ToString(("0".ToLower(cul)), cul):(string)((int)var__main_en).ToString(("0".ToLower(cul)), cul))),
                            (object)("    " + (("0".ToLower(cul)[0] != 'd')?(string)(var__main_u / 3.28084).ToString(("0".ToLower(cul)), cul):(string)((int)(var__main_u / 3.28084)).ToString(("0".ToLower(cul)), cul))));
__main_nota.Text = " Vel.Vento = " + __main_velvento.Text + " m/s";
}
              System.Windows.Forms.Cursor.Current = (bool.Parse("false".ToLower(cul))?(Cursor)System.Windows.Forms.Cursors.WaitCursor:System.Windows.Forms.Cursors.Default);
            }
        }
    }

}
catch(Exception ex) {ShowError(ex,"_main_checkbox8_click");}
return "";}
	}
}
