using System;
using System.Windows.Forms;
using Model;
using SolteVio;
using SolteVio.Help;

namespace Tests.Support
{
    /// <summary>
    /// VoltageDimmingPanel joined to the library and the stand-in's port the way MainForm joins
    /// them, shown in a form; the callbacks MainForm passes keep what they are told here.
    /// </summary>
    public sealed class PanelHost : IDisposable
    {
        public readonly ProtocolFrameImplement Frame;
        public readonly UartProtocolImplement Uart;
        public VoltageDimmingPanel Panel;
        public string Status, FirmwareVersion, Result;
        private readonly Form form = Ui.Run(() => new Form());

        public PanelHost(StandIn standIn)
        {
            Frame = standIn.ConnectFrame();
            Uart = new UartProtocolImplement(Frame);
            Ui.Run(() =>
            {
                Panel = new VoltageDimmingPanel(Uart, (text, colour) => Status = text, text => FirmwareVersion = text,
                    (text, colour, size, show) => { if (show) Result = text; }, enabled => { });
                Panel.Dock = DockStyle.Fill;
                form.Controls.Add(Panel);
                form.Show();
                Panel.SetCommunicationBaudRate(19200);
                Panel.SetProgrammerType(0);
                Panel.SetPrinterDriverName("");
                Panel.SetAllPanelEnable();
            });
        }

        public void ReadAll()
        {
            Ui.Run(() => Panel.ReadAllParameter());
        }

        public void WriteAll()
        {
            Result = null;
            Ui.Run(() => Panel.SaveAllParameter(new PasswordInfo { LoginStatus = true }));
            // The PASS / FAIL banner comes after the progress form closes, then the lock is freed.
            Ui.WaitFor(() => !Panel.GetCommunicationLockFlag());
        }

        public T Control<T>(string name)
        {
            return Ui.Get<T>(Panel, name);
        }

        public void Dispose()
        {
            Ui.Run(() => form.Dispose());
            Frame.Disconnect(null);
        }
    }
}
