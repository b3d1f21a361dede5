/*
 * Shows the parameter object's customer curve in a one-column grid, one row per curve point, and
 * moves it to and from the driver. Read and Write each run a protocol call on a worker thread
 * through BeginInvoke while a modal ProgressForm blocks this form, and the shared callback ends
 * that dialog and redraws the grid. The parameter object is the shared state: Read fills it before
 * the grid is rebuilt from it, and Write first copies the validated grid into it, so
 * CheckCurveData must succeed before WriteA2BCustomerDimmingCurve is started.
 */
using System;
using System.Data;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace SolteVio
{
	/// <summary>
	/// Reads, edits and writes the 1024-point customer dimming curve of an A2B driver.
	/// </summary>
	public class A2BEditCustomerDimmingCurve : Form
	{
		private Model.UartProtocolImplement uartProtocolImplement;

		/// <summary>
		/// Holds the curve array that the grid, CheckCurveData and both protocol calls work on.
		/// </summary>
		private Model.UartProtocolParameter uartProtocolParameter;

		private System.ComponentModel.IContainer components;

		private Button btnSave;

		private GroupBox gpbCustomerDimCurve;

		private DataGridView dgvCustomerDimmingCurve;

		private Button btnRead;

		public A2BEditCustomerDimmingCurve(Model.UartProtocolImplement protocolImplemente, Model.UartProtocolParameter protocolParameter)
		{
			this.uartProtocolParameter = protocolParameter;
			this.uartProtocolImplement = protocolImplemente;
			this.InitializeComponent();
		}

		/// <summary>
		/// Rebuilds the grid from the parameter's array, so row i holds curve point i; a null array
		/// leaves the grid as it was.
		/// </summary>
		private void ShowCustomerDimmingCurve()
		{
			if (this.uartProtocolParameter.A2BCustomerDimmingCurveData == null)
			{
				return;
			}
			this.dgvCustomerDimmingCurve.Columns.Clear();
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add(new DataColumn("level"));
			foreach (ushort item in this.uartProtocolParameter.A2BCustomerDimmingCurveData)
			{
				dataTable.Rows.Add(new object[]
				{
					item
				});
			}
			this.dgvCustomerDimmingCurve.DataSource = dataTable;
			// Sorting would break the row-to-point order that CheckCurveData relies on when it
			// reads rows by position.
			this.dgvCustomerDimmingCurve.Columns[0].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		}

		private void A2BEditCustomerDimmingCurve_Load(object sender, EventArgs e)
		{
			try
			{
				this.ShowCustomerDimmingCurve();
			}
			catch (Exception ex)
			{
				// A failure while filling the grid is reported here and the editor still opens.
				MessageBox.Show(ex.Message);
			}
		}

		private void btnRead_Click(object sender, EventArgs e)
		{
			ProgressForm progressForm = new ProgressForm("Read Customer Dimming Curve Parameters");
			// The progress form travels as the async state so the callback can end its ShowDialog,
			// which keeps this form blocked until the read finishes.
			new Action<Model.UartProtocolParameter>(this.uartProtocolImplement.ReadA2BCustomerCurveData).BeginInvoke(this.uartProtocolParameter, new AsyncCallback(UpdateCustomerDimmingCurverCallback), progressForm);
			progressForm.ShowDialog();
			Application.DoEvents();
		}

		/// <summary>
		/// Runs on a worker thread, so every UI touch goes through Invoke. The progress form is
		/// closed whether the call succeeded or failed.
		/// </summary>
		private void UpdateCustomerDimmingCurverCallback(IAsyncResult ir)
		{
			// Serves both Read and Write, so a successful write also redraws the grid from the
			// parameter's array.
			ProgressForm form = (ProgressForm)ir.AsyncState;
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
				base.Invoke(new Action(() =>
				{
					MessageBox.Show(form.ProgressLabelText + " Error", "Error");
				}));
			}
			finally
			{
				// DialogResult ends ShowDialog; Mono drops a Close that comes while this editor is still active.
				base.Invoke(new Action(() =>
				{
					form.DialogResult = DialogResult.OK;
				}));
			}
		}

		/// <summary>
		/// Moving CurrentCell as well as the selection brings the rejected row into view.
		/// </summary>
		private void SelectCell(int row)
		{
			this.dgvCustomerDimmingCurve.ClearSelection();
			this.dgvCustomerDimmingCurve.Rows[row].Cells[0].Selected = true;
			this.dgvCustomerDimmingCurve.CurrentCell = this.dgvCustomerDimmingCurve.Rows[row].Cells[0];
		}

		/// <summary>
		/// The grid must hold exactly 1024 levels, each within 0 - 1000 (per mille); they replace
		/// the parameter's curve only when all of them pass.
		/// </summary>
		private bool CheckCurveData()
		{
			// With user-added rows disabled by the designer, every grid row is a curve point, so a
			// full curve gives 1024.
			int rowCount = this.dgvCustomerDimmingCurve.Rows.Count - (this.dgvCustomerDimmingCurve.AllowUserToAddRows ? 1 : 0);
			if (rowCount != Model.Common.A2_B_CUSTOMER_CURVE_NUMBER)
			{
				MessageBox.Show("Curve data length wrong,Valid lenght " + Model.Common.A2_B_CUSTOMER_CURVE_NUMBER.ToString());
				return false;
			}
			// Values go into a new array, so a rejected grid leaves the parameter's existing curve
			// untouched.
			ushort[] curveData = new ushort[rowCount];
			for (int i = 0; i < rowCount; i++)
			{
				try
				{
					// Empty or non-numeric text throws and is handled by the catch below; text
					// such as "-5" parses but then fails the range check.
					int level = Convert.ToInt32(this.dgvCustomerDimmingCurve.Rows[i].Cells[0].Value);
					if (level < Model.Common.A2_B_CUSTOMER_CURVE_MIN_VAL || level > Model.Common.A2_B_CUSTOMER_CURVE_MAX_VAL)
					{
						this.SelectCell(i);
						MessageBox.Show("level Wrong,Ranges " + Model.Common.A2_B_CUSTOMER_CURVE_MIN_VAL.ToString() + " - " + Model.Common.A2_B_CUSTOMER_CURVE_MAX_VAL.ToString());
						return false;
					}
					curveData[i] = (ushort)level;
				}
				catch (Exception ex)
				{
					this.SelectCell(i);
					MessageBox.Show("level Wrong," + ex.Message);
					return false;
				}
			}
			this.uartProtocolParameter.A2BCustomerDimmingCurveData = curveData;
			return true;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (this.CheckCurveData())
			{
				ProgressForm progressForm = new ProgressForm("Write Customer Dimming Curve Parameters");
				// Uses the same worker-thread and progress-dialog pattern as Read, sending the
				// array that CheckCurveData just stored.
				new Action<Model.UartProtocolParameter>(this.uartProtocolImplement.WriteA2BCustomerDimmingCurve).BeginInvoke(this.uartProtocolParameter, new AsyncCallback(UpdateCustomerDimmingCurverCallback), progressForm);
				progressForm.ShowDialog();
				Application.DoEvents();
			}
		}

		private void dgvCustomerDimmingCurve_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			// Renumbers every row header from 0 on each add, so binding 1024 rows labels them 0 to
			// 1023 as curve point indices.
			for (int i = 0; i < this.dgvCustomerDimmingCurve.Rows.Count; i++)
			{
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

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A2BEditCustomerDimmingCurve));
            this.btnSave = new System.Windows.Forms.Button();
            this.gpbCustomerDimCurve = new System.Windows.Forms.GroupBox();
            this.dgvCustomerDimmingCurve = new System.Windows.Forms.DataGridView();
            this.btnRead = new System.Windows.Forms.Button();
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
            this.dgvCustomerDimmingCurve.AllowUserToAddRows = false;
            this.dgvCustomerDimmingCurve.AllowUserToDeleteRows = false;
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
            // A2BEditCustomerDimmingCurve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 462);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gpbCustomerDimCurve);
            this.Controls.Add(this.btnRead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "A2BEditCustomerDimmingCurve";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit A2B Customer Dimming Curve";
            this.Load += new System.EventHandler(this.A2BEditCustomerDimmingCurve_Load);
            this.gpbCustomerDimCurve.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomerDimmingCurve)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
