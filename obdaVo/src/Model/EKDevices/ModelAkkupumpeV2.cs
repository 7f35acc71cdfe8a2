/*
 * Holds a 1280-byte device memory image and maps fixed byte offsets in it to typed parameters,
 * counters, pressure statistics, project records and clock settings. SetupModel adopts the
 * caller's buffer and keeps a copy, so RestoreRawData can undo later edits. The buffer-backed
 * getters decode the current bytes afresh on each read, and the setters write straight back into
 * the same array. The AD converter methods turn raw byte or 10-bit values into bar, ampere, volt
 * and degrees and back, and the parameter and program code uses them in both directions.
 * RTCTimestamp must be set before RTCParameter can derive day counters or ResetRTCZaehler can
 * stamp a nonzero time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using System.Media;
using EKClasses;
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Presenter;
using System.Text;
using obdaVo.View.Interfaces;
using obdaVo.Views.Interfaces;


namespace obdaVo.Model.EKDevices
{
	/// <summary>
	/// Implements the device, pressure sensor, pump, project and clock interfaces over one shared
	/// byte buffer, so a change made through one interface is visible through the others at once.
	/// </summary>
	internal class ModelAkkupumpeV2 : IEKDeviceDrucksensor, IEKDeviceModel, IModelAkkupumpeV2, IModelProjekt, IModelRTC
	{
		/// <summary>
		/// Working image of the device memory, indexed by fixed offsets up to byte 1172 by the
		/// decoding getters and setters.
		/// </summary>
		private byte[] rawData;
		/// <summary>
		/// Copy taken in SetupModel; RestoreRawData copies it back over rawData, and no other
		/// member of this class writes to it.
		/// </summary>
		private byte[] rawDataOrg;
		/// <summary>
		/// Current clock time as supplied through RTCTimestamp; 0 means not yet set, and once it is
		/// nonzero it cannot be changed.
		/// </summary>
		private uint RTCTimestampUTCNow;

		public ModelAkkupumpeV2()
		{
			// Both buffers start zeroed, so the getters work before SetupModel; parsed dates then
			// fall back to DateTime.Now.
			this.rawData = new byte[1280];
			this.rawDataOrg = new byte[1280];
		}
		
		#region Modelfunktionen
		/// <summary>
		/// Decodes the whole parameter set only to read the fuse byte at offset 9, converted
		/// through ADValueToI50A.
		/// </summary>
		public float StromSicherungInA()
		{
			return this.AkkupumpeParameter.StandardParameter.FuseInAmpere;
		}
		/// <summary>
		/// Returns P1 of the first of programs 1 to 6 whose type is Biegen, Pressen, Schneiden or
		/// Stanzen; slots of other types are skipped. If no slot qualifies the result stays 999.
		/// Example: slot 1 Deaktiviert, slot 2 Stanzen with P1 120 and slot 3 Pressen with P1 300
		/// give 120, because the scan stops at the first match.
		/// </summary>
		public float DruckGrenzeUntenInBar()
		{
			float DruckGrenzeUnten = 999;
			ProgrammParameter[] Program = new ProgrammParameter[6];

			// Each read of AkkupumpeParameter decodes the whole buffer anew, so these six lines
			// decode it six times and keep only one program from each.
			Program[0] = this.AkkupumpeParameter.Program1;
			Program[1] = this.AkkupumpeParameter.Program2;
			Program[2] = this.AkkupumpeParameter.Program3;
			Program[3] = this.AkkupumpeParameter.Program4;
			Program[4] = this.AkkupumpeParameter.Program5;
			Program[5] = this.AkkupumpeParameter.Program6;
			bool gefunden = false;

			for (int i = 0; i < 6; i++) {
				switch (Program[i].GewaehltesProgramm.ProgrammIndex) {
					case AkkupumpenProgramme.Biegen:
						DruckGrenzeUnten = Program[i].ParameterProgrammBiegen.PressureLimits.P1;
						gefunden = true;						
						break;
					case AkkupumpenProgramme.Pressen:
						DruckGrenzeUnten = Program[i].ParameterProgrammPressen.PressureLimits.P1;
						gefunden = true;						
						break;
					case AkkupumpenProgramme.Schneiden:
						DruckGrenzeUnten = Program[i].ParameterProgrammSchneiden.PressureLimits.P1;
						gefunden = true;						
						break;
					case AkkupumpenProgramme.Stanzen:
						DruckGrenzeUnten = Program[i].ParameterProgrammStanzen.PressureLimits.P1;
						gefunden = true;						
						break;
						
				}
				// gefunden is set only inside a matching case, so this break ends the scan at the
				// first pressure program.
				if (gefunden) break;
			}
			return DruckGrenzeUnten;
		}
		/// <summary>
		/// Same first-match scan as DruckGrenzeUntenInBar but returns P2; the result is 999 when no
		/// pressure program exists.
		/// </summary>
		public float DruckGrenzeObenInBar()
		{
			float DruckGrenzeOben = 999;
			ProgrammParameter[] Program = new ProgrammParameter[6];

			Program[0] = this.AkkupumpeParameter.Program1;
			Program[1] = this.AkkupumpeParameter.Program2;
			Program[2] = this.AkkupumpeParameter.Program3;
			Program[3] = this.AkkupumpeParameter.Program4;
			Program[4] = this.AkkupumpeParameter.Program5;
			Program[5] = this.AkkupumpeParameter.Program6;
			bool gefunden = false;

			for (int i = 0; i < 6; i++) {
				switch (Program[i].GewaehltesProgramm.ProgrammIndex) {
					case AkkupumpenProgramme.Biegen:
						DruckGrenzeOben = Program[i].ParameterProgrammBiegen.PressureLimits.P2;
						gefunden = true;						
						break;
					case AkkupumpenProgramme.Pressen:
						DruckGrenzeOben = Program[i].ParameterProgrammPressen.PressureLimits.P2;
						gefunden = true;						
						break;
					case AkkupumpenProgramme.Schneiden:
						DruckGrenzeOben = Program[i].ParameterProgrammSchneiden.PressureLimits.P2;
						gefunden = true;						
						break;
					case AkkupumpenProgramme.Stanzen:
						DruckGrenzeOben = Program[i].ParameterProgrammStanzen.PressureLimits.P2;
						gefunden = true;						
						break;
						
				}
				if (gefunden) break;
			}
			return DruckGrenzeOben;
		}
		/// <summary>
		/// Same first-match scan returning PMax of that program; with no pressure program the
		/// sentinel is 999999, not 999 as for the two limits.
		/// </summary>
		public float DruckMindestpressdruckInBar()
		{
			float DruckMaxDruck = 999999;
			ProgrammParameter[] Program = new ProgrammParameter[6];

			Program[0] = this.AkkupumpeParameter.Program1;
			Program[1] = this.AkkupumpeParameter.Program2;
			Program[2] = this.AkkupumpeParameter.Program3;
			Program[3] = this.AkkupumpeParameter.Program4;
			Program[4] = this.AkkupumpeParameter.Program5;
			Program[5] = this.AkkupumpeParameter.Program6;
			bool gefunden = false;

			for (int i = 0; i < 6; i++) {
				switch (Program[i].GewaehltesProgramm.ProgrammIndex) {
					case AkkupumpenProgramme.Biegen:
						DruckMaxDruck = Program[i].ParameterProgrammBiegen.PressureLimits.PMax;
						gefunden = true;						
						break;
					case AkkupumpenProgramme.Pressen:
						DruckMaxDruck = Program[i].ParameterProgrammPressen.PressureLimits.PMax;
						gefunden = true;						
						break;
					case AkkupumpenProgramme.Schneiden:
						DruckMaxDruck = Program[i].ParameterProgrammSchneiden.PressureLimits.PMax;
						gefunden = true;						
						break;
					case AkkupumpenProgramme.Stanzen:
						DruckMaxDruck = Program[i].ParameterProgrammStanzen.PressureLimits.PMax;
						gefunden = true;						
						break;
						
				}
				if (gefunden) break;
			}
			return DruckMaxDruck;
			
		}
		/// <summary>
		/// Converts the presample delay to a sample count by integer division, so the remainder is
		/// dropped: 505 ms at 10 ms per sample gives 50. A sample rate byte of 0 makes the division
		/// throw DivideByZeroException.
		/// </summary>
		public uint PresampleDelayInSamples()
		{
			return (uint)this.AkkupumpeParameter.StandardParameter.PresampleDelayInMs / this.AkkupumpeParameter.StandardParameter.SampleRateInMs;
		}
		/// <summary>
		/// Returns UntereStromgrenze of the first slot of type PressenStrom, scanning slots 1 to 6,
		/// and 0 when no slot has that type. The value comes from one AD byte, so it moves in steps
		/// of 50/188 A, about 0.27 A.
		/// </summary>
		public float StromGrenzeUntenInA()
		{
			float Stromgrenze= 0;
			ProgrammParameter[] Program = new ProgrammParameter[6];

			Program[0] = this.AkkupumpeParameter.Program1;
			Program[1] = this.AkkupumpeParameter.Program2;
			Program[2] = this.AkkupumpeParameter.Program3;
			Program[3] = this.AkkupumpeParameter.Program4;
			Program[4] = this.AkkupumpeParameter.Program5;
			Program[5] = this.AkkupumpeParameter.Program6;
			bool gefunden = false;

			for (int i = 0; i < 6; i++) 
			{
				AkkupumpenProgramme test = Program[i].GewaehltesProgramm.ProgrammIndex ;
				if (test  == AkkupumpenProgramme.PressenStrom) 
				{
					Stromgrenze = Program[i].ParameterProgrammPressenStrom.UntereStromgrenze;
					gefunden = true;						
				}
				if (gefunden) break;
			}
			return Stromgrenze;			
		}
		/// <summary>
		/// Counterpart of StromGrenzeUntenInA for ObereStromgrenze, with the same first-match scan
		/// and the same 0 result when no PressenStrom slot exists.
		/// </summary>
		public float StromGrenzeObenInA()
		{
			float Stromgrenze= 0;
			ProgrammParameter[] Program = new ProgrammParameter[6];

			Program[0] = this.AkkupumpeParameter.Program1;
			Program[1] = this.AkkupumpeParameter.Program2;
			Program[2] = this.AkkupumpeParameter.Program3;
			Program[3] = this.AkkupumpeParameter.Program4;
			Program[4] = this.AkkupumpeParameter.Program5;
			Program[5] = this.AkkupumpeParameter.Program6;
			bool gefunden = false;

			for (int i = 0; i < 6; i++) 
			{
				AkkupumpenProgramme test = Program[i].GewaehltesProgramm.ProgrammIndex ;
				if (test  == AkkupumpenProgramme.PressenStrom) 
				{
					Stromgrenze = Program[i].ParameterProgrammPressenStrom.ObereStromgrenze;
					gefunden = true;						
				}
				if (gefunden) break;
			}
			return Stromgrenze;			
		}
		#endregion
		#region Parameterübergabe an Hardware
		/// <summary>
		/// Adopts the caller's array itself as the working buffer, so later writes through this
		/// model appear in that array and the other way round; only rawDataOrg is an independent
		/// copy.
		/// </summary>
		public void SetupModel(byte[] data)
		{
			this.rawData = data;
			this.rawDataOrg = new byte[data.Length];
			// The copy is taken right after adoption, so it holds the bytes as loaded, which is
			// the state RestoreRawData returns to.
			Array.Copy(this.rawData, this.rawDataOrg, this.rawData.Length); 
		}
		/// <summary>
		/// Returns the live buffer rather than a copy, so changes the caller makes go straight into
		/// the model.
		/// </summary>
		public byte[] RawData()
		{
			return this.rawData;
		}
		public byte[] RawDataOrg()
		{
			return this.rawDataOrg;
		}
		/// <summary>
		/// Copies in place instead of swapping arrays, so arrays already handed out by RawData stay
		/// in use and see the restored bytes.
		/// </summary>
		public void RestoreRawData()
		{
			Array.Copy(this.rawDataOrg, this.rawData, this.rawDataOrg.Length); 
		}
			
		#endregion
		#region Getter/Setter
		/// <summary>
		/// Firmware major version is byte 247 and minor byte 248; RTCParameter and ProjektDaten
		/// branch on these values.
		/// </summary>
		public Firmware FW
		{
			get
			{
				Firmware ret = new Firmware();
				ret.Maj = this.rawData[247];
				ret.Min = this.rawData[248];
				return ret;
			}
		}
		/// <summary>
		/// Main battery voltage comes from byte 8 and reserve voltage from byte 261, each through
		/// ADValueToU and rounded to 0.1 V; byte 100 gives 100 / 8.278996 = 12.08, shown as 12.1.
		/// </summary>
		public AkkuSpannungenStruct Akkuspannungen
		{
			get
			{
				AkkuSpannungenStruct ret;

				ret.HauptAkkuInV = (float)Math.Round(ADValueToU(this.rawData[8]), 1);
				ret.ResAkkuInV = (float)Math.Round(ADValueToU(this.rawData[261]), 1);
				return ret;
			}
		}
		/// <summary>
		/// Temperatures are single AD bytes at 119, 120, 122 and 125 converted by
		/// ADValueToTemperatur; byte 121 is not read here. OffCounterMax is 16-bit with the high
		/// byte at 123.
		/// </summary>
		public TemperaturValues TemperaturWerte
		{
			get
			{
				TemperaturValues ret = new TemperaturValues();
				ret.MinInCelsius = ADValueToTemperatur(this.rawData[119]);
				ret.MaxInCelsius = ADValueToTemperatur(this.rawData[120]);
				ret.HystereseInCelsiusMax = ADValueToTemperatur(this.rawData[122]);
				ret.OffCounterMax = (short)(this.rawData[123] * 256 + this.rawData[124]);
				ret.PeakInCelsiusMax = ADValueToTemperatur(this.rawData[125]);

				return ret;              
			}
			// Only minimum, maximum and hysteresis are written back; OffCounterMax and the peak
			// stay as they are in the buffer.
			set
			{
				this.rawData[119] = TemperaturToADValue(value.MinInCelsius);
				this.rawData[120] = TemperaturToADValue(value.MaxInCelsius);
				this.rawData[122] = TemperaturToADValue(value.HystereseInCelsiusMax);
			}
		}
		/// <summary>
		/// Decodes delta and total pressure statistics, the manual and motor failed-press records
		/// and the last five press pressures into a PressureVal created for five entries.
		/// </summary>
		public PressureVal PressureValues
		{
			get
			{
				PressureVal p_v = new PressureVal(5);
				try
				{
					// The delta sample count is 24 bits: bytes 153 and 154 as high and low byte
					// plus byte 239 as bits 16 to 23. Example: 239 = 1, 153 = 0, 154 = 10 gives
					// 65546.
					uint Samples = this.rawData[153] * (uint)256 + this.rawData[154];
					Samples += this.rawData[239] * (uint)65536;
					// Mean is the stored AD sum divided by the sample count; with zero samples the
					// double division yields Infinity or NaN rather than throwing, and
					// ADValueToP750Bar turns that into 0.
					double Mean = (double)EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 149)) / Samples;

					p_v.PressureValuesStatisticDelta.MinInBar = ADValueToP750Bar(this.rawData[155]);
					p_v.PressureValuesStatisticDelta.MeanInBar = ADValueToP750Bar(Mean);
					p_v.PressureValuesStatisticDelta.MaxInBar = ADValueToP750Bar(this.rawData[157]);
					// Standard deviation from the sum of squares at 160 as sqrt((sumSq -
					// mean*mean*n) / n). Example: n 4, sum 400, sumSq 40400 give mean 100 and a
					// deviation of sqrt(100) = 10 AD steps, 37.7 bar. The offset-free overload is
					// used because the zero offset cancels in a spread.
					p_v.PressureValuesStatisticDelta.StdDeviationInBar = ADValueToP750Bar(Math.Sqrt((EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 160)) - Mean * Mean * Samples) / Samples), false);

					// Total statistics follow the same scheme at other offsets: count bytes 228,
					// 229 and 238, sum at 224, minimum 230, maximum 232, sum of squares 233.
					Samples = this.rawData[228] * (uint)256 + this.rawData[229];
					Samples += this.rawData[238] * (uint)65536;
					Mean = (double)EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 224)) / Samples;

					p_v.PressureValuesStatisticTotal.MinInBar = ADValueToP750Bar(this.rawData[230]);
					p_v.PressureValuesStatisticTotal.MeanInBar = ADValueToP750Bar(Mean);
					p_v.PressureValuesStatisticTotal.MaxInBar = ADValueToP750Bar(this.rawData[232]);
					p_v.PressureValuesStatisticTotal.StdDeviationInBar = ADValueToP750Bar(Math.Sqrt((EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 233)) - Mean * Mean * Samples) / Samples), false);


					// Failed-press counters are 16-bit with the high byte first: manual delta
					// 172/173 and total 174/175, motor delta 168/169 and total 170/171.
					p_v.FailPressDataManually.CountDelta = this.rawData[172] * 256u + this.rawData[173];
					p_v.FailPressDataManually.CountTotal = this.rawData[174] * 256u + this.rawData[175];
					for (int i = 0; i < 5; i++)
					{
						// Each manual failed-press record has a 24-bit press number built from
						// byte 144+i as the top byte and the pair at 192+2i; bytes 1, 2, 3 give
						// 65536 + 512 + 3 = 66051. A pressure byte of 0 at 202+i leaves the record
						// at 0 bar.
						p_v.FailPressDataManually.failPressValues[i].CountTotal = (uint)this.rawData[144 + i] * 65536 + (uint)this.rawData[192 + i * 2] * 256 + this.rawData[193 + i * 2];
						p_v.FailPressDataManually.failPressValues[i].PressureInBar = 0;
						if (this.rawData[202 + i] > 0)
						{
							p_v.FailPressDataManually.failPressValues[i].PressureInBar = ADValueToP750Bar(this.rawData[202 + i]);
						}
					}
					p_v.FailPressDataMotor.CountDelta = this.rawData[168] * 256u + this.rawData[169];
					p_v.FailPressDataMotor.CountTotal = this.rawData[170] * 256u + this.rawData[171];
					for (int i = 0; i < 5; i++)
					{
						// Motor records use the same layout with the top byte at 219+i, the pair
						// at 176+2i and the pressure byte at 186+i.
						p_v.FailPressDataMotor.failPressValues[i].CountTotal = (uint)this.rawData[219 + i] * 65536 + (uint)this.rawData[176 + i * 2] * 256 + this.rawData[177 + i * 2];
						p_v.FailPressDataMotor.failPressValues[i].PressureInBar = 0;
						if (this.rawData[186 + i] > 0)
						{ 
							p_v.FailPressDataMotor.failPressValues[i].PressureInBar = ADValueToP750Bar(this.rawData[186 + i]); 
						}
					}
					// Entry i holds the i-th most recent press: its number is the total press
					// counter at offset 96 minus i, so a counter of 1000 gives 1000, 999, 998 and
					// so on. A pressure byte of 0 sets both fields of that entry to 0.
					for (uint i = 0; i < 5; i++)
					{
						if (this.rawData[240 + i] > 0)
						{
							p_v.Last5PressValues[i].PressureInBar = ADValueToP750Bar(this.rawData[240 + i]);
							p_v.Last5PressValues[i].CountTotal = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 96)) - i;
						}
						else
						{
							p_v.Last5PressValues[i].CountTotal = 0;
							p_v.Last5PressValues[i].PressureInBar = 0;
						}
					}
				}
				catch
				{
					// Any exception during decoding discards all partial values and returns a
					// PressureVal from the parameterless constructor.
					p_v = new PressureVal();
					
				}
				return p_v;
			}
			set
			{
			}
		}
		/// <summary>
		/// Builds a new ParameterAkkupumpe from the buffer on each read; changes to the returned
		/// object reach the buffer only when it is assigned back through the setter.
		/// </summary>
		public ParameterAkkupumpe AkkupumpeParameter
		{
			get
			{
				ParameterAkkupumpe AkkuP = new ParameterAkkupumpe();
				
				// 33 slots for 32 ID bytes: the extra slot stays NUL and is removed by the TrimEnd
				// below along with NUL padding, after which trailing blanks are cut.
				char[] data = new char[33];
                System.Text.Encoding.ASCII.GetChars(this.rawData, 48, 32, data, 0);
				AkkuP.StandardParameter.FuseInAmpere = ADValueToI50A(this.rawData[9]);
				AkkuP.StandardParameter.FuseCounter = this.rawData[10];
				AkkuP.StandardParameter.IDString = new string(data);
				AkkuP.StandardParameter.IDString = AkkuP.StandardParameter.IDString.TrimEnd(new char[] { '\0' });
				AkkuP.StandardParameter.IDString = AkkuP.StandardParameter.IDString.TrimEnd(new char[] { ' ' });
				// 16-bit counters and delays are stored high byte first, so bytes 0x01 and 0x2C at
				// 36 and 37 mean a presample delay of 300 ms.
				AkkuP.StandardParameter.LowValCounter = (short)(this.rawData[39] * 256 + this.rawData[40]);
				AkkuP.StandardParameter.PresampleDelayInMs = (short)(this.rawData[36] * 256 + this.rawData[37]);
				AkkuP.StandardParameter.SampleRateInMs = this.rawData[34];
				AkkuP.StandardParameter.ZeroValCounter = this.rawData[38];
				AkkuP.StandardParameter.AnzahlMaxAufeinanderfolgendeFehlpressungen = this.rawData[131];
				AkkuP.StandardParameter.SpotLEDZeitIn100Ms = this.rawData[14];
				AkkuP.StandardParameter.SpotLEDAbschaltung = this.rawData[212];
				AkkuP.StandardParameter.VentilDelay = this.rawData[211];
				AkkuP.StandardParameter.StartLogo = this.rawData[262];
				AkkuP.StandardParameter.BarPsi = this.rawData[256];
				AkkuP.StandardParameter.MotorOnDelay = this.rawData[263];
				// Slots are read in order 1 to 6; GetProgramParameter fills each struct through
				// ref and decodes only the fields of that slot's program type.
				GetProgramParameter(ref AkkuP.Program1,1);
				GetProgramParameter(ref AkkuP.Program2,2);
				GetProgramParameter(ref AkkuP.Program3,3);
				GetProgramParameter(ref AkkuP.Program4,4);
				GetProgramParameter(ref AkkuP.Program5,5);
				GetProgramParameter(ref AkkuP.Program6,6);
				
				
				AkkuP.AkkuSpannungen.Akkuspannung_Grenze_1_4 = ADValueToU(this.rawData[257]);
				AkkuP.AkkuSpannungen.Akkuspannung_Grenze_2_4 = ADValueToU(this.rawData[258]);
				AkkuP.AkkuSpannungen.Akkuspannung_Grenze_3_4 = ADValueToU(this.rawData[259]);
				AkkuP.AkkuSpannungen.Akkuspannung_Grenze_4_4 = ADValueToU(this.rawData[260]);
				AkkuP.AkkuSpannungen.AkkuSampleStoppCounter = this.rawData[213];
				AkkuP.AkkuSpannungen.AkkuSampleStoppSpannung = ADValueToU(this.rawData[7]);
				AkkuP.AkkuSpannungen.AkkuEmptyInVolt = ADValueToU(this.rawData[6]);
				AkkuP.StandardParameter.Sicherheitsschneidanlage = Convert.ToBoolean(this.rawData[304]);

				// The user-defined cut-off pressure is a 10-bit AD value with the high byte at
				// 302; it is converted to bar and truncated to whole bar by the ushort cast.
				ushort Berechnung = (ushort)(this.rawData[303] + this.rawData[302]*256);
				AkkuP.StandardParameter.BenutzerdefinierterAbschaltdruck = (ushort)this.ADValueToP750Bar10Bit(Berechnung);
				return AkkuP;
			}
			set
			{
				// Writes exactly the bytes the getter decodes, leaving counters, statistics and
				// RTC data untouched. Values are rounded back to AD units, so a fuse of 20 A
				// becomes round(20*188/50) = round(75.2) = 75 and reads back as about 19.95 A.
				this.rawData[9] = this.I50AToADValue((decimal)value.StandardParameter.FuseInAmpere);
				this.rawData[10] = value.StandardParameter.FuseCounter;
				this.rawData[39] = (byte)(value.StandardParameter.LowValCounter / 256);
				this.rawData[40] = (byte)(value.StandardParameter.LowValCounter % 256);
				this.rawData[34] = value.StandardParameter.SampleRateInMs;
				this.rawData[38] = value.StandardParameter.ZeroValCounter;
				this.rawData[36] = (byte)(value.StandardParameter.PresampleDelayInMs / 256);
				this.rawData[37] = (byte)(value.StandardParameter.PresampleDelayInMs % 256);
				this.rawData[131] = value.StandardParameter.AnzahlMaxAufeinanderfolgendeFehlpressungen;
				this.rawData[14] = value.StandardParameter.SpotLEDZeitIn100Ms;
				this.rawData[212] = value.StandardParameter.SpotLEDAbschaltung;
				this.rawData[211] = value.StandardParameter.VentilDelay;
				this.rawData[262] = value.StandardParameter.StartLogo;
				this.rawData[256] = value.StandardParameter.BarPsi;
				this.rawData[263] = value.StandardParameter.MotorOnDelay;

				// Characters are stored by casting to byte, keeping only their low 8 bits; names
				// longer than 32 characters are cut and shorter ones padded with blanks.
				char[] IDString = value.StandardParameter.IDString.ToCharArray(0, value.StandardParameter.IDString.Length);

				for (int i = 0; i < 32; i++)
				{
					if (i < value.StandardParameter.IDString.Length)
					{
						this.rawData[48 + i] = (byte)IDString[i];
					}
					else
					{
						this.rawData[48 + i] = 32; // ASCII-Blank
					}
				}

				// Each slot writes its shared bytes and then only the bytes of its own program
				// type, so bytes left from an earlier type in the same slot remain.
				SetProgramParameter(value.Program1, 1);
				SetProgramParameter(value.Program2, 2);
				SetProgramParameter(value.Program3, 3);
				SetProgramParameter(value.Program4, 4);
				SetProgramParameter(value.Program5, 5);
				SetProgramParameter(value.Program6, 6);

				this.rawData[257] = this.UToADValue((decimal)value.AkkuSpannungen.Akkuspannung_Grenze_1_4);
				this.rawData[258] = this.UToADValue((decimal)value.AkkuSpannungen.Akkuspannung_Grenze_2_4);
				this.rawData[259] = this.UToADValue((decimal)value.AkkuSpannungen.Akkuspannung_Grenze_3_4);
				this.rawData[260] = this.UToADValue((decimal)value.AkkuSpannungen.Akkuspannung_Grenze_4_4);
				this.rawData[213] = value.AkkuSpannungen.AkkuSampleStoppCounter;
				this.rawData[7] = this.UToADValue((decimal)value.AkkuSpannungen.AkkuSampleStoppSpannung);
				this.rawData[6] = this.UToADValue((decimal)value.AkkuSpannungen.AkkuEmptyInVolt);
				
				this.rawData[304] = Convert.ToByte(value.StandardParameter.Sicherheitsschneidanlage);

				// Same search as DruckBerechnung: start from the rounded 10-bit value and step up
				// by one if the truncating readback does not give the requested bar. Example: 100
				// bar gives 206, which reads back as 99, so 207 is stored because it reads back as
				// 100.
				ushort Berechnung = (ushort)Math.Round((decimal)P750BarToADValue10Bit(value.StandardParameter.BenutzerdefinierterAbschaltdruck),0);
				if (this.ADValueToP750Bar10BitAkkupumpenUmrechnung(Berechnung) != value.StandardParameter.BenutzerdefinierterAbschaltdruck)
				{
					Berechnung++;
					if (this.ADValueToP750Bar10BitAkkupumpenUmrechnung(Berechnung) != value.StandardParameter.BenutzerdefinierterAbschaltdruck)
					{
						Berechnung = P750BarToADValue10Bit(value.StandardParameter.BenutzerdefinierterAbschaltdruck);
					}
				}
				this.rawData[302] = (byte)(Berechnung / 256);
				this.rawData[303] = (byte)(Berechnung % 256);
			}
		}
		/// <summary>
		/// The RTC block spans 1153 to 1175: mode 1153, service interval 1154-1155, bonus 1156,
		/// time zone 1157, start-after-crimps 1158, time format 1159, 32-bit timestamps at 1160
		/// (total), 1164 (delta) and 1168 (project), and the service flag at 1172.
		/// </summary>
		public RTCParams RTCParameter
		{
			get
			{
				RTCParams RTC = new RTCParams();
				
				RTC.ServiceTimeEnabled = Convert.ToBoolean(this.rawData[1172]);
				// The mode byte at 1153 is decoded only on firmware major 2 or later, and the
				// setter never writes it.
				if (this.FW.Maj >= 2) RTC.RTCModeEnabled = Convert.ToBoolean(this.rawData[1153]);
				RTC.ServiceIntervalInDays = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 1154));
				RTC.BonusInDays = this.rawData[1156];
				RTC.TimeZoneIndex = this.rawData[1157];
				RTC.DayCounterStartAfterCrimps = this.rawData[1158];
				RTC.Timeformat = (TimeFormat)this.rawData[1159];
				RTC.DayCounterDeltaTimestampUTC = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 1164));
				RTC.DayCounterTotalTimestampUTC = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 1160));
				RTC.DayCounterProjectTimestampUTC = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 1168));
				// Day counters need a current time, so they are computed only after RTCTimestamp
				// has been set; otherwise they keep their defaults.
				if (this.RTCTimestamp > 0)
				{
					DateTime JetztRTCUtc = RTCHelper.UnixTimeStampToDateTime(this.RTCTimestamp);
					DateTime LetztePressungDeltaRTCUtc = RTCHelper.UnixTimeStampToDateTime(RTC.DayCounterDeltaTimestampUTC);
					DateTime LetztePressungTotalRTCUtc = RTCHelper.UnixTimeStampToDateTime(RTC.DayCounterTotalTimestampUTC);
					DateTime LetztePressungProjektRTCUtc = RTCHelper.UnixTimeStampToDateTime(RTC.DayCounterProjectTimestampUTC);
					
					// Counts whole days, truncated by TimeSpan.Days, so 2 days 23 hours gives 2.
					// The delta counter is computed only while the service time is enabled.
					if (RTC.ServiceTimeEnabled) RTC.DayCounterDeltaInDays = (ushort)(JetztRTCUtc - LetztePressungDeltaRTCUtc).Days;
					RTC.DayCounterTotalInDays = (ushort)(JetztRTCUtc - LetztePressungTotalRTCUtc).Days;
					// A project timestamp that converts to 1970 or earlier leaves
					// DayCounterProjectInDays at its default.
					if (LetztePressungProjektRTCUtc.Year > 1970)
					{
						RTC.DayCounterProjectInDays = (ushort)(JetztRTCUtc - LetztePressungProjektRTCUtc).Days;
					}
				}
				return RTC;
			}
			set
			{
				
				// Writes the RTC fields except the mode byte; day counters are not stored, only
				// the timestamps they are derived from.
				Array.Copy(BitConverter.GetBytes( EKDataTypeConverter.BigToLittle(value.ServiceIntervalInDays)), 0, this.rawData, 1154, 2);
				this.rawData[1156] = value.BonusInDays;
				this.rawData[1157] = value.TimeZoneIndex;
				this.rawData[1158] = value.DayCounterStartAfterCrimps;
				this.rawData[1159] = (byte)value.Timeformat;
				Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.DayCounterTotalTimestampUTC)), 0, this.rawData, 1160, 4);
				Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.DayCounterDeltaTimestampUTC)), 0, this.rawData, 1164, 4);
				Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.DayCounterProjectTimestampUTC)), 0, this.rawData, 1168, 4);
				this.rawData[1172] = Convert.ToByte(value.ServiceTimeEnabled);
			}  
		}
		/// <summary>
		/// Slot n starts at 640 + (n-1)*21 in the first block and 1024 + (n-1)*21 in the second;
		/// slot 3, for example, uses 682-702 and 1066-1086. Program type, film, custom-pressure
		/// flag, zeroing pressure and both signal bytes are written for every type.
		/// </summary>
		private void SetProgramParameter(ProgrammParameter programmParameter, int ProgrammNr)
		{
			//Alle Programme haben diesen Parametersatz
			this.rawData[640 + (ProgrammNr - 1) * 21] = (byte)programmParameter.GewaehltesProgramm.ProgrammIndex;
			this.rawData[641 + (ProgrammNr - 1) * 21] = (byte)programmParameter.GewaehlterFilm.FilmIndex;
			this.rawData[651 + (ProgrammNr - 1) * 21] = Convert.ToByte(programmParameter.BenutzerdefiniertenDruckVerwenden);
			this.rawData[1028 + (ProgrammNr - 1) * 21] = programmParameter.DruckNullenInBar;
			this.rawData[1029 + (ProgrammNr - 1) * 21] = programmParameter.BeeperSignal;
			this.rawData[1030 + (ProgrammNr - 1) * 21] = programmParameter.VisibleSignal;
			//set programspecific data
			switch (programmParameter.GewaehltesProgramm.ProgrammIndex)
			{
				case AkkupumpenProgramme.Pressen:
					// Pressure limits are 10-bit AD values in 16-bit fields at 642, 644 and 646 of
					// the slot. PMax goes through DruckBerechnung so that its truncating readback
					// matches the entered bar, while P1 and P2 use the plain rounded conversion.
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.P750BarToADValue10Bit(programmParameter.ParameterProgrammPressen.PressureLimits.P1))), 0, this.rawData, 642 + (ProgrammNr - 1) * 21, 2);
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.P750BarToADValue10Bit(programmParameter.ParameterProgrammPressen.PressureLimits.P2))), 0, this.rawData, 644 + (ProgrammNr - 1) * 21, 2);
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.DruckBerechnung(programmParameter.ParameterProgrammPressen.PressureLimits.PMax))), 0, this.rawData, 646 + (ProgrammNr - 1) * 21, 2);
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.P750BarToADValue10Bit(programmParameter.ParameterProgrammPressen.MittelwertsParameter.Pressure))), 0, this.rawData, 648 + (ProgrammNr - 1) * 21, 2);
					this.rawData[650 + (ProgrammNr - 1) * 21] = programmParameter.ParameterProgrammPressen.MittelwertsParameter.MeanValCount;
					this.rawData[653 + (ProgrammNr - 1) * 21] = programmParameter.ParameterProgrammPressen.MinRunbackTime;
					this.rawData[654 + (ProgrammNr - 1) * 21] = programmParameter.ParameterProgrammPressen.MaxRunbackTime;
					this.rawData[655 + (ProgrammNr - 1) * 21] = programmParameter.ParameterProgrammPressen.Abschaltautomatik;
					// The cut-off automatic pressure is a single 8-bit AD byte, unlike the 10-bit
					// limits, so it moves in coarser steps of 750/199, about 3.8 bar.
					this.rawData[656 + (ProgrammNr - 1) * 21] = this.P750BarToADValue((decimal)programmParameter.ParameterProgrammPressen.AbschaltautomatikDruckInBar);
					this.rawData[657 + (ProgrammNr - 1) * 21] = programmParameter.ParameterProgrammPressen.AbschaltautomatikWiedereinschaltzeit;
					this.rawData[652 + (ProgrammNr - 1) * 21] = Convert.ToByte(programmParameter.ParameterProgrammPressen.StatistikErfassen);

					// Opening automatic and current-consumption settings live in the second block,
					// at 1024, 1025-1026, 1027 and 1031 of the slot.
					this.rawData[1024 + (ProgrammNr - 1) * 21] = programmParameter.ParameterProgrammPressen.Oeffnungsautomatik.Variante;
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.P750BarToADValue10Bit((decimal)programmParameter.ParameterProgrammPressen.Oeffnungsautomatik.HaltedruckInBar))), 0, this.rawData, 1025 + (ProgrammNr - 1) * 21, 2);
					this.rawData[1027 + (ProgrammNr - 1) * 21] = programmParameter.ParameterProgrammPressen.Oeffnungsautomatik.SenkrateIn20Bar;

					this.rawData[1031 + (ProgrammNr - 1) * 21] = programmParameter.ParameterProgrammPressen.AbschaltAlgo4.StromAufnahmeInmAh;
					break;
				case AkkupumpenProgramme.Schneiden:
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.P750BarToADValue10Bit(programmParameter.ParameterProgrammSchneiden.PressureLimits.P1))), 0, this.rawData, 642 + (ProgrammNr - 1) * 21, 2);
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.P750BarToADValue10Bit(programmParameter.ParameterProgrammSchneiden.PressureLimits.P2))), 0, this.rawData, 644 + (ProgrammNr - 1) * 21, 2);
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.DruckBerechnung(programmParameter.ParameterProgrammSchneiden.PressureLimits.PMax))), 0, this.rawData, 646 + (ProgrammNr - 1) * 21, 2);
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.P750BarToADValue10Bit(programmParameter.ParameterProgrammSchneiden.MittelwertsParameter.Pressure))), 0, this.rawData, 648 + (ProgrammNr - 1) * 21, 2);
					this.rawData[650 + (ProgrammNr - 1) * 21] = programmParameter.ParameterProgrammSchneiden.MittelwertsParameter.MeanValCount;
					this.rawData[652 + (ProgrammNr - 1) * 21] = Convert.ToByte(programmParameter.ParameterProgrammSchneiden.Sicherheitsschneidanlage);
					break;
				case AkkupumpenProgramme.Biegen:
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.P750BarToADValue10Bit(programmParameter.ParameterProgrammBiegen.PressureLimits.P1))), 0, this.rawData, 642 + (ProgrammNr - 1) * 21, 2);
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.P750BarToADValue10Bit(programmParameter.ParameterProgrammBiegen.PressureLimits.P2))), 0, this.rawData, 644 + (ProgrammNr - 1) * 21, 2);
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.DruckBerechnung(programmParameter.ParameterProgrammBiegen.PressureLimits.PMax))), 0, this.rawData, 646 + (ProgrammNr - 1) * 21, 2);
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.P750BarToADValue10Bit(programmParameter.ParameterProgrammBiegen.MittelwertsParameter.Pressure))), 0, this.rawData, 648 + (ProgrammNr - 1) * 21, 2);
					this.rawData[650 + (ProgrammNr - 1) * 21] = programmParameter.ParameterProgrammBiegen.MittelwertsParameter.MeanValCount;
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.P750BarToADValue10Bit(programmParameter.ParameterProgrammBiegen.LetzerBiegedruck))), 0, this.rawData, 652 + (ProgrammNr - 1) * 21, 2);
					// The offset formula would store a zero last bending pressure as AD 100, so a
					// raw 0 is written over it.
					if (programmParameter.ParameterProgrammBiegen.LetzerBiegedruck == 0)
					{
						Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle((ushort)0)), 0, this.rawData, 652 + (ProgrammNr - 1) * 21, 2);
					}
					break;
				case AkkupumpenProgramme.Stanzen:
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.P750BarToADValue10Bit(programmParameter.ParameterProgrammStanzen.PressureLimits.P1))), 0, this.rawData, 642 + (ProgrammNr - 1) * 21, 2);
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.P750BarToADValue10Bit(programmParameter.ParameterProgrammStanzen.PressureLimits.P2))), 0, this.rawData, 644 + (ProgrammNr - 1) * 21, 2);
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.DruckBerechnung(programmParameter.ParameterProgrammStanzen.PressureLimits.PMax))), 0, this.rawData, 646 + (ProgrammNr - 1) * 21, 2);
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.P750BarToADValue10Bit(programmParameter.ParameterProgrammStanzen.MittelwertsParameter.Pressure))), 0, this.rawData, 648 + (ProgrammNr - 1) * 21, 2);
					this.rawData[650 + (ProgrammNr - 1) * 21] = programmParameter.ParameterProgrammStanzen.MittelwertsParameter.MeanValCount;
					this.rawData[653 + (ProgrammNr - 1) * 21] = programmParameter.ParameterProgrammStanzen.AnzahlDruckunterschreitungen; 
					break;
				case AkkupumpenProgramme.PressenStrom:
					// For PressenStrom, offsets 642 and 644 hold single current bytes instead of
					// 16-bit pressures and 646 holds LowValMax; the set pressure goes to 648 as a
					// 10-bit value through DruckBerechnung.
					this.rawData[642 + (ProgrammNr - 1) * 21] = this.I50AToADValue((decimal)programmParameter.ParameterProgrammPressenStrom.UntereStromgrenze);
					this.rawData[644 + (ProgrammNr - 1) * 21] = this.I50AToADValue((decimal)programmParameter.ParameterProgrammPressenStrom.ObereStromgrenze);
					this.rawData[646 + (ProgrammNr - 1) * 21] = programmParameter.ParameterProgrammPressenStrom.LowValMax;
					this.rawData[653 + (ProgrammNr - 1) * 21] = programmParameter.ParameterProgrammPressenStrom.MinRunbackTime;
					this.rawData[654 + (ProgrammNr - 1) * 21] = programmParameter.ParameterProgrammPressenStrom.MaxRunbackTime;
					Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.DruckBerechnung(programmParameter.ParameterProgrammPressenStrom.EingestellterDruckInBar))), 0, this.rawData, 648 + (ProgrammNr - 1) * 21, 2);
					break;

				// Deaktiviert, Sleep and unknown types write only the shared bytes.
				default:
					break;
			}
		}
		/// <summary>
		/// Converts bar to a 10-bit AD value whose readback through
		/// ADValueToP750Bar10BitAkkupumpenUmrechnung equals the input. It tries the rounded
		/// conversion, then the next higher value, and if neither matches it falls back to the
		/// rounded conversion. Example: 700 bar gives 845, and 0.93985*745 = 700.19 truncates to
		/// 700, so 845 is kept.
		/// </summary>
		private ushort DruckBerechnung(ushort DruckInBar)
		{
			ushort Berechnung = (ushort)Math.Round((decimal)P750BarToADValue10Bit(DruckInBar),0);
			if (this.ADValueToP750Bar10BitAkkupumpenUmrechnung(Berechnung) != DruckInBar)
			{
				Berechnung++;
				if (this.ADValueToP750Bar10BitAkkupumpenUmrechnung(Berechnung) != DruckInBar)
				{
					Berechnung = P750BarToADValue10Bit(DruckInBar);
				}
			}
			return Berechnung;
		}
		private void GetProgramParameter(ref ProgrammParameter programmParameter, int ProgrammNr)
		{
			// A stored type byte larger than the number of AkkupumpenProgramme members is replaced
			// with Deaktiviert; smaller values are cast directly.
			if (this.rawData[640 + (ProgrammNr - 1) * 21] > ((int[])Enum.GetValues(typeof(AkkupumpenProgramme))).Length)
			{
				programmParameter.GewaehltesProgramm.ProgrammIndex = AkkupumpenProgramme.Deaktiviert;
			}
			else programmParameter.GewaehltesProgramm.ProgrammIndex = (AkkupumpenProgramme)this.rawData[640 + (ProgrammNr - 1) * 21];

			// The film byte at 641 is checked against the number of AkkupumpenFilme members in the
			// same way.
			if (this.rawData[641 + (ProgrammNr - 1) * 21] > ((int[])Enum.GetValues(typeof(AkkupumpenFilme))).Length)
			{
				programmParameter.GewaehlterFilm.FilmIndex = AkkupumpenFilme.Deaktiviert;
			}
			else programmParameter.GewaehlterFilm.FilmIndex = (AkkupumpenFilme)this.rawData[641 + (ProgrammNr - 1) * 21];
			programmParameter.BenutzerdefiniertenDruckVerwenden = Convert.ToBoolean(this.rawData[651 + (ProgrammNr - 1) * 21]);
			programmParameter.DruckNullenInBar = this.rawData[1028 + (ProgrammNr - 1) * 21];
			programmParameter.BeeperSignal = this.rawData[1029 + (ProgrammNr - 1) * 21];
			programmParameter.VisibleSignal = this.rawData[1030 + (ProgrammNr - 1) * 21];
			//set programspecific data
			switch (programmParameter.GewaehltesProgramm.ProgrammIndex)
			{
				case AkkupumpenProgramme.Pressen:
					// P1, P2 and the mean pressure are rounded to whole bar, while PMax is
					// truncated by its cast; AD 845 gives 700.2 and therefore 700 either way.
					programmParameter.ParameterProgrammPressen.PressureLimits.P1 = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 642 + (ProgrammNr - 1) * 21))));
					programmParameter.ParameterProgrammPressen.PressureLimits.P2 = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 644 + (ProgrammNr - 1) * 21))));
					programmParameter.ParameterProgrammPressen.PressureLimits.PMax = (ushort)ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 646 + (ProgrammNr - 1) * 21)));
					programmParameter.ParameterProgrammPressen.MittelwertsParameter.Pressure = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 648 + (ProgrammNr - 1) * 21))));
					programmParameter.ParameterProgrammPressen.MittelwertsParameter.MeanValCount = this.rawData[650 + (ProgrammNr - 1) * 21];						
					programmParameter.ParameterProgrammPressen.MinRunbackTime = this.rawData[653 + (ProgrammNr - 1) * 21];
					programmParameter.ParameterProgrammPressen.MaxRunbackTime = this.rawData[654 + (ProgrammNr - 1) * 21];
					programmParameter.ParameterProgrammPressen.Abschaltautomatik = this.rawData[655 + (ProgrammNr - 1) * 21];
					// Values above 4 for the cut-off automatic are replaced with 0.
					if (programmParameter.ParameterProgrammPressen.Abschaltautomatik > 4)
					{
						programmParameter.ParameterProgrammPressen.Abschaltautomatik = 0;
					}
					programmParameter.ParameterProgrammPressen.AbschaltautomatikDruckInBar = ADValueToP750Bar(this.rawData[656 + (ProgrammNr - 1) * 21]);
					programmParameter.ParameterProgrammPressen.AbschaltautomatikWiedereinschaltzeit = this.rawData[657 + (ProgrammNr - 1) * 21];
					programmParameter.ParameterProgrammPressen.StatistikErfassen = Convert.ToBoolean(this.rawData[652 + (ProgrammNr - 1) * 21]);

					programmParameter.ParameterProgrammPressen.Oeffnungsautomatik.Variante = this.rawData[1024 + (ProgrammNr - 1) * 21];
					// The hold pressure keeps one decimal, unlike the whole-bar limits.
					programmParameter.ParameterProgrammPressen.Oeffnungsautomatik.HaltedruckInBar = (float)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 1025 + (ProgrammNr - 1) * 21))), 1);
					programmParameter.ParameterProgrammPressen.Oeffnungsautomatik.SenkrateIn20Bar = this.rawData[1027 + (ProgrammNr - 1) * 21];

					programmParameter.ParameterProgrammPressen.AbschaltAlgo4.StromAufnahmeInmAh = this.rawData[1031 + (ProgrammNr - 1) * 21];

					break;
				case AkkupumpenProgramme.Schneiden:
					programmParameter.ParameterProgrammSchneiden.PressureLimits.P1 = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 642 + (ProgrammNr - 1) * 21))));
					programmParameter.ParameterProgrammSchneiden.PressureLimits.P2 = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 644 + (ProgrammNr - 1) * 21))));
					programmParameter.ParameterProgrammSchneiden.PressureLimits.PMax = (ushort)ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 646 + (ProgrammNr - 1) * 21)));
					programmParameter.ParameterProgrammSchneiden.MittelwertsParameter.Pressure = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 648 + (ProgrammNr - 1) * 21))));
					programmParameter.ParameterProgrammSchneiden.MittelwertsParameter.MeanValCount = this.rawData[650 + (ProgrammNr - 1) * 21];
					programmParameter.ParameterProgrammSchneiden.Sicherheitsschneidanlage = Convert.ToBoolean(this.rawData[652 + (ProgrammNr - 1) * 21]);
					break;
				case AkkupumpenProgramme.Biegen:
					programmParameter.ParameterProgrammBiegen.PressureLimits.P1 = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 642 + (ProgrammNr - 1) * 21))));
					programmParameter.ParameterProgrammBiegen.PressureLimits.P2 = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 644 + (ProgrammNr - 1) * 21))));
					programmParameter.ParameterProgrammBiegen.PressureLimits.PMax = (ushort)ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 646 + (ProgrammNr - 1) * 21)));
					programmParameter.ParameterProgrammBiegen.MittelwertsParameter.Pressure = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 648 + (ProgrammNr - 1) * 21))));
					programmParameter.ParameterProgrammBiegen.MittelwertsParameter.MeanValCount = this.rawData[650 + (ProgrammNr - 1) * 21];						
					programmParameter.ParameterProgrammBiegen.LetzerBiegedruck = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 652 + (ProgrammNr - 1) * 21))));
					break;
				case AkkupumpenProgramme.Stanzen:
					programmParameter.ParameterProgrammStanzen.PressureLimits.P1 = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 642 + (ProgrammNr - 1) * 21))));
					programmParameter.ParameterProgrammStanzen.PressureLimits.P2 = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 644 + (ProgrammNr - 1) * 21))));
					programmParameter.ParameterProgrammStanzen.PressureLimits.PMax = (ushort)ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 646 + (ProgrammNr - 1) * 21)));
					programmParameter.ParameterProgrammStanzen.MittelwertsParameter.Pressure = (ushort)Math.Round(ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 648 + (ProgrammNr - 1) * 21))));
					programmParameter.ParameterProgrammStanzen.MittelwertsParameter.MeanValCount = this.rawData[650 + (ProgrammNr - 1) * 21];
					programmParameter.ParameterProgrammStanzen.AnzahlDruckunterschreitungen = this.rawData[653 + (ProgrammNr - 1) * 21];
					break;
				case AkkupumpenProgramme.PressenStrom:
					// Current limits are read back through ADValueToI50A, so a stored 75 gives
					// about 19.95 A.
					programmParameter.ParameterProgrammPressenStrom.UntereStromgrenze = this.ADValueToI50A(this.rawData[642 + (ProgrammNr - 1) * 21]);
					programmParameter.ParameterProgrammPressenStrom.ObereStromgrenze = this.ADValueToI50A(this.rawData[644 + (ProgrammNr - 1) * 21]);
					programmParameter.ParameterProgrammPressenStrom.LowValMax = this.rawData[646 + (ProgrammNr - 1) * 21];
					programmParameter.ParameterProgrammPressenStrom.MinRunbackTime = this.rawData[653 + (ProgrammNr - 1) * 21];
					programmParameter.ParameterProgrammPressenStrom.MaxRunbackTime = this.rawData[654 + (ProgrammNr - 1) * 21];
					programmParameter.ParameterProgrammPressenStrom.EingestellterDruckInBar = (ushort)ADValueToP750Bar10Bit(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 648 + (ProgrammNr - 1) * 21)));
					break;

				default:
					break;
			}
		}
		/// <summary>
		/// Assembles identification text: the board number from 4 ASCII bytes at 28, the
		/// maintenance date, an optional PG1 line and byte 0 as two hex digits.
		/// </summary>
		public XPressInfoStruct XPressInfo
		{
			get
			{
				XPressInfoStruct xpress = new XPressInfoStruct();
				//Serialnumber
				char[] PGSN_A = new char[5];
				// A 5-slot array for 4 bytes leaves a trailing NUL in BoardNummer.
				System.Text.Encoding.ASCII.GetChars(this.rawData, 28, 4, PGSN_A, 0);
				xpress.BoardNummer = new string(PGSN_A);
				
				xpress.DatumUndUhrzeit = this.HerstellWartungsZeit.MaintDate;
				//Build Layer 1
				if (this.rawData[110] != 0)
				{
					// PG1 is built only when byte 110 is nonzero: V plus byte 110 in hex, then a
					// four-digit number from byte 22 as low and byte 27 as high byte. Example:
					// 0x1A, 52 and 1 give V1A,SNr.:0308.
					xpress.PG1 = String.Format("V{0,2:X2},SNr.:", (int)this.rawData[110]);
					xpress.PG1 += String.Format("{0:D4}", this.rawData[22] + (this.rawData[27] * 256));	// SN7+8=LSB+MSB
				}
				else xpress.PG1 = "";
				//Xpress Version
				xpress.XPressVersion = String.Format("{0,2:X2}", (int)this.rawData[0]);
				return xpress;
			}
			set
			{
			}
		}
		
		
		Interfaces.DeviceType IEKDeviceModel.GeraeteTyp
		{
			get{return Interfaces.DeviceType.AKKUPUMPE;}
		}
		
		/// <summary>
		/// The serial number reported here is the ID string of the parameter block, the same value
		/// as StandardParameter.IDString.
		/// </summary>
		Info IEKDeviceModel.GeraeteInfo
		{
			get
			{
				Info i = new Info();
				i.Wartungsdatum = this.HerstellWartungsZeit.MaintDate;
				i.Seriennummer = this.AkkupumpeParameter.StandardParameter.IDString;
				return i;
			}
			set
			{
				// Only the 32 ID bytes at 48 are written, padded with blanks as in the parameter
				// setter. All other fields stay as they are in the buffer.
				for (int i = 0; i < 32; i++)
					this.rawData[48 + i] = (byte)(i < value.Seriennummer.Length ? value.Seriennummer[i] : ' ');
			}	
		}
		/// <summary>
		/// Delta press count, samples and raw energy are 32-bit values at 84, 88 and 92; the totals
		/// are at 96, 100 and 104.
		/// </summary>
		PressInfoStruct IEKDeviceModel.PressInfo
		{
			get
			{
				PressInfoStruct p = new PressInfoStruct();
				
				// Energy is the raw 32-bit value scaled by a fixed factor, the sample rate in ms
				// and byte 1, then rounded to three decimals.
				p.pressDataDelta.Energy = (float)(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData,92))* 1.917211328976e-08 * this.AkkupumpeParameter.StandardParameter.SampleRateInMs * this.rawData[1]);
				p.pressDataDelta.Energy = (float)Math.Round(p.pressDataDelta.Energy ,3);
				p.pressDataDelta.Press = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData,84));
				p.pressDataDelta.Samples = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData,88));
				// Working hours equal samples times sample period in ms divided by 3 600 000; 360
				// 000 samples at 10 ms give 1.0 h.
				p.pressDataDelta.WorkingHours = (float)(p.pressDataDelta.Samples * (this.AkkupumpeParameter.StandardParameter.SampleRateInMs / 1000.0d / 3600.0d));

				p.pressDataTotal.Energy = (float)(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData,104))* 1.917211328976e-08 * this.AkkupumpeParameter.StandardParameter.SampleRateInMs * this.rawData[1]);
				p.pressDataTotal.Energy = (float)Math.Round(p.pressDataTotal.Energy ,3);
				p.pressDataTotal.Press = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData,96));
				p.pressDataTotal.Samples = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData,100));
				p.pressDataTotal.WorkingHours = (float)(p.pressDataTotal.Samples * (this.AkkupumpeParameter.StandardParameter.SampleRateInMs/ 1000.0d / 3600.0d));

				// The maintenance values are the bonus byte at 41 and the 32-bit MaxPress at 80.
				p.pressDataMaintanceValues.Bonus = this.rawData[41];
				p.pressDataMaintanceValues.MaxPress = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 80));

				return p;
			}
			set
			{
				// Converts energy back to raw units using the sample rate and byte 1 currently in
				// the buffer, so it must run while those bytes hold the values the energy was
				// computed with; the result is truncated to an unsigned 32-bit value. Working
				// hours are not stored, since they follow from Samples.
				value.pressDataDelta.Energy = value.pressDataDelta.Energy / 1.9172113e-08f / this.AkkupumpeParameter.StandardParameter.SampleRateInMs / this.rawData[1];
				value.pressDataTotal.Energy = value.pressDataTotal.Energy / 1.9172113e-08f / this.AkkupumpeParameter.StandardParameter.SampleRateInMs / this.rawData[1];
				Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle((UInt32)value.pressDataDelta.Energy)), 0, this.rawData, 92, 4);
				Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataDelta.Press)), 0, this.rawData, 84, 4);
				Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataDelta.Samples)), 0, this.rawData, 88, 4);
				
				Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle( (UInt32)value.pressDataTotal.Energy)), 0, this.rawData, 104, 4);
				Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataTotal.Press)), 0, this.rawData, 96, 4);
				Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataTotal.Samples)), 0, this.rawData, 100, 4);
				
				this.rawData[41] = value.pressDataMaintanceValues.Bonus;
				Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(value.pressDataMaintanceValues.MaxPress)), 0, this.rawData, 80,4);
			}
		}
		/// <summary>
		/// The maintenance date is ddMMyy at 16-21 and HHmm at 23-26, parsed with de-DE; byte 22
		/// between them is read by XPressInfo as a serial number byte. The production date is
		/// ddMMyy at 249-254.
		/// </summary>
		public ProdMaintDate HerstellWartungsZeit
		{
			get
			{
				ProdMaintDate ret = new ProdMaintDate();
				char[] d;

				System.Text.Encoding DEC = System.Text.Encoding.ASCII;

				string DateString = "";
				d = new char[7];
				DEC.GetChars(this.rawData, 16, 6, d, 0);
				DateString = new string(d);
				// Remove drops the extra char slot so that only the six date digits remain.
				DateString = DateString.Remove(6);
				d = new char[5];
				DEC.GetChars(this.rawData, 23, 4, d, 0);
				DateString += new string(d);
				DateString = DateString.Remove(10);
				try
				{
					ret.MaintDate = DateTime.ParseExact(DateString, "ddMMyyHHmm", new CultureInfo("de-DE"));
				}
				catch
				{
					// Bytes that do not parse as a date give the current time instead of an
					// exception.
					ret.MaintDate = System.DateTime.Now;
				}
				d = new char[7];
				DEC.GetChars(this.rawData, 249, 6, d, 0);
				DateString = new string(d);
				DateString = DateString.Remove(6);
				try
				{
					ret.ProdDate = DateTime.ParseExact(DateString, "ddMMyy", CultureInfo.CurrentCulture);
				}
				catch
				{
					ret.ProdDate = System.DateTime.Now;
				}
				return ret;
			}
			set
			{
				// Dates are written as ASCII digits in the same ddMMyy and HHmm layout the getter
				// parses; seconds are dropped, so a written 14:37:59 reads back as 14:37.
				char[] x = value.ProdDate.ToString("ddMMyy").ToCharArray(0,6);
				for (int i = 0; i< 6;i++) this.rawData[249 + i] = (byte)x[i];
				x = value.MaintDate.ToString("ddMMyy").ToCharArray(0,6);
				for (int i = 0; i< 6;i++) this.rawData[16 + i] = (byte)x[i];
				x = value.MaintDate.ToString("HHmm").ToCharArray(0,4);
				for (int i = 0; i< 4;i++) this.rawData[23 + i] = (byte)x[i];                
			}
		}
		#endregion
		#region ADWertkonverter
		/// <summary>
		/// AD byte to amperes over 188 steps for 50 A: 188 gives 50 A and 94 gives 25 A.
		/// </summary>
		public float ADValueToI50A(byte advalue)
		{
			return (float)((50.0 / 188.0) * advalue) ;
		}
		/// <summary>
		/// Same linear scheme for a 10 A range over 202 steps.
		/// </summary>
		float IEKDeviceModel.ADValueToI10A(byte advalue)
		{
			return (float)((10.0 / 202.0) * advalue) ;
		}
		/// <summary>
		/// Ten-bit AD value to bar with an offset of 100: 100 gives 0 bar and 898 gives 750 bar.
		/// Values below 100 give negative results, which are clamped to 0, as are NaN and Infinity.
		/// </summary>
		public float ADValueToP750Bar10Bit(ushort advalue)
		{
			float bar = (float)Math.Round((750.0 - 0.0) / (798 - 0) * (advalue - 100.0), 1);
			if (bar < 0 || float.IsInfinity(bar) || float.IsNaN(bar))
			{
				bar = 0;
			}
			return bar;
		}
		/// <summary>
		/// Truncating integer version of the same scale, 0.93985 being about 750/798, used to check
		/// candidate AD values in DruckBerechnung and in the cut-off pressure setter.
		/// </summary>
		private ushort ADValueToP750Bar10BitAkkupumpenUmrechnung(ushort advalue)
		{
			#pragma warning disable 1702
			return (ushort)(0.93985 * (advalue - 100));
			#pragma warning restore 1702
		}
		/// <summary>
		/// Eight-bit AD value to bar with an offset of 25: 25 gives 0 bar and 224 gives 750 bar,
		/// about 3.77 bar per step; negative, NaN and Infinity results become 0. This double
		/// overload accepts fractional means.
		/// </summary>
		public float ADValueToP750Bar(double advalue)
		{
			float bar = (float)Math.Round((750.0 - 0.0) / (199.0 - 0) * ((float)advalue - 25.0), 1);
			if (bar < 0 || float.IsInfinity(bar) || float.IsNaN(bar))
			{
				bar = 0;
			}
			return bar;
		}
		/// <summary>
		/// With offset false the 25-step offset is not subtracted, which suits standard deviations
		/// because the offset cancels in a difference of samples.
		/// </summary>
		public float ADValueToP750Bar(double advalue, bool offset)
		{
			float bar = 0;
			if (!offset)
			{
				bar = (float)Math.Round((750.0 - 0.0) / (199.0 - 0) * (float)advalue, 1);
			}
			else
			{
				bar=ADValueToP750Bar(advalue);
			}
			if (bar < 0 || float.IsInfinity(bar) || float.IsNaN(bar))
			{
				bar = 0;
			}
			return bar;
		}
		/// <summary>
		/// Byte overload of the same conversion, used for stored minimum, maximum and logged
		/// pressures.
		/// </summary>
		public float ADValueToP750Bar(byte advalue)
		{
			float bar = (float)Math.Round((750.0 - 0.0) / (199.0 - 0) * (advalue - 25.0), 1);
			if (bar < 0 || float.IsInfinity(bar) || float.IsNaN(bar))
			{
				bar = 0;
			}
			return bar;
		}
		/// <summary>
		/// AD byte to volts at 8.278996 steps per volt; UToADValue multiplies by 0.10714 times
		/// 77.2727, nearly the same factor, so byte 100 reads as 12.08 V and writes back as 100.
		/// </summary>
		public float ADValueToU(byte advalue)
		{
			return advalue / 8.278996f;
		}
		/// <summary>
		/// Amperes to AD byte with rounding, the inverse of ADValueToI50A.
		/// </summary>
		public byte I50AToADValue(decimal i50A)
		{
			return (byte)Math.Round((double)i50A * 188 / 50, 0);
		}
		/// <summary>
		/// Bar to 8-bit AD with offset 25: 750 bar gives 224 and 0 bar gives 25.
		/// </summary>
		public byte P750BarToADValue(decimal p750)
		{
			return (byte)Math.Round((double)p750 * 199 / 750 + 25, 0);
		}
		/// <summary>
		/// Bar to 10-bit AD with offset 100: 750 bar gives 898 and 0 bar gives 100.
		/// </summary>
		public ushort P750BarToADValue10Bit(decimal p750)
		{
			return (ushort)Math.Round((double)p750 * 798 / 750 + 100, 0);
		}
		public byte UToADValue(decimal u)
		{
			return (byte)Math.Round((double)u * 0.10714 * 77.2727, 0);
		}
		/// <summary>
		/// Inverse of ADValueToTemperatur on a falling scale: 20 degrees gives round(144.6 -
		/// 18.636) = 126, and 126 reads back as round(18.6 / 0.9318) = 20. Higher temperatures give
		/// smaller bytes.
		/// </summary>
		public byte TemperaturToADValue(float temperatur)
		{
			return (byte)Math.Round(((temperatur * 0.9318) - 144.6) * -1, 0);
		}
		public float ADValueToTemperatur(byte advalue)
		{
			return (float)Math.Round((float)(144.6 - advalue) / 0.9318f,0);
		}
		#endregion
		#region Projektaufzeichnung
		/// <summary>
		/// Marks the project as stopped by clearing byte 384, stamps the end date and time at 395
		/// and 401 from the local clock, and rewrites the project texts so edits made on stopping
		/// are kept. Text fields are 31 bytes at 768, 799, 831 and 863 and 127 bytes at 896, cut at
		/// that length and padded with blanks; bytes 830, 862, 894 and 895 are not written.
		/// </summary>
		public void StoppAktuellesProjekt(obdaVo.View.Interfaces.ProjektParameter ProjektDaten)
		{
			//Auto Aufzeichnung Stop
			this.rawData[384] = 0;
			char[] d = System.DateTime.Now.ToString("ddMMyy").ToCharArray(0, 6);
			for (int i = 0; i < 6; i++) this.rawData[395 + i] = (byte)d[i];
			d = System.DateTime.Now.ToString("HHmm").ToCharArray(0, 4);
			for (int i = 0; i < 4; i++) this.rawData[401 + i] = (byte)d[i];
			char[] projekt = ProjektDaten.Projekt.ToCharArray();
			char[] kunde = ProjektDaten.Kunde.ToCharArray();
			char[] firma = ProjektDaten.Firma.ToCharArray();
			char[] bearbeiter = ProjektDaten.Bearbeiter.ToCharArray();
			char[] bemerkung = ProjektDaten.Bemerkung.ToCharArray();
			for (int i = 0; i < 31; i++)
			{
				if (i < projekt.Length)
				{
					this.rawData[768 + i] = (byte)projekt[i];
				}
				else
				{
					this.rawData[768 + i] = 32; // ASCII-Blank
				}
			}
			for (int i = 0; i < 31; i++)
			{
				if (i < kunde.Length)
				{
					this.rawData[799 + i] = (byte)kunde[i];
				}
				else
				{
					this.rawData[799 + i] = 32; // ASCII-Blank
				}
			}
			for (int i = 0; i < 31; i++)
			{
				if (i < firma.Length)
				{
					this.rawData[831 + i] = (byte)firma[i];
				}
				else
				{
					this.rawData[831 + i] = 32; // ASCII-Blank
				}
			}
			for (int i = 0; i < 31; i++)
			{
				if (i < bearbeiter.Length)
				{
					this.rawData[863 + i] = (byte)bearbeiter[i];
				}
				else
				{
					this.rawData[863 + i] = 32; // ASCII-Blank
				}
			}
			for (int i = 0; i < 127; i++)
			{
				if (i < bemerkung.Length)
				{
					this.rawData[896 + i] = (byte)bemerkung[i];
				}
				else
				{
					this.rawData[896 + i] = 32; // ASCII-Blank
				}
			}
		}
		/// <summary>
		/// Starts recording by setting byte 384, clears the project counters, takes a snapshot of
		/// the total press counter and empties the press log, then stamps start and end with the
		/// same local time and writes the texts.
		/// </summary>
		public void BeginneNeuesProjekt(obdaVo.View.Interfaces.ProjektParameter ProjektDaten)
		{
			//Auto Aufzeichnung
			this.rawData[384] = 1;
			//Letzte 100 Pressungen resetten
			for (int i = 416; i <= 451; i++)
			{
				this.rawData[i] = 0;
			}
			
			//Pressungen totalzähler läuft weiter
			//Total Zählerstand wird aber ins Projekt gelegt
			for(int i=0;i<4;i++)
			{
				this.rawData[428 + i] = this.rawData[96 + i];
			}
			
			//Letzte 100 Pressungen im Datenlogger löschen
			for(int i=512;i<513+100;i++) this.rawData[i]=0;
			
			char[] d = System.DateTime.Now.ToString("ddMMyy").ToCharArray(0, 6);
			// Start and end get the same timestamp, so a new project shows zero duration until it
			// is stopped.
			for (int i = 0; i < 6; i++)
			{
				this.rawData[385 + i] = (byte)d[i];
				this.rawData[395 + i] = (byte)d[i];
				
			}
			d = System.DateTime.Now.ToString("HHmm").ToCharArray(0, 4);
			for (int i = 0; i < 4; i++)
			{
				this.rawData[391 + i] = (byte)d[i];
				this.rawData[401 + i] = (byte)d[i];
			}
			char[] projekt = ProjektDaten.Projekt.ToCharArray();
			char[] kunde = ProjektDaten.Kunde.ToCharArray();
			char[] firma = ProjektDaten.Firma.ToCharArray();
			char[] bearbeiter = ProjektDaten.Bearbeiter.ToCharArray();
			char[] bemerkung = ProjektDaten.Bemerkung.ToCharArray();
			for (int i = 0; i < 31; i++)
			{
				if (i < projekt.Length)
				{
					this.rawData[768 + i] = (byte)projekt[i];
				}
				else
				{
					this.rawData[768 + i] = 32; // ASCII-Blank
				}
			}
			for (int i = 0; i < 31; i++)
			{
				if (i < kunde.Length)
				{
					this.rawData[799 + i] = (byte)kunde[i];
				}
				else
				{
					this.rawData[799 + i] = 32; // ASCII-Blank
				}
			}
			for (int i = 0; i < 31; i++)
			{
				if (i < firma.Length)
				{
					this.rawData[831 + i] = (byte)firma[i];
				}
				else
				{
					this.rawData[831 + i] = 32; // ASCII-Blank
				}
			}
			for (int i = 0; i < 31; i++)
			{
				if (i < bearbeiter.Length)
				{
					this.rawData[863 + i] = (byte)bearbeiter[i];
				}
				else
				{
					this.rawData[863 + i] = 32; // ASCII-Blank
				}
			}
			for (int i = 0; i < 127; i++)
			{
				if (i < bemerkung.Length)
				{
					this.rawData[896 + i] = (byte)bemerkung[i];
				}
				else
				{
					this.rawData[896 + i] = 32; // ASCII-Blank
				}
			}
		}
		/// <summary>
		/// Decodes the project record: availability by firmware, then dates, statistics, counters,
		/// texts and the press log.
		/// </summary>
		public Projekt ProjektDaten
		{
			get
			{
				Projekt projekt = new Projekt();
				
				projekt.PressInfo = ((IEKDeviceModel)this).PressInfo;
				
				// Projects count as available from firmware 0.15 on: 0.14 gives false, while 0.15
				// and 1.0 give true. When unavailable, the result keeps PressInfo and 100 default
				// press values and nothing else is read.
				if (this.FW.Maj > 0 || this.FW.Min>=15) projekt.ProjektOptionVerfuegbar=true;
				else projekt.ProjektOptionVerfuegbar=false;
				
				projekt.Last100PressValues = new PressValue[100];
				
				if (projekt.ProjektOptionVerfuegbar)
				{
					projekt.aktiv = Convert.ToBoolean(this.rawData[384]);

					char[] d;

					System.Text.Encoding DEC = System.Text.Encoding.ASCII;

					//StartDatum
					string DateString = "";
					d = new char[7];
					DEC.GetChars(this.rawData, 385, 6, d, 0);
					DateString = new string(d);
					DateString = DateString.Remove(6);
					d = new char[5];
					DEC.GetChars(this.rawData, 391, 4, d, 0);
					DateString += new string(d);
					DateString = DateString.Remove(10);
					try
					{
						projekt.StartDatum = DateTime.ParseExact(DateString, "ddMMyyHHmm", new CultureInfo("de-DE"));
					}
					catch
					{
						projekt.StartDatum = System.DateTime.Now;
					}
					//EndDatum
					DateString = "";
					d = new char[7];
					DEC.GetChars(this.rawData, 395, 6, d, 0);
					DateString = new string(d);
					DateString = DateString.Remove(6);
					d = new char[5];
					DEC.GetChars(this.rawData, 401, 4, d, 0);
					DateString += new string(d);
					DateString = DateString.Remove(10);
					try
					{
						projekt.EndDatum = DateTime.ParseExact(DateString, "ddMMyyHHmm", new CultureInfo("de-DE"));
					}
					catch
					{
						projekt.EndDatum = System.DateTime.Now;
					}
					// Project statistics use a 32-bit sample count at 436 and sum at 432, minimum
					// 440, maximum 442 and sum of squares at 443, with the same mean and deviation
					// formulas as PressureValues; zero samples yield 0 bar.
					uint Samples = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 436));
					double Mean = (double)EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 432)) / Samples;

					projekt.DruckStatistik.MinInBar = ADValueToP750Bar(this.rawData[440]);
					projekt.DruckStatistik.MeanInBar = ADValueToP750Bar(Mean);
					projekt.DruckStatistik.MaxInBar = ADValueToP750Bar(this.rawData[442]);
					projekt.DruckStatistik.StdDeviationInBar = ADValueToP750Bar(Math.Sqrt((EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 443)) - Mean * Mean * Samples) / Samples), false);
					//Hauptwerte
					projekt.PressDaten.Energy = (float)(EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 424)) * 1.917211328976e-08 * this.AkkupumpeParameter.StandardParameter.SampleRateInMs * this.rawData[1]);
					projekt.PressDaten.Energy = (float)Math.Round(projekt.PressDaten.Energy, 3);
					projekt.PressDaten.Press = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 416));
					projekt.PressDaten.Samples = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 420));
					projekt.PressDaten.WorkingHours = (float)(projekt.PressDaten.Samples * (this.AkkupumpeParameter.StandardParameter.SampleRateInMs / 1000.0d / 3600.0d));
					
					projekt.FehlpressungenManuell.CountDelta = (uint)this.rawData[448] * 256 + this.rawData[449];
					projekt.FehlpressungenMotor.CountDelta = (uint)this.rawData[450] * 256 + this.rawData[451];
					// Jetzt die letzten 100 Pressungen		
					projekt.PressungenTotalZaehlerstandProjektStart = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 428));
					
					projekt.Last100PressValues = new PressValue[100];

					d = new char[31];
					DEC.GetChars(this.rawData, 768, 31, d, 0);
					projekt.ProjektDaten.Projekt = new string(d);

					d = new char[31];
					DEC.GetChars(this.rawData, 799, 31, d, 0);
					projekt.ProjektDaten.Kunde = new string(d);

					d = new char[31];
					DEC.GetChars(this.rawData, 831, 31, d, 0);
					projekt.ProjektDaten.Firma = new string(d);

					d = new char[31];
					DEC.GetChars(this.rawData, 863, 31, d, 0);
					projekt.ProjektDaten.Bearbeiter = new string(d);

					d = new char[127];
					DEC.GetChars(this.rawData, 896, 127, d, 0);
					projekt.ProjektDaten.Bemerkung = new string(d);

					// Trim removes the blank padding written by the project methods.
					projekt.ProjektDaten.Bearbeiter = projekt.ProjektDaten.Bearbeiter.Trim();
					projekt.ProjektDaten.Bemerkung = projekt.ProjektDaten.Bemerkung.Trim();
					projekt.ProjektDaten.Firma = projekt.ProjektDaten.Firma.Trim();
					projekt.ProjektDaten.Kunde = projekt.ProjektDaten.Kunde.Trim();
					projekt.ProjektDaten.Projekt = projekt.ProjektDaten.Projekt.Trim();

				// Jetzt die Last Werte aus dem Logging
				uint Log_Count=this.rawData[512];
				for (uint i = 0; i < 100; i++)
				{
					// Only as many entries as the project press count at 416 are filled, at most
					// 100; the rest keep default values.
					if (i < EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 416)))
					{
						// Press numbers count down from the current total: start counter 1000 with
						// 3 project presses gives 1003, 1002, 1001.
						projekt.Last100PressValues[i].CountTotal = projekt.PressungenTotalZaehlerstandProjektStart+projekt.PressDaten.Press-i;
						try{
							projekt.Last100PressValues[i].PressureInBar = ADValueToP750Bar(this.rawData[513+Log_Count-1]);
							// Raw 0 or 255 mark a slot without a measurement and are shown as -1;
							// a read outside the buffer is caught and shown as -2.
							if(this.rawData[513+Log_Count-1]==255 || this.rawData[513+Log_Count-1]==0) projekt.Last100PressValues[i].PressureInBar=-1;
							//Log_Count ist der nächste freie Platz
							if(Log_Count>1) Log_Count--;
							else Log_Count=100;
						} catch
						{
							projekt.Last100PressValues[i].PressureInBar=-2;
						}
					}
				}
				
				
				}
				return projekt;
			}
			set
			{
			}
		}
		#endregion
		#region andere Funktionen
		/// <summary>
		/// Total clears total and delta statistics, all failed-press counters and records, the last
		/// five pressures and byte 209. Any other value clears only the delta statistics, the delta
		/// failed-press counters, the last five pressures and byte 209. An unexpected enum value is
		/// treated as delta here but as total in ResetStatistikZaehler, which tests for Delta
		/// instead.
		/// </summary>
		public void ResetPressureValues(DeltaTotal delto)
		{
			if (delto == DeltaTotal.Total)
			{
				//Bytes auf 0 für Min nehmen (Total löschen)
				for (int i = 168; i < 176; i++) this.rawData[i] = 0;
				for (int i = 144; i < 164; i++) this.rawData[i] = 0;
				for (int i = 224; i < 237; i++) this.rawData[i] = 0;
				for (int i = 176; i < 207; i++) this.rawData[i] = 0;
				for (int i = 144; i < 149; i++) this.rawData[i] = 0;
				for (int i = 219; i < 224; i++) this.rawData[i] = 0;
				this.rawData[238] = 0;
				this.rawData[239] = 0;
				this.rawData[209] = 0;
				for (int i = 240; i < 245; i++) this.rawData[i] = 0;

			}
			else
			{
				for (int i = 149; i < 164; i++) this.rawData[i] = 0;
				this.rawData[239] = 0;

				this.rawData[168] = 0;
				this.rawData[169] = 0;
				this.rawData[172] = 0;
				this.rawData[173] = 0;
				for (int i = 0; i < 5; i++) this.rawData[240 + i] = 0;
				this.rawData[209] = 0;
			}
		}

		/// <summary>
		/// Copies a stored AkkupumpeV2 set into the buffer as raw bytes, with no unit conversion,
		/// at the offsets StoreParameter reads. Counters, statistics, project data and the RTC
		/// fields other than interval, bonus and start-after-crimps are left unchanged.
		/// </summary>
		public void LoadParameter(AkkupumpeV2 ap)
		{
			// A null buffer is replaced by a fresh 1280-byte image, so this also works before
			// SetupModel.
			if (this.rawData == null)
			{
				this.rawData = new byte[1280];
			}
			char[] data = ap.Alias.ToCharArray(0, ap.Alias.Length);
			for (int i = 0; i < 32; i++)
			{
				if (i < ap.Alias.Length)
				{
					this.rawData[48 + i] = (byte)data[i];
				}
				else
				{
					this.rawData[48 + i] = 32;	// ASCII-Blank
				}
			}
			this.rawData[119] = ap.Tempmin;
			this.rawData[120] = ap.Tempmax;
			this.rawData[122] = ap.Tempmax2;
			this.rawData[9] = ap.FuseAD;
			this.rawData[10] = ap.Fusecount;
			this.rawData[39] = (byte)(ap.Lowgap / 256);
			this.rawData[40] = (byte)(ap.Lowgap % 256);
			this.rawData[36] = (byte)(ap.Presample / 256);
			this.rawData[37] = (byte)(ap.Presample % 256);
			this.rawData[34] = (byte)(ap.Sampledelay);
			this.rawData[38] = ap.Zerogap;
			this.rawData[41] = ap.Bonus;
			Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ap.MaxPress)), 0, this.rawData, 80, 4);
			this.rawData[257] = ap.Akku_1_4;
			this.rawData[258] = ap.Akku_2_4;
			this.rawData[259] = ap.Akku_3_4;
			this.rawData[260] = ap.Akku_4_4;
			this.rawData[213] = ap.AkkuSampleStoppCount;
			this.rawData[7] = ap.AkkuSampleStopp;
			this.rawData[6] = ap.AkkuEmpty;
			this.rawData[14] = ap.SpotLed;
			this.rawData[212] = ap.SpotLEDToggleEnable;
			this.rawData[131] = ap.MaxFalsePressing;
			this.rawData[211] = ap.Ventil;
			this.rawData[262] = ap.AkkuLogo;
			this.rawData[256] = ap.AkkuBarPSI;
			this.rawData[263] = ap.AkkuMotorOnDelay;
			this.rawData[302] = (byte)(ap.BenutzerdefinierterAbschaltdruck / 256);
			this.rawData[303] = (byte)(ap.BenutzerdefinierterAbschaltdruck % 256);
			// ProgrammParameterRaw must have at least 128 bytes; they cover 640-767, which holds
			// all six 21-byte slots of the first block.
			Array.Copy(ap.ProgrammParameterRaw, 0, this.rawData, 640, 128);
			// A set without the second program block gets 128 zero bytes, and the argument itself
			// is changed to hold them.
			if (ap.ProgrammParameterRaw2 == null)
			{
				ap.ProgrammParameterRaw2 = new byte[128];
			}
			Array.Copy(ap.ProgrammParameterRaw2, 0, this.rawData, 1024, 128);
			Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(ap.RTCServiceIntervalInDays)), 0, this.rawData, 1154, 2);
			this.rawData[1156] = ap.RTCBonusInDays;
			this.rawData[1158] = ap.RTCDayCounterStartAfterCrimps;
		}
		/// <summary>
		/// Captures the bytes LoadParameter writes into a new AkkupumpeV2 named parametername.
		/// Index -1 passes only the set to list.Add; any other value is passed along as the
		/// position argument.
		/// </summary>
		public void StoreParameter(String parametername, ref EKParameterList list, int index)
		{
			AkkupumpeV2 ap = new AkkupumpeV2();
			
			ap.Alias = parametername;
			ap.Tempmin = this.rawData[119];
			ap.Tempmax = this.rawData[120];
			ap.Tempmax2 = this.rawData[122];
			ap.FuseAD = this.rawData[9];
			ap.Fusecount = this.rawData[10];
			ap.Lowgap = (short)(this.rawData[39] * 256 + this.rawData[40]);
			ap.Presample = (short)(this.rawData[36] * 256 + this.rawData[37]);
			ap.Sampledelay = this.rawData[34];
			ap.Zerogap = this.rawData[38];
			ap.Bonus = this.rawData[41];
			ap.MaxPress = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt32(this.rawData, 80));
			ap.Akku_1_4 = this.rawData[257];
			ap.Akku_2_4 = this.rawData[258];
			ap.Akku_3_4 = this.rawData[259];
			ap.Akku_4_4 = this.rawData[260];
			ap.AkkuSampleStoppCount = this.rawData[213];
			ap.AkkuSampleStopp = this.rawData[7];
			ap.AkkuEmpty = this.rawData[6];
			ap.SpotLed = this.rawData[14];
			ap.SpotLEDToggleEnable = this.rawData[212];
			ap.MaxFalsePressing = this.rawData[131];
			ap.Ventil = this.rawData[211];
			ap.AkkuLogo = this.rawData[262];
			ap.AkkuBarPSI = this.rawData[256];
			ap.AkkuMotorOnDelay = this.rawData[263];
			ap.BenutzerdefinierterAbschaltdruck = (ushort)(this.rawData[303] + this.rawData[302]* 256);
			ap.ProgrammParameterRaw = new byte[128];
			Array.Copy(this.rawData, 640, ap.ProgrammParameterRaw, 0, 128);
			ap.ProgrammParameterRaw2 = new byte[128];
			Array.Copy(this.rawData, 1024, ap.ProgrammParameterRaw2, 0, 128);
			ap.RTCServiceIntervalInDays = EKDataTypeConverter.BigToLittle(BitConverter.ToUInt16(this.rawData, 1154));
			ap.RTCBonusInDays = this.rawData[1156];
			ap.RTCDayCounterStartAfterCrimps = this.rawData[1158];
			if (index == -1)
			{
				list.Add(ap);
			}
			else list.Add(ap, index);
		}
		/// <summary>
		/// Reads PressInfo, replaces the delta part, and for Total also the total part, with zeros,
		/// and writes the struct back; Bonus and MaxPress are written back unchanged. Zero energy
		/// stays zero through the setter's conversion.
		/// </summary>
		public void ResetPressungsZaehler(DeltaTotal delta_total)
		{
			PressData p = new PressData();
			p.Energy = 0;
			p.Press = 0;
			p.Samples = 0;

			if (delta_total == DeltaTotal.Total)
			{
				PressInfoStruct pp = ((IEKDeviceModel)this).PressInfo;
				pp.pressDataTotal = p;
				pp.pressDataDelta = p;
				((IEKDeviceModel)this).PressInfo = pp;
			}
			else
			{
				PressInfoStruct pp = ((IEKDeviceModel)this).PressInfo;
				pp.pressDataDelta = p;
				((IEKDeviceModel)this).PressInfo = pp;
			}
		}
		/// <summary>
		/// Clears the same byte ranges as ResetPressureValues, with the branch chosen by a test for
		/// DeltaTotal.Delta.
		/// </summary>
		public void ResetStatistikZaehler(DeltaTotal delto)
		{
			if (delto == DeltaTotal.Delta)
			{
				//Statistik
				for (int i = 149; i < 164; i++) this.rawData[i] = 0;
				this.rawData[239] = 0;

				//Fehlpressungen Delta löschen
				this.rawData[168] = 0;
				this.rawData[169] = 0;
				this.rawData[172] = 0;
				this.rawData[173] = 0;
				for (int i = 0; i < 5; i++) this.rawData[240 + i] = 0;
				this.rawData[209] = 0;
			}
			else
			{
				//Bytes auf 0 für Min nehmen (Total löschen)
				for (int i = 168; i < 176; i++) this.rawData[i] = 0;
				for (int i = 144; i < 164; i++) this.rawData[i] = 0;
				for (int i = 224; i < 237; i++) this.rawData[i] = 0;
				for (int i = 176; i < 207; i++) this.rawData[i] = 0;
				for (int i = 144; i < 149; i++) this.rawData[i] = 0;
				for (int i = 219; i < 224; i++) this.rawData[i] = 0;
				this.rawData[238] = 0;
				this.rawData[239] = 0;
				this.rawData[209] = 0;
				for (int i = 240; i < 245; i++) this.rawData[i] = 0;
			}
		}
		/// <summary>
		/// Clears the whole project area 384-613, including the log, and the text fields 768-1022,
		/// then zeroes the project timestamp through an RTCParameter read and write; that round
		/// trip rewrites the other RTC fields with their decoded values.
		/// </summary>
		public void ProjektzaehlerZuruecksetzen()
		{
			for (int i = 384; i <= 613; i++) this.rawData[i] = 0;
			for (int i = 768; i < 1023; i++) this.rawData[i] = 0;
			RTCParams rtcp = this.RTCParameter;
			rtcp.DayCounterProjectTimestampUTC = 0;
			this.RTCParameter = rtcp;
		}
		/// <summary>
		/// Reads the 64-byte info block at 320 as two parts joined by a slash: the first 32 bytes
		/// with NULs and trailing blanks removed, then 31 bytes from 352.
		/// </summary>
		public string InfoString
		{
			get
			{
				char[] s = new char[64];
				System.Text.Encoding DEC = System.Text.Encoding.ASCII;
				DEC.GetChars(this.rawData, 320, 32, s, 0);
				string tmp = new string(s);
				string r = tmp.TrimEnd(new char[] { '\0' }).TrimEnd(null) + " / ";

				DEC.GetChars(this.rawData, 320 + 32, 31, s, 0);
				string tmp2 = r + new string(s);
				return tmp2.TrimEnd(null);
			}
		}
		/// <summary>
		/// Builds the block InfoString reads: id in bytes 0-29 padded with blanks, bytes 30 and 31
		/// blank, paramname in 32-63 padded with zero bytes, then copies all 64 bytes to offset
		/// 320. Longer strings are cut.
		/// </summary>
		public void SetInfoString(string id, string paramname)
		{
			char[] b = paramname.ToCharArray();
			byte[] i = new byte[64];
			for (int d = 0; d < 30; d++)
			{
				if (d < id.Length)
				{
					i[d] = (byte)id[d];
				}
				else i[d] = 32;	//ASCII blank
			}
			i[30] = 32;
			i[31] = 32;
			for (int d = 32; d < 64; d++)
			{
				if (d - 32 < b.Length)
				{
					i[d] = (byte)b[d - 32];
				}
				else i[d] = 0;
			}
			Array.Copy(i, 0, this.rawData, 320, 64);
		}
		/// <summary>
		/// Twenty-bar scale with a falling slope and no clamping: 224 gives 0 bar, 39 gives 20 bar,
		/// and values above 224 give negative results.
		/// </summary>
		public float ADValueToP20Bar(byte advalue)
		{
		#pragma warning disable 1702
         return (float)Math.Round((20.0 / (224 - 409.0)) * (advalue - 224.0), 1);
		#pragma warning restore 1702
		}
		/// <summary>
		/// Fixed list of seven program types paired with resource names; a new array is built on
		/// each read.
		/// </summary>
		public static Programm[] VerfuegbareProgramme
		{
			get
			{
				Programm[] ret = new Programm[7];
				
				ret[0].ProgrammIndex = AkkupumpenProgramme.Deaktiviert;
				ret[0].ProgrammName = Properties.Resources.AkkuV2ProgrammDeaktiviert;
				ret[1].ProgrammIndex = AkkupumpenProgramme.Pressen;
				ret[1].ProgrammName = Properties.Resources.AkkuV2ProgrammPressen;
				ret[2].ProgrammIndex = AkkupumpenProgramme.Schneiden;
				ret[2].ProgrammName = Properties.Resources.AkkuV2ProgrammSchneiden;
				ret[3].ProgrammIndex = AkkupumpenProgramme.Stanzen;
				ret[3].ProgrammName = Properties.Resources.AkkuV2ProgrammStanzen;
				ret[4].ProgrammIndex = AkkupumpenProgramme.Biegen;
				ret[4].ProgrammName = Properties.Resources.AkkuV2ProgrammBiegen;
				ret[5].ProgrammIndex = AkkupumpenProgramme.PressenStrom;
				ret[5].ProgrammName = Properties.Resources.AkkuV2ProgrammPressenStrom;
				ret[6].ProgrammIndex = AkkupumpenProgramme.Sleep;
				ret[6].ProgrammName = Properties.Resources.AkkuV2ProgrammSleep;
				return ret;
			}
		}
		/// <summary>
		/// Fixed list of seven films paired with resource names, built anew on each read.
		/// </summary>
		public static ProgrammFilm[] VerfuegbareFilme
		{
			get
			{
				ProgrammFilm[] ret = new ProgrammFilm[7];
				
				ret[0].FilmIndex = AkkupumpenFilme.Deaktiviert;
				ret[0].FilmName = Properties.Resources.AkkuV2ProgrammFilmReserviert;
				ret[1].FilmIndex = AkkupumpenFilme.Pressen;
				ret[1].FilmName = Properties.Resources.AkkuV2ProgrammFilmPressen;
				ret[2].FilmIndex = AkkupumpenFilme.Schneiden;
				ret[2].FilmName = Properties.Resources.AkkuV2ProgrammFilmSchneiden;
				ret[3].FilmIndex = AkkupumpenFilme.Lochen;
				ret[3].FilmName = Properties.Resources.AkkuV2ProgrammFilmStanzen;
				ret[4].FilmIndex = AkkupumpenFilme.Biegen;
				ret[4].FilmName = Properties.Resources.AkkuV2ProgrammFilmBiegen;
				ret[5].FilmIndex = AkkupumpenFilme.Sicherheitsschneiden;
				ret[5].FilmName = Properties.Resources.AkkuV2ProgrammFilmSicherheitsschneiden;
				ret[6].FilmIndex = AkkupumpenFilme.Off;
				ret[6].FilmName = Properties.Resources.AkkuV2ProgrammFilmOff;
				return ret;
			}
		}
		/// <summary>
		/// Current clock time used for day counters and RTC resets. The setter takes only the first
		/// nonzero value; later assignments are ignored, and assigning 0 leaves it unset.
		/// </summary>
		public uint RTCTimestamp
		{
			get
			{
				return RTCTimestampUTCNow;
			}
			set
			{
				//darf nur einmal gesetzt werden
				if (RTCTimestampUTCNow == 0) RTCTimestampUTCNow = value;
			}
		}
		/// <summary>
		/// Stamps the current RTCTimestamp as the start of the delta day counter at 1164, and for
		/// Total also of the total counter at 1160; before RTCTimestamp is set this writes 0.
		/// </summary>
		public void ResetRTCZaehler(DeltaTotal delta_total)
		{
			if (delta_total == DeltaTotal.Delta)
			{
				Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.RTCTimestamp)),0, this.rawData, 1164, 4);
			}
			else
			{
				Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.RTCTimestamp)),0, this.rawData, 1164, 4);
				Array.Copy(BitConverter.GetBytes(EKDataTypeConverter.BigToLittle(this.RTCTimestamp)),0, this.rawData, 1160, 4);
			}
		}
	    #endregion
	}
}
