/*
 * Lets the user pick the programmer serial port, baud rate, label printer, label size and
 * programmer mode, and stores them through Help.Configure. On load the form disables itself and
 * runs InitCom on a thread-pool thread. InitCom reads the saved settings, lists the detected ports
 * and discovered printers, and passes every control update back to the UI thread with Invoke.
 * InitComCallback ends that call and re-enables the form whether or not loading failed. The OK
 * button checks and saves the choices, then closes the form.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Collections.Generic;
using Zebra.Sdk.Printer;
using Zebra.Sdk.Printer.Discovery;
using Zebra.Sdk.Comm;

namespace SolteVio
{
    public partial class CommunicationConfiguration : Form
    {
        public CommunicationConfiguration()
        {
            InitializeComponent();
        }
        #region PrintMethod

        /// <summary>
        /// Initial thread for thermal printer and program when load this form.
        /// </summary>
        private void InitCom()
        {
            Help.Configure c = new Help.Configure();
            bool findMatchPort = false;
            bool findUSBPrinter = false;
            // The saved port settings may be null; then curPortName stays empty, so no detected
            // port can match it, and the baud rate box is left unchanged.
            SerialPort SPort = c.GetPortConfig();

            string curPortName = string.Empty;
            string printerUSBName = string.Empty;
            int printingLableSize = 0;

            if (SPort != null)
            {
                curPortName = SPort.PortName;
            }

            // Every control access in InitCom goes through Invoke because it runs off the UI
            // thread. This label size list is replaced later by the one built after the saved size
            // is read.
            this.Invoke(new Action(() =>
            {
                cmbLableSize.Items.Clear();
                cmbLableSize.Items.Add("38.12mm*12.67mm");
                cmbLableSize.Items.Add("50.8mm*17.78mm");
                cmbSerialPort.Items.Clear();
            }));

            string[] portList = Model.Common.GetAllProgramerPortNames();
            if (portList.Length > 0)
            {
                foreach (string portName in portList)
                {
                    // The saved port is restored only if it is still among the detected ports;
                    // otherwise the first detected port is selected.
                    if (string.Equals(curPortName, portName))
                    {
                        findMatchPort = true;
                    }
                    // Invoke blocks until the lambda has run on the UI thread, so each portName is
                    // added before the loop moves on.
                    this.Invoke(new Action(() =>
                    {
                        cmbSerialPort.Text = portName;
                        cmbSerialPort.Items.Add(portName);
                    }));
                }
            }
            this.Invoke(new Action(() =>
            {
                if (findMatchPort)
                {
                    cmbSerialPort.Text = curPortName;
                }
                else
                {
                    if (cmbSerialPort.Items.Count > 0)
                    {
                        cmbSerialPort.SelectedIndex = 0;
                    }
                }
                if (SPort != null)
                {
                    cmbBaudRate.Text = SPort.BaudRate.ToString();
                }
            }));

            try
            {
                // If reading the saved printer name throws, a default entry is created and
                // printerUSBName stays empty. No discovered printer then matches, and the first
                // one is selected.
                printerUSBName = c.GetPrinterName();
            }
            catch (Exception)
            {
                c.CreatePrinterName();
            }

            this.Invoke(new Action(() =>
            {
                cmbPrinterPort.Items.Clear();
            }));
            List<DiscoveredPrinterDriver> lstPrinters = Help.ZebraPrinterHelper.GetZebraDevicePrinters();
            if (lstPrinters.Count > 0)
            {
                foreach (DiscoveredPrinterDriver printer in lstPrinters)
                {
                    if (string.Equals(printerUSBName, printer.PrinterName.ToString()))
                    {
                        findUSBPrinter = true;
                    }
                    this.Invoke(new Action(() =>
                    {
                        cmbPrinterPort.Items.Add(printer.PrinterName.ToString());
                    }));
                }
            }

            printingLableSize = c.GetPrintingLableSize();
            this.Invoke(new Action(() =>
            {
                cmbLableSize.Items.Clear();
                cmbLableSize.Items.Add("38.10mm * 12.70mm");
                cmbLableSize.Items.Add("50.80mm * 17.78mm");
                // The saved label size is an index into this two-entry list. A value of 2 or more
                // falls back to 0.
                if (printingLableSize < 2)
                {
                    cmbLableSize.SelectedIndex = printingLableSize;
                }
                else
                {
                    cmbLableSize.SelectedIndex = 0;
                }
                if (findUSBPrinter)
                {
                    cmbPrinterPort.Text = printerUSBName;
                }
                else if (cmbPrinterPort.Items.Count > 0)
                {
                    cmbPrinterPort.SelectedIndex = 0;
                }
                // Type 1 selects automatic recognition and locks the port and baud rate lists, the
                // same state the CheckedChanged handlers produce.
                if (c.GetProgrammerType() == 1)
                {
                    rdbUSB_TPC_TPAC.Checked = true;
                    cmbSerialPort.Enabled = false;
                    cmbBaudRate.Enabled = false;
                }
                else
                {
                    rdbUSB_3R3_5R0.Checked = true;
                    cmbSerialPort.Enabled = true;
                    cmbBaudRate.Enabled = true;
                }
            }));
        }

        /// <summary>
        /// Runs on the worker thread when InitCom finishes. EndInvoke rethrows any exception from
        /// InitCom, which is dropped here. The finally block still runs after that return and
        /// re-enables the form.
        /// </summary>
        private void InitComCallback(IAsyncResult ir)
        {
            try
            {
                Action action = (Action)((System.Runtime.Remoting.Messaging.AsyncResult)ir).AsyncDelegate;
                action.EndInvoke(ir);
            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                this.Invoke(new Action(() =>
                {
                    this.Enabled = true;
                }));
            }
        }

        #endregion
        #region Event

        /// <summary>
        /// Save parameters of programmer port and lable printer port to local configure file.
        /// </summary>
        private void btnSavePortInfo_Click(object sender, EventArgs e)
        {
            try
            {
                string PortName = string.Empty;
                int BaudRate = 0;
                Help.Configure c = new Help.Configure();


                if ((this.cmbSerialPort.Text != null) && (this.cmbBaudRate.Text != null))
                {
                    PortName = this.cmbSerialPort.Text;
                    if (PortName.ToString().Length <= 0)
                    {
                        // An empty port selection is saved as "COM1".
                        PortName = "COM1";
                    }
                    // Non-numeric baud text makes Convert throw. The catch below then shows a
                    // message and the form stays open. Any value other than 115200 or 19200 is
                    // saved as 19200; for example, 9600 becomes 19200.
                    BaudRate = Convert.ToInt32(this.cmbBaudRate.Text);
                    if ((BaudRate != 115200) && (BaudRate != 19200))
                    {
                        BaudRate = 19200;
                    }
                    c.SavePortConfig(PortName, BaudRate);
                }
                // The protocol is saved only when Uart is checked. It is the only protocol button
                // and is checked by default.
                if (this.rdbUart.Checked)
                {
                    c.SaveCommunicationProtocol(Help.Configure.CommunicationProtocol.UartProtocol);
                }

                c.SetPrinterNameToXML(this.cmbPrinterPort.Text.Trim());

                // Saves the same index that InitCom restores. It is -1 if nothing is selected.
                c.SetPrintingLableSizeToXML(this.cmbLableSize.SelectedIndex);

                // 1 means automatic recognition and 0 means manual selection, matching what
                // InitCom reads back.
                if (this.rdbUSB_TPC_TPAC.Checked)
                {
                    c.SaveProgrammerType(1);
                }
                else
                {
                    c.SaveProgrammerType(0);
                }

                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save Configuration Parameter wrong" + ex.Message);
            }
        }


        private void CommunicationConfiguration_Load(object sender, EventArgs e)
        {
            try
            {
                // Disabling the form keeps the user from pressing OK before the lists are filled.
                // InitComCallback re-enables it.
                this.Enabled = false;
                Action ac = new Action(InitCom);
                // Port and printer discovery run on a thread-pool thread so they do not block the
                // UI. The catch below only sees errors in starting InitCom, not errors inside it.
                ac.BeginInvoke(new AsyncCallback(InitComCallback), null);
                Application.DoEvents();
            }
            catch (Exception es)
            {
                System.Windows.Forms.MessageBox.Show("Load communication information error" + es.Message);
            }
        }
        private void rdbUSB_3R3_5R0_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when this button is unchecked. The check makes only the
            // button that becomes checked change the lists.
            if (this.rdbUSB_3R3_5R0.Checked)
            {
                this.cmbSerialPort.Enabled = true;
                this.cmbBaudRate.Enabled = true;
            }
        }

        private void rdbUSB_TPC_TPAC_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbUSB_TPC_TPAC.Checked)
            {
                this.cmbSerialPort.Enabled = false;
                this.cmbBaudRate.Enabled = false;
            }
        }


        #endregion

    }
}
