/*
 * Builds made-up memory images for each tool type and runs them through EKDevicePresenter, which
 * picks a presenter from the image and fills it with GetValues. The tests check four things: which
 * presenter each combination of id byte 118, byte 126 and byte 247 selects; that decoded fields
 * match the values written and that writing back returns the same bytes; which blocks count as
 * changed after a serial number change; and how the last project presses are read back through the
 * pressure ring. Each image is built fresh by ToolImage.Build, so tests share no state.
 */
using System;
using System.Linq;
using System.Text;
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Presenter;
using obdaVo.Presenter.EKDevices.Interfaces;
using Xunit;

namespace obdaVo.Tests
{
    /// <summary>
    /// Made-up memory images of each tool type, with the fields the models read placed at the
    /// offsets the models use: id byte 118, serial number, press counters, maintenance interval,
    /// dates and firmware.
    /// </summary>
    internal static class ToolImage
    {
        /// <summary>
        /// Written padded with spaces to 32 bytes at SerialOffset, and compared after
        /// ReadText-style trimming by the presenter.
        /// </summary>
        public const string Serial = "SN-1000004";
        /// <summary>
        /// The EK15 image stores this split over two class counters as Total - 1000 and 1000, so
        /// the round-trip test expects the decoded total to be their sum.
        /// </summary>
        public const uint Total = 123456;
        public const uint Delta = 789;
        /// <summary>
        /// Stored where each model reads its service interval, and compared with ServiceIntervall.
        /// </summary>
        public const uint MaxPress = 20000;

        /// <summary>Where the maintenance date and time (ddMMyy, HHmm, 11 bytes) start.</summary>
        public static int MaintenanceDateOffset(GeraeteKlassen type)
        {
            // EK15, EK22, EK22Smart and both Akkupumpe types all fall through to 16, which matches
            // the Date calls in Build.
            return type == GeraeteKlassen.Micro ? 112 : type == GeraeteKlassen.Mini108 ? 268 : 16;
        }

        /// <summary>Where the serial number lies in the image of each tool type.</summary>
        public static int SerialOffset(GeraeteKlassen type)
        {
            // Default covers EK22, EK22Smart, Akkupumpe and AkkupumpeV2, whose images share one
            // layout in Build.
            switch (type)
            {
                case GeraeteKlassen.EK15: return 32;
                case GeraeteKlassen.Micro: return 80;
                case GeraeteKlassen.Mini108: return 304;
                default: return 48;
            }
        }

