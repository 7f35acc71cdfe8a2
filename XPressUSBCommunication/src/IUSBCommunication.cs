using System;
using System.Collections;

namespace XPressUSBCommunication
{
	/// <summary>
	/// interface for communication with usb terminal
	/// </summary>
	public interface IUSBCommunication
	{
	
		/// <summary>
		/// Returns 0 on success, 1 if the 'f' command was not acknowledged, and 2 if a block
		/// transfer failed.
		/// </summary>
		uint WriteBuffer( ref byte[] data_buffer, byte deviceid);

		bool SetExpectedDevice(DeviceClasses dc);


		bool SetSampleChannel(short sc);
		/// <summary>
		/// Returns true only if a device described as XPRESS was found. Call it before Init, since
		/// it sets how Init opens the device.
		/// </summary>
		bool ListAvailableDevices(out string errmsg, out ArrayList devList);				

		//---------------------------------



		bool Init(uint currentIndex, string currentDev, out string errmsg); 


		//-----------------------------------------------------------------------------------------
		bool PassThru(bool on); 

		//-----------------------------------------------------------------------------------------
		bool GetBuffer(ref byte[] data_buffer); 
	
	
		//-----------------------------------------------------------------------------------------
		bool GetSatus(); 
	
		//-----------------------------------------------------------------------------------------
		bool ReadSamples(ref byte[] samplebuffer, ref Int32 samplecount);
	
		/// <summary>
		/// Sends 'w' and waits up to 10 s for the '*' acknowledgment.
		/// </summary>
		bool StartWriting();

		// For Downwards compatibility

		bool StartWriting(Int32 startblock, Int32 endblock);

		// For Downwards compatibility

		bool StartWriting(Int32 startblock, Int32 endblock, Int32 aktBlock, Int32 BlocksGesamt);

		// For Downwards compatibility

		bool StartWriting(Int32 startblock, Int32 endblock, Int32 aktBlock, Int32 BlocksGesamt, bool FehlermeldungenUnterdruecken);

		//-----------------------------------------------------------------------------------------
		bool WriteCommand(ref byte[] sbuffer, uint count, bool wait_ok);

		//-----------------------------------------------------------------------------------------
		byte readValue();

		void ResumeCommunication();
		void SuspendCommunication();

		/// <summary>
		/// In PG1Communication the setters throw NotImplementedException, and GetRTC returns false
		/// with zeroed outputs.
		/// </summary>
		bool SetRTC(uint dtUnixTimeStamp, byte timezoneID);
		bool SetRTCWithoutCheck(uint dtUnixTimeStamp, byte timezoneID);
		bool GetRTC(ref uint dtUnixTimeStamp, ref byte timezoneID);
		bool SetRTCServiceTime();
		bool SetRTCProjectTime();
		bool SetRTCTotalTime();


	} // Interface

	#region Enums

	/// <summary>
	/// SetExpectedDevice treats only EK15 differently; every other value is sent as the same device
	/// code. alleGeraete comes first: the parameter filter's combo index is cast to this enum, and
	/// its first entry stands for all devices.
	/// </summary>
	public enum DeviceClasses
	{
		alleGeraete=0,
		EK15=1,
		EK22=2,
		EK22Smart=3,
		Akkupumpe=4,
		AkkupumpeV2=5,
		EK50ML=6,
		Mini108=7
	} // DeviceClasses

	public enum SampleChannels
	{
		I10 = 0,
		I50 = 1,
		P20 = 2,
		P750= 3
	}

	#endregion
}
