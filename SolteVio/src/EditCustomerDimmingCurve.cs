/*
 * A dialog for editing one customer dimming curve: a single column of levels, one grid row per
 * curve point. It fills the grid from the curve array in the shared UartProtocolParameter.
 * LedSeries 33 selects the G2 array and 35 the DMX array, and the driver type gates each. Read and
 * Write run the protocol object's calls on a background delegate while a modal ProgressForm blocks
 * input, and one callback refreshes the grid and closes that form. Write and Export first run
 * CheckCurveData, which validates the grid and copies it into the curve array, so edits reach the
 * parameter object only through that step.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace SolteVio
{
	public class EditCustomerDimmingCurve : Form
	{
        private Model.UartProtocolImplement uartProtocolImplement;

		/// <summary>
		/// Export swaps this template's extension for the extension of the chosen save file and
		/// copies the matching template there.
		/// </summary>
		private string exelDimmingCurveFilePath = System.IO.Path.Combine(Application.StartupPath, "Excel\\template_1ch.xls");

        private string targetDimmingCurveFilePath = string.Empty;

        private System.ComponentModel.IContainer components;

		private Button btnSave;

		private Button btnExport;

		private GroupBox gpbCustomerDimCurve;

		private DataGridView dgvCustomerDimmingCurve;

        /// <summary>
        /// The second constructor replaces this instance with the caller's object, which the
        /// protocol calls read into and write from.
        /// </summary>
        private Model.UartProtocolParameter uartProtocolParameter = new Model.UartProtocolParameter();

		private Button btnRead;

		private Button btnLoad;

        public EditCustomerDimmingCurve()
		{
			this.InitializeComponent();
		}

		public EditCustomerDimmingCurve(Model.UartProtocolImplement protocolImplemente, Model.UartProtocolParameter protocolParameter)
		{
			this.uartProtocolParameter = protocolParameter;
			this.uartProtocolImplement = protocolImplemente;
			this.InitializeComponent();
		}

		/// <summary>
		/// Labels column 0 "LightCurve" and every later column "CCTCurve", and hides any column
		/// whose index is at least ChannleNumber. For example, ChannleNumber 2 with four columns
		/// leaves only columns 0 and 1 visible.
		/// </summary>
		private void ShowCustomerCCTCurveData()
		{
			for (int i = 0; i < this.dgvCustomerDimmingCurve.ColumnCount; i++)
			{
				if (i == 0)
				{
					this.dgvCustomerDimmingCurve.Columns[i].HeaderText = "LightCurve";
				}
				else
				{
					this.dgvCustomerDimmingCurve.Columns[i].HeaderText = "CCTCurve";
				}
				this.dgvCustomerDimmingCurve.Columns[i].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
				if (i >= this.uartProtocolParameter.ChannleNumber)
				{
					this.dgvCustomerDimmingCurve.Columns[i].Visible = false;
				}
				else
				{
					this.dgvCustomerDimmingCurve.Columns[i].Visible = true;
				}
			}
		}

		/// <summary>
		/// Only driver types 4, 8 and 13 load the G2 curve; any other type leaves the grid as it
		/// was.
		/// </summary>
		private void ShowG2CustomerDimmingCurve(Model.UartProtocolParameter parameter)
		{
			byte driverTypeInfo = parameter.DriverTypeInfo;
			if (driverTypeInfo == 4 || driverTypeInfo == 8 || driverTypeInfo == 13)
			{
				this.LoadCustomerDimmingCurve(parameter.G2CustomerCurveData);
			}
		}

		/// <summary>
		/// Only driver type 1 loads the DMX curve.
		/// </summary>
		private void ShowDMXCustomerDimmingCurve(Model.UartProtocolParameter parameter)
		{
			if (parameter.DriverTypeInfo == 1)
			{
				this.LoadCustomerDimmingCurve(parameter.DMXCustomerCurveData);
			}
		}

		/// <summary>
		/// Rebuilds the grid with one "level" column, so grid row i holds array element i; sorting
		/// is disabled so rows stay in curve-index order, which CheckCurveData and Export rely on.
		/// </summary>
		private void LoadCustomerDimmingCurve(ushort[] parameter)
		{
			this.dgvCustomerDimmingCurve.Columns.Clear();
			DataTable dataTable = new DataTable();
			DataColumn dataColumn = new DataColumn("level");
			dataTable.Columns.Add(dataColumn);
			for (int i = 0; i < parameter.Length; i++)
			{
				ushort item = parameter[i];
				dataTable.Rows.Add(new object[]
				{
					item
				});
			}
			this.dgvCustomerDimmingCurve.DataSource = dataTable;
			this.dgvCustomerDimmingCurve.Columns[0].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		}

		/// <summary>
		/// Any LedSeries other than 33 or 35 leaves the grid unchanged.
		/// </summary>
		private void ShowCustomerDimmingCurve()
		{
			switch (this.uartProtocolParameter.LedSeries)
			{
			case 33:
				this.ShowG2CustomerDimmingCurve(this.uartProtocolParameter);
				break;
			case 35:
				this.ShowDMXCustomerDimmingCurve(this.uartProtocolParameter);
				break;
			}
		}

		private void EditCustomerDimmingCurve_Load(object sender, EventArgs e)
		{
			try
			{
				// Load errors are shown as a message so the dialog still opens.
				this.ShowCustomerDimmingCurve();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Takes the column name from cell B1 and the levels from column B of rows 1 to LastRowNum,
		/// stopping at the first missing row. A missing B cell repeats the previous value because
		/// level is not reset: B2=10, empty B3, B4=30 gives 10, 10, 30.
		/// </summary>
		private DataTable GetDataTable(NPOI.SS.UserModel.ISheet dataParameterSheet)
		{
			DataTable dataTable = new DataTable();
			string columnName = dataParameterSheet.GetRow(0).GetCell(1).ToString();
			dataTable.Columns.Add(columnName);
			string level = string.Empty;
			for (int i = 1; i < dataParameterSheet.LastRowNum + 1; i++)
			{
				dataTable.NewRow();
				if (dataParameterSheet.GetRow(i) == null)
				{
					break;
				}
				if (dataParameterSheet.GetRow(i).GetCell(1) != null)
				{
					level = dataParameterSheet.GetRow(i).GetCell(1).ToString();
				}
				dataTable.Rows.Add(new object[]
				{
					level
				});
			}
			return dataTable;
		}

		/// <summary>
		/// Replaces only the grid contents; the parameter object is unchanged until Write or Export
		/// validates the grid.
		/// </summary>
		private void btnLoad_Click(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog dialog = new OpenFileDialog();
				dialog.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx";
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					string fileName = dialog.FileName;
					FileStream fileStream = System.IO.File.Open(fileName, FileMode.Open);
					NPOI.SS.UserModel.IWorkbook workbook = null;
					// The extension check picks the NPOI workbook type.
					if (fileName.IndexOf(".xlsx") > 0)
					{
						// The .xlsx test comes first because ".xls" is also found inside ".xlsx".
						workbook = new NPOI.XSSF.UserModel.XSSFWorkbook(fileStream);
					}
					else if (fileName.IndexOf(".xls") > 0)
					{
						workbook = new NPOI.HSSF.UserModel.HSSFWorkbook(fileStream);
					}
					NPOI.SS.UserModel.ISheet dataParameterSheet = workbook.GetSheetAt(0);
					DataTable newDatatable = this.GetDataTable(dataParameterSheet);
					// The old table is unbound before its columns are cleared and the new table is
					// bound.
					this.dgvCustomerDimmingCurve.DataSource = null;
					this.dgvCustomerDimmingCurve.Columns.Clear();
					this.dgvCustomerDimmingCurve.DataSource = newDatatable;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Runs ReadAllCustomerCurveParameter on a background thread with the progress form as
		/// async state; ShowDialog then blocks this editor until the callback sets the form's
		/// DialogResult.
		/// </summary>
		private void btnRead_Click(object sender, EventArgs e)
		{
			ProgressForm progressForm = new ProgressForm("Read Customer Dimming Curve Parameters");
			new Action<Model.UartProtocolParameter>(this.uartProtocolImplement.ReadAllCustomerCurveParameter).BeginInvoke(this.uartProtocolParameter, new AsyncCallback(UpdateCustomerDimmingCurverCallback), progressForm);
			progressForm.ShowDialog();
			Application.DoEvents();
		}

		/// <summary>
		/// Runs on the worker thread, so all UI work goes through Invoke. EndInvoke rethrows any
		/// exception from the protocol call, which turns into the error box. Read and Write share
		/// this callback; after a write the grid is redrawn from the array that CheckCurveData just
		/// filled.
		/// </summary>
		private void UpdateCustomerDimmingCurverCallback(IAsyncResult ir)
		{
			try
			{
				((Action<Model.UartProtocolParameter>)((AsyncResult)ir).AsyncDelegate).EndInvoke(ir);
				base.Invoke(new Action(() =>
				{
					this.ShowCustomerDimmingCurve();
				}));
			}
			catch (Exception)
			{
				ProgressForm form = (ProgressForm)ir.AsyncState;
				base.Invoke(new Action(() =>
				{
					MessageBox.Show(form.ProgressLabelText + " Error", "Error");
				}));
			}
			finally
			{
				ProgressForm form = (ProgressForm)ir.AsyncState;
				if (form != null)
				{
					// DialogResult ends ShowDialog; Mono drops a Close that comes while this editor is still active.
					base.Invoke(new Action<Form>(delegate(Form frm)
					{
						if (frm != null)
						{
							frm.DialogResult = DialogResult.OK;
						}
					}), form);
				}
			}
		}

		/// <summary>
		/// Clears row selection and makes the given cell current so the user lands on the rejected
		/// value.
		/// </summary>
		private void SelectCell(int row, int column)
		{
			for (int i = 0; i < this.dgvCustomerDimmingCurve.Rows.Count; i++)
			{
				this.dgvCustomerDimmingCurve.Rows[i].Selected = false;
			}
			this.dgvCustomerDimmingCurve.Rows[row].Cells[column].Selected = true;
			this.dgvCustomerDimmingCurve.CurrentCell = this.dgvCustomerDimmingCurve.Rows[row].Cells[column];
		}

		/// <summary>
		/// The grid's last row is treated as the editing placeholder, so exactly maxNumber data
		/// rows are required: maxNumber 256 needs 257 grid rows and reports "0 - 255" otherwise.
		/// For a LedSeries other than 33 or 35, maxNumber stays 0 and curveData stays null, so only
		/// a grid holding just that one row passes, and nothing is copied.
		/// </summary>
		private bool CheckCurveData(Model.UartProtocolParameter uartProtocolParameter)
		{
			int level = 0;
			ushort maxNumber = 0;
			ushort maxValue = 0;
			ushort minValue = 0;
			ushort[] curveData = null;
			byte ledSeries = uartProtocolParameter.LedSeries;
			if (ledSeries != 33)
			{
				if (ledSeries == 35)
				{
					maxNumber = uartProtocolParameter.DMXCustomerCurverMaxNumber;
					maxValue = uartProtocolParameter.DMXCustomerCurveMaxValue;
					minValue = uartProtocolParameter.DMXCustomerCurveMinValue;
					curveData = uartProtocolParameter.DMXCustomerCurveData;
				}
			}
			else
			{
				maxNumber = uartProtocolParameter.G2CustomerCurverMaxNumber;
				maxValue = uartProtocolParameter.G2CustomerCurveMaxValue;
				minValue = uartProtocolParameter.G2CustomerCurveMinValue;
				curveData = uartProtocolParameter.G2CustomerCurveData;
			}
			if (this.dgvCustomerDimmingCurve.Rows.Count != maxNumber + 1)
			{
				MessageBox.Show("Curve data length wrong,Valid lenght 0 - " + (maxNumber - 1).ToString());
				return false;
			}
			ushort[] levels = new ushort[this.dgvCustomerDimmingCurve.Rows.Count - 1];
			for (int i = 0; i < this.dgvCustomerDimmingCurve.Rows.Count - 1; i++)
			{
				try
				{
					// Empty or non-numeric cells throw here, and the catch reports them.
					level = Convert.ToInt32(this.dgvCustomerDimmingCurve.Rows[i].Cells[0].Value);
					if (level < minValue || level > maxValue)
					{
						this.SelectCell(i, 0);
						MessageBox.Show("level Wrong,Ranges " + minValue.ToString() + " - " + maxValue.ToString());
						return false;
					}
					levels[i] = (ushort)level;
				}
				catch (Exception ex)
				{
					this.SelectCell(i, 0);
					MessageBox.Show("level Wrong," + ex.Message);
					return false;
				}
			}
			// Copying happens only after every row has passed, so a rejected grid leaves the curve
			// array untouched; the copy stops at the shorter of the two lengths.
			for (int j = 0; curveData != null && j < curveData.Length && j < levels.Length; j++)
			{
				curveData[j] = levels[j];
			}
			return true;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// The write sends the array that CheckCurveData has just filled from the grid.
			if (this.CheckCurveData(this.uartProtocolParameter))
			{
				ProgressForm progressForm = new ProgressForm("Write Customer Dimming Curve Parameters");
				new Action<Model.UartProtocolParameter>(this.uartProtocolImplement.WriteAllCustomerCurveParameter).BeginInvoke(this.uartProtocolParameter, new AsyncCallback(UpdateCustomerDimmingCurverCallback), progressForm);
				progressForm.ShowDialog();
				Application.DoEvents();
			}
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			// Export validates first, which also copies the grid into the parameter's curve array
			// even though nothing is sent to the device.
			if (this.dgvCustomerDimmingCurve.RowCount <= 0)
			{
				MessageBox.Show("No Data Export");
				return;
			}
			if (!this.CheckCurveData(this.uartProtocolParameter))
			{
				return;
			}
			try
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = "Excel(*.xls)|*.xls|Excel(*.xlsx)|*.xlsx";
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					string fileName = saveFileDialog.FileName;
					// The bundled template of the chosen file's type (.xls or .xlsx) is copied over
					// the chosen file first, and cells are then filled into its existing rows.
					// GetRow(i + 1) assumes the template already has a row for every curve point
					// below the header.
					System.IO.File.Copy(Path.ChangeExtension(this.exelDimmingCurveFilePath, Path.GetExtension(fileName)), fileName, true);
					using (FileStream fileStream = System.IO.File.Open(fileName, FileMode.Open))
					{
						NPOI.SS.UserModel.IWorkbook workbook = null;
						if (fileName.IndexOf(".xlsx") > 0)
						{
							workbook = new NPOI.XSSF.UserModel.XSSFWorkbook(fileStream);
						}
						else if (fileName.IndexOf(".xls") > 0)
						{
							workbook = new NPOI.HSSF.UserModel.HSSFWorkbook(fileStream);
						}
						NPOI.SS.UserModel.ISheet sheet = workbook.GetSheetAt(0);
						// Level i is written as a number into column B of sheet row i + 1,
						// matching the layout that GetDataTable reads back.
						for (int i = 0; i < this.dgvCustomerDimmingCurve.Rows.Count - 1; i++)
						{
							sheet.GetRow(i + 1).CreateCell(1).SetCellValue((double)Convert.ToInt32(this.dgvCustomerDimmingCurve.Rows[i].Cells[0].Value));
						}
						using (FileStream writeStream = System.IO.File.OpenWrite(fileName))
						{
							workbook.Write(writeStream);
							writeStream.Close();
						}
						fileStream.Close();
						MessageBox.Show("Export Dimming Curver Success");
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Renumbers every row header 0 to n-1 after any removal, so a header always shows its
		/// curve index.
		/// </summary>
		private void dgvCustomerDimmingCurve_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			for (int i = 0; i < this.dgvCustomerDimmingCurve.Rows.Count; i++)
			{
				this.dgvCustomerDimmingCurve.Rows[i].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				this.dgvCustomerDimmingCurve.Rows[i].HeaderCell.Value = i.ToString();
			}
		}

		/// <summary>
		/// Renumbers the same way after any addition, including rows added when a data source is
		/// bound.
		/// </summary>
		private void dgvCustomerDimmingCurve_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			for (int i = 0; i < this.dgvCustomerDimmingCurve.Rows.Count; i++)
			{
				this.dgvCustomerDimmingCurve.Rows[i].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				this.dgvCustomerDimmingCurve.Rows[i].HeaderCell.Value = i.ToString();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the button row and the docked grid, and wires the Click, RowsAdded, RowsRemoved
		/// and Load handlers used above.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditCustomerDimmingCurve));
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.gpbCustomerDimCurve = new System.Windows.Forms.GroupBox();
            this.dgvCustomerDimmingCurve = new System.Windows.Forms.DataGridView();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.gpbCustomerDimCurve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerDimmingCurve)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(168, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 40);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Write";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(472, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(110, 40);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // gpbCustomerDimCurve
            // 
            this.gpbCustomerDimCurve.Controls.Add(this.dgvCustomerDimmingCurve);
            this.gpbCustomerDimCurve.Location = new System.Drawing.Point(13, 61);
            this.gpbCustomerDimCurve.Name = "gpbCustomerDimCurve";
            this.gpbCustomerDimCurve.Size = new System.Drawing.Size(576, 389);
            this.gpbCustomerDimCurve.TabIndex = 7;
            this.gpbCustomerDimCurve.TabStop = false;
            this.gpbCustomerDimCurve.Text = "Customer Dimming Curve Information";
            // 
            // dgvCustomerDimmingCurve
            // 
            this.dgvCustomerDimmingCurve.AllowUserToResizeRows = false;
            this.dgvCustomerDimmingCurve.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvCustomerDimmingCurve.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomerDimmingCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCustomerDimmingCurve.Location = new System.Drawing.Point(3, 21);
            this.dgvCustomerDimmingCurve.Name = "dgvCustomerDimmingCurve";
            this.dgvCustomerDimmingCurve.RowHeadersWidth = 60;
            this.dgvCustomerDimmingCurve.RowTemplate.Height = 27;
            this.dgvCustomerDimmingCurve.Size = new System.Drawing.Size(570, 365);
            this.dgvCustomerDimmingCurve.TabIndex = 1;
            this.dgvCustomerDimmingCurve.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvCustomerDimmingCurve_RowsAdded);
            this.dgvCustomerDimmingCurve.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvCustomerDimmingCurve_RowsRemoved);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(16, 12);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(110, 40);
            this.btnRead.TabIndex = 5;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(320, 12);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(110, 40);
            this.btnLoad.TabIndex = 6;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // EditCustomerDimmingCurve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 462);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.gpbCustomerDimCurve);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnLoad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditCustomerDimmingCurve";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Customer Dimming Curve";
            this.Load += new System.EventHandler(this.EditCustomerDimmingCurve_Load);
            this.gpbCustomerDimCurve.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerDimmingCurve)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