        /// <summary>
        /// fwMaj and fwMin are written only for Micro and for the non-EK22 types of the default
        /// branch; Mini108 always gets firmware 1.5.8.
        /// </summary>
        public static byte[] Build(GeraeteKlassen type, byte fwMaj = 1, byte fwMin = 70)
        {
            byte[] m;
            switch (type)
            {
                case GeraeteKlassen.EK15:
                    m = new byte[128];
                    // Bytes 1 to 3 are fixed filler values that the round-trip test expects to get
                    // back unchanged.
                    m[1] = 162; m[2] = 135; m[3] = 124;
                    Be32(m, 5, MaxPress);
                    // The serial-change test overwrites byte 9 to check that this setting
                    // survives.
                    m[9] = 10; m[10] = 15; m[11] = 20; m[12] = 25;
                    Date(m, 16, 23);
                    Text(m, 28, "0001", 4);
                    Be32(m, 64, Delta);               // delta, all classes
                    Be32(m, 88, Total - 1000);        // total class 1
                    Be32(m, 92, 1000);                // total class 2
                    // EK15 shares id 3 with EK22; only byte 126 tells them apart.
                    m[118] = 3;
                    m[126] = 100;                     // >= 96: EK15
                    break;
                case GeraeteKlassen.Micro:
                    // Micro counters are 24-bit big-endian, unlike the 32-bit fields of the other
                    // types.
                    m = new byte[768];                // the project ring (index 640, values 641..740) lies past 640
                    Text(m, 64, "0102201130", 10);    // production ddMMyyHHmm
                    m[74] = fwMaj; m[75] = fwMin;
                    // Date lands at 112 and time at 119, which MaintenanceDateOffset returns for
                    // Micro.
                    Date(m, 112, 119);
                    m[118] = 7;
                    Be24(m, 123, MaxPress);
                    m[126] = 10;
                    m[219] = 4; m[223] = 30;
                    Be24(m, 264, Total);
                    Be24(m, 296, Delta);
                    break;
                case GeraeteKlassen.Mini108:
                    m = new byte[768];
                    // Mini108 fields are written with BitConverter, which uses host byte order and
                    // is little-endian on usual hosts.
                    Le32(m, 6, MaxPress);
                    m[10] = 10;
                    m[21] = 10;
                    Le16(m, 22, 600); Le16(m, 24, 580); Le16(m, 26, 620);   // battery levels (AD)
                    m[28] = 20;
                    Le16(m, 30, 325); Le16(m, 32, 361);                     // board temperature (AD)
                    Le16(m, 34, 2981); Le16(m, 36, 4101);                   // battery temperature (NTC ohms)
                    m[38] = 10;
                    Le32(m, 40, 46280); Le32(m, 44, 36290);
                    // Id 8 is shared with EK22Smart; the nonzero byte 247 below selects Mini108.
                    m[118] = 8;
                    Le32(m, 128, Total);
                    Le32(m, 140, Delta);
                    m[247] = 1; m[248] = 5; m[249] = 8;   // firmware; byte 247 != 0: Mini108
                    Text(m, 256, "0102201130", 10);
                    Date(m, 268, 274);
                    break;
                default:
                    // Akkupumpe gets 640 bytes, EK22 128, and EK22Smart and AkkupumpeV2 1280.
                    m = new byte[type == GeraeteKlassen.Akkupumpe ? 640 : type == GeraeteKlassen.EK22 ? 128 : 1280];
                    m[1] = 50; m[2] = 18;
                    Date(m, 16, 23);
                    Text(m, 28, "0001", 4);
                    m[34] = 10;
                    Be32(m, 80, MaxPress);
                    m[41] = 5;
                    Be32(m, 84, Delta);
                    Be32(m, 96, Total);
                    // Ids 3 to 6 match the selection test's table for EK22, EK22Smart, Akkupumpe
                    // and AkkupumpeV2.
                    m[118] = (byte)(type == GeraeteKlassen.EK22 ? 3 : type == GeraeteKlassen.EK22Smart ? 4
                        : type == GeraeteKlassen.Akkupumpe ? 5 : 6);
                    if (type == GeraeteKlassen.EK22)
                    {
                        m[126] = 3;                   // < 96: EK22
                        m[45] = 204; m[46] = 47;      // calibration 8 A, 1.84 A
                    }
                    else
                    {
                        // For EK22Smart, byte 247 also carries fwMaj, so it is nonzero by default,
                        // as in the selection test's id 4 row.
                        m[247] = fwMaj; m[248] = fwMin;
                        Text(m, 249, "010220", 6);    // production ddMMyy
                        if (type == GeraeteKlassen.EK22Smart)
                        {
                            m[0x84] = 3;              // device class RD
                            m[164] = 25;              // shut-off pressure 0 bar (8 bit)
                        }
                        if (type == GeraeteKlassen.AkkupumpeV2)
                        {
                            m[303] = 100;             // shut-off pressure 0 bar (10 bit)
                        }
                    }
                    break;
            }
            // The serial is written last and padded to 32 bytes, overwriting anything placed in
            // that range earlier. For the default layout it fills 48 to 79, ending just before the
            // interval at 80.
            Text(m, SerialOffset(type), Serial, 32);
            return m;
        }

        public static void Text(byte[] m, int offset, string s, int length)
        {
            for (int i = 0; i < length; i++)
            {
                // Strings longer than length are cut off. Each char is cast to its low 8 bits, so
                // only ASCII text round-trips.
                m[offset + i] = (byte)(i < s.Length ? s[i] : ' ');
            }
        }

        public static string ReadText(byte[] m, int offset, int length)
        {
            // Trims both the space padding written by Text and any zero bytes.
            return Encoding.ASCII.GetString(m, offset, length).TrimEnd(' ', '\0');
        }

        private static void Date(byte[] m, int date, int time)
        {
            // 150321 with 1042 is what the round-trip test expects as 15 March 2021, 10:42.
            Text(m, date, "150321", 6);
            Text(m, time, "1042", 4);
        }

        public static void Be32(byte[] m, int o, uint v)
        {
            // Most significant byte first, e.g. Delta 789 gives 0, 0, 3, 21.
            m[o] = (byte)(v >> 24); m[o + 1] = (byte)(v >> 16); m[o + 2] = (byte)(v >> 8); m[o + 3] = (byte)v;
        }

        public static void Be24(byte[] m, int o, uint v)
        {
            // Drops the top byte, e.g. Total 123456 (0x01E240) gives 1, 226, 64; values of 2^24
            // and above lose their high bits.
            m[o] = (byte)(v >> 16); m[o + 1] = (byte)(v >> 8); m[o + 2] = (byte)v;
        }

        private static void Le16(byte[] m, int o, ushort v)
        {
            BitConverter.GetBytes(v).CopyTo(m, o);
        }

        public static void Le32(byte[] m, int o, uint v)
        {
            BitConverter.GetBytes(v).CopyTo(m, o);
        }

