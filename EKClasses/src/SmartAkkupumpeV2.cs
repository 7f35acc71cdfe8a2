/*
 * Holds two XML-serializable parameter sets, Smart and AkkupumpeV2, both built on IXNOVIA, whose
 * ToByteArray packs three pressure counters into 12 big-endian bytes; neither class adds bytes to
 * that layout. Many settings are private fields behind get/set properties, so XmlSerializer writes
 * them under the property names. A few are public fields written under their own names, and
 * several runtime statistics are excluded with [XmlIgnore]. Smart also converts raw sensor counts
 * to bar, amps and volts and back with fixed linear scales; some results are rounded to 0.1, and
 * none are clamped. MinPressureValue is the one member that reads another: until a value is
 * assigned, it derives bar from MinPressure.
 */
using System;
using System.Xml.Serialization;
using System.Globalization;


namespace EKClasses
{
    // our serializable class
    public class Smart : IXNOVIA
    {
        /*********************************************************************************/
        /// <summary>
        ///  Properties
        /// </summary>
        /// ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        ///  private variables
        /// </summary>
        /// 
        private byte iref;
        /// <summary>
        /// Public fields are serialized by XmlSerializer under the field name itself. Renaming one
        /// changes its XML element, and values stored under the old name are no longer read into
        /// it.
        /// </summary>
        public UInt16 RD4Abschaltdruck1;
        public UInt16 RD4Abschaltdruck2;
        public UInt16 RD4MotorAbschaltdruck;
        /// <summary>
        /// The two hold times are bytes holding 0 to 255, while the pressure fields around them are
        /// UInt16 and reach 65535.
        /// </summary>
        public byte RD4Haltezeit1;
        public byte RD4Haltezeit2;
        public UInt16 RD4MotorEinschaltdruck;
        /// <summary>
        /// Nothing here links MREinschaltverzoegerung and RD4MotorEinschaltVerzoegerung; each is
        /// stored and serialized on its own.
        /// </summary>
        public byte MREinschaltverzoegerung;
        public byte RD4MotorEinschaltVerzoegerung;
        /// <summary>
        ///  Property
        /// </summary>
        /// 
        [XmlIgnore]
        private float prog1PMax;
        [XmlIgnore]
        private float prog2PMax;
        [XmlIgnore]
        private float prog3PMax;
        /// <summary>
        /// XmlSerializer only considers public members, so the [XmlIgnore] on this public property
        /// is what keeps Prog1PMax out of the XML. After loading from XML, all three program maxima
        /// read 0 until code assigns them.
        /// </summary>
        [XmlIgnore]
        public float Prog1PMax
        {
            get
            {
                return prog1PMax;
            }
            set
            {
                prog1PMax = value;
            }
        }
        /// <summary>
        /// Same pattern for program 2: a float held in memory only, with no conversion from or to
        /// raw counts.
        /// </summary>
        [XmlIgnore]
        public float Prog2PMax
        {
            get
            {
                return prog2PMax;
            }
            set
            {
                prog2PMax = value;
            }
        }
        [XmlIgnore]
        public float Prog3PMax
        {
            get
            {
                return prog3PMax;
            }
            set
            {
                prog3PMax = value;
            }
        }
        /// <summary>
        ///  Property
        /// </summary>
        public override DeviceType DevType
        {
            get
            {
                return DeviceType.SMART;
            }
        }
        /// <summary>
        /// Every read builds a new CultureInfo and takes the local current time. The format keeps a
        /// day-period layout such as "05. March 2024" in every language.
        /// </summary>
        public string DateNowEN
        {
            get
            {
                // DateTime.Now gives local time, so near midnight the printed day follows the
                // machine's time zone.
                DateTime ti = DateTime.Now;

                return ti.ToString("dd. MMMM yyyy", new CultureInfo("en-US"));
            }

        }

        /// <summary>
        /// Spanish month names come out lowercase, for example "marzo", while the English and
        /// German ones are capitalized; the pattern itself does not change the case.
        /// </summary>
        public string DateNowES
        {
            get
            {
                DateTime ti = DateTime.Now;

                return ti.ToString("dd. MMMM yyyy", new CultureInfo("es-ES"));
            }
        }

        /// <summary>
        /// French month names are lowercase as well, such as "mars", placed between the day and the
        /// year.
        /// </summary>
        public string DateNowFR
        {
            get
            {
                DateTime ti = DateTime.Now;

                return ti.ToString("dd. MMMM yyyy", new CultureInfo("fr-FR"));
            }
        }
        /// <summary>
        /// German output such as "05. März" follows the same day-dot layout as the other cultures.
        /// </summary>
        public string DateNowDE
        {
            get
            {
                DateTime ti = DateTime.Now;

                return ti.ToString("dd. MMMM yyyy", new CultureInfo("de-DE"));
            }
        }



        /// <summary>
        /// Free text with no length limit or validation. It starts null, and XmlSerializer omits a
        /// null string, so a file without a note loads with Hinweis still null.
        /// </summary>
        private string hint;

        /// <summary>
        /// Hinweis is the XML element name; the field name hint does not appear in the XML.
        /// </summary>
        public string Hinweis
        {
            get
            {
                return hint;
            }

            set
            {
                hint = value;
            }
        }

        /// <summary>
        /// Backing fields for the properties further down. XmlSerializer ignores private fields, so
        /// only the property names matter for the XML.
        /// </summary>
        private byte iref2;

        private byte uref;

        private byte pref;

        private byte pref2;

        /// <summary>
        /// Several backing fields are exposed under other names: fuse as FuseAD, iborder as
        /// IborderAD, iborder2 as Iborder2AD, and pressmax as both Pressmax1 and Pressmax.
        /// Searching the XML for these field names finds nothing.
        /// </summary>
        private byte fuse;

        private byte fusecount;

        private byte iborder;

        private byte iborder2;

        /// <summary>
        /// sampledelay, presample and lowgap are short rather than byte, so they hold up to 32767
        /// and can be negative. Nothing here rejects negative values.
        /// </summary>
        private short sampledelay;

        private short presample;

        private byte zerogap;

