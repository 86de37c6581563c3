/*
 * Starts the program and loads its saved settings into the form. The constructor stores runtime
 * flags in named thread-data slots. It then fills list and table controls and runs the start
 * routine before entering the message loop. The start routine checks the first line of Pwd.txt
 * against a value derived from the device ID. It also copies 34 lines from a text file chosen by a
 * combo box into the form's controls. Open readers live in htStreams and named objects in
 * htControls; ShowError and CloseProgram walk these tables to pause timers or dispose everything.
 */
namespace Dbasic {
	using System;
	using System.IO;
	using System.Text;
	using System.Drawing;
	using System.Threading;
	using System.Collections;
	using System.Reflection;
	using System.Windows.Forms;
	using System.Net.Sockets;
	using Dbasic.EnhancedControls;
	using Timer = System.Windows.Forms.Timer;
	
	public partial class b4p {
		public Color transColor = Color.Violet;
		public SolidBrush foreBrush = new SolidBrush(Color.Violet);
		/// <summary>
		/// Maps "_" plus a lowercase sub name to a delegate. __main_ritornainput_click casts
		/// entries to del0 and calls them, so a missing key throws on the call.
		/// </summary>
		public Hashtable htSubs = new Hashtable();
		/// <summary>
		/// Holds every named runtime object by name. ShowError and CloseProgram iterate it to reach
		/// timers, forms and disposables.
		/// </summary>
		public CHtControls htControls = new CHtControls();
		public ASCIIEncoding ae = new ASCIIEncoding();
		public string sender = "";
		/// <summary>
		/// Holds open readers by key. Hashtable.Add throws on a key that is already present, so
		/// each reader must be closed and removed before its key is added again.
		/// </summary>
		public Hashtable htStreams = new Hashtable();
		private Random rnd = new Random();
		
		private string var__main_nf = "";
		private string var__main_rpwd_36 = "";
		private string var__main_c_36 = "";
		private string var__main_password = "";
		private string var__main_nome_36 = "";
		private string var__main_ticknd = "";
		private string var__main_oldist = "";
		private string var__main_ticktris = "";
		private string var__main_tickquadris = "";
		private string var__main_testo_36 = "";
		private string var__main_cacca = "";
		
		/// <summary>
		/// The constructor does all the work, including the blocking Application.Run, so the
		/// instance needs no variable.
		/// </summary>
		private static void Main(string[] args) {
			new b4p(args);
		}
		