        /// <summary>The presenter the program picks for the image, filled from it.</summary>
        public static IEKDevicePresenter Presenter(byte[] image)
        {
            // For ids with no presenter this returns null, as the selection test shows, and
            // GetValues would then throw; only images from Build are passed here.
            IEKDevicePresenter presenter = EKDevicePresenter.GetDevicePresenter(image, null);
            // Must run before any decoded property is read; the tests read MaschinenInformationen,
            // statistics and project data only afterwards.
            presenter.GetValues(image);
            return presenter;
        }
    }

    public class DevicePresenterTests
    {
        /// <summary>
        /// Row pairs probe the boundaries: id 3 with byte 126 at 95 gives EK22 and at 96 gives
        /// EK15. Id 8 with byte 247 zero gives EK22Smart and nonzero gives Mini108. Ids 2 and 9
        /// give no presenter.
        /// </summary>
        [Theory]
        [InlineData(3, 95, 0, GeraeteKlassen.EK22)]
        [InlineData(3, 96, 0, GeraeteKlassen.EK15)]
        [InlineData(4, 0, 1, GeraeteKlassen.EK22Smart)]
        [InlineData(5, 0, 0, GeraeteKlassen.Akkupumpe)]
        [InlineData(6, 0, 0, GeraeteKlassen.AkkupumpeV2)]
        [InlineData(7, 0, 0, GeraeteKlassen.Micro)]
        [InlineData(8, 0, 0, GeraeteKlassen.EK22Smart)]
        [InlineData(8, 0, 1, GeraeteKlassen.Mini108)]
        [InlineData(2, 0, 0, null)]
        [InlineData(9, 0, 0, null)]
        public void GetDevicePresenter_PicksThePresenterByIdByte(byte id, byte b126, byte b247, GeraeteKlassen? expected)
        {
            // 256 bytes reach byte 247, and all other bytes stay zero so only the three set bytes
            // can influence the choice.
            byte[] image = new byte[256];
            image[118] = id;
            image[126] = b126;
            image[247] = b247;

            IEKDevicePresenter presenter = EKDevicePresenter.GetDevicePresenter(image, null);

            // Mapping a null presenter to a null type lets the null rows compare with
            // Assert.Equal.
            Assert.Equal(expected, presenter == null ? (GeraeteKlassen?)null : presenter.GerateTyp());
        }

        [Theory]
        [InlineData(GeraeteKlassen.EK15)]
        [InlineData(GeraeteKlassen.EK22)]
        [InlineData(GeraeteKlassen.EK22Smart)]
        [InlineData(GeraeteKlassen.Akkupumpe)]
        [InlineData(GeraeteKlassen.AkkupumpeV2)]
        [InlineData(GeraeteKlassen.Micro)]
        [InlineData(GeraeteKlassen.Mini108)]
        public void Model_DecodesImage_AndWritesItBackUnchanged(GeraeteKlassen type)
        {
            byte[] image = ToolImage.Build(type);
            if (type == GeraeteKlassen.AkkupumpeV2)
            {
                // Program 6 is filled before the clone, so its bytes are part of the expected
                // write-back as well as the source of MindestDruckInBar.
                image[745] = 1;                        // program 6: pressing, PMax 750 bar, statistics
                image[751] = 898 >> 8; image[752] = 898 & 0xff;
                image[757] = 1;
            }
            // Cloned before the presenter sees the image, so changes it makes to its input cannot
            // alter the expected bytes.
            byte[] read = (byte[])image.Clone();

            IEKDevicePresenter presenter = ToolImage.Presenter(image);
            MaschinenDaten info = presenter.MaschinenInformationen;

            Assert.Equal(type, presenter.GerateTyp());
            Assert.Equal(ToolImage.Serial, info.Seriennummer);
            Assert.Equal(ToolImage.Total, info.AnzahlPressungenTotal);
            Assert.Equal(ToolImage.MaxPress, info.ServiceIntervall);
            if (type == GeraeteKlassen.AkkupumpeV2)
                Assert.Equal(750f, info.MindestDruckInBar);                 // from program 6
            Assert.Equal(ToolImage.Delta, presenter.StatistikDatenDelta.PressungDaten.Press);
            Assert.Equal(new DateTime(2021, 3, 15, 10, 42, 0), presenter.getModel().HerstellWartungsZeit.MaintDate);
            // Writing back with these arguments must reproduce every byte of the input, including
            // bytes the models do not decode.
            Assert.Equal(read, presenter.DatenInGeraetSchreiben(null, null, false));
        }