        private short lowgap;

        private byte bonus;

        private byte presslimit;

        private byte idleshut;

        private byte idleoffset;

        /// <summary>
        /// calibmax and calibmin are independent bytes; nothing checks that calibmax is at least
        /// calibmin.
        /// </summary>
        private byte calibmax;

        private byte calibmin;

        private byte tempmin;

        private byte tempmax;

        private byte tempmax2;

        /// <summary>
        /// The only uint in this block of private settings. It is reached through Pressmax1 and its
        /// alias Pressmax.
        /// </summary>
        private uint pressmax;

        /// <summary>
        /// Signed limits stored as given; nothing checks that lowerLimit stays below upperLimit.
        /// </summary>
        private short lowerLimit;

        private short upperLimit;

        private byte enableLEDSwitch;

        private byte ventil_timeout;

        private byte minPressure;

        private byte akkuEmpty;

        private byte akkuStopp;

        private byte akkuSampleStopp;

        private byte akkuSampleStoppCount;

        private byte spotLed;

        private byte spotLedExtended;

        private byte shutoffPressure;

        private byte offsetLo;

        private byte autoShutoff;

        private byte shutoffMotorDelay;

        private byte device;

        private byte gradientSum;

        private byte gradientCount;

        private byte gradientRepeat;

        private byte rd1time;

        private byte rd1pressure;

        private byte delayReaction;

        private byte rls;

        private byte spotLEDToggleEnable;

        private byte smartDeviceType;

        private byte ventil;

        private byte maxRunbackTime;

        private byte algo2maxPressure;

        private byte shutoffBRestart;

        /// <summary>
        /// A public field placed among private ones. It is serialized directly under this name
        /// rather than through a property.
        /// </summary>
        public byte Shutoff4CurrentCons;

        private byte maxFalsePressing;

        private byte pressMeanValCount;

        /// <summary>
        /// Both dates are plain DateTime values with no validation. A production date later than
        /// the maintenance date is accepted.
        /// </summary>
        private DateTime maint_date;

        private DateTime prod_date;
        /// <summary>
        /// Raw byte to amps on a 10 A scale: 0.0495 is 10/202, so a reading of 202 gives 10 A and
        /// 255 gives about 12.6 A. I10AToADValue is the inverse.
        /// </summary>
        public float ADValueToI10A(byte advalue)
        {
            // The multiplication runs in double and is narrowed to float without rounding, so all
            // float digits remain: 100 gives about 4.9505 A.
            return (float)(0.04950495049504951 * advalue);
        }

        /// <summary>
        /// Raw byte to amps on a 50 A scale: 0.26596 is 50/188, so a reading of 188 gives 50 A and
        /// 255 gives about 67.8 A. I50AToADValue is the inverse.
        /// </summary>
        public float ADValueToI50A(byte advalue)
        {
            // Same unrounded pattern: 94 gives 25.0 A within float precision, and 100 gives about
            // 26.6 A.
            return (float)(0.26595744680851063 * advalue);
        }

        /// <summary>
        /// Inverse of ADValueToI10A, rounded to the nearest count. 5 A gives 101. Inputs above
        /// about 12.6 A produce a value above 255, and the cast to byte does not clamp it, so the
        /// result is wrong.
        /// </summary>
        public byte I10AToADValue(Decimal i10A)
        {
            // The decimal input is converted to double before scaling by 20.2 counts per amp.
            // Math.Round sends exact halves to the even count, so 2.5 becomes 2 and 3.5 becomes 4.
            return (byte)Math.Round((double)i10A * 202.0 / 10.0);
        }

        /// <summary>
        /// Inverse of ADValueToI50A. 25 A gives 94. Inputs above about 67.8 A exceed 255 before the
        /// unclamped byte cast.
        /// </summary>
        public byte I50AToADValue(Decimal i50A)
        {
            // Scales by 3.76 counts per amp. 10 A gives 37.6, rounded to 38, which ADValueToI50A
            // maps back to about 10.1 A.
            return (byte)Math.Round((double)i50A * 188.0 / 50.0);
        }

        /// <summary>
        /// Volts to raw byte. The factor is 0.10714 * 77.2727, about 8.279, which matches the
        /// divisor in ADValueToU. 12 V gives round(99.35) = 99.
        /// </summary>
        public byte UToADValue(Decimal u)
        {
            // One count equals about 0.121 V, the finest voltage step these settings can store.
            // 12.05 V gives round(99.76) = 100.
            return (byte)Math.Round((double)u * 0.10714 * 77.2727);
        }

        /// <summary>
        /// Raw byte to volts. 99 gives about 11.96 V and 255 gives about 30.8 V, the largest value
        /// this scale can express.
        /// </summary>
        public float ADValueToU(byte advalue)
        {
            // The division runs in float, so the result is not rounded to 0.1 and is not computed
            // in double like the current and pressure scales.
            return advalue / 8.278996f;
        }

        /// <summary>
        /// Raw byte to bar on the 750 bar scale. The sensor has an offset of 25 counts and a slope
        /// of 750/199 bar per count. 25 gives 0 bar, 224 gives 750 bar. Readings below 25 give
        /// negative pressure. The result is rounded to 0.1 bar.
        /// </summary>
        public float ADValueToP750Bar(byte advalue)
        {
            // Each count is about 3.77 bar, so 26 gives 3.7688, rounded to 3.8 bar. The double
            // from Math.Round is then narrowed to float.
            return (float)Math.Round(3.7688442211055277 * (advalue - 25.0), 1);
        }
        /// <summary>
        /// Same 750 bar scale on a 10-bit reading. The offset is 100 counts and the slope is
        /// 750/798, so 100 gives 0 bar and 898 gives 750 bar.
        /// </summary>
        public float ADValueToP750Bar10Bit(short advalue)
        {
            // The short input is not limited to 10 bits: 1023 gives 867.5 bar, and values below
            // 100 give negative pressure. Each count is about 0.94 bar.
            return (float)Math.Round(0.9398496240601504 * (advalue - 100.0), 1);
        }
        /// <summary>
        /// Double overload of the 8-bit 750 bar scale. The input is narrowed to float before the
        /// offset is subtracted, so precision beyond float is dropped.
        /// </summary>
        public float ADValueToP750Bar(double advalue)
        {
            // Accepts fractional counts such as averages: 124.5 gives 3.7688 * 99.5 = 375.0 bar.
            return (float)Math.Round(3.7688442211055277 * ((double)(float)advalue - 25.0), 1);
        }

