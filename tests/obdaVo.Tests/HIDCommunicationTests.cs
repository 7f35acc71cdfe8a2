using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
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
            Assert.True(hid.Init(0, pg2.DevicePath, out errmsg), errmsg);
            return hid;
        }

        [Fact]
        public void ListAvailableDevices_FindsTheAdapterAndInitOpensIt()
        {
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("Smart"))
            using (HIDCommunication hid = new HIDCommunication())
            {
                Environment.SetEnvironmentVariable(HIDCommunication.DEVICE_VARIABLE, pg2.DevicePath);
                try
                {
                    string errmsg;
                    ArrayList devices;
                    Assert.True(hid.ListAvailableDevices(out errmsg, out devices), errmsg);
                    Assert.Equal(pg2.DevicePath, (string)devices[0]);
                    Assert.True(hid.Init(0, "", out errmsg), errmsg);
                    Assert.True(hid.GetSatus());
                    byte rev, vers;
                    hid.GetPG2Version(out rev, out vers);
                    Assert.Equal("2.1", vers + "." + rev);
                }
                finally
                {
                    Environment.SetEnvironmentVariable(HIDCommunication.DEVICE_VARIABLE, null);
                }
            }
        }

        [Fact]
        public void GetBuffer_ReadsTheWholeSmartImage()
        {
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("Smart"))
            using (HIDCommunication hid = Open(pg2))
            {
                byte[] buffer = Enumerable.Repeat((byte)0xAA, 2560).ToArray();
                Assert.True(hid.GetBuffer(ref buffer));

                Assert.Equal(pg2.Memory, buffer.Take(1280));
                Assert.True(buffer.Skip(1280).All(b => b == 0));
                Assert.Equal(4, buffer[118]);                                            // EK22 Smart
                Assert.Equal("SN 1200042", Encoding.ASCII.GetString(buffer, 48, 32).TrimEnd());
                Assert.Equal(12u, DeviceStandIn.BigEndian32(buffer, 96));                 // pressings total
                Assert.Equal(10000u, DeviceStandIn.BigEndian32(buffer, 80));              // maintenance interval
            }
        }

        [Fact]
        public void GetBuffer_RefusesAnImageWithABadChecksum()
        {
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("AkkupumpeV2"))
            using (HIDCommunication hid = Open(pg2))
            {
                byte[] memory = pg2.Memory;
                memory[700]++;
                File.WriteAllBytes(pg2.MemoryFile, memory);

                byte[] buffer = new byte[2560];
                Assert.False(hid.GetBuffer(ref buffer));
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
                hid.RaiseProgrammierFortschrittEvent += (s, e) => progress.Add(e.BlockAktuell + "/" + e.BlocksGesamt);

                Assert.Equal(0u, hid.WriteBuffer(ref buffer, 9));
                for (int i = 0; i < changed.Count; i++)
                    Assert.True(hid.StartWriting(changed[i], changed[i] + 1, i, changed.Count, false));

                Assert.Equal(new[] { 1, 36 }, changed);
                Assert.Equal(new[] { "1/2", "2/2" }, progress);
                byte[] memory = pg2.Memory;
                Assert.Equal("SN 7654321", Encoding.ASCII.GetString(memory, 48, 32).TrimEnd());
                Assert.Equal(7, memory[1156]);
                Assert.True(DeviceStandIn.ChecksumsValid(memory, 1280));
                byte[] again = new byte[2560];
                Assert.True(hid.GetBuffer(ref again));
                Assert.Equal(memory, again.Take(1280));
            }
        }

        [Fact]
        public void SetRTC_SetsTheToolClockWhichThenRuns()
        {
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("Smart"))
            using (HIDCommunication hid = Open(pg2))
            {
                uint set = (uint)(new DateTime(2021, 3, 4, 5, 6, 7, DateTimeKind.Utc) - new DateTime(1970, 1, 1)).TotalSeconds;
                Assert.True(hid.SetRTC(set, 0));

                Thread.Sleep(1100);
                uint read = 0;
                byte zone = 9;
                Assert.True(hid.GetRTC(ref read, ref zone));
                Assert.InRange(read, set + 1, set + 3);
                Assert.Equal(0, zone);
            }
        }

        [Fact]
        public void SetRTCProjectTime_StoresTheToolTimeAsProjectStart()
        {
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("AkkupumpeV2"))
            using (HIDCommunication hid = Open(pg2))
            {
                uint set = 1600000000;
                Assert.True(hid.SetRTCWithoutCheck(set, 0));
                Assert.True(hid.SetRTCProjectTime());

                Assert.InRange(DeviceStandIn.BigEndian32(pg2.Memory, 1168), set, set + 2);
                Assert.True(DeviceStandIn.ChecksumsValid(pg2.Memory, 1280));
            }
        }

        [Fact]
        public void ReadSamples_GetsAPressingCurveEndedByZero()
        {
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("Smart"))
            using (HIDCommunication hid = Open(pg2))
            {
                byte[] samples = new byte[100000];
                int count = 0;
                Assert.True(hid.SetSampleChannel(3));                                     // 750 bar sensor

                DateTime end = DateTime.Now.AddSeconds(10);
                while (hid.ReadSamples(ref samples, ref count) && DateTime.Now < end)
                    Thread.Sleep(100);
                hid.ResumeCommunication();

                Assert.InRange(count, 50, 1000);
                Assert.Equal(0, samples[count - 1]);
                Assert.True(samples.Take(count - 1).All(b => b != 0));
                // the curve peaks between the tool's pressure borders (500 and 700 bar)
                double peakBar = (samples.Take(count).Max() - 25) * 750.0 / 199.0;
                Assert.InRange(peakBar, 500, 700);
                Assert.True(hid.GetSatus());
            }
        }
    }
}
