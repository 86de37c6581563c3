// Stand-in for the Basic4ppc runtime's controls (namespace Dbasic.EnhancedControls): each is the
// Windows Forms control it extends, with only the members that the program's subs call.
namespace Dbasic.EnhancedControls
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Threading;
	using System.Windows.Forms;

	public class CEnhancedTextBox : TextBox { }
	public class CEnhancedLabel : Label { }
	public class CEnhancedButton : Button { }
	public class CEnhancedCheckBox : CheckBox { }
	public class CEnhancedNumUpDown : NumericUpDown { }
	public class CEnhancedCombo : ComboBox { }

	public class CEnhancedForm : Form
	{
		private b4p b4p = (b4p)Thread.GetData(Thread.GetNamedDataSlot("b4p"));

		// Raised by every show(), before it returns.
		public new event EventHandler Show;

		// On the device every form fills the screen: show() brings this form over the one shown before.
		// The first form shown is the start form, which the program hands to Application.Run.
		public void show() {
			if (b4p.mainForm == null) {
				b4p.mainForm = this;
				b4p.shownForm = this;
			}
			base.Show();
			BringToFront();
			if (Show != null) {
				Show(this, EventArgs.Empty);
			}
		}

		// Closing a form hides it, so that it can be shown again; closing the main form ends the program.
		protected override void OnFormClosing(FormClosingEventArgs e) {
			if (this != b4p.mainForm && !b4p.quitFlag) {
				e.Cancel = true;
				Hide();
			}
			base.OnFormClosing(e);
		}

		protected override void OnFormClosed(FormClosedEventArgs e) {
			base.OnFormClosed(e);
			if (this == b4p.mainForm) {
				b4p.CloseProgram();
			}
		}
	}

	// A grid over its dataTable.
	public class CEnhancedTable : DataGridView
	{
		public DataTable dataTable = new DataTable();

		public CEnhancedTable() {
			AutoGenerateColumns = false;
			AllowUserToAddRows = false;
			ReadOnly = true;
			RowHeadersVisible = false;
			EnableHeadersVisualStyles = false;
			DataSource = dataTable;
		}

		public void AddCol(Type type, string header, int width, bool computed) {
			dataTable.Columns.Add(header, type);
			DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
			column.DataPropertyName = header;
			column.HeaderText = header;
			column.Width = width;
			Columns.Add(column);
		}

		public void AddRow(params object[] values) {
			dataTable.Rows.Add(values);
		}

		// The colour of the cells.
		public Color propColor {
			get { return DefaultCellStyle.BackColor; }
			set { DefaultCellStyle.BackColor = value; }
		}

		public Color HeaderBackColor {
			get { return ColumnHeadersDefaultCellStyle.BackColor; }
			set { ColumnHeadersDefaultCellStyle.BackColor = value; }
		}
	}
}