        /// <summary>
        /// With offset false, the 25-count zero offset is not subtracted, so 199 gives 750 bar.
        /// With offset true, this behaves like the overload above.
        /// </summary>
        public float ADValueToP750Bar(double advalue, bool offset)
        {
            // When offset is true, advalue is still a double, so the call binds to the double
            // overload above. Fractional counts such as 124.5 are kept rather than cut to a byte.
            if (!offset)
                return (float)Math.Round(3.7688442211055277 * (float)advalue, 1);
            else
                return ADValueToP750Bar(advalue);
        }
        /// <summary>
        /// Raw byte to bar on the 20 bar scale, where pressure falls as counts rise. 224 gives 0
        /// bar, 39 gives 20 bar, and counts above 224 give negative values. Rounded to 0.1 bar.
        /// </summary>
        public float ADValueToP20Bar(byte advalue)
        {
            // Each count is about 0.108 bar. 100 gives -0.1081 * -124 = 13.405, rounded to 13.4.
            return (float)Math.Round(-0.10810810810810811 * (advalue - 224.0), 1);
        }
        /// <summary>
        /// With offset false, this uses a plain division by 9.25 with no inverted offset, so 185
        /// gives 20 bar.
        /// </summary>
        public float ADValueToP20Bar(byte advalue, bool offset)
        {
            // The byte is divided as a decimal, rounded with Math.Round(decimal, 1), then narrowed
            // to float. 100 / 9.25 = 10.81 gives 10.8 bar.
            if (!offset)
                return (float)Math.Round(advalue / 9.25m, 1);
            else
                return ADValueToP20Bar(advalue);
        }
        /// <summary>
        /// Inverse of ADValueToP750Bar(byte). 750 bar gives 224 and 0 bar gives 25. Pressures above
        /// about 871 bar exceed 255, and the cast to byte does not clamp them.
        /// </summary>
        public byte P750BarToADValue(Decimal p750)
        {
            // Worked case: 375 bar gives 375 * 199 / 750 + 25 = 124.5. Math.Round sends that tie
            // to the even count 124, which ADValueToP750Bar maps back to 373.1 bar, not 375.
            return (byte)Math.Round((double)p750 * 199.0 / 750.0 + 25.0);
        }
        /// <summary>
        /// Inverse of ADValueToP750Bar10Bit. 750 bar gives 898 and 0 bar gives 100.
        /// </summary>
        public short P750BarToADValue10Bit(Decimal p750)
        {
            // Worked case: 375 bar gives 375 * 798 / 750 + 100 = 499, and
            // ADValueToP750Bar10Bit(499) returns 375.0. The 10-bit scale has steps about four
            // times finer than the byte scale.
            return (short)Math.Round((double)p750 * 798.0 / 750.0 + 100.0);
        }
        /// <summary>
        /// Inverse of the inverted 20 bar scale. 0 bar gives 224 and 20 bar gives 39. Negative bar
        /// values push the result above 255, and the byte cast does not clamp it.
        /// </summary>
        public byte P20BarToADValue(Decimal p20)
        {
            // Worked case: 10 bar gives 224 - 92.5 = 131.5, which rounds to the even 132.
            // ADValueToP20Bar(132) maps that back to 9.9 bar.
            return (byte)Math.Round((double)p20 * -185.0 / 20.0 + 224.0);
        }
        /// <summary>
        /// The offset-free inverse multiplies by 9.25. Convert.ToByte rounds, and it throws
        /// OverflowException above about 27.6 bar or for negative input, unlike the casts used
        /// elsewhere in this class.
        /// </summary>
        public byte P20BarToADValue(Decimal p20, bool offset)
        {
            // Convert.ToByte also rounds ties to even: 10 bar gives 92.5, stored as 92, which
            // ADValueToP20Bar(92, false) reads back as 9.9 bar.
            if (!offset)
                return Convert.ToByte((p20 * 9.25m));
            else
                return P20BarToADValue(p20);
        }

        /// <summary>
        /// Production and maintenance dates use the same "dd. MMMM yyyy" pattern as DateNow*, with
        /// month names from the given culture. An unset date prints as 01. January 0001.
        /// </summary>
        public string ProdDateEN
        {
            get
            {
                // Formats the stored value as it is. The DateTime Kind is not consulted, and no
                // time zone conversion takes place.
                return this.prod_date.ToString("dd. MMMM yyyy", new CultureInfo("en-US"));
            }
        }

        public string MaintDateEN
        {
            get
            {
                return this.maint_date.ToString("dd. MMMM yyyy", new CultureInfo("en-US"));
            }
        }

        /// <summary>
        /// For an unset date, French output reads "01. janvier 0001", with the month in lowercase.
        /// </summary>
        public string ProdDateFR
        {
            get
            {
                return this.prod_date.ToString("dd. MMMM yyyy", new CultureInfo("fr-FR"));
            }
        }

        public string MaintDateFR
        {
            get
            {
                return this.maint_date.ToString("dd. MMMM yyyy", new CultureInfo("fr-FR"));
            }
        }

        public string ProdDateES
        {
            get
            {
                return this.prod_date.ToString("dd. MMMM yyyy", new CultureInfo("es-ES"));
            }
        }

        public string MaintDateES
        {
            get
            {
                return this.maint_date.ToString("dd. MMMM yyyy", new CultureInfo("es-ES"));
            }
        }

        public string ProdDateDE
        {
            get
            {
                return this.prod_date.ToString("dd. MMMM yyyy", new CultureInfo("de-DE"));
            }
        }

        public string MaintDateDE
        {
            get
            {
                return this.maint_date.ToString("dd. MMMM yyyy", new CultureInfo("de-DE"));
            }
        }

