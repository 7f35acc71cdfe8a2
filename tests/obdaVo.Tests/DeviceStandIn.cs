using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace obdaVo.Tests
{
    /// <summary>
    /// Tests that drive the device stand-ins run one after another: they share environment
    /// variables and the process-wide state of libftd2xx.so.
    /// </summary>
    [CollectionDefinition(DeviceStandIn.Collection, DisableParallelization = true)]
    public class DeviceStandInCollection
    {
    }

    /// <summary>
    /// A tool of a chosen type behind one of the stand-in adapters of stubs/xpress (built by
    /// `make -C stubs/xpress`), with its memory in a temporary file. StartPG2 runs the xpress-pg2
    /// emulator; PreparePG1 points libftd2xx.so at the memory file. The test runner shadow-copies
    /// the assemblies, so Mono would not find libftd2xx.so beside them: it is loaded here by its
    /// full path, and Mono's later load by name (dllmap FTD2XX.dll -> libftd2xx.so) gets it by
    /// its soname.
    /// </summary>
    internal sealed class DeviceStandIn : IDisposable
    {
        public const string Collection = "Device stand-ins";

        private const int RTLD_NOW = 2;
        private const int RTLD_GLOBAL = 0x100;
        private static bool driverLoaded;

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string file, int mode);

        private readonly string dir;
        private Process process;
        private bool pg1;

        private DeviceStandIn()
        {
            dir = Path.Combine(Path.GetTempPath(), "xpress-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            MemoryFile = Path.Combine(dir, "tool.bin");
        }

        public string MemoryFile { get; private set; }

        /// <summary>The pseudo-terminal the PG2 emulator answers on.</summary>
        public string DevicePath { get; private set; }

        public byte[] Memory
        {
            get { return File.ReadAllBytes(MemoryFile); }
        }

        public static string StubsDirectory
        {
            get
            {
                for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                {
                    string stubs = Path.Combine(Path.Combine(d.FullName, "stubs"), "xpress");
                    if (File.Exists(Path.Combine(stubs, "Makefile")))
                        return stubs;
                }
                throw new InvalidOperationException("stubs/xpress not found above " + AppDomain.CurrentDomain.BaseDirectory);
            }
        }

        public static DeviceStandIn StartPG2(string toolType)
        {
            string exe = Path.Combine(StubsDirectory, "xpress-pg2");
            if (!File.Exists(exe))
                throw new InvalidOperationException(exe + " missing: run `make -C stubs/xpress`");

            DeviceStandIn s = new DeviceStandIn();
            ProcessStartInfo psi = new ProcessStartInfo(exe, "-t " + toolType + " -m \"" + s.MemoryFile + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            s.process = Process.Start(psi);
            s.DevicePath = s.process.StandardOutput.ReadLine();
            if (string.IsNullOrEmpty(s.DevicePath))
            {
                s.Dispose();
                throw new InvalidOperationException("xpress-pg2 did not start");
            }
            return s;
        }

        public static DeviceStandIn PreparePG1(string toolType)
        {
            if (!driverLoaded)
            {
                string so = Path.Combine(StubsDirectory, "libftd2xx.so");
                if (!File.Exists(so) || dlopen(so, RTLD_NOW | RTLD_GLOBAL) == IntPtr.Zero)
                    throw new InvalidOperationException(so + " not loadable: run `make -C stubs/xpress`");
                driverLoaded = true;
            }
            DeviceStandIn s = new DeviceStandIn();
            s.pg1 = true;
            Environment.SetEnvironmentVariable("XPRESS_MEMORY", s.MemoryFile);
            Environment.SetEnvironmentVariable("XPRESS_TOOL", toolType);
            return s;
        }

        /// <summary>Every 128-byte block of the memory sums to 0 modulo 256.</summary>
        public static bool ChecksumsValid(byte[] image, int length)
        {
            for (int block = 0; block < length; block += 128)
            {
                byte sum = 0;
                for (int i = block; i < block + 128; i++)
                    sum += image[i];
                if (sum != 0)
                    return false;
            }
            return true;
        }

        public static uint BigEndian32(byte[] b, int offset)
        {
            return ((uint)b[offset] << 24) | ((uint)b[offset + 1] << 16) | ((uint)b[offset + 2] << 8) | b[offset + 3];
        }

        public void Dispose()
        {
            if (process != null)
            {
                if (!process.HasExited)
                {
                    process.Kill();
                    process.WaitForExit(5000);
                }
                process.Dispose();
                process = null;
            }
            if (pg1)
            {
                Environment.SetEnvironmentVariable("XPRESS_MEMORY", null);
                Environment.SetEnvironmentVariable("XPRESS_TOOL", null);
            }
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }
    }
}
