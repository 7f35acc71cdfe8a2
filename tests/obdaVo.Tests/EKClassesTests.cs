/*
 * Checks EKParameterList and the EK parameter-set classes without a device. It stores a list
 * holding every set type to an XML file and loads it back, runs Load on a broken and then a
 * missing file, and adds at an index with a duplicate alias. It also checks the big-endian byte
 * layout of ToByteArray. Each test builds its own list and temporary file, so none depends on
 * another.
 */
using System.IO;
using EKClasses;
using Xunit;

namespace obdaVo.Tests
{
    public class EKClassesTests
    {
        [Fact]
        public void ParameterListRoundTripsEverySetTypeThroughTheXmlFile()
        {
            EKParameterList list = new EKParameterList("Test");
            EK[] sets = { new EK15(), new EK22(), new Smart(), new Akkupumpe(), new AkkupumpeV2(), new EK50ML(), new Mini108() };
            for (int i = 0; i < sets.Length; i++)
            {
                sets[i].Alias = "HE." + (1000 + i);
                sets[i].MaxPress = (uint)(20000 + i);
                list.Add(sets[i]);
            }
            ((EK22)sets[1]).Iref = 77;
            ((Smart)sets[2]).Bonus = 12;
            ((AkkupumpeV2)sets[4]).ProgrammParameterRaw = new byte[] { 1, 2, 3 };
            // GetTempFileName creates an empty file, whose path Store then writes to.
            string file = Path.GetTempFileName();

            Assert.True(EKParameterList.Store(list, file));
            EKParameterList back = EKParameterList.Load(file);

            Assert.Equal(sets.Length, back.EKDevices.Length);
            for (int i = 0; i < sets.Length; i++)
            {
                // The exact subclass must come back, not only the base EK; otherwise the casts
                // below for Iref, Bonus and ProgrammParameterRaw would throw.
                Assert.Equal(sets[i].GetType(), back.EKDevices[i].GetType());
                Assert.Equal(sets[i].DevType, back.EKDevices[i].DevType);
                Assert.Equal(sets[i].Alias, back.EKDevices[i].Alias);
                Assert.Equal(sets[i].MaxPress, back.EKDevices[i].MaxPress);
            }
            Assert.Equal(77, ((EK22)back.EKDevices[1]).Iref);
            Assert.Equal(12, ((Smart)back.EKDevices[2]).Bonus);
            Assert.Equal(new byte[] { 1, 2, 3 }, ((AkkupumpeV2)back.EKDevices[4]).ProgrammParameterRaw);
            File.Delete(file);
        }

        [Fact]
        public void LoadOfAMissingOrBrokenFileGivesNull()
        {
            string file = Path.GetTempFileName();
            // The file first exists but holds no XML, and after the delete it is missing. Both
            // cases must give null rather than throw.
            File.WriteAllText(file, "<kein xml");
            Assert.Null(EKParameterList.Load(file));
            File.Delete(file);
            Assert.Null(EKParameterList.Load(file));
        }

        [Fact]
        public void AddWithIndexRefusesADuplicateAlias()
        {
            EKParameterList list = new EKParameterList("Test");
            list.Add(new EK22 { Alias = "HE.1" }, 0);
            list.Add(new EK15 { Alias = "HE.2" }, 0);

            // The third Add repeats alias HE.1 under a different set type and returns 2. The list
            // keeps the order HE.2, HE.1, because each earlier Add at index 0 put the newer set in
            // front.
            Assert.Equal(2, list.Add(new Smart { Alias = "HE.1" }, 0));
            Assert.Equal(new[] { "HE.2", "HE.1" }, System.Array.ConvertAll(list.EKDevices, e => e.Alias));
            // IndexOf finds a freshly built EK22 at index 1, so it matches by content such as the
            // alias, not by reference.
            Assert.Equal(1, list.IndexOf(new EK22 { Alias = "HE.1" }));
        }

        [Fact]
        public void NewerSetsGiveTheirCountersBigEndian()
        {
            Smart smart = new Smart { PressDelta = 0x01020304, PressTotal = 5, MaxPress = 0x0A0B };
            // Each counter takes four bytes, most significant first: 0x01020304 gives 1 2 3 4, 5
            // gives 0 0 0 5, and 0x0A0B gives 0 0 10 11. EK22 returns null instead of an array.
            Assert.Equal(new byte[] { 1, 2, 3, 4, 0, 0, 0, 5, 0, 0, 0x0A, 0x0B }, smart.ToByteArray());
            Assert.Null(new EK22().ToByteArray());
        }
    }
}