        /// <summary>
        ///  Fuctions
        /// </summary>
        /// 
        public override byte[] ToByteArray()
        {

            // Adds nothing to the base layout. The Smart-specific fields are not part of this byte
            // array.
            byte[] tmp = base.ToByteArray();
            return tmp;

        }

        /// <summary>
        /// Plain pass-through to iref with no range check. XmlSerializer writes the value as the
        /// element Iref.
        /// </summary>
        public byte Iref
        {
            get
            {
                return this.iref;
            }
            set
            {
                this.iref = value;
            }
        }
        public byte Iref2
        {
            get
            {
                return this.iref2;
            }
            set
            {
                this.iref2 = value;
            }
        }
        public byte Uref
        {
            get
            {
                return this.uref;
            }
            set
            {
                this.uref = value;
            }
        }
        public byte Pref
        {
            get
            {
                return this.pref;
            }
            set
            {
                this.pref = value;
            }
        }
        public byte Pref2
        {
            get
            {
                return this.pref2;
            }
            set
            {
                this.pref2 = value;
            }
        }
        public byte FuseAD
        {
            get
            {
                return this.fuse;
            }
            set
            {
                this.fuse = value;
            }
        }
        public byte Fusecount
        {
            get
            {
                return this.fusecount;
            }
            set
            {
                this.fusecount = value;
            }
        }
        public byte IborderAD
        {
            get
            {
                return this.iborder;
            }
            set
            {
                this.iborder = value;
            }
        }
        public byte Iborder2AD
        {
            get
            {
                return this.iborder2;
            }
            set
            {
                this.iborder2 = value;
            }
        }
        /// <summary>
        /// A short, so the XML can carry values up to 32767 as well as negative ones. A number
        /// outside short's range in the file makes XmlSerializer fail while reading.
        /// </summary>
        public short Sampledelay
        {
            get
            {
                return this.sampledelay;
            }
            set
            {
                this.sampledelay = value;
            }
        }
        public short Presample
        {
            get
            {
                return this.presample;
            }
            set
            {
                this.presample = value;
            }
        }
        public byte Zerogap
        {
            get
            {
                return this.zerogap;
            }
            set
            {
                this.zerogap = value;
            }
        }
        public short Lowgap
        {
            get
            {
                return this.lowgap;
            }
            set
            {
                this.lowgap = value;
            }
        }
        public byte Bonus
        {
            get
            {
                return this.bonus;
            }
            set
            {
                this.bonus = value;
            }
        }
        public byte Presslimit
        {
            get
            {
                return this.presslimit;
            }
            set
            {
                this.presslimit = value;
            }
        }
        public byte Idleshut
        {
            get
            {
                return this.idleshut;
            }
            set
            {
                this.idleshut = value;
            }
        }
        public byte Idleoffset
        {
            get
            {
                return this.idleoffset;
            }
            set
            {
                this.idleoffset = value;
            }
        }
        public byte Calibmax
        {
            get
            {
                return this.calibmax;
            }
            set
            {
                this.calibmax = value;
            }
        }
        public byte Calibmin
        {
            get
            {
                return this.calibmin;
            }
            set
            {
                this.calibmin = value;
            }
        }
        public byte Tempmin
        {
            get
            {
                return this.tempmin;
            }
            set
            {
                this.tempmin = value;
            }
        }
        public byte Tempmax
        {
            get
            {
                return this.tempmax;
            }
            set
            {
                this.tempmax = value;
            }
        }
        public byte Tempmax2
        {
            get
            {
                return this.tempmax2;
            }
            set
            {
                this.tempmax2 = value;
            }
        }
        /// <summary>
        /// Pressmax1 is the property that owns the field; Pressmax below forwards to it.
        /// </summary>
        public uint Pressmax1
        {
            get
            {
                return this.pressmax;
            }
            set
            {
                this.pressmax = value;
            }
        }
        /// <summary>
        /// Alias of Pressmax1. Both read and write the same field, so the XML holds it twice.
        /// </summary>
        public uint Pressmax
        {
            get
            {
                // Goes through Pressmax1 rather than the field, so any change to Pressmax1's
                // accessors applies to both names. When XML is read, whichever of the two elements
                // is processed last sets the shared value.
                return this.Pressmax1;
            }
            set
            {
                this.Pressmax1 = value;
            }
        }
        public short LowerLimit
        {
            get
            {
                return this.lowerLimit;
            }
            set
            {
                this.lowerLimit = value;
            }
        }
        public short UpperLimit
        {
            get
            {
                return this.upperLimit;
            }
            set
            {
                this.upperLimit = value;
            }
        }
        public byte EnableLEDSwitch
        {
            get
            {
                return this.enableLEDSwitch;
            }
            set
            {
                this.enableLEDSwitch = value;
            }
        }
        public byte Ventil_timeout
        {
            get
            {
                return this.ventil_timeout;
            }
            set
            {
                this.ventil_timeout = value;
            }
        }
        /// <summary>
        /// MinPressureValue treats this byte as a count on the 750 bar scale, so 25 corresponds to
        /// 0 bar.
        /// </summary>
        public byte MinPressure
        {
            get
            {
                return this.minPressure;
            }
            set
            {
                this.minPressure = value;
            }
        }

        /// <summary>
        /// NaN marks "not set". A real number stored here replaces the value derived from
        /// MinPressure.
        /// </summary>
        private float minPressValueInPSI = float.NaN;

        /// <summary>
        /// Returns the value that was set, if any. Until then, the NaN sentinel makes it derive bar
        /// from the MinPressure byte on the 750 bar scale. The derived value is not cached, and
        /// setting NaN restores the derived behavior.
        /// </summary>
        public float MinPressureValue
        {
            get
            {
                // IsNaN is required because NaN never compares equal to itself, so a test such as
                // minPressValueInPSI == float.NaN would always be false.
                if (float.IsNaN(minPressValueInPSI))
                {
                    // Worked case: MinPressure 51 gives 3.7688 * 26 = 97.99, returned as 98.0 bar.
                    return (float)Math.Round(ADValueToP750Bar(this.MinPressure), 2);
                }
                else
                    return minPressValueInPSI;

            }
            // MinPressureValue is a public read/write property, so XmlSerializer writes the
            // derived value and, when reading, passes it to this setter. After an XML round trip
            // the value is fixed, and later changes to MinPressure no longer affect it.
            set { minPressValueInPSI = value; }
        }

