/*
 * Handles a selection change in combobox2: it shows label159, loads a 34-line cartridge file
 * chosen by the selected index into r(1) to r(34), and then builds the label text from r(19) and a
 * reticle name picked by r(20). The file is opened through the shared htStreams table under the
 * key "_main_c1" and removed from it again after reading. Any exception, such as a missing file,
 * is passed to ShowError, and the method still returns an empty string.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;

using Dbasic;
using Dbasic.EnhancedControls;

namespace Dbasic
{
	public partial class b4p
	{
		private string __main_combobox2_selectionchanged(string var__main_index,
			   string var__main_value)
		{
			string TempValue_0;

			String Temp13 = "";

			String Temp8 = "";

			String Temp9 = "";

			String Temp10 = "";

			String Temp11 = "";

			String Temp12 = "";

			String Temp14 = "";

			String Temp15 = "";

			String Temp16 = "";

			String Temp17 = "";

			String Temp18 = "";

			String Temp19 = "";

			bool TempFlag_0;

			String TempCase0;

			double TempFor0;
			double TempFor1;

			double TempFor2;
			double TempFor3;

			double TempFor4;
			double TempFor5;

			try {
				//	label159.visible = true
				__main_label159.Visible = bool.Parse("true".ToLower(cul));
				//	Select combobox2.SelectedIndex
				TempFlag_0 = false;
				// The selected index is turned into text using the cul culture. Only "0", "1" and
				// "2" load a file, so -1 (no selection) or any other index leaves r holding the
				// values from the previous load.
				TempCase0 = ((ListControl) __main_combobox2).SelectedIndex.ToString(cul);
				// The loop body runs once. It breaks when a case matched or when the text is not
				// empty, and the index text is never empty.
				while(true) {
					if (TempCase0 == "0")
					{
						//		Open DirAssets, "Car1.txt" For Reading As #c1
						htStreams.Add("_main_c1",new CStreamReader(System.IO.
							Path.Combine(b4pdir,"Car1.txt"),System.Text.Encoding.
							ASCII));
						//		For i = 1 to 34
						var__main_i = 1;
						TempFor0 = 34;
						// Each pass reads one line into r(i) and then advances i through TempFor1.
						// With i starting at 1, the 34 passes fill r(1) to r(34) and leave i at
						// 35. Lines past the end of the file are stored as "@eof@" instead of
						// null.
						for(TempFor1 = var__main_i; TempFor1<=TempFor0; TempFor1++) {
							//			Line Input #c1, r(i)
							{
								String Temp = ((Temp8 = TempValue_0 = ((StreamReader)htStreams["_main_c1"])
									.ReadLine()) == null?"@eof@":
									Temp8);
								var__main_r[(int) var__main_i] = Temp;
								TempFor1 = var__main_i;
								var__main_i = TempFor1 + 1;
							}
						}
						//		Close #c1
						if (htStreams.Contains("_main_c1")) {
							((IStream) htStreams["_main_c1"]).Close();
							// Removing the key lets a later selection open the next file under the
							// same "_main_c1" name.
							htStreams.Remove("_main_c1");
							GC.Collect();
						}
						TempFlag_0 = true;
					}
					else if (TempCase0 == "1") {
						//		Open DirAssets, "Car2.txt" For Reading As #c1
						htStreams.Add("_main_c1",new CStreamReader(System.IO.
							Path.Combine(b4pdir,"Car2.txt"),System.Text.Encoding.
							ASCII));
						//		For i = 1 to 34
						var__main_i = 1;
						TempFor2 = 34;
						// This is the same 34-line read as case 0, but from Car2.txt.
						for(TempFor3 = var__main_i; TempFor3<=TempFor2; TempFor3++) {
							//			Line Input #c1, r(i)
							{
								String Temp = ((Temp9 = TempValue_0 = ((StreamReader)htStreams["_main_c1"])
									.ReadLine()) == null?"@eof@":
									Temp9);
								var__main_r[(int) var__main_i] = Temp;
								TempFor3 = var__main_i;
								var__main_i = TempFor3 + 1;
							}
						}
						//		Close #c1
						if (htStreams.Contains("_main_c1")) {
							((IStream) htStreams["_main_c1"]).Close();
							htStreams.Remove("_main_c1");
							GC.Collect();
						}
						TempFlag_0 = true;
					}
					else if (TempCase0 == "2")	{
						//		Open DirAssets, "Car3.txt" For Reading As #c1
						htStreams.Add("_main_c1",new CStreamReader(System.IO.
							Path.Combine(b4pdir,"Car3.txt"),System.Text.Encoding.
							ASCII));
						//		For i = 1 to 34
						var__main_i = 1;
						TempFor4 = 34;
						// This is the same 34-line read as case 0, but from Car3.txt.
						for(TempFor5 = var__main_i; TempFor5<=TempFor4; TempFor5++) {
							//			Line Input #c1, r(i)
							{
								String Temp = ((Temp10 = TempValue_0 = ((StreamReader)htStreams["_main_c1"])
									.ReadLine()) == null?"@eof@":
									Temp10);
								var__main_r[(int) var__main_i] = Temp;
								TempFor5 = var__main_i;
								var__main_i = TempFor5 + 1;
							}
						}
						//		Close #c1
						if (htStreams.Contains("_main_c1")) {
							((IStream) htStreams["_main_c1"]).Close();
							htStreams.Remove("_main_c1");
							GC.Collect();
						}
						TempFlag_0 = true;
					}
					if ((TempFlag_0) || !(TempCase0 == "")) {
						break;
					}
					TempCase0 = "0";
				}
				// The value in r(20) picks the reticle name, with null treated as empty. A value
				// outside 0 to 7 sets none of the names, so testo keeps whatever an earlier call
				// gave it.
				String Temp0 = ((Temp11 = var__main_r[20]) == null?"":Temp11);
				if (LCompareEqual(Temp0, "0"))
				{
					//	testo = "Ret. Classico"
					var__main_testo_36 = "Ret. Classico";
				}
				String Temp1 = ((Temp12 = var__main_r[20]) == null?"":Temp12);
				if (LCompareEqual(Temp1, "1"))
				{
					//	testo = "NightForce NP-R2"
					var__main_testo_36 = "NightForce NP-R2";
				}
				String Temp2 = ((Temp13 = var__main_r[20]) == null?"":Temp13);
				if (LCompareEqual(Temp2, "2"))
				{
					//	testo = "NightForce MLR"
					var__main_testo_36 = "NightForce MLR";
				}
				String Temp3 = ((Temp14 = var__main_r[20]) == null?"":Temp14);
				if (LCompareEqual(Temp3, "3"))
				{
					//	testo = "Swarovski BR"
					var__main_testo_36 = "Swarovski BR";
				}
				String Temp4 = ((Temp15 = var__main_r[20]) == null?"":Temp15);
				if (LCompareEqual(Temp4, "4"))
				{
					//	testo = "Kahles 4D"
					var__main_testo_36 = "Kahles 4D";
				}
				String Temp5 = ((Temp16 = var__main_r[20]) == null?"":Temp16);
				if (LCompareEqual(Temp5, "5"))
				{
					//	testo = "Ret. 0.5 MilRad"
					var__main_testo_36 = "Ret. 0.5 MilRad";
				}
				String Temp6 = ((Temp17 = var__main_r[20]) == null?"":Temp17);
				if (LCompareEqual(Temp6, "6"))
				{
					//	testo = "Ret. Specifico"
					var__main_testo_36 = "Ret. Specifico";
				}
				String Temp7 = ((Temp18 = var__main_r[20]) == null?"":Temp18);
				if (LCompareEqual(Temp7, "7"))
				{
					//	testo = "Swarovski TDS-4"
					var__main_testo_36 = "Swarovski TDS-4";
				}
				//	label159.text = "  "&r(19)& " + "&testo
				((Control) __main_label159).Text = "  " + ((Temp19 = TempValue_0 = var__main_r
					[19]) == null?"":Temp19) + " + " + 
					var__main_testo_36;
			}
			catch (Exception e) {
				// The error is reported under the handler's name. label159 has already been made
				// visible at this point and keeps its old text.
				ShowError(e,"_main_combobox2_selectionchanged");
			}
			// The method returns an empty string whether or not an error occurred.
			return "";
		}
	}
}
