using System;
using System.Windows.Forms;
using SolteVio.Help;

namespace SolteVio
{
    /// <summary>
    /// Base of the device panels that MainForm docks: the jobs MainForm starts on whichever panel
    /// the communication protocol selects, and the log helpers the panels share.
    /// </summary>
    public abstract class DeviceInfoPanelControl : UserControl
    {
        public abstract void ReadAllParameter();
        public abstract void SaveAllParameter(PasswordInfo passwordInfo);
        public abstract void LoopSaveAllParameter(PasswordInfo passwordInfo);
        public abstract void ExportParameter(string path);
        public abstract void LoadParameter(string path);
        public abstract void SetAllPanelDisable();
        public abstract void SetAllPanelEnable();
        public abstract void SetCommunicationBaudRate(int baudRate);
        public abstract void SetProgrammerType(byte programmerType);
        public abstract bool GetCommunicationLockFlag();
        public abstract void SetPrinterDriverName(string printerDriverName);

        protected void PrintCLILog(string message)
        {
            Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} " + message);
        }

        protected void PrintWarningMessge(string message)
        {
            Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} Warning: " + message);
        }
    }
}