        public byte AkkuEmpty
        {
            get
            {
                return this.akkuEmpty;
            }
            set
            {
                this.akkuEmpty = value;
            }
        }
        public byte AkkuStopp
        {
            get
            {
                return this.akkuStopp;
            }
            set
            {
                this.akkuStopp = value;
            }
        }
        public byte AkkuSampleStopp
        {
            get
            {
                return this.akkuSampleStopp;
            }
            set
            {
                this.akkuSampleStopp = value;
            }
        }
        public byte AkkuSampleStoppCount
        {
            get
            {
                return this.akkuSampleStoppCount;
            }
            set
            {
                this.akkuSampleStoppCount = value;
            }
        }
        /// <summary>
        /// A single byte. Nothing here ties it to SpotLedExtended or SpotLEDToggleEnable; each is
        /// stored separately.
        /// </summary>
        public byte SpotLed
        {
            get
            {
                return this.spotLed;
            }
            set
            {
                this.spotLed = value;
            }
        }
        public byte SpotLedExtended
        {
            get
            {
                return this.spotLedExtended;
            }
            set
            {
                this.spotLedExtended = value;
            }
        }
        public byte ShutoffPressure
        {
            get
            {
                return this.shutoffPressure;
            }
            set
            {
                this.shutoffPressure = value;
            }
        }
        public byte OffsetLo
        {
            get
            {
                return this.offsetLo;
            }
            set
            {
                this.offsetLo = value;
            }
        }
        public byte AutoShutoff
        {
            get
            {
                return this.autoShutoff;
            }
            set
            {
                this.autoShutoff = value;
            }
        }
        public byte ShutoffMotorDelay
        {
            get
            {
                return this.shutoffMotorDelay;
            }
            set
            {
                this.shutoffMotorDelay = value;
            }
        }
        /// <summary>
        /// Device and SmartDeviceType are stored bytes only. DevType returns SMART whatever they
        /// hold.
        /// </summary>
        public byte Device
        {
            get
            {
                return this.device;
            }
            set
            {
                this.device = value;
            }
        }
        public byte GradientSum
        {
            get
            {
                return this.gradientSum;
            }
            set
            {
                this.gradientSum = value;
            }
        }
        public byte GradientCount
        {
            get
            {
                return this.gradientCount;
            }
            set
            {
                this.gradientCount = value;
            }
        }
        public byte GradientRepeat
        {
            get
            {
                return this.gradientRepeat;
            }
            set
            {
                this.gradientRepeat = value;
            }
        }
        public byte Rd1time
        {
            get
            {
                return this.rd1time;
            }
            set
            {
                this.rd1time = value;
            }
        }
        public byte Rd1pressure
        {
            get
            {
                return this.rd1pressure;
            }
            set
            {
                this.rd1pressure = value;
            }
        }
        public byte DelayReaction
        {
            get
            {
                return this.delayReaction;
            }
            set
            {
                this.delayReaction = value;
            }
        }
        public byte RLS
        {
            get
            {
                return this.rls;
            }
            set
            {
                this.rls = value;
            }
        }
        public byte SpotLEDToggleEnable
        {
            get
            {
                return this.spotLEDToggleEnable;
            }
            set
            {
                this.spotLEDToggleEnable = value;
            }
        }
        public byte SmartDeviceType
        {
            get
            {
                return this.smartDeviceType;
            }
            set
            {
                this.smartDeviceType = value;
            }
        }
        public byte Ventil
        {
            get
            {
                return this.ventil;
            }
            set
            {
                this.ventil = value;
            }
        }
        public byte MaxRunbackTime
        {
            get
            {
                return this.maxRunbackTime;
            }
            set
            {
                this.maxRunbackTime = value;
            }
        }
        public byte Algo2maxPressure
        {
            get
            {
                return this.algo2maxPressure;
            }
            set
            {
                this.algo2maxPressure = value;
            }
        }
        public byte ShutoffBRestart
        {
            get
            {
                return this.shutoffBRestart;
            }
            set
            {
                this.shutoffBRestart = value;
            }
        }
        public byte MaxFalsePressing
        {
            get
            {
                return this.maxFalsePressing;
            }
            set
            {
                this.maxFalsePressing = value;
            }
        }
        /// <summary>
        /// A byte, so at most 255. Zero is accepted as it is; nothing here checks it.
        /// </summary>
        public byte PressMeanValCount
        {
            get
            {
                return this.pressMeanValCount;
            }
            set
            {
                this.pressMeanValCount = value;
            }
        }
        /// <summary>
        /// XmlSerializer writes DateTime in ISO 8601 form, so an unset value appears as
        /// 0001-01-01T00:00:00.
        /// </summary>
        public DateTime Maint_date
        {
            get
            {
                return this.maint_date;
            }
            set
            {
                this.maint_date = value;
            }
        }
        public DateTime Prod_date
        {
            get
            {
                return this.prod_date;
            }
            set
            {
                this.prod_date = value;
            }
        }
        /// <summary>
        /// Read-only, so XmlSerializer skips it. It exposes the production date as ticks for
        /// consumers that need a number.
        /// </summary>
        public Int64 Prod_date_ticks
        {
            get
            {
                // Ticks count 100-nanosecond intervals from the start of year 1, so an unset
                // production date gives 0.
                return this.prod_date.Ticks;
            }
        }
        /// <summary>
        /// Stored as bytes rather than bool, so any value from 0 to 255 round-trips through XML.
        /// Nothing here interprets them.
        /// </summary>
        private byte motorAsValve;
        private byte valveAlwaysOn;
        public byte MotorAsValve
        {
            get
            {
                return this.motorAsValve;
            }
            set
            {
                this.motorAsValve = value;
            }
        }
        public byte ValveAlwaysOn
        {
            get
            {
                return this.valveAlwaysOn;
            }
            set
            {
                this.valveAlwaysOn = value;
            }
        }
        /// <summary>
        /// A ushort reaching 65535. It is not passed through the 750 bar conversions and is stored
        /// as given.
        /// </summary>
        private ushort berstDruck;
        public ushort BerstDruck
        {
            get
            {
                return this.berstDruck;
            }
            set
            {
                this.berstDruck = value;
            }
        }
        /// <summary>
        /// The RTC, DoubleClick and ErrorSignals settings are public fields serialized under their
        /// field names. AkkupumpeV2 declares RTC fields with the same names, but those are separate
        /// storage.
        /// </summary>
        public ushort RTCServiceIntervalInDays;
        public byte RTCBonusInDays;
        public byte RTCDayCounterStartAfterCrimps;
        public byte DoubleClick_Mode;
        public byte DoubleClick_Time;
        public byte DoubleClick_ActiveTime;
        public byte DoubleClick_SignalTime;