        /// <summary>
        /// For EK22Smart, firmware 1.69 yields null while 1.70 and 2.0 yield blocks 1 and 8.
        /// Akkupumpe yields null at any firmware. The Mini108 firmware values are ignored by Build.
        /// </summary>
        [Theory]
        [InlineData(GeraeteKlassen.EK22Smart, 1, 70, new[] { 1, 8 })]
        [InlineData(GeraeteKlassen.EK22Smart, 2, 0, new[] { 1, 8 })]
        [InlineData(GeraeteKlassen.EK22Smart, 1, 69, null)]
        [InlineData(GeraeteKlassen.AkkupumpeV2, 2, 20, new[] { 1 })]
        [InlineData(GeraeteKlassen.Micro, 1, 20, new[] { 2 })]
        [InlineData(GeraeteKlassen.Mini108, 1, 5, new[] { 9 })]
        [InlineData(GeraeteKlassen.Akkupumpe, 1, 5, null)]
        public void GetGeaenderteBloecke_ListsTheChangedBlocks(GeraeteKlassen type, byte fwMaj, byte fwMin, int[] expected)
        {
            IEKDevicePresenter presenter = ToolImage.Presenter(ToolImage.Build(type, fwMaj, fwMin));

            presenter.SetSeriennummer("SN-1000009");

            System.Collections.ArrayList blocks = presenter.GetGeaenderteBloecke();
            // The ArrayList holds boxed ints; Cast unboxes them, and null is kept so it matches
            // the null rows.
            Assert.Equal(expected, blocks == null ? null : blocks.Cast<int>().ToArray());
        }

        /// <summary>
        /// Each row puts a nondefault setting into the image; the presenter must carry it through
        /// the serial change untouched.
        /// </summary>
        [Theory]
        [InlineData(GeraeteKlassen.Akkupumpe, new[] { 275 }, new byte[] { 208 })]            // program 1 P1 (10 bit)
        [InlineData(GeraeteKlassen.AkkupumpeV2, new[] { 640, 643 }, new byte[] { 1, 208 })]  // program 1 pressing, P1
        [InlineData(GeraeteKlassen.EK22, new[] { 45 }, new byte[] { 21 })]                   // calibration maximum
        [InlineData(GeraeteKlassen.EK15, new[] { 9 }, new byte[] { 7 })]                     // class 1 time
        public void SetSeriennummer_LeavesTheOtherSettingsAsTheyAre(GeraeteKlassen type, int[] offsets, byte[] values)
        {
            byte[] image = ToolImage.Build(type);
            for (int i = 0; i < offsets.Length; i++)
                image[offsets[i]] = values[i];
            // The presenter gets a copy so that image can be turned into the expected result.
            IEKDevicePresenter presenter = ToolImage.Presenter((byte[])image.Clone());

            presenter.SetSeriennummer("SN-1000009");

            // Applies the same 32-byte space padding the presenter is expected to use for the new
            // serial.
            ToolImage.Text(image, ToolImage.SerialOffset(type), "SN-1000009", 32);
            Assert.Equal(image, presenter.DatenInGeraetSchreiben(null, null, false));
        }

        /// <summary>
        /// Two project presses from total 1000 on: the newest pressure lies in ring slot 1, the one
        /// before it in slot 100.
        /// </summary>
        [Theory]
        [InlineData(GeraeteKlassen.Akkupumpe)]
        [InlineData(GeraeteKlassen.AkkupumpeV2)]
        [InlineData(GeraeteKlassen.EK22Smart)]
        [InlineData(GeraeteKlassen.Micro)]
        [InlineData(GeraeteKlassen.Mini108)]
        public void ProjektDaten_ListsTheLastPressesBackwardsThroughTheRing(GeraeteKlassen type)
        {
            byte[] image = ToolImage.Build(type);
            // Ring offset for the 32-bit big-endian layouts; Micro and Mini108 keep their ring at
            // 640.
            int ring = 512;
            switch (type)
            {
                case GeraeteKlassen.Micro:
                    // Each case writes a press count of 2 and a start total of 1000 in its own
                    // layout and byte order.
                    ToolImage.Be24(image, 352, 2); ToolImage.Be24(image, 321, 1000); ring = 640; break;
                case GeraeteKlassen.Mini108:
                    ToolImage.Le32(image, 152, 2); ToolImage.Le32(image, 164, 1000); ring = 640; break;
                default:
                    ToolImage.Be32(image, 416, 2); ToolImage.Be32(image, 428, 1000); break;
            }
            // The byte at ring holds the newest slot index, slot n lies at ring + n, and going
            // back from slot 1 wraps around to slot 100.
            image[ring] = 1;
            image[ring + 1] = 200;
            image[ring + 100] = 150;

            PressValue[] last = ToolImage.Presenter(image).ProjektDaten.Value.Last100PressValues;

            // Newest first: 1000 + 2 = 1002, then 1001.
            Assert.Equal(new uint[] { 1002, 1001 }, last.Take(2).Select(v => v.CountTotal));
            // Only the order of the pressures is checked (raw 200 above 150, both above zero), not
            // their conversion to bar.
            Assert.True(last[0].PressureInBar > last[1].PressureInBar && last[1].PressureInBar > 0);
        }
    }
}
