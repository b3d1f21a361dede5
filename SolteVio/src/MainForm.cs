/*
 * Hosts the main window of a configuration tool that talks to a programmer over a serial port. The
 * constructor builds one protocol-frame object and hands the same instance to the UART protocol
 * layer and the firmware-upgrade layer, so all of them share one link. LoadParameter reads the
 * saved settings. Programmer type 0 opens the configured COM port directly; other types start a
 * timer that probes ports on a background thread through CheckProgramerPort and enables the panel
 * from the callback. Toolbar actions go to the panel through deviceInfoPanelControl, login state
 * decides which buttons are visible, and a ResultForm popup is kept centred over the window and
 * closed on the next action.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using SolteVio;
using SolteVio.Help;
using Model;
using Zebra.Sdk.Printer.Discovery;

namespace SolteVio
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Passed to the About dialog through its Tag.
        /// </summary>
        private const string version = "V3.0.240515";
        private PasswordInfo passwordInfo;
        /// <summary>
        /// Last physical-layer status seen, so SerialPortStatusHandle can ignore repeated reports
        /// of the same state.
        /// </summary>
        private ProtocolFrameAbstract.PhyLayerStatus phyLayerStatus = ProtocolFrameAbstract.PhyLayerStatus.Disconnect;
        private SerialPort serialPort;
        private ProtocolFrameAbstract protocolFrameImplement;
        private UartProtocolImplement uartProtocolImplement;
        private VoltageDimmingPanel voltageDimmingPanel;
        private DeviceInfoPanelControl deviceInfoPanelControl;
        private FirmwareUpgradeImplement firmwareUpgradeImplement;
        /// <summary>
        /// Created up front so the first close request in updateResultMesageForm has a form to
        /// close; each popup that is shown replaces it.
        /// </summary>
        private ResultForm resultForm = new ResultForm();
        /// <summary>
        /// Set through the ResultForm callback; the Deactivate, Move, KeyUp and WndProc handlers
        /// act only while it is true.
        /// </summary>
        private bool resultFormFlag = false;
        /// <summary>
        /// Read from configuration in LoadParameter: 0 means a fixed COM port, 1 means the timer
        /// polls for the programmer, and any other value stops the timer.
        /// </summary>
        private byte programmerType = 0;
        /// <summary>
        /// Result of the last background probe, returned unchanged while a communication lock is
        /// held.
        /// </summary>
        private bool programmerConnectStatus = false;
        /// <summary>
        /// Set by UpgradeForm through UpgradeCommunicationLockFunc, so probing keeps off the port
        /// during an upgrade.
        /// </summary>
        private bool upgradeCommunicationLockFlag = false;
        /// <summary>
        /// Volatile because the probe callback clears it on a pool thread while the timer tick
        /// reads it on the UI thread.
        /// </summary>
        private volatile bool programmerCheckRunning = false;

        public MainForm()
        {
            InitializeComponent();

            this.Text = "Selderel Driver Configuration";

            // This one frame instance is passed to both the UART layer and the upgrade layer
            // below, so connecting a port through it serves both.
            protocolFrameImplement = new ProtocolFrameImplement(null);
            uartProtocolImplement = new UartProtocolImplement(protocolFrameImplement);
            firmwareUpgradeImplement = new FirmwareUpgradeImplement(protocolFrameImplement);
            // The panel receives callbacks instead of a form reference; through them it updates
            // the status label, the firmware label, the popup and the Read/Write buttons.
            voltageDimmingPanel = new VoltageDimmingPanel(uartProtocolImplement, new Action<string, Color>(updateStatusInfo), new Action<string>(updateFirmwareVersionInfo), new Action<string, Color, float, bool>(this.updateResultMesageForm), new Action<bool>(UpdateButtonEnabled));
            // The panel stays disabled until a successful login calls SetAllPanelEnable.
            voltageDimmingPanel.SetAllPanelDisable();
            // From now on, connection changes reported by the frame object update the COM label
            // and panel through SerialPortStatusHandle.
            protocolFrameImplement.protocolPhyLayerStatusHandle = new ProtocolFrameAbstract.ProtocolPhyLayerStatusHandle(this.SerialPortStatusHandle);

            passwordInfo = new PasswordInfo();
            passwordInfo.LoginStatus = false;

            // Export, Read and their separators stay hidden until login; tsmLogin_Click shows them
            // and tsmExitLogin_Click hides them again.
            tsbExportFile.Visible = false;
            tssLoadFile.Visible = false;
            tsbRead.Visible = false;
            tssRead.Visible = false;
        }

        /// <summary>
        /// Identifies the programmer by its reply. Only the exact string "CymeVo" counts; any other
        /// reply, or any exception from the read, gives false.
        /// </summary>
        private bool CheckProgrammerInformation()
        {
            try
            {
                string reponseData = uartProtocolImplement.ReadProgrammerInformation();
                if ("CymeVo" == reponseData)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs on a pool thread started by timCheckProgrammer_Tick. First it retries the
        /// remembered port, reconnecting if needed and dropping it if the reply does not match.
        /// Then it walks every programmer port name at 19200 baud. For example, with ports {COM3,
        /// COM5} where only COM5 replies correctly, COM3 is opened, checked and closed, and COM5
        /// ends up connected as serialPort.
        /// </summary>
        private bool CheckProgramerPort()
        {
            // While the panel or an upgrade is using the port, a probe would mix its traffic with
            // theirs, so the last known status is returned and the panel's enabled state stays as
            // it is.
            if (voltageDimmingPanel.GetCommunicationLockFlag() || upgradeCommunicationLockFlag)
            {
                return programmerConnectStatus;
            }

            if (serialPort != null)
            {
                if (protocolFrameImplement.CheckConnect(serialPort))
                {
                    if (CheckProgrammerInformation())
                        return true;
                    else
                        protocolFrameImplement.Disconnect(serialPort);
                }
                else
                {
                    if (protocolFrameImplement.Connect(serialPort))
                    {
                        if (CheckProgrammerInformation())
                            return true;
                        else
                            protocolFrameImplement.Disconnect(serialPort);
                    }
                }
            }

            Configure configure = new Configure();
            SerialPort sp = new SerialPort();
            string[] complist = Common.GetAllProgramerPortNames();
            // Ports that CheckConnect already reports as connected are skipped and not probed.
            for (int jj = 0; jj < complist.Length; jj++)
            {
                sp.PortName = complist[jj];
                sp.BaudRate = 19200;
                if (!protocolFrameImplement.CheckConnect(sp))
                {
                    if (protocolFrameImplement.Connect(sp))
                    {
                        if (CheckProgrammerInformation())
                        {
                            // The probe connection is closed and reopened as serialPort, so on the
                            // next tick the first branch finds it connected and only re-reads the
                            // identity.
                            protocolFrameImplement.Disconnect(sp);
                            serialPort = sp;
                            protocolFrameImplement.Connect(serialPort);
                            return true;
                        }
                        else
                        {
                            protocolFrameImplement.Disconnect(sp);
                            serialPort = sp;
                        }
                    }
                }
            }

            // No port replied with the expected identity.
            return false;
        }

        /// <summary>
        /// EndInvoke gets the probe result. Invoke moves the Enabled change onto the UI thread. The
        /// finally block clears the running flag even when EndInvoke or Invoke throws, so a later
        /// tick can start a new probe.
        /// </summary>
        private void CheckProgrammerPortCallback(IAsyncResult ir)
        {
            try
            {
                CheckProgrammerPortDelegate cpp = (CheckProgrammerPortDelegate)((AsyncResult)ir).AsyncDelegate;
                programmerConnectStatus = cpp.EndInvoke(ir);

                this.Invoke(new Action(() =>
                {
                    if (programmerConnectStatus)
                    {
                        if(voltageDimmingPanel != null)
                        {
                            voltageDimmingPanel.Enabled = true;
                        }
                    }
                    else
                    {
                        if (voltageDimmingPanel != null)
                        {
                            voltageDimmingPanel.Enabled = false;
                        }
                    }
                }));
            }
            catch (Exception) { }
            finally
            {
                programmerCheckRunning = false;
            }
        }

        private delegate bool CheckProgrammerPortDelegate();

        /// <summary>
        /// Load handler, also run again after the port dialog closes, so it has to handle an
        /// already installed panel and an already open port.
        /// </summary>
        private void LoadParameter(object sender, EventArgs e)
        {
            try
            {
                string printerDiriverName = string.Empty;
                SolteVio.Help.Configure configHelp = new Configure();
                programmerType = configHelp.GetProgrammerType();
                if (programmerType == 0)
                {
                    // A null port means nothing is configured: the label says so and the whole
                    // main panel is disabled.
                    SerialPort sp = configHelp.GetPortConfig();
                    if (sp == null)
                    {
                        tsslComPort.Text = "Programmer Inactive";
                        if (pnMainPanel != null)
                        {
                            pnMainPanel.Enabled = false;
                        }
                    }
                    else
                    {
                        // Any port that is still open is closed before switching, so reconfiguring
                        // does not leave the old port held.
                        if (serialPort != null)
                        {
                            if (protocolFrameImplement.CheckConnect(serialPort))
                            {
                                protocolFrameImplement.Disconnect(serialPort);
                            }
                        }
                        serialPort = sp;
                        if (!protocolFrameImplement.Connect(serialPort))
                        {
                            tsslComPort.Text = sp.PortName + " Inactive";
                        }
                        else
                        {
                            tsslComPort.Text = sp.PortName + " Active";
                        }
                    }
                    // A fixed port needs no polling.
                    timCheckProgrammer.Stop();
                }
                else
                {
                    // First probe after 500 ms; the tick then resets the interval to 2000 ms.
                    timCheckProgrammer.Interval = 500;
                    timCheckProgrammer.Start();
                }

                // If reading the printer name throws, a default entry is created and the name
                // stays empty, so the label below shows "No printer driver".
                try
                {
                    printerDiriverName = configHelp.GetPrinterName();
                }
                catch (Exception)
                {
                    configHelp.CreatePrinterName();
                }
                bool driverExist = false;
                // The stored name must equal a discovered driver's printer name exactly, using
                // ordinal and case-sensitive comparison.
                List<DiscoveredPrinterDriver> driverList = ZebraPrinterHelper.GetZebraDevicePrinters();
                if (driverList.Count > 0)
                {
                    foreach (DiscoveredPrinterDriver driver in driverList)
                    {
                        if (string.Equals(printerDiriverName, driver.PrinterName.ToString()))
                        {
                            driverExist = true;
                        }
                    }
                }
                if (driverExist)
                {
                    tsslPrinterDriverName.Text = printerDiriverName;
                }
                else
                {
                    tsslPrinterDriverName.Text = "No printer driver";
                }

                // The panel is installed only for the UART protocol; for any other protocol the
                // main panel keeps its current contents.
                if (configHelp.GetCommunicationProtocol() == Configure.CommunicationProtocol.UartProtocol)
                {
                    // On the first call the panel replaces whatever was in the main panel. Later
                    // calls only push the new baud rate, programmer type and printer name.
                    if (!pnMainPanel.Controls.Contains(voltageDimmingPanel))
                    {
                        pnMainPanel.Controls.Clear();
                        voltageDimmingPanel.Dock = DockStyle.Fill;
                        pnMainPanel.Controls.Add(voltageDimmingPanel);
                        deviceInfoPanelControl = voltageDimmingPanel;
                        if (programmerType == 0)
                        {
                            // serialPort is assigned in the type-0 branch above, which is why the
                            // baud rate is pushed only for that type.
                            voltageDimmingPanel.SetCommunicationBaudRate(serialPort.BaudRate);
                        }
                        voltageDimmingPanel.SetProgrammerType(programmerType);
                        voltageDimmingPanel.SetPrinterDriverName(printerDiriverName);
                    }
                    else
                    {
                        if (programmerType == 0)
                        {
                            voltageDimmingPanel.SetCommunicationBaudRate(serialPort.BaudRate);
                        }
                        voltageDimmingPanel.SetProgrammerType(programmerType);
                        voltageDimmingPanel.SetPrinterDriverName(printerDiriverName);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Identical repeated statuses return before any UI work is done. Invoke makes the label
        /// and panel update on the UI thread whichever thread reports. Only type 0 toggles the
        /// panel here; for type 1 the probe callback does that.
        /// </summary>
        private void SerialPortStatusHandle(object handle, ProtocolFrameAbstract.PhyLayerStatus status)
        {
            if (phyLayerStatus == status)
            {
                return;
            }
            phyLayerStatus = status;
            this.Invoke(new Action(() =>
            {
                string portName = "COM Port";
                if (serialPort != null)
                {
                    portName = serialPort.PortName;
                }
                if (phyLayerStatus == ProtocolFrameAbstract.PhyLayerStatus.Disconnect)
                {
                    tsslComPort.Text = portName + " Inactive";
                    if (programmerType == 0 && voltageDimmingPanel != null)
                    {
                        voltageDimmingPanel.Enabled = false;
                    }
                }
                else
                {
                    tsslComPort.Text = portName + " Active";
                    if (programmerType == 0 && voltageDimmingPanel != null)
                    {
                        voltageDimmingPanel.Enabled = true;
                    }
                }
            }));
        }

        /// <summary>
        /// Clears any popup and disables Read/Write before reading. Only the exception path here
        /// re-enables them; otherwise that is left to the panel, which holds UpdateButtonEnabled as
        /// a callback.
        /// </summary>
        private void tsbRead_Click(object sender, EventArgs e)
        {
            try
            {
                updateResultMesageForm("", SystemColors.Control, 20f, false);
                UpdateButtonEnabled(false);
                deviceInfoPanelControl.ReadAllParameter();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                UpdateButtonEnabled(true);
            }
        }

        /// <summary>
        /// LoadParameter runs after the dialog so that new port, programmer type or printer
        /// settings take effect at once.
        /// </summary>
        private void tsbPortConfiguration_Click(object sender, EventArgs e)
        {
            try
            {
                updateResultMesageForm("", SystemColors.Control, 20f, false);
                CommunicationConfiguration comcfg = new CommunicationConfiguration();
                comcfg.ShowDialog();
                this.LoadParameter(null, null);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdateButtonEnabled(bool buttonStatus)
        {
            this.tsbRead.Enabled = buttonStatus;
            this.tsbWrite.Enabled = buttonStatus;
        }

        private void updateStatusInfo(string text, Color colour)
        {
            tsslStatusInfo.Text = text;
            tsslStatusInfo.ForeColor = colour;
        }

        private void updateFirmwareVersionInfo(string text)
        {
            tsslFirmwareVersion.Text = text;
        }

        /// <summary>
        /// With isShow false the current popup is closed and the flag cleared. With true a new
        /// ResultForm is created and centred over this window: with Left 100, Width 1204 and a
        /// popup 400 wide, Left = 100 + (1204 - 400) / 2 = 502. Focus then returns to the main
        /// window.
        /// </summary>
        private void updateResultMesageForm(string text, Color colour, float fontSize, bool isShow)
        {
            try
            {
                if (!isShow)
                {
                    this.resultForm.Close();
                    resultFormFlag = false;
                }
                else
                {
                    this.resultForm = new ResultForm(updateResultFormStatus);
                    this.resultForm.SetResultMessage(text, colour, fontSize);
                    this.resultForm.Owner = this;
                    this.resultForm.Show(this);
                    this.resultForm.Left = this.Left + (this.Width - resultForm.Width) / 2;
                    this.resultForm.Top = this.Top + (this.Height - resultForm.Height) / 2;
                }

                this.Focus();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Called by ResultForm to report whether it is showing.
        /// </summary>
        private void updateResultFormStatus(bool flag)
        {
            resultFormFlag = flag;
        }

        /// <summary>
        /// The login info goes to the panel's save routine; on failure the message appears in red
        /// and the buttons are re-enabled.
        /// </summary>
        private void tsbWrite_Click(object sender, EventArgs e)
        {
            try
            {
                UpdateButtonEnabled(false);
                deviceInfoPanelControl.SaveAllParameter(this.passwordInfo);
            }
            catch (Exception ex)
            {
                updateStatusInfo(ex.Message, Color.Red);
                UpdateButtonEnabled(true);
            }
        }

        private void tsbExportFile_Click(object sender, EventArgs e)
        {
            updateResultMesageForm("", SystemColors.Control, 20f, false);

            // Export is offered only as a .cfg file; the panel writes it.
            SaveFileDialog sd = new SaveFileDialog();//sd即为当前窗口("文件选取窗口")
            sd.Filter = "(*.cfg)|*.cfg";
            if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                deviceInfoPanelControl.ExportParameter(sd.FileName);
            }
        }

        private void tsbLoadFile_Click(object sender, EventArgs e)
        {
            updateResultMesageForm("", SystemColors.Control, 20f, false);

            // Loads a .cfg file into the panel; nothing is written to the device here.
            OpenFileDialog ofd = new OpenFileDialog();//ofd即为当前窗口("文件选取窗口")
            ofd.Filter = "(*.cfg)|*.cfg";
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                deviceInfoPanelControl.LoadParameter(ofd.FileName);
            }
        }

        /// <summary>
        /// LoginForm returns a PasswordInfo in its Tag. A null Tag leaves the current login
        /// unchanged, and only LoginStatus true unlocks the panel and the hidden buttons.
        /// </summary>
        private void tsmLogin_Click(object sender, EventArgs e)
        {
            updateResultMesageForm("", SystemColors.Control, 20f, false);

            LoginForm lf = new LoginForm();
            lf.ShowDialog();
            if (lf.Tag != null)
            {
                passwordInfo = (PasswordInfo)lf.Tag;
                if (passwordInfo.LoginStatus)
                {
                    voltageDimmingPanel.SetAllPanelEnable();
                    tsbExportFile.Visible = true;
                    tssLoadFile.Visible = true;
                    tsbRead.Visible = true;
                    tssRead.Visible = true;
                }
            }
        }

        private void tsmChangePassword_Click(object sender, EventArgs e)
        {
            updateResultMesageForm("", SystemColors.Control, 20f, false);

            ChangePasswordForm cfp = new ChangePasswordForm();
            cfp.ShowDialog();
        }

        /// <summary>
        /// Reverses every change a successful login made and clears LoginStatus on the same
        /// PasswordInfo object that later writes receive.
        /// </summary>
        private void tsmExitLogin_Click(object sender, EventArgs e)
        {
            updateResultMesageForm("", SystemColors.Control, 20f, false);

            passwordInfo.LoginStatus = false;
            voltageDimmingPanel.SetAllPanelDisable();
            tsbExportFile.Visible = false;
            tssLoadFile.Visible = false;
            tsbRead.Visible = false;
            tssRead.Visible = false;
        }
        /// <summary>
        /// Toggled by the Loop Write button; timer ticks do nothing while it is false.
        /// </summary>
        bool loopWrite = false;
        /// <summary>
        /// Starting sets the first write to run after 500 ms and disables manual Read/Write.
        /// Stopping restores them and the normal look.
        /// </summary>
        private void tsbLoopWrite_Click(object sender, EventArgs e)
        {
            if (!loopWrite)
            {
                loopWrite = true;
                LoopWriteTimer.Enabled = true;
                LoopWriteTimer.Interval = 500;
                tsbLoopWrite.Text = "Stop Loop Write";
                tsbWrite.Enabled = false;
                tsbRead.Enabled = false;
                tsbLoopWrite.BackColor = Color.Red;
                tsbLoopWrite.Image = Properties.Resources.selderel_stop;
            }
            else
            {

                loopWrite = false;
                LoopWriteTimer.Enabled = false;
                tsbLoopWrite.Text = "Loop Write";
                tsbWrite.Enabled = true;
                tsbRead.Enabled = true;
                tsbLoopWrite.BackColor = SystemColors.Control;
                tsbLoopWrite.Image = Properties.Resources.selderel_loop;
            }
        }

        /// <summary>
        /// Each tick runs a full synchronous save. The interval is then set for the next tick: 2500
        /// ms after success (green-yellow) or 1000 ms after failure (red). For example, a
        /// successful write is followed by the next one about 2.5 s later.
        /// </summary>
        private void LoopWriteTimer_Tick(object sender, EventArgs e)
        {
            if (loopWrite)
            {
                LoopWriteTimer.Interval = 10000;
                updateStatusInfo("Start write all parameter", Color.Yellow);
                tsbLoopWrite.BackColor = Color.Yellow;
                try
                {
                    UpdateButtonEnabled(false);
                    deviceInfoPanelControl.SaveAllParameter(this.passwordInfo);
                }
                catch (Exception ex)
                {
                    updateStatusInfo(ex.Message, Color.Red);
                    tsbLoopWrite.BackColor = Color.Red;
                    LoopWriteTimer.Interval = 1000;
                    UpdateButtonEnabled(true);
                    return;
                }
                LoopWriteTimer.Interval = 2500;
                tsbLoopWrite.BackColor = Color.GreenYellow;
            }
        }

        /// <summary>
        /// The About dialog reads the version string from its Tag.
        /// </summary>
        private void tsbAbout_Click(object sender, EventArgs e)
        {
            updateResultMesageForm("", SystemColors.Control, 20f, false);

            AboutForm aboutForm = new AboutForm();
            aboutForm.Tag = version;
            aboutForm.ShowDialog();
        }

        /// <summary>
        /// The popup closes when the main window loses activation.
        /// </summary>
        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            if (resultFormFlag)
            {
                updateResultMesageForm("", SystemColors.Control, 20f, false);
            }
        }

        /// <summary>
        /// Keeps an open popup centred with the same formula used when it was shown.
        /// </summary>
        private void MainForm_Move(object sender, EventArgs e)
        {
            if (resultFormFlag)
            {
                this.resultForm.Left = this.Left + (this.Width - resultForm.Width) / 2;
                this.resultForm.Top = this.Top + (this.Height - resultForm.Height) / 2;
            }
        }

        /// <summary>
        /// Escape, Space or Return closes an open popup; KeyPreview lets the form see these keys
        /// first.
        /// </summary>
        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Space || e.KeyCode == Keys.Return)
            {
                if (resultFormFlag)
                {
                    updateResultMesageForm("", SystemColors.Control, 20f, false);
                }
            }
        }

        /// <summary>
        /// Message 0x0210 closes an open popup; every message is still passed on to the base
        /// handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0210 && resultFormFlag)
            {
                updateResultMesageForm("", SystemColors.Control, 20f, false);
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Only programmerType 1 is polled. For any other type the timer stops itself here. The
        /// first tick fires after 500 ms (set in LoadParameter), and later ticks fire every 2000
        /// ms. A tick is skipped while the previous probe is still running.
        /// </summary>
        private void timCheckProgrammer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Reset on every type-1 tick, so only the first tick uses the 500 ms set in
                // LoadParameter.
                if (programmerType == 1)
                {
                    timCheckProgrammer.Interval = 2000;
                    if (programmerCheckRunning)
                        return;
                    // The flag is set before BeginInvoke, so a tick that arrives before the probe
                    // starts already sees it.
                    programmerCheckRunning = true;
                    CheckProgrammerPortDelegate cpp = new CheckProgrammerPortDelegate(CheckProgramerPort);
                    // BeginInvoke runs the probe on a pool thread so port scanning does not block
                    // the UI. CheckProgrammerPortCallback receives the result.
                    cpp.BeginInvoke(new AsyncCallback(CheckProgrammerPortCallback), null);
                    Application.DoEvents();
                }
                else
                {
                    timCheckProgrammer.Stop();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Given to UpgradeForm so it can hold the port while it works.
        /// </summary>
        private void UpgradeCommunicationLockFunc(bool lockFlag)
        {
            upgradeCommunicationLockFlag = lockFlag;
        }

        private void tsbFirmwareUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                UpgradeForm uf = new UpgradeForm(firmwareUpgradeImplement, programmerType, UpgradeCommunicationLockFunc);
                uf.ShowDialog();
                // The lock is cleared after the dialog closes, even if the form left it set, so
                // probing starts again.
                UpgradeCommunicationLockFunc(false);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }

}