        public byte ErrorSignals_MotorInOperation;
        public byte ErrorSignals_MotorNotInOperation;

        private float sampleDelta;
        /// <summary>
        /// From here on, the statistics are marked [XmlIgnore] except the Betriebsstd pair and the
        /// two MinPNotReachedCounter arrays. Saving to XML and loading back leaves the ignored ones
        /// at 0 or null.
        /// </summary>
        [XmlIgnore]
        public float SampleDelta
        {
            get
            {
                return this.sampleDelta;
            }
            set
            {
                this.sampleDelta = value;
            }
        }
        /// <summary>
        /// Write-only, so XmlSerializer cannot round-trip it. [XmlIgnore] excludes it anyway.
        /// </summary>
        private float sampleTotal;
        [XmlIgnore]
        public float SampleTotal
        {
            set
            {
                this.sampleTotal = value;
            }
        }
        /// <summary>
        /// As a float, EnergieTotal keeps about seven significant digits. Above 16,777,216, not
        /// every whole number can be represented.
        /// </summary>
        private float energieTotal;
        [XmlIgnore]
        public float EnergieTotal
        {
            get
            {
                return this.energieTotal;
            }
            set
            {
                this.energieTotal = value;
            }
        }
        private float energieDelta;
        [XmlIgnore]
        public float EnergieDelta
        {
            get
            {
                return this.energieDelta;
            }
            set
            {
                this.energieDelta = value;
            }
        }
        /// <summary>
        /// A uint counter, so it cannot go negative. These four counters are left out of XML, while
        /// the MinPNotReachedCounterMotor and MinPNotReachedCounterManual arrays are written.
        /// </summary>
        private uint pmin_not_reached_motor_counter_delta;
        [XmlIgnore]
        public uint Pmin_not_reached_motor_counter_delta
        {
            get
            {
                return this.pmin_not_reached_motor_counter_delta;
            }
            set
            {
                this.pmin_not_reached_motor_counter_delta = value;
            }
        }
        private uint pmin_not_reached_manual_counter_delta;
        [XmlIgnore]
        public uint Pmin_not_reached_manual_counter_delta
        {
            get
            {
                return this.pmin_not_reached_manual_counter_delta;
            }
            set
            {
                this.pmin_not_reached_manual_counter_delta = value;
            }
        }
        private uint pmin_not_reached_motor_counter_total;
        [XmlIgnore]
        public uint Pmin_not_reached_motor_counter_total
        {
            get
            {
                return this.pmin_not_reached_motor_counter_total;
            }
            set
            {
                this.pmin_not_reached_motor_counter_total = value;
            }
        }
        private uint pmin_not_reached_manual_counter_total;
        [XmlIgnore]
        public uint Pmin_not_reached_manual_counter_total
        {
            get
            {
                return this.pmin_not_reached_manual_counter_total;
            }
            set
            {
                this.pmin_not_reached_manual_counter_total = value;
            }
        }
        private float betriebsstd_Total;
        /// <summary>
        /// Operating hours are serialized, unlike the pressure and energy statistics nearby, which
        /// are marked [XmlIgnore] and only live in memory.
        /// </summary>
        public float Betriebsstd_Total
        {
            get
            {
                return this.betriebsstd_Total;
            }
            set
            {
                this.betriebsstd_Total = value;
            }
        }
        private float betriebsstd_Delta;
        /// <summary>
        /// Serialized like Betriebsstd_Total. The two are independent floats, and nothing here
        /// relates one to the other.
        /// </summary>
        public float Betriebsstd_Delta
        {
            get
            {
                return this.betriebsstd_Delta;
            }
            set
            {
                this.betriebsstd_Delta = value;
            }
        }
        /// <summary>
        /// Min, max, mean and stdabw are stored as given. Nothing here computes them or checks that
        /// min does not exceed max.
        /// </summary>
        private float p_statistic_min_total;
        [XmlIgnore]
        public float P_statistic_min_total
        {
            get
            {
                return this.p_statistic_min_total;
            }
            set
            {
                this.p_statistic_min_total = value;
            }
        }
        private float p_statistic_max_total;
        [XmlIgnore]
        public float P_statistic_max_total
        {
            get
            {
                return this.p_statistic_max_total;
            }
            set
            {
                this.p_statistic_max_total = value;
            }
        }
        private float p_statistic_mean_total;
        [XmlIgnore]
        public float P_statistic_mean_total
        {
            get
            {
                return this.p_statistic_mean_total;
            }
            set
            {
                this.p_statistic_mean_total = value;
            }
        }
        private float p_statistic_stdabw_total;
        [XmlIgnore]
        public float P_statistic_stdabw_total
        {
            get
            {
                return this.p_statistic_stdabw_total;
            }
            set
            {
                this.p_statistic_stdabw_total = value;
            }
        }
        private float p_statistic_min_delta;
        [XmlIgnore]
        public float P_statistic_min_delta
        {
            get
            {
                return this.p_statistic_min_delta;
            }
            set
            {
                this.p_statistic_min_delta = value;
            }
        }
        private float p_statistic_max_delta;
        [XmlIgnore]
        public float P_statistic_max_delta
        {
            get
            {
                return this.p_statistic_max_delta;
            }
            set
            {
                this.p_statistic_max_delta = value;
            }
        }
        private float p_statistic_mean_delta;
        [XmlIgnore]
        public float P_statistic_mean_delta
        {
            get
            {
                return this.p_statistic_mean_delta;
            }
            set
            {
                this.p_statistic_mean_delta = value;
            }
        }
        private float p_statistic_stdabw_delta;
        [XmlIgnore]
        public float P_statistic_stdabw_delta
        {
            get
            {
                return this.p_statistic_stdabw_delta;
            }
            set
            {
                this.p_statistic_stdabw_delta = value;
            }
        }
        /// <summary>
        /// These arrays are serialized and may be null when not loaded. Their length is not fixed
        /// here.
        /// </summary>
        private uint[] minPNotReachedCounterMotor;
        /// <summary>
        /// The getter returns the stored array itself, so a caller that changes an element changes
        /// this object's data. XmlSerializer writes each element as a child item and, when reading,
        /// assigns a new array through the setter.
        /// </summary>
        public uint[] MinPNotReachedCounterMotor
        {
            get
            {
                return this.minPNotReachedCounterMotor;

            }
            set
            {
                this.minPNotReachedCounterMotor = value;
            }
        }
        private uint[] minPNotReachedCounterManual;
        public uint[] MinPNotReachedCounterManual
        {
            get
            {
                return this.minPNotReachedCounterManual;

            }
            set
            {
                this.minPNotReachedCounterManual = value;
            }
        }
        /// <summary>
        /// The per-event pressures are marked [XmlIgnore], so only the counters above survive an
        /// XML round trip.
        /// </summary>
        private float[] minPNotReachedManualPressure;
        [XmlIgnore]
        public float[] MinPNotReachedManualPressure
        {
            get
            {
                return this.minPNotReachedManualPressure;

            }
            set
            {
                this.minPNotReachedManualPressure = value;
            }
        }
        /// <summary>
        /// Like the manual pressures, this is null until assigned. Nothing ties its length to
        /// MinPNotReachedCounterMotor.
        /// </summary>
        private float[] minPNotReachedMotorPressure;
        [XmlIgnore]
        public float[] MinPNotReachedMotorPressure
        {
            get
            {
                return this.minPNotReachedMotorPressure;

            }
            set
            {
                this.minPNotReachedMotorPressure = value;
            }
        }


    }


