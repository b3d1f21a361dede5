/*
 * Runs socat to make a linked pty pair in a fresh temporary folder, optionally runs the Python
 * simulator on the device's end, and hands out the program's end as a library frame or the
 * device's end as a raw SerialPort; Dispose kills both processes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace Tests.Support
{
    /// <summary>
    /// A pty pair made by socat: the program's end (PcPort) and the device's end (DevicePort).
    /// With a series, stubs/device/sim.py answers on the device's end (from the series' profile, or
    /// its driver type's where one is given); without one, the test plays the device itself through
    /// OpenDevicePort().
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        private Process sim;

        public StandIn(int? series = null, string pcLink = null, int driverType = 0)
        {
            Directory.CreateDirectory(Dir);
            PcPort = pcLink ?? Path.Combine(Dir, "ttyPC");
            socat = Start("socat", $"pty,raw,echo=0,link={DevicePort} pty,raw,echo=0,link={PcPort}");
            // Waits up to 50 × 100 ms = 5 s for socat to create both links; the constructor goes
            // on even if they never appear.
            for (int i = 0; i < 50 && !(File.Exists(DevicePort) && File.Exists(PcPort)); i++)
                Thread.Sleep(100);
            if (series != null)
                StartSimulator(series.Value, driverType);
        }

        public string PcPort { get; }
        public string DevicePort => Path.Combine(Dir, "ttyDEV");
        public string ImagePath => Path.Combine(Dir, "upgrade-image.bin");
        public string SimulatorLog => File.ReadAllText(Path.Combine(Dir, "sim.log"));

        public void StartSimulator(int series, int driverType = 0)
        {
            string profile = driverType > 0 ? $"--series {series} --driver-type {driverType}" : $"--series {series}";
            // exec makes python3 replace bash, so killing this Process stops the simulator itself;
            // its stderr goes to sim.log.
            sim = Start("bash", $"-c \"exec python3 '{Root}/stubs/device/sim.py' --tty '{DevicePort}' {profile} --image-out '{ImagePath}' 2>'{Dir}/sim.log'\"");
            // The shell creates sim.log as it starts, so the file's presence marks the launch; the
            // further 300 ms follows before the test goes on.
            for (int i = 0; i < 50 && !File.Exists(Path.Combine(Dir, "sim.log")); i++)
                Thread.Sleep(100);
            Thread.Sleep(300);
        }

        public void StopSimulator()
        {
            Stop(sim);
            sim = null;
        }

        /// <summary>The library's frame layer on the program's end, joined as MainForm joins it.</summary>
        public Model.ProtocolFrameImplement ConnectFrame()
        {
            Model.ProtocolFrameImplement frame = new Model.ProtocolFrameImplement(null);
            frame.protocolPhyLayerStatusHandle = (handle, status) => { };
            frame.Connect(new SerialPort(PcPort, 19200));
            return frame;
        }

        public SerialPort OpenDevicePort()
        {
            SerialPort port = new SerialPort(DevicePort, 19200);
            // Reads on the device's end fail after 2 s instead of blocking a test forever.
            port.ReadTimeout = 2000;
            port.Open();
            return port;
        }

        public void Dispose()
        {
            // The simulator is stopped before socat, which owns the pty it uses.
            Stop(sim);
            Stop(socat);
        }

        private static Process Start(string file, string arguments)
        {
            return Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false });
        }

        private static void Stop(Process process)
        {
            // A null or already-exited process is skipped, so Dispose works after StopSimulator or
            // with no simulator at all.
            if (process != null && !process.HasExited)
            {
                process.Kill();
                process.WaitForExit(2000);
            }
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }
}
