/*
 * Drives HIDCommunication against a PG2 device process started by DeviceStandIn, whose tool memory
 * sits in a file the tests read and edit directly. Open connects by explicit path, while
 * ListAvailableDevices finds the device through the DEVICE_VARIABLE environment variable. The
 * write test follows the program's order: GetBuffer to read, WriteBuffer to hand over the edited
 * image, then one StartWriting per changed block. Afterwards the memory file must hold the new
 * bytes with valid checksums. Sharing the collection keeps these tests from running in parallel
 * with other tests that use the same variable and device.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using XPressUSBCommunication;

namespace obdaVo.Tests
{
    /// <summary>
    /// HIDCommunication against the PG2 stand-in (stubs/xpress/xpress-pg2).
    /// </summary>
    [Collection(DeviceStandIn.Collection)]
    public class HIDCommunicationTests
    {
        private static HIDCommunication Open(DeviceStandIn pg2)
        {
            HIDCommunication hid = new HIDCommunication();
            string errmsg;
            // Index 0 with an explicit path opens that device; if Init returns false, errmsg
            // becomes the failure message.
            Assert.True(hid.Init(0, pg2.DevicePath, out errmsg), errmsg);
            return hid;
        }

        [Fact]
        public void ListAvailableDevices_FindsTheAdapterAndInitOpensIt()
        {
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("Smart"))
            using (HIDCommunication hid = new HIDCommunication())
            {
                // Device discovery reads the path from this variable. It is cleared in finally so
                // later tests in the collection don't find this device.
                Environment.SetEnvironmentVariable(HIDCommunication.DEVICE_VARIABLE, pg2.DevicePath);
                try
                {
                    string errmsg;
                    ArrayList devices;
                    Assert.True(hid.ListAvailableDevices(out errmsg, out devices), errmsg);
                    Assert.Equal(pg2.DevicePath, (string)devices[0]);
                    // An empty path with index 0 still opens the device found by the listing.
                    Assert.True(hid.Init(0, "", out errmsg), errmsg);
                    Assert.True(hid.GetSatus());
                    byte rev, vers;
                    hid.GetPG2Version(out rev, out vers);
                    // The version reads vers.rev, the reverse of the order of GetPG2Version's out
                    // parameters.
                    Assert.Equal("2.1", vers + "." + rev);
                }
                finally
                {
                    Environment.SetEnvironmentVariable(HIDCommunication.DEVICE_VARIABLE, null);
                }
            }
        }

        [Fact]
        public void GetBuffer_RefusesAnImageWithABadChecksum()
        {
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("AkkupumpeV2"))
            using (HIDCommunication hid = Open(pg2))
            {
                byte[] memory = pg2.Memory;
                // Changing one byte in the memory file breaks its checksum without touching
                // anything else.
                memory[700]++;
                File.WriteAllBytes(pg2.MemoryFile, memory);

                byte[] buffer = new byte[2560];
                Assert.False(hid.GetBuffer(ref buffer));
                // On a refused read the buffer stays all zero, so no partial image is handed over.
                Assert.True(buffer.All(b => b == 0));
            }
        }

        [Fact]
        public void StartWriting_ChangedBlocks_RaisesOneEventPerBlockAndTheToolStoresThem()
        {
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("AkkupumpeV2"))
            using (HIDCommunication hid = Open(pg2))
            {
                byte[] buffer = new byte[2560];
                Assert.True(hid.GetBuffer(ref buffer));
                byte[] original = (byte[])buffer.Clone();
                Encoding.ASCII.GetBytes("SN 7654321").CopyTo(buffer, 48);                // serial number
                buffer[1156] = 7;                                                         // bonus days

                // as XPressWinPresenter.WriteDevice: one call per changed 32-byte block
                List<int> changed = Enumerable.Range(0, 1280).Where(i => buffer[i] != original[i])
                    .Select(i => i / 32).Distinct().ToList();
                List<string> progress = new List<string>();
                // The handler records each progress event as current/total so the order of the
                // events can be compared.
                hid.RaiseProgrammierFortschrittEvent += (s, e) => progress.Add(e.BlockAktuell + "/" + e.BlocksGesamt);

                Assert.Equal(0u, hid.WriteBuffer(ref buffer, 9));
                // Arguments are first block, end block, position and count. The progress event
                // counts the position from 1, hence "1/2" and "2/2".
                for (int i = 0; i < changed.Count; i++)
                    Assert.True(hid.StartWriting(changed[i], changed[i] + 1, i, changed.Count, false));

                // Block numbers are byte index / 32 over the first 1280 bytes: the serial at 48
                // gives block 1, and byte 1156 gives block 36 (1156 / 32 = 36.1).
                Assert.Equal(new[] { 1, 36 }, changed);
                Assert.Equal(new[] { "1/2", "2/2" }, progress);
                byte[] memory = pg2.Memory;
                Assert.Equal("SN 7654321", Encoding.ASCII.GetString(memory, 48, 32).TrimEnd());
                Assert.Equal(7, memory[1156]);
                // The test changes bytes without touching any checksum, so valid checksums here
                // mean the write path recomputed them.
                Assert.True(DeviceStandIn.ChecksumsValid(memory, 1280));
                byte[] again = new byte[2560];
                Assert.True(hid.GetBuffer(ref again));
                // A fresh read must match the memory file byte for byte over the first 1280 bytes.
                Assert.Equal(memory, again.Take(1280));
            }
        }
    }
}