    /// <summary>
    /// Battery pump variant. It repeats Smart's conversion formulas, so any scale change must be
    /// made in both classes.
    /// </summary>
    public class AkkupumpeV2 : IXNOVIA
    {

        /// <summary>
        /// AkkupumpeV2 does not override ToByteArray, so its byte form is IXNOVIA's 12-byte counter
        /// layout; none of the settings below are in it.
        /// </summary>
        public override DeviceType DevType
        {
            get
            {
                return DeviceType.AKKUPUMPEV2;
            }
        }

        /// <summary>
        /// AkkupumpeV2 has only the byte-input conversions. The 10-bit, offset and double variants
        /// and every inverse conversion are found only in Smart.
        /// </summary>
        public float ADValueToP750Bar(byte advalue)
        {
            return (float)Math.Round(3.7688442211055277 * (advalue - 25.0), 1);
        }

        /// <summary>
        /// Worked case: 150 gives -0.1081 * -74 = 8.0 bar.
        /// </summary>
        public float ADValueToP20Bar(byte advalue)
        {
            return (float)Math.Round(-0.10810810810810811 * (advalue - 224.0), 1);
        }

        public float ADValueToI50A(byte advalue)
        {
            return (float)(0.26595744680851063 * advalue);
        }

        public float ADValueToI10A(byte advalue)
        {
            return (float)(0.04950495049504951 * advalue);
        }

        /// <summary>
        /// Example: 165 gives about 19.93 V, with no rounding applied.
        /// </summary>
        public float ADValueToU(byte advalue)
        {
            return advalue / 8.278996f;
        }

        /// <summary>
        /// Same culture-specific formatting as Smart's DateNow properties. Each get reads the clock
        /// again, so two reads around midnight can differ.
        /// </summary>
        public string DateNowEN
        {
            get
            {
                DateTime ti = DateTime.Now;

                return ti.ToString("dd. MMMM yyyy", new CultureInfo("en-US"));
            }

        }

        public string DateNowES
        {
            get
            {
                DateTime ti = DateTime.Now;

                return ti.ToString("dd. MMMM yyyy", new CultureInfo("es-ES"));
            }
        }

        public string DateNowFR
        {
            get
            {
                DateTime ti = DateTime.Now;

                return ti.ToString("dd. MMMM yyyy", new CultureInfo("fr-FR"));
            }
        }
        public string DateNowDE
        {
            get
            {
                DateTime ti = DateTime.Now;

                return ti.ToString("dd. MMMM yyyy", new CultureInfo("de-DE"));
            }
        }


        /// <summary>
        /// These private fields share names with Smart's, but the two classes derive separately
        /// from IXNOVIA, so nothing is shared or copied between them.
        /// </summary>
        private byte iref;

        private byte iref2;

        private byte uref;

        private byte pref;

        private byte pref2;

        private byte fuse;

        private byte fusecount;

        private byte tempmin;

        private byte tempmax;

        private byte tempmax2;

        private short sampledelay;

        private short presample;

        private byte zerogap;

        private short lowgap;

        private byte bonus;

        private byte presslimit;

        /// <summary>
        /// The four akku levels are independent bytes. Nothing enforces any order among Akku_1_4
        /// through Akku_4_4.
        /// </summary>
        private byte akku1_4;

        private byte akku2_4;

        private byte akku3_4;

        private byte akku4_4;

        private byte akkuSampleStopp;

        private byte akkuSampleStoppCount;

        private byte akkuEmpty;

        private byte ventil;

        private byte maxFalsePressing;

        private byte spotLEDToggleEnable;

        /// <summary>
        /// A byte as in Smart, but this class has no SpotLedExtended companion.
        /// </summary>
        private byte spotLed;

