/*
 * Edits a customer dimming curve in a grid. It can fill the curve from an .xls file, export the
 * grid to an .xls copied from a template, and read or write the curve through the UART protocol
 * object. Each slow operation runs as a delegate started with BeginInvoke on a pool thread, while
 * a modal ProgressForm blocks the click handler at ShowDialog. The completion callback ends that
 * dialog through Invoke, so the code after ShowDialog runs only once the background work has
 * finished or failed. Shared state is the uartProtocolParameter object: its LedSeries and
 * ChannleNumber pick the template and headers, and its CustomerDimmingCurve is the list bound to
 * the grid.
 */
using SolteVio.Help;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace SolteVio
{
    public partial class EditCustomerCurve : Form
    {
        /// <summary>
        /// Prefix of the export templates; export appends "2ch.xls" or "4ch.xls", giving for
        /// example StartupPath\Excel\template_2ch.xls.
        /// </summary>
        private string exelDimmingCurveFilePath = Path.Combine(Application.StartupPath, @"Excel\template_");

        /// <summary>
        /// Set by ConfirmExcelExist through its ref parameter and then used as the file that
        /// OleDbDtToExcel writes.
        /// </summary>
        private string targetDimmingCurveFilePath = string.Empty;

        private Action<DataTable> updateCustomerCurveDataFunc = null;

        /// <summary>
        /// The three-argument constructor replaces this default with the caller's object, so loads
        /// and reads change the caller's CustomerDimmingCurve in place.
        /// </summary>
        private UartProtocolParameter uartProtocolParameter = new UartProtocolParameter();

        /// <summary>
        /// Only the three-argument constructor sets this; Read and Write call its methods.
        /// </summary>
        private UartProtocolImplement uartProtocolImplement = null;

        ExcelHelp excelHelp = new ExcelHelp();

        /// <summary>
        /// Written by LoadCustomerDimmingCurveCallback on a pool thread and read by btnLoad_Click
        /// after ShowDialog returns; it stays null until a load succeeds, and it keeps the previous
        /// list when a load fails.
        /// </summary>
        List<CustomerDimmingCurveInfo> customerDimCurveInfo = null;

        public EditCustomerCurve()
        {
            InitializeComponent();
        }
        public EditCustomerCurve(UartProtocolImplement protocolImplement, Action<DataTable> updateCustomerCurve, UartProtocolParameter protocolParameter)
        {
            updateCustomerCurveDataFunc = updateCustomerCurve;
            uartProtocolParameter = protocolParameter;
            uartProtocolImplement = protocolImplement;
            InitializeComponent();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            string exelFilePath = string.Empty;
            // An empty grid stops here, before any dialog opens.
            if (dgvCustomerDimmingCurve.RowCount <= 0)
            {
                MessageBox.Show("No Data Export");
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel(*.xls)|*.xls";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Template choice: series 1 depends on the channel count (2 or 4). Series 3
                    // and 6 use 2ch, and series 4, 7 and 8 use 4ch. Example: LedSeries 1 with
                    // ChannleNumber 4 gives template_4ch.xls. Any other combination leaves
                    // exelFilePath empty, and it is passed on as is.
                    switch (uartProtocolParameter.LedSeries)
                    {
                        case 1:
                            if (uartProtocolParameter.ChannleNumber == 2)
                            {
                                exelFilePath = exelDimmingCurveFilePath + "2ch.xls";
                            }
                            else if (uartProtocolParameter.ChannleNumber == 4)
                            {
                                exelFilePath = exelDimmingCurveFilePath + "4ch.xls";
                            }
                            break;
                        case 3:
                        case 6:
                            exelFilePath = exelDimmingCurveFilePath + "2ch.xls";
                            break;
                        case 4:
                        case 7:
                        case 8:
                            exelFilePath = exelDimmingCurveFilePath + "4ch.xls";
                            break;
                        default:
                            break;
                    }

                    // The export goes ahead only when this returns true; it receives the chosen
                    // file and the template, and it fills targetDimmingCurveFilePath.
                    if (excelHelp.ConfirmExcelExist(saveFileDialog.FileName, ref targetDimmingCurveFilePath, exelFilePath))
                    {
                        List<string> headerString = new List<string>();
                        DataTable exportCustomerDimingCurveDt = new DataTable();
                        // Only the first ChannleNumber grid columns are exported, the same ones
                        // ShowCustomer…CurveData leaves visible; with ChannleNumber 2 and four
                        // grid columns, only two are written.
                        for (int i = 0; i < dgvCustomerDimmingCurve.Columns.Count && i < uartProtocolParameter.ChannleNumber; i++)
                        {
                            headerString.Add(dgvCustomerDimmingCurve.Columns[i].HeaderText);
                            exportCustomerDimingCurveDt.Columns.Add(dgvCustomerDimmingCurve.Columns[i].HeaderText);
                        }
                        // Grids with 65535 or more rows are refused with a message instead of
                        // being exported.
                        if (dgvCustomerDimmingCurve.Rows.Count < 65535)
                        {
                            for (int i = 0; i < dgvCustomerDimmingCurve.Rows.Count; i++)
                            {
                                DataRow row = exportCustomerDimingCurveDt.NewRow();
                                for (int j = 0; j < dgvCustomerDimmingCurve.Columns.Count && j < uartProtocolParameter.ChannleNumber; j++)
                                {
                                    // Null cells become empty strings, so every exported row has a
                                    // value in each column.
                                    if (dgvCustomerDimmingCurve.Rows[i].Cells[j].Value != null)
                                    {
                                        row[j] = dgvCustomerDimmingCurve.Rows[i].Cells[j].Value;
                                    }
                                    else
                                    {
                                        row[j] = string.Empty;
                                    }
                                }
                                exportCustomerDimingCurveDt.Rows.Add(row);
                            }

                            ProgressForm progress = new ProgressForm("Export Customer Dimming Curve Parameters");
                            Action<DataTable, string, string[]> action = excelHelp.OleDbDtToExcel;
                            // The callback closes progress whether the export succeeded or threw,
                            // which ends the ShowDialog on the next line.
                            IAsyncResult result = action.BeginInvoke(exportCustomerDimingCurveDt, targetDimmingCurveFilePath, headerString.ToArray(), ExportCustomerDimmingCurveCallback, progress);
                            progress.ShowDialog();
                            Application.DoEvents();
                        }
                        else
                        {
                            MessageBox.Show("Export too much data");
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private bool CheckDimmingCurveDataRange(string dimCurveValue)
        {
            // Convert.ToUInt16 throws on text that is not numeric, on negative values and on
            // values above 65535. The callers' catch blocks handle these. Example: "12000" returns
            // false, and "-1" throws.
            if (Convert.ToUInt16(dimCurveValue) > 10000)
            {
                return false;
            }
            return true;
        }

        private void LoadCustomerDimmingCurveCallback(IAsyncResult ir)
        {
            try
            {
                // The delegate is recovered from the Remoting AsyncResult so that EndInvoke can be
                // called; EndInvoke rethrows any exception raised inside GetDataSetFromExcel.
                Func<string, DataSet> func = (Func<string, DataSet>)((System.Runtime.Remoting.Messaging.AsyncResult)ir).AsyncDelegate;
                DataSet ds = func.EndInvoke(ir);
                // Only the first table of the workbook is converted into curve points.
                customerDimCurveInfo = ConvertHelper<CustomerDimmingCurveInfo>.ConvertToList(ds.Tables[0]);
                ProgressForm form = (ProgressForm)ir.AsyncState;
            }
            catch (Exception ex)
            {
                ProgressForm form = (ProgressForm)ir.AsyncState;
                // The callback runs on a pool thread, so the error box is marshalled to the UI
                // thread.
                this.Invoke(new Action(() =>
                {
                    MessageBox.Show(form.ProgressLabelText + " Error", "Error");
                }));
            }
            finally
            {
                ProgressForm progress = (ProgressForm)ir.AsyncState;
                if (progress != null)
                {
                    // Runs on success and on failure; closing progress lets btnLoad_Click continue
                    // past its ShowDialog.
                    this.Invoke(new Action<Form>((frm) =>
                    {
                        if (frm != null) { frm.Close(); }
                    }), progress);
                }
            }
        }

        /// <summary>
        /// Shared by Load and Write. It requires exactly 500 points, checks channels 1 to
        /// ChannleNumber of each point, and stops at the first bad value after showing one message.
        /// A null list throws, and the callers' try blocks catch that. Example: 499 points are
        /// rejected before any range check.
        /// </summary>
        private bool CheckCurveData(List<CustomerDimmingCurveInfo> customerDimCurveInfo)
        {
            bool result = true;

            if (customerDimCurveInfo.Count != 500)
            {
                MessageBox.Show("Curve data length error");
                return false;
            }

            foreach (var curveInfo in customerDimCurveInfo)
            {
                for (int i = 0; i < uartProtocolParameter.ChannleNumber; i++)
                {
                    // GetChannelValue is 1-based, hence i + 1.
                    if (!CheckDimmingCurveDataRange(curveInfo.GetChannelValue(i + 1)))
                    {
                        MessageBox.Show("The curve data out of range (0-10000)");
                        result = false;
                        return result;
                    }
                }
            }
            return result;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel (*.xls)|*.xls";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //Read data from excel
                    ProgressForm progress = new ProgressForm("Load Customer Dimming Curve Parameters");
                    Func<string, DataSet> func = excelHelp.GetDataSetFromExcel;
                    // The file is read on a pool thread; ShowDialog blocks until the callback
                    // closes progress.
                    IAsyncResult result = func.BeginInvoke(openFileDialog.FileName, LoadCustomerDimmingCurveCallback, progress);
                    progress.ShowDialog();
                    Application.DoEvents();
                    // By now customerDimCurveInfo holds the newly loaded list, or the earlier one
                    // (possibly null) if loading failed.
                    if (!CheckCurveData(customerDimCurveInfo))
                    {
                        return;
                    }
                    // Only a list that passes validation replaces the shared curve and is shown.
                    uartProtocolParameter.CustomerDimmingCurve = customerDimCurveInfo;
                    ShowCustomerDimmingCurve();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void ShowCustomerDimmingCurve()
        {
            // Columns are cleared before rebinding so that headers and visibility are rebuilt for
            // the new list.
            dgvCustomerDimmingCurve.Columns.Clear();
            dgvCustomerDimmingCurve.DataSource = uartProtocolParameter.CustomerDimmingCurve;
            // Mono makes the columns of a bound List<T> read-only; the curve is edited here.
            foreach (DataGridViewColumn column in dgvCustomerDimmingCurve.Columns) { column.ReadOnly = false; }
            // Uses the same series and channel rules as the export template choice; other series
            // keep the default column headers.
            switch (uartProtocolParameter.LedSeries)
            {
                case 1:
                    if (uartProtocolParameter.ChannleNumber == 2)
                    {
                        ShowCustomerCCTCurveData();
                    }
                    else if (uartProtocolParameter.ChannleNumber == 4)
                    {
                        ShowCustomerRGBWCurveData();
                    }
                    break;
                case 3:
                case 6:
                    ShowCustomerCCTCurveData();
                    break;
                case 4:
                case 7:
                case 8:
                    ShowCustomerRGBWCurveData();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// RGBW layout: headers Curve1…CurveN fill the width. Any column at index ChannleNumber or
        /// above is hidden; with ChannleNumber 4, only columns 0 to 3 show.
        /// </summary>
        private void ShowCustomerRGBWCurveData()
        {
            for (int i = 0; i < dgvCustomerDimmingCurve.ColumnCount; i++)
            {
                dgvCustomerDimmingCurve.Columns[i].HeaderText = "Curve" + (i + 1).ToString();
                dgvCustomerDimmingCurve.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (i >= uartProtocolParameter.ChannleNumber)
                {
                    dgvCustomerDimmingCurve.Columns[i].Visible = false;
                }
                else
                {
                    dgvCustomerDimmingCurve.Columns[i].Visible = true;
                }
            }
        }

        /// <summary>
        /// CCT layout: column 0 is LightCurve and every later column is CCTCurve. Columns past
        /// ChannleNumber are hidden, so with 2 channels just LightCurve and one CCTCurve show.
        /// </summary>
        private void ShowCustomerCCTCurveData()
        {
            for (int i = 0; i < dgvCustomerDimmingCurve.ColumnCount; i++)
            {
                if (i == 0)
                {
                    dgvCustomerDimmingCurve.Columns[i].HeaderText = "LightCurve";
                }
                else
                {
                    dgvCustomerDimmingCurve.Columns[i].HeaderText = "CCTCurve";
                }
                dgvCustomerDimmingCurve.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (i >= uartProtocolParameter.ChannleNumber)
                {
                    dgvCustomerDimmingCurve.Columns[i].Visible = false;
                }
                else
                {
                    dgvCustomerDimmingCurve.Columns[i].Visible = true;
                }
            }
        }

        private void EditCustomerCurve_Load(object sender, EventArgs e)
        {
            try
            {
                // Shows whatever curve the caller's parameter already holds when the form opens.
                ShowCustomerDimmingCurve();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            ProgressForm progress = new ProgressForm("Read Customer Dimming Curve Parameters");
            Action<UartProtocolParameter> action = uartProtocolImplement.ReadCustomerDimmingCurve;
            // ReadCustomerDimmingCurve runs on a pool thread and receives uartProtocolParameter;
            // its callback ends the modal progress dialog.
            IAsyncResult result = action.BeginInvoke(uartProtocolParameter, UpdateReadCustomDimmingCurveCallback, progress);
            progress.ShowDialog();
            Application.DoEvents();
            // Rebinding after the dialog ends shows the curve the read left in
            // uartProtocolParameter.
            ShowCustomerDimmingCurve();
        }

        private void ExportCustomerDimmingCurveCallback(IAsyncResult ir)
        {
            try
            {
                Action<DataTable, string, string[]> action = (Action<DataTable, string, string[]>)((System.Runtime.Remoting.Messaging.AsyncResult)ir).AsyncDelegate;
                // EndInvoke rethrows any failure from OleDbDtToExcel, which sends control to the
                // error message below.
                action.EndInvoke(ir);
                ProgressForm form = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                }));
            }
            catch (Exception ex)
            {
                ProgressForm form = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    MessageBox.Show(form.ProgressLabelText + " Error", "Error");
                }));
            }
            finally
            {
                // Closing progress here ends the ShowDialog in btnExport_Click, both after a
                // failure and after success.
                ProgressForm progress = (ProgressForm)ir.AsyncState;
                if (progress != null)
                {
                    this.Invoke(new Action<Form>((frm) =>
                    {
                        if (frm != null) { frm.Close(); }
                    }), progress);
                }
            }
        }

        /// <summary>
        /// Completion callback for both Read and Write; only the ProgressForm label passed as
        /// AsyncState tells them apart in the error message.
        /// </summary>
        private void UpdateReadCustomDimmingCurveCallback(IAsyncResult ir)
        {
            try
            {
                Action<UartProtocolParameter> action = (Action<UartProtocolParameter>)((System.Runtime.Remoting.Messaging.AsyncResult)ir).AsyncDelegate;
                // Rethrows any exception from the protocol call, which leads to the error box
                // shown with the progress label.
                action.EndInvoke(ir);
                ProgressForm form = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                }));
            }
            catch (Exception ex)
            {
                ProgressForm form = (ProgressForm)ir.AsyncState;
                this.Invoke(new Action(() =>
                {
                    MessageBox.Show(form.ProgressLabelText + " Error", "Error");
                }));
            }
            finally
            {
                ProgressForm progress = (ProgressForm)ir.AsyncState;
                if (progress != null)
                {
                    // DialogResult ends ShowDialog; Mono drops a Close that comes while this editor is still active.
                    this.Invoke(new Action<Form>((frm) =>
                    {
                        if (frm != null) { frm.DialogResult = DialogResult.OK; }
                    }), progress);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks the shared list that the grid is bound to, so it includes cell edits made
                // in the grid.
                if (!CheckCurveData(uartProtocolParameter.CustomerDimmingCurve))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            ProgressForm progress = new ProgressForm("Write Customer Dimming Curve Parameters");
            Action<UartProtocolParameter> action = uartProtocolImplement.WriteCustomerDimmingCurve;
            // Write reuses the Read callback, so its progress dialog ends the same way; the grid
            // is not rebound afterwards.
            IAsyncResult result = action.BeginInvoke(uartProtocolParameter, UpdateReadCustomDimmingCurveCallback, progress);
            progress.ShowDialog();
            Application.DoEvents();
        }

        /// <summary>
        /// Keeps row headers as 1-based row numbers. The added rows are numbered, and then every
        /// row after them is renumbered. Example: adding 3 rows at index 2 labels them 3, 4 and 5,
        /// and the rows that follow continue from 6.
        /// </summary>
        private void dgvCustomerDimmingCurve_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = 0; i < e.RowCount; i++)
            {
                dgvCustomerDimmingCurve.Rows[e.RowIndex + i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCustomerDimmingCurve.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
            }
            for (int i = e.RowIndex + e.RowCount; i < dgvCustomerDimmingCurve.Rows.Count; i++)
            {
                dgvCustomerDimmingCurve.Rows[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCustomerDimmingCurve.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }
    }
}