		public b4p(string[] args) {
			try {
				CEnhancedObject = new CEnhancedObject(this);
				Other = new Other(this);
				dateFormat = "MM/dd/yyyy";
				timeFormat = "HH:mm";
				
				tdRunning=Thread.CurrentThread;
				// CodeBase is a URI, so the directory comes back with a "file:" prefix on the
				// desktop.
				b4pdir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
				cPPC = "true";
				
				if (b4pdir.StartsWith("file:")) {
					// Strips six characters when the prefix is "file:\" and five otherwise; for
					// example "file:\C:\App" becomes "C:\App".
					b4pdir = b4pdir.Remove(0, b4pdir.StartsWith("file:\\") ? 6 : 5);
					// cPPC becomes "false" only when the path had the prefix and the OS is not
					// Windows CE; otherwise it stays "true".
					if (Environment.OSVersion.Platform != PlatformID.WinCE) {
						cPPC = "false";
					}
				}
								
				// Named slots let any code on this thread read these values without a reference to
				// this instance; bool.Parse turns the string flag into a bool.
				Thread.SetData(Thread.GetNamedDataSlot("cPPC"), bool.Parse(cPPC));
				Thread.SetData(Thread.GetNamedDataSlot("optimized"), bool.Parse("true"));
				Thread.SetData(Thread.GetNamedDataSlot("b4p"), this);
				Thread.SetData(Thread.GetNamedDataSlot("version"), 6.9);
				
				var__main_args=args;
				autoScale = true;
				
				// Order matters: _globals and the start routine both write to the form controls,
				// so they run after initialize().
				initialize();
				_globals();
				__main_app_start();
				// Application.Run blocks until the form closes; with no shown form the constructor
				// returns and the process ends.
				if (shownForm != null) {
					Application.Run(shownForm);
				}
			} catch(Exception ex) {
				// Any exception escaping startup ends here with a single message box, and the
				// program does not run.
				MessageBox.Show(("Error loading program.\n" + ex.Message), "Basic4ppc", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		
		private void AddRuntimeEvent(string name, string eventName, string subName) {
			// Enhanced controls register the event themselves; any other object goes through the
			// shared helper with its name.
			if (htControls[name] is IEnhancedControl) {
				((IEnhancedControl)htControls[name]).AddRunTimeEvent(eventName, subName);
			} else {
				CEnhancedObject.AddRunTimeEvent(htControls[name], name, eventName, subName);
			}
		}

		/// <summary>
		/// Plain ordinal string equality, except that "" and "0" match in either order. So ("",
		/// "0") and ("0", "") are true, but ("0", "0.0") is false.
		/// </summary>
		public bool CompareEqual(string lSide,string rSide) {
			if ((lSide == "") &&
				(rSide == "0")) {
				return true;
			}

			if ((lSide == "0") &&
				(rSide == "")) {
				return true;
			}

			return lSide == rSide;
		}

		/// <summary>
		/// One-sided form: ("", "0") is true but ("0", "") is false.
		/// </summary>
		public bool LCompareEqual(string lSide,string rSide) {
			if ((lSide == "") &&
				(rSide == "0")) {
				return true;
			}

			return lSide == rSide;
		}

		/// <summary>
		/// Mirror of LCompareEqual: ("0", "") is true but ("", "0") is false.
		/// </summary>
		public bool RCompareEqual(string lSide,string rSide) {
			if ((lSide == "0") &&
				(rSide == "")) {
				return true;
			}

			return lSide == rSide;
		}

		/// <summary>
		/// Returns true when the program should stop. Once quitFlag is set, it returns at once
		/// without asking again, so later errors stay silent.
		/// </summary>
		public bool ShowError(Exception ex,string subName) {
			Cursor.Current=Cursors.Default;
			if (quitFlag) {
				return true;
			}

			ArrayList al = new ArrayList();
			object obj;
			// Timers that are running are switched off while the modal box is open so they cannot
			// raise further errors. The list keeps only those that were enabled, so idle timers
			// stay idle afterwards.
			foreach (DictionaryEntry de in htControls) {
				obj = de.Value;
				if ((obj is Timer) &&
					((Timer)obj).Enabled) {
					((Timer)obj).Enabled = false;
					al.Add(obj);
				}
			}

			if (MessageBox.Show("An error occurred on sub " + subName + ".\r\n\r\n" + ex.Message + "\r\nContinue?", "Basic4ppc", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.No) {
				// Choosing No sets quitFlag and closes the main form. Both callers in this class
				// discard the result.
				quitFlag=true;
				if (mainForm != null) {
					mainForm.Close();
				}

				return true;
			} else {
				foreach (Timer tmp in al) {
					tmp.Enabled=true;
				}

				return false;
			}
		}

		public void CloseProgram() {
			quitFlag = true;
			shownForm = null;
			// Drops the object-to-name map filled in the start routine, releasing its references.
			if (CEnhancedObject.htShemotAzamim != null) {
				CEnhancedObject.htShemotAzamim.Clear();
			}
			// Each reader is closed before the table is cleared, so no file handle outlives the
			// program.
			foreach (DictionaryEntry de in htStreams) {
				((IStream)de.Value).Close();
			}
			htStreams.Clear();
			object obj;
			foreach (DictionaryEntry de in htControls) {
				obj = de.Value;
				// Secondary forms are closed and timers stopped before disposal.
				if ((obj is CEnhancedForm) &&
					(obj != mainForm)) {
					((CEnhancedForm)obj).Close();
				} else if (obj is Timer) {
					((Timer)obj).Enabled = false;
				}
				// Every IDisposable entry is disposed. Exceptions are swallowed so that one
				// failing Dispose does not leave the rest undisposed.
				try {
					if ((obj != null) &&
						(obj is IDisposable)) {
						((IDisposable)obj).Dispose();
					}
				} catch {
				}
			}
			htControls.Clear();
			GC.Collect();
			Cursor.Current = Cursors.Default;
		}
		
		private string _globals() {
			// Slots 1 to 34 receive the settings-file lines; slot 0 is never written.
			var__main_r = new string[35];
			__main_combobox1.Items.Insert(0, "Reticolo Classico");
			__main_combobox1.Items.Insert(1, "NightForce NP-R2");
			__main_combobox1.Items.Insert(2, "NightForce MLR");
			__main_combobox1.Items.Insert(3, "Swarovski BR");
			__main_combobox1.Items.Insert(4, "Kahles 4D");
			__main_combobox1.Items.Insert(5, "Reticolo 0.5 MLR");
			__main_combobox1.Items.Insert(6, "Reticolo Specifico");
			__main_combobox1.Items.Insert(7, "Swarovski TDS-4");
			__main_combobox2.Items.Insert(0, "Car. 1");
			__main_combobox2.Items.Insert(1, "Car. 2");
			__main_combobox2.Items.Insert(2, "Car. 3");
			// Index 0 makes the start routine read Car1.txt at launch.
			__main_combobox2.SelectedIndex = 0;
			// Widths are scaled by fixX and truncated; with fixX 1.5, 65 becomes 97.
			__main_tab.AddCol(typeof(string), "Dist.[ m ]", (int)(65 * fixX), bool.Parse("false"));
			__main_tab.AddCol(typeof(string), "Imp.[cm]", (int)(58 * fixX), bool.Parse("false"));
			__main_tab.AddCol(typeof(string), " Click", (int)(40 * fixX), bool.Parse("false"));
			__main_tab.AddCol(typeof(string), "Tacche", (int)(47 * fixX), bool.Parse("false"));
			__main_tabbis.HeaderBackColor = Color.FromArgb(192, 192, 192);
			__main_tabbis.AddCol(typeof(string), "Distanza", (int)(52 * fixX), bool.Parse("false"));
			__main_tabbis.AddCol(typeof(string), "Dev.Vento", (int)(62 * fixX), bool.Parse("false"));
			__main_tabbis.AddCol(typeof(string), "Energia", (int)(50 * fixX), bool.Parse("false"));
			__main_tabbis.AddCol(typeof(string), "Velocità", (int)(53 * fixX), bool.Parse("false"));
			__main_moaclick.Items.Insert(0, "1/8");
			__main_moaclick.Items.Insert(1, "1/6");
			__main_moaclick.Items.Insert(2, "1/4");
			__main_moaclick.Items.Insert(3, "1/2");
			__main_moaclick.Items.Insert(4, "1cm");
			return "";
		}
		
		private string __main_app_start() {
			string rpwd = "";
			string tmp308 = "";
			string tmp313 = "";
			string tmp316 = "";
			string tmp319 = "";
			string tmp320 = "";
			string tmp322 = "";
			string tmp323 = "";
			string tmp324 = "";
			string tmp325 = "";
			string tmp326 = "";
			string tmp327 = "";
			string tmp328 = "";
			string tmp329 = "";
			string tmp330 = "";
			string tmp331 = "";
			string tmp332 = "";
			string tmp333 = "";
			string tmp334 = "";
			string tmp335 = "";
			string tmp336 = "";
			string tmp337 = "";
			string tmp338 = "";
			string tmp339 = "";
			string tmp340 = "";
			string tmp341 = "";
			string tmp342 = "";
			string tmp343 = "";
			string tmp344 = "";
			string tmp345 = "";
			bool tmp346;
			double max350,index350;
			string tmp348;
			string tmp351;
			try {
				// The Hashtable indexer returns null for a missing key. On a repeat run, the old
				// object's entry is removed from the reverse map before the new object replaces
				// it.
				if (htControls[ "__main_n"] != null) {
					CEnhancedObject.htShemotAzamim.Remove(htControls[ "__main_n"]);
				}
				__main_n=new Bitwise.Bitwise();
				htControls[ "__main_n"] = __main_n;
				CEnhancedObject.htShemotAzamim[__main_n] = "__main_n";
				if (htControls[ "__main_hardware"] != null) {
					CEnhancedObject.htShemotAzamim.Remove(htControls[ "__main_hardware"]);
				}
				__main_hardware=new System.Hardware();
				htControls[ "__main_hardware"] = __main_hardware;
				CEnhancedObject.htShemotAzamim[__main_hardware] = "__main_hardware";
				// True only when Pwd.txt exists in the program directory.
				if ((System.IO.File.Exists(System.IO.Path.Combine(b4pdir, "Pwd.txt"))).ToString().ToLower() == true.ToString().ToLower()) {
					var__main_c_36 = __main_hardware.GetDeviceID();
					// Keeps the first six characters of the device ID; a shorter ID throws and
					// lands in ShowError.
					var__main_c_36 = var__main_c_36.Remove(6, var__main_c_36.Length-6);
					var__main_codice = __main_n.HexToDec(var__main_c_36);
					// The expected password is the hex form of floor(codice / √3 + 17342).
					var__main_password = __main_n.DecToHex((int)System.Math.Floor((var__main_codice/System.Math.Sqrt(3))+17342));
					tmp346 = false;
					// The selector string picks the file: "0" reads Car1.txt, "1" Car2.txt, "2"
					// Car3.txt. Any non-empty value leaves after one pass. An index with no
					// branch, such as "-1", reads nothing, and r keeps nulls that become empty
					// text or 0 below.
					tmp348 = __main_combobox2.SelectedIndex.ToString();
					while (true) {
						if (tmp348 == "0") {
							htStreams.Add("_main_c1", new CStreamReader(System.IO.Path.Combine(b4pdir, "Car1.txt"), System.Text.Encoding.ASCII));
							var__main_i = 1;
							max350 = 34;
							index350 = var__main_i;
							while (index350 <= max350) {
								tmp351=var__main_r[(int)var__main_i]=((CStreamReader)htStreams["_main_c1"]).ReadLine();
								var__main_r[(int)var__main_i] = (string)(tmp351==null?"@eof@":tmp351);
								
								index350 = var__main_i;
								var__main_i = (index350 = (index350 + 1));
							}
							// Closing and removing the key is required before "_main_c1" can be
							// added again on a later call.
							if (htStreams.Contains("_main_c1")) {
								((IStream)htStreams["_main_c1"]).Close();
								htStreams.Remove("_main_c1");
								GC.Collect();
							}
							// Only the first line of Pwd.txt is used; an empty file gives "@eof@".
							htStreams.Add("_main_c2", new CStreamReader(System.IO.Path.Combine(b4pdir, "Pwd.txt"), System.Text.Encoding.ASCII));
							tmp319=((CStreamReader)htStreams["_main_c2"]).ReadLine();
							rpwd=tmp319==null?"@eof@":tmp319;
							
							if (htStreams.Contains("_main_c2")) {
								((IStream)htStreams["_main_c2"]).Close();
								htStreams.Remove("_main_c2");
								GC.Collect();
							}
							tmp346 = true;
						} else if (tmp348 == "1") {
							htStreams.Add("_main_c1", new CStreamReader(System.IO.Path.Combine(b4pdir, "Car2.txt"), System.Text.Encoding.ASCII));
							var__main_i = 1;
							max350 = 34;
							index350 = var__main_i;
							while (index350 <= max350) {
								tmp351=var__main_r[(int)var__main_i]=((CStreamReader)htStreams["_main_c1"]).ReadLine();
								var__main_r[(int)var__main_i] = (string)(tmp351==null?"@eof@":tmp351);
								
								index350 = var__main_i;
								var__main_i = (index350 = (index350 + 1));
							}
							if (htStreams.Contains("_main_c1")) {
								((IStream)htStreams["_main_c1"]).Close();
								htStreams.Remove("_main_c1");
								GC.Collect();
							}
							htStreams.Add("_main_c2", new CStreamReader(System.IO.Path.Combine(b4pdir, "Pwd.txt"), System.Text.Encoding.ASCII));
							tmp324=((CStreamReader)htStreams["_main_c2"]).ReadLine();
							rpwd=tmp324==null?"@eof@":tmp324;
							
							if (htStreams.Contains("_main_c2")) {
								((IStream)htStreams["_main_c2"]).Close();
								htStreams.Remove("_main_c2");
								GC.Collect();
							}
							tmp346 = true;
						} else if (tmp348 == "2") {
							htStreams.Add("_main_c1", new CStreamReader(System.IO.Path.Combine(b4pdir, "Car3.txt"), System.Text.Encoding.ASCII));
							var__main_i = 1;
							max350 = 34;
							index350 = var__main_i;
							while (index350 <= max350) {
								tmp351=var__main_r[(int)var__main_i]=((CStreamReader)htStreams["_main_c1"]).ReadLine();
								var__main_r[(int)var__main_i] = (string)(tmp351==null?"@eof@":tmp351);
								
								index350 = var__main_i;
								var__main_i = (index350 = (index350 + 1));
							}
							if (htStreams.Contains("_main_c1")) {
								((IStream)htStreams["_main_c1"]).Close();
								htStreams.Remove("_main_c1");
								GC.Collect();
							}
							htStreams.Add("_main_c2", new CStreamReader(System.IO.Path.Combine(b4pdir, "Pwd.txt"), System.Text.Encoding.ASCII));
							tmp330=((CStreamReader)htStreams["_main_c2"]).ReadLine();
							rpwd=tmp330==null?"@eof@":tmp330;
							
							if (htStreams.Contains("_main_c2")) {
								((IStream)htStreams["_main_c2"]).Close();
								htStreams.Remove("_main_c2");
								GC.Collect();
							}
							tmp346 = true;
						}
						if (tmp346 || tmp348 != "") {
							break;
						}
						tmp348="0";
					}
					tmp344=var__main_r[1];
					__main_calibro.Text=(string)(tmp344==null?"":tmp344);
					
					tmp341=var__main_r[2];
					__main_pesopalla.Text=(string)(tmp341==null?"":tmp341);
					
					tmp338=var__main_r[3];
					__main_veliniz.Text=(string)(tmp338==null?"":tmp338);
					
					tmp335=var__main_r[4];
					__main_coeffbal.Text=(string)(tmp335==null?"":tmp335);
					
					tmp332=var__main_r[5];
					__main_hmira.Text=(string)(tmp332==null?"":tmp332);
					
					tmp329=var__main_r[6];
					// The index is parsed as a double with culture cul and truncated. "" gives 0,
					// but "@eof@" or other text throws, skipping every later assignment.
					__main_moaclick.SelectedIndex=(int)(tmp329==null?0:double.Parse(tmp329==""?"0":tmp329, cul));
					
					tmp326=var__main_r[7];
					__main_zero.Text=(string)(tmp326==null?"":tmp326);
					
					tmp323=var__main_r[8];
					__main_ingrmax.Text=(string)(tmp323==null?"":tmp323);
					
					tmp320=var__main_r[9];
					__main_mmtacca.Text=(string)(tmp320==null?"":tmp320);
					
					tmp316=var__main_r[10];
					__main_moatacca.Text=(string)(tmp316==null?"":tmp316);
					
					tmp313=var__main_r[11];
					__main_offset.Text=(string)(tmp313==null?"":tmp313);
					
					tmp308=var__main_r[12];
					// The int cast truncates toward zero, so "152.7" becomes 152. This value is
					// set before the range settings that follow the load.
					__main_distanza.Value=(decimal)(int)(tmp308==null?0:double.Parse(tmp308==""?"0":tmp308, cul));
					
					tmp345=var__main_r[13];
					__main_angsito.Value=(decimal)(int)(tmp345==null?0:double.Parse(tmp345==""?"0":tmp345, cul));
					
					tmp343=var__main_r[14];
					__main_quota.Value=(decimal)(int)(tmp343==null?0:double.Parse(tmp343==""?"0":tmp343, cul));
					
					tmp342=var__main_r[15];
					__main_temp.Value=(decimal)(int)(tmp342==null?0:double.Parse(tmp342==""?"0":tmp342, cul));
					
					tmp340=var__main_r[16];
					__main_velvento.Text=(string)(tmp340==null?"":tmp340);
					
					tmp339=var__main_r[17];
					__main_ingrreale.Text=(string)(tmp339==null?"":tmp339);
					
					tmp337=var__main_r[18];
					__main_hmaxgee.Text=(string)(tmp337==null?"":tmp337);
					
					tmp336=var__main_r[19];
					__main_commento.Text=(string)(tmp336==null?"":tmp336);
					
					tmp332=var__main_r[20];
					__main_combobox1.SelectedIndex=(int)(tmp332==null?0:double.Parse(tmp332==""?"0":tmp332, cul));
					
					tmp329=var__main_r[21];
					__main_mm1.Text=(string)(tmp329==null?"":tmp329);
					
					tmp326=var__main_r[22];
					__main_mm2.Text=(string)(tmp326==null?"":tmp326);
					
					tmp323=var__main_r[23];
					__main_mm3.Text=(string)(tmp323==null?"":tmp323);
					
					tmp320=var__main_r[24];
					__main_mm4.Text=(string)(tmp320==null?"":tmp320);
					
					tmp316=var__main_r[25];
					__main_mm5.Text=(string)(tmp316==null?"":tmp316);
					
					tmp313=var__main_r[26];
					__main_mm6.Text=(string)(tmp313==null?"":tmp313);
					
					tmp308=var__main_r[27];
					__main_moa1.Text=(string)(tmp308==null?"":tmp308);
					
					tmp334=var__main_r[28];
					__main_moa2.Text=(string)(tmp334==null?"":tmp334);
					
					tmp333=var__main_r[29];
					__main_moa3.Text=(string)(tmp333==null?"":tmp333);
					
					tmp331=var__main_r[30];
					__main_moa4.Text=(string)(tmp331==null?"":tmp331);
					
					tmp328=var__main_r[31];
					__main_moa5.Text=(string)(tmp328==null?"":tmp328);
					
					tmp327=var__main_r[32];
					__main_moa6.Text=(string)(tmp327==null?"":tmp327);
					
					tmp325=var__main_r[33];
					// Later limited to the range 1 to 6.
					__main_numtacche.Value=(decimal)(int)(tmp325==null?0:double.Parse(tmp325==""?"0":tmp325, cul));
					
					tmp322=var__main_r[34];
					__main_ingrrealebis.Text=(string)(tmp322==null?"":tmp322);
					
					// Because CompareEqual is used, an empty first line and "0" count as equal. On
					// a mismatch, the code is shown; only on a match is the main screen shown and
					// focused.
					if (CompareEqual(rpwd, var__main_password) == false) {
						((int)(MessageBox.Show(("Comunicare al +39 000 0000000 questo codice :" + '\r'.ToString() + '\r'.ToString() + var__main_codice.ToString(cul) + '\r'.ToString() + '\r'.ToString() + "utente@mail.example"), "Registrazione", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1))).ToString();
					} else {
						__main_cervopocket.show();
						__main_cervopocket.Focus();
						__main_apri.Focus();
					}
				} else {
					// Without Pwd.txt no settings file is read; the device code is only computed
					// and displayed.
					var__main_c_36 = __main_hardware.GetDeviceID();
					var__main_c_36 = var__main_c_36.Remove(6, var__main_c_36.Length-6);
					var__main_codice = __main_n.HexToDec(var__main_c_36);
					((int)(MessageBox.Show(("Comunicare al +39 000 0000000 questo codice :" + '\r'.ToString() + '\r'.ToString() + var__main_codice.ToString(cul) + '\r'.ToString() + '\r'.ToString() + "utente@mail.example"), "Car1.txt ??", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1))).ToString();
				}
				// Colours and ranges are applied on both paths, after any loaded values have been
				// assigned.
				__main_quota.BackColor = Color.FromArgb(255, 255, 255);
				__main_temp.BackColor = Color.FromArgb(255, 255, 255);
				__main_corropt.BackColor = Color.FromArgb(192, 192, 192);
				__main_distanza.Minimum = new decimal(0);
				__main_distanza.Maximum = new decimal(1000);
				__main_distanza.Increment = new decimal(5);
				__main_angsito.Minimum = new decimal(0);
				__main_angsito.Maximum = new decimal(60);
				__main_angsito.Increment = new decimal(5);
				__main_angsitobis.Minimum = new decimal(0);
				__main_angsitobis.Maximum = new decimal(60);
				__main_angsitobis.Increment = new decimal(5);
				__main_angsitotris.Minimum = new decimal(0);
				__main_angsitotris.Maximum = new decimal(60);
				__main_angsitotris.Increment = new decimal(5);
				__main_quota.Minimum = new decimal(0);
				__main_quota.Maximum = new decimal(5000);
				__main_quota.Increment = new decimal(50);
				__main_temp.Minimum = new decimal(-20);
				__main_temp.Maximum = new decimal(50);
				__main_temp.Increment = new decimal(1);
				__main_vel1.Minimum = new decimal(100);
				__main_vel1.Maximum = new decimal(2000);
				__main_vel1.Increment = new decimal(1);
				__main_vel2.Minimum = new decimal(100);
				__main_vel2.Maximum = new decimal(2000);
				__main_vel2.Increment = new decimal(1);
				__main_dist12.Minimum = new decimal(0);
				__main_dist12.Maximum = new decimal(1000);
				__main_dist12.Increment = new decimal(1);
				__main_distmin.Minimum = new decimal(0);
				__main_distmin.Maximum = new decimal(1000);
				__main_distmin.Increment = new decimal(5);
				__main_distminbis.Minimum = new decimal(0);
				__main_distminbis.Maximum = new decimal(1000);
				__main_distminbis.Increment = new decimal(5);
				__main_distmax.Minimum = new decimal(0);
				__main_distmax.Maximum = new decimal(1000);
				__main_distmax.Increment = new decimal(5);
				__main_distmaxbis.Minimum = new decimal(0);
				__main_distmaxbis.Maximum = new decimal(1000);
				__main_distmaxbis.Increment = new decimal(5);
				__main_delta.Minimum = new decimal(0);
				__main_delta.Maximum = new decimal(1000);
				__main_delta.Increment = new decimal(5);
				__main_deltabis.Minimum = new decimal(0);
				__main_deltabis.Maximum = new decimal(1000);
				__main_deltabis.Increment = new decimal(5);
				__main_numtacche.Minimum = new decimal(1);
				__main_numtacche.Maximum = new decimal(6);
				__main_numtacche.Increment = new decimal(1);
				__main_label159.Visible=bool.Parse("false");
			} catch( Exception __ex) {ShowError(__ex,"_main_app_start");
			}
			
			return "";
		}
		
		private string __main_ritornainput_click() {
			try {
				// FromArgb(-1) is opaque white.
				__main_tacche.BackColor = Color.FromArgb(-1);
				((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Scrivi", "main").ToLower()])();
				((del0)htSubs["_" + Dbasic.Other.FixRuntimeControlName("Leggi", "main").ToLower()])();
				// Shows the input screen and puts focus on its first field.
				__main_datiinput.show();
				__main_pesopalla.Focus();
				
				return "";
			} catch( Exception __ex) {ShowError(__ex,"_main_ritornainput_click");
				return "";
			}
		}
	}
}
