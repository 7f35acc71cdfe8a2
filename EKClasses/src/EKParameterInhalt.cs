/*
 * Keeps a named list of device parameter sets and saves or loads it as one XML file with
 * XmlSerializer. Store and Load report failure through a false or null result instead of an
 * exception. Every edit to the list copies the device array into an ArrayList, changes it and
 * writes a new typed array back, so the array reference changes on each edit. EK holds the alias,
 * the pressure values and report fields that are not written to XML. Its subclasses override
 * DevType and add byte, short and uint settings whose summaries name EEPROM addresses.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.IO;
using System.Globalization;

namespace EKClasses
{
	public class EKParameterList
	{
		/// <summary>
		/// Public field, so XmlSerializer writes it to the file alongside the device array.
		/// </summary>
		public string listname;

		/// <summary>
		/// Each derived type must be listed here so the serializer can write it and restore the
		/// same subclass on Load; an unlisted subclass makes serialization throw, which Store
		/// catches and reports as false.
		/// </summary>
		[XmlArrayItem(Type = typeof(EK15)), XmlArrayItem(Type = typeof(EK22)), XmlArrayItem(Type = typeof(Akkupumpe)),
		XmlArrayItem(Type = typeof(AkkupumpeV2)), XmlArrayItem(Type = typeof(Smart))
		, XmlArrayItem(Type = typeof(EK50ML)), XmlArrayItem(Type = typeof(Mini108))
		,XmlArray("Device-Array")]
		public EK[] EKDevices;

		/// <summary>
		/// XmlSerializer needs this parameterless constructor to build the object during Load.
		/// </summary>
		public EKParameterList()
		{
		}

		/// <summary>
		/// EKDevices stays null here, which is why both Add overloads check for a null array.
		/// </summary>
		public EKParameterList(string name)
		{
			listname = name;
		}

		/// <summary>
		/// FileMode.Create truncates an existing file before serializing, so after a failure the
		/// file may no longer hold its earlier content even though false is returned.
		/// </summary>
		public static bool Store(EKParameterList list, string file)
		{
			bool back = false;
			FileStream writer = null;
			try
			{
				XmlSerializer s = new XmlSerializer(typeof(EKParameterList));
				writer = new FileStream(file, FileMode.Create);

				s.Serialize(writer, list);
				writer.Close();
				back = true;
			}
			catch (Exception e)
			{
				// The error is only printed to the console and never rethrown; the caller learns
				// of it only through the false result.
				Console.WriteLine(e.ToString());
			}
			finally
			{
				// Runs after the explicit Close on success as well; closing a FileStream a second
				// time does nothing.
				if (writer != null)
					writer.Close();
			}
			return back;
		}

		/// <summary>
		/// Any failure, such as a missing file or malformed XML, is swallowed and gives null, so
		/// callers must check the result.
		/// </summary>
		public static EKParameterList Load(string file)
		{
			EKParameterList back = null;
			FileStream reader = null;
			try
			{

				reader = new FileStream(file, FileMode.Open, FileAccess.Read);
				XmlSerializer s = new
				XmlSerializer(typeof(EKParameterList));

				back = (EKParameterList)s.Deserialize(reader);
			}
			catch
			{
				;
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}

			return back;
		}

		/// <summary>
		/// An index outside 0..Length-1 throws from ArrayList.RemoveAt, and a null array throws
		/// from the ArrayList constructor.
		/// </summary>
		public void RemoveAt(int index)
		{
			ArrayList a = new ArrayList(EKDevices);
			a.RemoveAt(index);
			EKDevices = (EK[])(a.ToArray(typeof(EK)));
		}

		/// <summary>
		/// Matches by Alias rather than by reference and returns the first hit, or -1 if none
		/// matches; a null array throws.
		/// </summary>
		public int IndexOf(EK ek)
		{
			int back = -1;
			for (int i = 0; i < EKDevices.Length; i++)
			{
				if (EKDevices[i].Alias == ek.Alias)
				{
					back = i;
					break;
				}
			}
			return back;
		}

		/// <summary>
		/// ArrayList.Remove uses Equals, which EK does not override, so only this exact instance is
		/// removed (its first occurrence), unlike IndexOf, which matches by alias; an absent device
		/// leaves the list unchanged.
		/// </summary>
		public void Remove(EK ek)
		{
			ArrayList a = new ArrayList(EKDevices);
			a.Remove(ek);
			EKDevices = (EK[])(a.ToArray(typeof(EK)));
		}

		/// <summary>
		/// Appends without checking for an existing alias, unlike Add(ek, index).
		/// </summary>
		public void Add(EK ek)
		{
			ArrayList a;
			if (EKDevices == null)
				a = new ArrayList();
			else
				a = new ArrayList(EKDevices);
			a.Add(ek);
			EKDevices = (EK[])(a.ToArray(typeof(EK)));
		}

		/// <summary>
		/// Returns 1 when inserted, 2 when an entry with the same alias already exists (the list
		/// stays unchanged) and 0 when an exception occurs.
		/// </summary>
		public int Add(EK ek, int index)
		{
			int back = 1;
			try
			{
				if (EKDevices == null)
				{
					// On an empty list the index is ignored and no alias check is made.
					EKDevices = new EK[1];
					EKDevices[0] = ek;
				}
				else
				{
					foreach (EK p in EKDevices)
					{
						// An existing entry with a null Alias throws here, and the catch turns
						// that into a result of 0.
						if (p.Alias.Equals(ek.Alias))
						{
							back = 2;
							break;
						}
					}
					if (back != 2)
					{
						ArrayList a = new ArrayList(EKDevices);
						// Valid positions are 0 to Length; with 3 devices, index 3 appends, while
						// index 4 throws and the method returns 0.
						a.Insert(index, ek);
						EKDevices = (EK[])(a.ToArray(typeof(EK)));
					}
				}
			}
			catch
			{
				back = 0;
			}
			return back;
		}
	}

	public class EK
	{

		/// <summary>
		/// Base value returned by DevType; each subclass overrides the property rather than
		/// changing this field.
		/// </summary>
		private readonly DeviceType devType = DeviceType.SMART;
		private string alias;
		private uint pressDelta;
		private uint pressTotal;
		private uint maxPress;
		private string timeNow;
		private string reportCompany;
		private string reportProject;
		private string reportRemark;
		private string reportUser;
		private bool milalioVersion;

		public string Alias
		{
			get { return alias; }
			set { alias = value; }
		}

		public virtual DeviceType DevType
		{
			get { return devType; }
		}

		public override string ToString()
		{
			return Alias;
		}

		public uint PressDelta
		{
			get { return pressDelta; }
			set { pressDelta = value; }
		}

		public uint PressTotal
		{
			get { return pressTotal; }
			set { pressTotal = value; }
		}

		public uint MaxPress
		{
			get { return maxPress; }
			set { maxPress = value; }
		}

		/// <summary>
		/// The base class yields no bytes, and neither subclass in this file overrides it.
		/// </summary>
		public virtual byte[] ToByteArray()
		{
			return null;
		}

		/// <summary>
		/// Reverses the byte order only on little-endian hosts; there 0x12345678 becomes
		/// 0x78563412, while on a big-endian host the value is returned unchanged.
		/// </summary>
		public uint BigToLittle(uint value)
		{
			byte[] i32 = BitConverter.GetBytes(value);
			if (BitConverter.IsLittleEndian)
				Array.Reverse(i32);
			return BitConverter.ToUInt32(i32, 0);
		}

		public string TimeNow
		{
			get { 
				// Set on the first read and then kept, so later reads return the same time;
				// because the property is serialized, Store stamps it if it is still unset and
				// Load restores the stored string.
				if (timeNow == null)
				{
					// The fixed German culture with the HH:mm:ss pattern gives a 24-hour time
					// independent of the machine's culture.
					timeNow = DateTime.Now.ToString("HH:mm:ss", new CultureInfo("de-DE"));
				}

				return timeNow; }
			set { timeNow = value; }
		}

		/// <summary>
		/// Report fields and MilalioVersion are left out of the XML file and reset to defaults on
		/// Load.
		/// </summary>
		[XmlIgnore]
		public string ReportCompany
		{
			get { return reportCompany; }
			set { reportCompany = value; }
		}

		[XmlIgnore]
		public string ReportProject
		{
			get { return reportProject; }
			set { reportProject = value; }
		}

		[XmlIgnore]
		public string ReportRemark
		{
			get { return reportRemark; }
			set { reportRemark = value; }
		}

		[XmlIgnore]
		public string ReportUser
		{
			get { return reportUser; }
			set { reportUser = value; }
		}

		[XmlIgnore]
		public bool MilalioVersion
		{ 
			get { return milalioVersion;}
			set { milalioVersion = value;}
		}
	}

	public class EK15 : EK
	{
		/// <summary>
		/// Overriding the getter lets code read the type through an EK reference without casting.
		/// </summary>
		override public DeviceType DevType
		{
			get { return DeviceType.EK15; }
		}

		private byte akkunenn;
		private byte akkumin1;
		private byte akkumin2;
		private byte time1;
		private byte time2;
		private byte time3;
		private byte time4;
		private byte time5;
		/// <summary>
		/// Separate storage from the base class MaxPress, so the two values can differ.
		/// </summary>
		private uint pressmax;
		/// <summary>
		/// Not marked XmlIgnore, so it is saved and restored with the list.
		/// </summary>
		private DateTime maint_date;

		public DateTime Maint_date
		{
			get { return maint_date; }
			set { maint_date = value; }
		}


		/// <summary>
		/// EEPROM_ADR 08h
		/// </summary>
		public byte Akkunenn
		{
			get { return akkunenn; }
			set { akkunenn = value; }
		}

		public byte Akkumin1
		{
			get { return akkumin1; }
			set { akkumin1 = value; }
		}

		public byte Akkumin2
		{
			get { return akkumin2; }
			set { akkumin2 = value; }
		}

		/// <summary>
		/// EEPROM_ADR 09h, 11
		/// </summary>
		public byte Time1
		{
			get { return time1; }
			set { time1 = value; }
		}

		/// <summary>
		/// EEPROM_ADR 0Ah, 10
		/// </summary>
		public byte Time2
		{
			get { return time2; }
			set { time2 = value; }
		}

		/// <summary>
		/// EEPROM_ADR 0Bh, 09
		/// </summary>
		public byte Time3
		{
			get { return time3; }
			set { time3 = value; }
		}

		/// <summary>
		/// EEPROM_ADR 0Ch, 08
		/// </summary>
		public byte Time4
		{
			get { return time4; }
			set { time4 = value; }
		}

		/// <summary>
		/// EEPROM_ADR 0Dh, 07
		/// </summary>
		public byte Time5
		{
			get { return time5; }
			set { time5 = value; }
		}

		/// <summary>
		/// EEPROM_ADR 10h - 13h, 25 - 28
		/// </summary>
		public uint Pressmax
		{
			get { return pressmax; }
			set { pressmax = value; }
		}
	}

	public class EK22 : EK
	{
		/// <summary>
		/// Overriding the getter lets code read the type through an EK reference without casting.
		/// </summary>
		override public DeviceType DevType
		{
			get { return DeviceType.EK22; }
		}
		private byte type;
		private DateTime maint_date;
		private byte iref;
		private byte iref2;
		private byte uref;
		private byte akkumin;
		private byte akkumax;
		private byte akkuvoltage;
		private byte fuse;
		private byte fusecount;
		private byte iborder;
		private byte iborder2;
		/// <summary>
		/// The short fields cover two-byte EEPROM entries, as their address summaries show.
		/// </summary>
		private short sampledelay;
		private short presample;
		private byte zerogap;
		private short lowgap;
		private byte bonus;
		private byte presslimit;
		private byte idleshut;
		private byte idleoffset;
		private byte calibmax;
		private byte calibmin;
		private byte tempmin;
		private byte tempmax;
		private byte tempdelta;
		private byte tempmax2;
		private uint pressmax;
		private byte device;

		public DateTime Maint_date
		{
			get { return maint_date; }
			set { maint_date = value; }
		}

		/// <summary>
		/// EEPROM_ADR 00h
		/// </summary>
		public byte Type
		{
			get { return type; }
			set { type = value; }
		}

		/// <summary>
		/// EEPROM_ADR 08h
		/// </summary>
		public byte Iref
		{
			get { return iref; }
			set { iref = value; }
		}

		/// <summary>
		/// EEPROM_ADR 09h
		/// </summary>
		public byte Iref2
		{
			get { return iref2; }
			set { iref2 = value; }
		}

		/// <summary>
		/// EEPROM_ADR 0Ah
		/// </summary>
		public byte Uref
		{
			get { return uref; }
			set { uref = value; }
		}

		/// <summary>
		/// EEPROM_ADR 0Bh
		/// </summary>
		public byte Akkumin
		{
			get { return akkumin; }
			set { akkumin = value; }
		}

		/// <summary>
		/// EEPROM_ADR 0Ch
		/// </summary>
		public byte Akkumax
		{
			get { return akkumax; }
			set { akkumax = value; }
		}

		/// <summary>
		/// EEPROM_ADR 0Dh
		/// </summary>
		public byte Akkuvoltage
		{
			get { return akkuvoltage; }
			set { akkuvoltage = value; }
		}

		/// <summary>
		/// EEPROM_ADR 0Eh
		/// </summary>
		public byte Fuse
		{
			get { return fuse; }
			set { fuse = value; }
		}

		/// <summary>
		/// EEPROM_ADR 0Fh
		/// </summary>
		public byte Fusecount
		{
			get { return fusecount; }
			set { fusecount = value; }
		}

		/// <summary>
		/// EEPROM_ADR 18h
		/// </summary>
		public byte Iborder
		{
			get { return iborder; }
			set { iborder = value; }
		}

		/// <summary>
		/// EEPROM_ADR 19h
		/// </summary>
		public byte Iborder2
		{
			get { return iborder2; }
			set { iborder2 = value; }
		}

		/// <summary>
		/// EEPROM_ADR 1C, 1D
		/// </summary>
		public short Sampledelay
		{
			get { return sampledelay; }
			set { sampledelay = value; }
		}

		/// <summary>
		/// EEPROM_ADR 1E, 1F
		/// </summary>
		public short Presample
		{
			get { return presample; }
			set { presample = value; }
		}

		/// <summary>
		/// EEPROM_ADR 2A
		/// </summary>
		public byte Zerogap
		{
			get { return zerogap; }
			set { zerogap = value; }
		}

		/// <summary>
		/// EEPROM_ADR 2B, 2C
		/// </summary>
		public short Lowgap
		{
			get { return lowgap; }
			set { lowgap = value; }
		}

		/// <summary>
		/// EEPROM_ADR 30h
		/// </summary>
		public byte Bonus
		{
			get { return bonus; }
			set { bonus = value; }
		}

		/// <summary>
		/// EEPROM_ADR 31h
		/// </summary>
		public byte Presslimit
		{
			get { return presslimit; }
			set { presslimit = value; }
		}

		/// <summary>
		/// EEPROM_ADR 35h
		/// </summary>
		public byte Idleshut
		{
			get { return idleshut; }
			set { idleshut = value; }
		}

		/// <summary>
		/// EEPROM_ADR 36h
		/// </summary>
		public byte Idleoffset
		{
			get { return idleoffset; }
			set { idleoffset = value; }
		}

		/// <summary>
		/// EEPROM_ADR 37h
		/// </summary>
		public byte Calibmax
		{
			get { return calibmax; }
			set { calibmax = value; }
		}

		/// <summary>
		/// EEPROM_ADR 38h
		/// </summary>
		public byte Calibmin
		{
			get { return calibmin; }
			set { calibmin = value; }
		}

		/// <summary>
		/// EEPROM_ADR 39h
		/// </summary>
		public byte Tempmin
		{
			get { return tempmin; }
			set { tempmin = value; }
		}

		/// <summary>
		/// EEPROM_ADR 3Ah
		/// </summary>
		public byte Tempmax
		{
			get { return tempmax; }
			set { tempmax = value; }
		}

		/// <summary>
		/// EEPROM_ADR 3Bh
		/// </summary>
		public byte Tempdelta
		{
			get { return tempdelta; }
			set { tempdelta = value; }
		}

		/// <summary>
		/// EEPROM_ADR 3Ch
		/// </summary>
		public byte Tempmax2
		{
			get { return tempmax2; }
			set { tempmax2 = value; }
		}

		/// <summary>
		/// EEPORM_ADR 40-43
		/// </summary>
		public uint Pressmax1
		{
			get { return pressmax; }
			set { pressmax = value; }
		}

		/// <summary>
		/// Reads and writes the same field as Pressmax1, so the two names cannot diverge; both are
		/// public and serialized, so the XML carries the value twice.
		/// </summary>
		public uint Pressmax
		{
			get { return Pressmax1; }
			set { Pressmax1 = value; }
		}

		/// <summary>
		/// EEPROM_ADR 48
		/// </summary>
		public byte Device
		{
			get { return device; }
			set { device = value; }
		}
	}
}