        private byte akkuLogo;

        private byte akkuBarPsi;

        private byte akkuMotorOnDelay;




        /// <summary>
        /// Pass-through properties with no checks. The values are written to XML under these
        /// property names.
        /// </summary>
        public byte Iref
        {
            get
            {
                return this.iref;
            }
            set
            {
                this.iref = value;
            }
        }
        public byte Iref2
        {
            get
            {
                return this.iref2;
            }
            set
            {
                this.iref2 = value;
            }
        }
        public byte Uref
        {
            get
            {
                return this.uref;
            }
            set
            {
                this.uref = value;
            }
        }
        public byte Pref
        {
            get
            {
                return this.pref;
            }
            set
            {
                this.pref = value;
            }
        }
        public byte Pref2
        {
            get
            {
                return this.pref2;
            }
            set
            {
                this.pref2 = value;
            }
        }
        /// <summary>
        /// As in Smart, the fuse field appears in the XML as FuseAD.
        /// </summary>
        public byte FuseAD
        {
            get
            {
                return this.fuse;
            }
            set
            {
                this.fuse = value;
            }
        }
        public byte Fusecount
        {
            get
            {
                return this.fusecount;
            }
            set
            {
                this.fusecount = value;
            }
        }
        public byte Tempmin
        {
            get
            {
                return this.tempmin;
            }
            set
            {
                this.tempmin = value;
            }
        }
        public byte Tempmax
        {
            get
            {
                return this.tempmax;
            }
            set
            {
                this.tempmax = value;
            }
        }
        public byte Tempmax2
        {
            get
            {
                return this.tempmax2;
            }
            set
            {
                this.tempmax2 = value;
            }
        }
        /// <summary>
        /// A short as in Smart, so negative values are stored and serialized unchanged.
        /// </summary>
        public short Sampledelay
        {
            get
            {
                return this.sampledelay;
            }
            set
            {
                this.sampledelay = value;
            }
        }
        public short Presample
        {
            get
            {
                return this.presample;
            }
            set
            {
                this.presample = value;
            }
        }
        public byte Zerogap
        {
            get
            {
                return this.zerogap;
            }
            set
            {
                this.zerogap = value;
            }
        }
        public short Lowgap
        {
            get
            {
                return this.lowgap;
            }
            set
            {
                this.lowgap = value;
            }
        }
        public byte Bonus
        {
            get
            {
                return this.bonus;
            }
            set
            {
                this.bonus = value;
            }
        }
        public byte Presslimit
        {
            get
            {
                return this.presslimit;
            }
            set
            {
                this.presslimit = value;
            }
        }
        /// <summary>
        /// Akku_1_4 is the XML element name, with an underscore that the field akku1_4 lacks.
        /// </summary>
        public byte Akku_1_4
        {
            get
            {
                return this.akku1_4;
            }
            set
            {
                this.akku1_4 = value;
            }
        }
        public byte Akku_2_4
        {
            get
            {
                return this.akku2_4;
            }
            set
            {
                this.akku2_4 = value;
            }
        }
        public byte Akku_3_4
        {
            get
            {
                return this.akku3_4;
            }
            set
            {
                this.akku3_4 = value;
            }
        }
        public byte Akku_4_4
        {
            get
            {
                return this.akku4_4;
            }
            set
            {
                this.akku4_4 = value;
            }
        }
        public byte AkkuSampleStopp
        {
            get
            {
                return this.akkuSampleStopp;
            }
            set
            {
                this.akkuSampleStopp = value;
            }
        }
        public byte AkkuSampleStoppCount
        {
            get
            {
                return this.akkuSampleStoppCount;
            }
            set
            {
                this.akkuSampleStoppCount = value;
            }
        }
        public byte AkkuEmpty
        {
            get
            {
                return this.akkuEmpty;
            }
            set
            {
                this.akkuEmpty = value;
            }
        }
        public byte Ventil
        {
            get
            {
                return this.ventil;
            }
            set
            {
                this.ventil = value;
            }
        }
        public byte MaxFalsePressing
        {
            get
            {
                return this.maxFalsePressing;
            }
            set
            {
                this.maxFalsePressing = value;
            }
        }
        public byte SpotLEDToggleEnable
        {
            get
            {
                return this.spotLEDToggleEnable;
            }
            set
            {
                this.spotLEDToggleEnable = value;
            }
        }
        public byte SpotLed
        {
            get
            {
                return this.spotLed;
            }
            set
            {
                this.spotLed = value;
            }
        }
        public byte AkkuLogo
        {
            get
            {
                return this.akkuLogo;
            }
            set
            {
                this.akkuLogo = value;
            }
        }
        public byte AkkuBarPSI
        {
            get
            {
                return this.akkuBarPsi;
            }
            set
            {
                this.akkuBarPsi = value;
            }
        }
        public byte AkkuMotorOnDelay
        {
            get
            {
                return this.akkuMotorOnDelay;
            }
            set
            {
                this.akkuMotorOnDelay = value;
            }
        }

        /// <summary>
        /// A public ushort serialized under its own name. It is not converted with the 750 bar
        /// scale here.
        /// </summary>
        public ushort BenutzerdefinierterAbschaltdruck;
        /// <summary>
        /// Serialized as a hexadecimal string rather than base64. A null array is omitted from the
        /// XML.
        /// </summary>
        [XmlElement(DataType = "hexBinary")]
        public byte[] ProgrammParameterRaw;
        /// <summary>
        /// Same hexBinary encoding as ProgrammParameterRaw: the two bytes 0x0A and 0xFF would be
        /// written as 0AFF. No length is imposed, and nothing here parses the bytes.
        /// </summary>
        [XmlElement(DataType = "hexBinary")]
        public byte[] ProgrammParameterRaw2;
        /// <summary>
        /// These fields are separate from Smart's fields of the same names, so changing one class's
        /// RTC values leaves the other class untouched.
        /// </summary>
        public ushort RTCServiceIntervalInDays;
        public byte RTCBonusInDays;
        public byte RTCDayCounterStartAfterCrimps;
    }




}
