/*
 * Drives PG1Communication end to end against a device that DeviceStandIn prepares as an EK22. One
 * test lists the adapter, opens it and checks its status. The other reads the tool's memory,
 * changes the serial number and a counter, writes the buffer back and compares the device memory
 * with a fresh read. Both tests sit in DeviceStandIn's xUnit collection, so they never run in
 * parallel with other tests that use the same device.
 */
using System.Collections;
using System.Linq;
using System.Text;
using Xunit;
using XPressUSBCommunication;

namespace obdaVo.Tests
{
    /// <summary>
    /// PG1Communication against the PGA1 stand-in (stubs/xpress/libftd2xx.so, copied next to
    /// the tests and mapped by XPressUSBCommunication.dll.config).
    /// </summary>
    [Collection(DeviceStandIn.Collection)]
    public class PG1CommunicationTests
    {
        /// <summary>
        /// Lists the devices and opens the first one by index 0 and its name, failing the test with
        /// the returned error text if either call fails. An empty list makes devices[0] throw.
        /// </summary>
        private static PG1Communication Open()
        {
            PG1Communication pg1 = new PG1Communication();
            string errmsg;
            ArrayList devices;
            Assert.True(pg1.ListAvailableDevices(out errmsg, out devices), errmsg);
            Assert.True(pg1.Init(0, (string)devices[0], out errmsg), errmsg);
            return pg1;
        }

        [Fact]
        public void ListAvailableDevices_FindsTheXpressAdapter()
        {
            using (DeviceStandIn.PreparePG1("EK22"))
            {
                PG1Communication pg1 = new PG1Communication();
                string errmsg;
                ArrayList devices;
                Assert.True(pg1.ListAvailableDevices(out errmsg, out devices), errmsg);
                // The reported name may be padded with NUL characters, and trimming them keeps the
                // comparison to the text itself.
                Assert.Equal("XPRESS", ((string)devices[0]).TrimEnd('\0'));
                Assert.True(pg1.Init(0, (string)devices[0], out errmsg), errmsg);
                Assert.True(pg1.GetSatus());
            }
        }

        [Fact]
        public void EK22_IsReadAndWritten()
        {
            using (DeviceStandIn tool = DeviceStandIn.PreparePG1("EK22"))
            {
                PG1Communication pg1 = Open();
                // GetBuffer is handed 2560 bytes, but only the first 128 are compared with the
                // device memory.
                byte[] buffer = new byte[2560];
                Assert.True(pg1.GetBuffer(ref buffer));
                Assert.Equal(tool.Memory, buffer.Take(128));
                Assert.Equal(3, buffer[118]);                                             // EK22 ...
                Assert.True(buffer[126] < 96);                                            // ... not EK15
                // The serial number is 32 ASCII bytes from offset 48, padded at the end.
                Assert.Equal("SN 1100042", Encoding.ASCII.GetString(buffer, 48, 32).TrimEnd());

                Encoding.ASCII.GetBytes("SN 7654321").CopyTo(buffer, 48);
                // Only the lowest byte of the big-endian value at 84 is cleared. The check after
                // writing expects the whole value to be 0, so its three higher bytes must already
                // be 0.
                buffer[84 + 3] = 0;                                                       // delta pressings reset
                // A return value of 0 counts as success, and the device memory is read only after
                // StartWriting.
                Assert.Equal(0u, pg1.WriteBuffer(ref buffer, 5));
                Assert.True(pg1.StartWriting());

                byte[] memory = tool.Memory;
                Assert.Equal("SN 7654321", Encoding.ASCII.GetString(memory, 48, 32).TrimEnd());
                Assert.Equal(0u, DeviceStandIn.BigEndian32(memory, 84));
                // The test changed bytes without updating any checksum, so this passes only if the
                // write path brings the checksums up to date.
                Assert.True(DeviceStandIn.ChecksumsValid(memory, 128));
                // A second read into a fresh buffer shows that reading back gives exactly what the
                // device now holds.
                byte[] again = new byte[2560];
                Assert.True(pg1.GetBuffer(ref again));
                Assert.Equal(memory, again.Take(128));
            }
        }
    }
}
