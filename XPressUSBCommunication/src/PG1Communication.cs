using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;

namespace XPressUSBCommunication
{

	#region Event Handling

	/// <summary>
	/// Class: <c>ProgrammierungFortschirttEventArgs</c>:
	/// Message including amount of finished Blocks.
	/// </summary>
	public class ProgrammierungFortschirttEventArgs : System.EventArgs
	{
		/// <summary>
		/// Progress for block-wise transfers: the index of the block just finished and the total
		/// number of blocks.
		/// </summary>
		private uint blockAktuell;
		private uint blocksGesamt;

		/// <summary>
		/// Ctor. Initialisation
		/// </summary>
		/// <param name="blockAktuell"> the current blockindex</param>
		/// <param name="blocksGesamt"> the total number of blocks</param>
		public ProgrammierungFortschirttEventArgs(uint blockAktuell, uint blocksGesamt)
		{
			this.blockAktuell = blockAktuell;
			this.blocksGesamt = blocksGesamt;
		}

		/// <summary>
		/// current blockindex property
		/// </summary>
		public uint BlockAktuell
		{
			get
			{
				return blockAktuell;

			}
			set
			{
				blockAktuell = value;
			}
		}

		/// <summary>
		/// total block number
		/// </summary>
		public uint BlocksGesamt
		{
			get
			{
				return blocksGesamt;

			}
			set
			{
				blocksGesamt = value;
			}
		}

	}

	#endregion
	
	#region Main
	/// <summary>
	/// Communication with the terminal via the FTDI USB driver
	/// </summary>
	public class PG1Communication : IUSBCommunication
	{
		#region  Constants

		/// <summary>
		/// size of the buffer to receive sample data
		/// </summary>
		private const Int16 SAMPLE_BUFFERSIZE = 30000;

		/// <summary>
		/// Set by ListAvailableDevices and read by Init, so listing must come before Init for the
		/// port to be opened by description rather than by index.
		/// </summary>
		protected uint dwListDescFlags = 0;


		/// <summary>
		/// port handle of the usb port
		/// </summary>
		protected uint m_hPort = 0;

		/// <summary>
		/// Passing this id to WriteBuffer selects 256-byte blocks and sets the block-format byte at
		/// offset 118.
		/// </summary>
		public const byte EK22SMART_ID = 7;

		// FT_OpenEx Flags

		public const uint FT_LIST_NUMBER_ONLY = 0x80000000;
		public const uint FT_LIST_BY_INDEX = 0x40000000;
		public const uint FT_LIST_ALL = 0x20000000;

		public const uint FT_OPEN_BY_SERIAL_NUMBER = 0x00000001;
		public const uint FT_OPEN_BY_DESCRIPTION = 0x00000002;


		// FT_SetBaudRate: Possible baud rates

		public const uint FT_BAUD_300 = 300;
		public const uint FT_BAUD_600 = 600;
		public const uint FT_BAUD_1200 = 1200;
		public const uint FT_BAUD_2400 = 2400;
		public const uint FT_BAUD_4800 = 4800;
		public const uint FT_BAUD_9600 = 9600;
		public const uint FT_BAUD_14400 = 14400;
		public const uint FT_BAUD_19200 = 19200;
		public const uint FT_BAUD_38400 = 38400;
		public const uint FT_BAUD_57600 = 57600;
		public const uint FT_BAUD_115200 = 115200;
		public const uint FT_BAUD_230400 = 230400;
		public const uint FT_BAUD_460800 = 460800;
		public const uint FT_BAUD_921600 = 921600;

		// FT_SetDataCharacteristics: Possible word lengths, stop bits and parities

		public const byte FT_BITS_8 = 8;
		public const byte FT_BITS_7 = 7;
		public const byte FT_BITS_6 = 6;
		public const byte FT_BITS_5 = 5;

		public const byte FT_STOP_BITS_1 = 0;
		public const byte FT_STOP_BITS_1_5 = 1;
		public const byte FT_STOP_BITS_2 = 2;

		public const byte FT_PARITY_NONE = 0;
		public const byte FT_PARITY_ODD = 1;
		public const byte FT_PARITY_EVEN = 2;
		public const byte FT_PARITY_MARK = 3;
		public const byte FT_PARITY_SPACE = 4;

		// FT_SetFlowControl: Possible Flow Control constants

		public const ushort FT_FLOW_NONE = 0x0000;
		public const ushort FT_FLOW_RTS_CTS = 0x0100;
		public const ushort FT_FLOW_DTR_DSR = 0x0200;
		public const ushort FT_FLOW_XON_XOFF = 0x0400;

		// Purge rx and tx buffers

		public const byte FT_PURGE_RX = 1;
		public const byte FT_PURGE_TX = 2;

		// Event Types

		public const uint FT_EVENT_RXCHAR = 1;
		public const uint FT_EVENT_MODEM_STATUS = 2;

		#endregion

		#region API-calls

		// USB interface

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_ListDevices(void* pvArg1, void* pvArg2,uint dwFlags);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_ListDevices(uint pvArg1, void* pvArg2, uint dwFlags);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_Open(uint uiPort, ref uint ftHandle);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_OpenEx(void* pvArg1, uint dwFlags, ref uint ftHandle);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_Close(uint ftHandle);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_Read(uint ftHandle, void* lpBuffer, uint dwBytesToRead, ref uint lpdwBytesReturned);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_Write(uint ftHandle, void* lpBuffer, uint dwBytesToRead, ref uint lpdwBytesWritten);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_SetBaudRate(uint ftHandle, uint dwBaudRate);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_SetDataCharacteristics(uint ftHandle, byte uWordLength, byte uStopBits, byte uParity);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_SetFlowControl(uint ftHandle, char usFlowControl, byte uXon, byte uXoff);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_SetDtr(uint ftHandle);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_ClrDtr(uint ftHandle);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_SetRts(uint ftHandle);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_ClrRts(uint ftHandle);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_GetModemStatus(uint ftHandle, ref uint lpdwModemStatus);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_SetChars(uint ftHandle, byte uEventCh, byte uEventChEn, byte uErrorCh, byte uErrorChEn);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_Purge(uint ftHandle, uint dwMask);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_SetTimeouts(uint ftHandle, uint dwReadTimeout, uint dwWriteTimeout);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_GetQueueStatus(uint ftHandle, ref uint lpdwAmountInRxQueue);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_SetBreakOn(uint ftHandle);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_SetBreakOff(uint ftHandle);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_GetStatus(uint ftHandle, ref uint lpdwAmountInRxQueue, ref uint lpdwAmountInTxQueue, ref uint lpdwEventStatus);

				
		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_SetEventNotification(uint ftHandle, uint dwEventMask, void* pvArg);
	
		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_ResetDevice(uint ftHandle);



		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_SetDivisor(uint ftHandle, char usDivisor);

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_GetLatencyTimer(uint ftHandle, ref byte pucTimer); // pucTimer is PUCHAR

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_SetLatencyTimer(uint ftHandle, byte ucTimer); // ucTimer is UCHAR
	

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_GetBitMode(uint ftHandle, ref byte pucMode); // pucMode is PUCHAR

		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_SetBitMode(uint ftHandle, byte ucMask, byte ucEnable); // ucMask and ucEnable are UCHAR


		[DllImport("FTD2XX.dll")]
		unsafe private static extern FT_STATUS FT_SetUSBParameters(uint ftHandle, uint dwInTransferSize, uint dwOutTransferSize);

		#endregion



		/// <summary>
		/// The members rely on implicit numbering from 0, so their order must match the D2XX status
		/// codes exactly.
		/// </summary>
		private enum FT_STATUS
		{
			FT_OK,
			FT_INVALID_HANDLE,
			FT_DEVICE_NOT_FOUND,
			FT_DEVICE_NOT_OPENED,
			FT_IO_ERROR,
			FT_INSUFFICIENT_RESOURCES,
			FT_INVALID_PARAMETER,
			FT_INVALID_BAUD_RATE,
			FT_DEVICE_NOT_OPENED_FOR_ERASE,
			FT_DEVICE_NOT_OPENED_FOR_WRITE,
			FT_FAILED_TO_WRITE_DEVICE,
			FT_EEPROM_READ_FAILED,
			FT_EEPROM_WRITE_FAILED,
			FT_EEPROM_ERASE_FAILED,
			FT_EEPROM_NOT_PRESENT,
			FT_EEPROM_NOT_PROGRAMMED,
			FT_INVALID_ARGS,
			FT_OTHER_ERROR
		};

		// Receive buffer of the Terminal

		/// <summary>
		/// buffers to receive data from the serial port
		/// </summary>
		private static byte[] rbuffer = new byte[30000];



		#region Communication



		/// <summary>
		///  Writes a file to an EK22
		/// </summary>
		/// <param name="data_buffer"> buffer including data to write</param>
		/// <param name="device">Target Device</param>
		/// <returns> 0 on success</returns>
		public uint WriteBuffer(ref byte[] data_buffer, byte device)
		/* data_buffer: buffer including data to write
		 * device     : 0=EK22, 7=EK22Smart
		 *
		 * returns 0 on success
		 *         1 if device did not acknowledge 'f' command
		 *         2 if communication failed during block transfer
		 */
		{

			// Sends "f\r" and waits for the '*' acknowledgment, then sends the data block by
			// block. data_buffer must hold at least blocksize bytes.
			byte[] trxdata = new byte[256];
			UInt16 cnt;
			UInt16 blocksize;
			string errmsg;
			bool wait_ok = true;

			trxdata[0] = (byte)'f';
			trxdata[1] = 0x0d;				// Carriage-return

			if (!WriteCommand(ref trxdata, 2, wait_ok, out errmsg))
			{
				return 1;	// Write Command
			} // if

			// Send data block by block

			blocksize = 128;
			if (device == EK22SMART_ID)
			{
				blocksize = 256;		// EK22-SMART
				// Offset 118 above 3 is what GetBuffer takes as "second 128-byte block valid", so
				// a buffer written this way reads back with both blocks checked.
				data_buffer[118] = 4;
			} // if

			uint blocks;

			blocks = (uint)(blocksize / blocksize);

			// EK22Smart with 256 bytes works, since device uses 255 only...

			for (int loop = 0; loop < blocks; loop++)
			{
				for (cnt = 0; cnt < blocksize; cnt++)
				{
					trxdata[cnt] = data_buffer[cnt + loop * blocksize];
				} // for

				if (!WriteCommand(ref trxdata, blocksize, wait_ok, out errmsg))
				{
					return 2; // Write command failed
				} // if


				// Short pause between blocks before the next block goes out.
				System.Threading.Thread.Sleep(5);

			} // for


			return 0; // no error
		} // WriteBuffer

		public bool SetExpectedDevice(DeviceClasses dc)
		{

			byte[] trxdata = new byte[256];
			// Sends "e 2\r". Only EK15 changes the digit to '1', so every other device class is
			// sent as '2'.
			trxdata[0] = (byte)'e';
			trxdata[1] = (byte)' ';
			trxdata[2] = (byte)'2';
			trxdata[3] = 0x0d;

			if (dc == DeviceClasses.EK15)
			{
				trxdata[2] = (byte)'1';
			}

			string errmsg;
			if (WriteCommand(ref trxdata, 4, true, out errmsg))
			{
				return true;
			} // if

			return false;
		}



		/// <summary>
		/// Write wCount bytes in Array wXferBuf to Port m_hPort
		/// </summary>
		/// <param name="sbuffer">byte array with data to be sent</param>
		/// <param name="count">bytes to be sent</param>
		/// <param name="wait_ok">if true methods waits for ok response from terminal</param>
		/// <returns>false if: write failed, ok response not found in time, new response overwritten old response</returns>
		public bool WriteCommand(ref byte[] sbuffer, uint count, bool wait_ok)
		{
			// Backward compatibilty

			string errmsg;

			return WriteCommand(ref sbuffer, count, wait_ok, out errmsg);
		}

		/// <summary>
		/// Write wCount bytes in Array wXferBuf to Port m_hPort
		/// </summary>
		/// <param name="sbuffer">byte array with data to be sent</param>
		/// <param name="bcount">bytes to be sent</param>
		/// <param name="wait_ok">if true methods waits for ok response from terminal</param>
		/// <returns>false if: write failed, ok response not found in time, new response overwritten old response</returns>
		unsafe private bool WriteCommand(ref byte[] sbuffer, uint bcount, bool wait_ok, out string errmsg)
		{

			errmsg= "";

			uint bytesreceived=0;

			FT_STATUS ftStatus= FT_STATUS.FT_OTHER_ERROR;


			Int64 tickstart;
			uint ucharRx = 0;
			uint count = 0;

			bool TimeOut = false;

			byte[] pre_buffer = new byte[256];

			// Drains bytes already waiting so the acknowledgment check below sees only the reply
			// to this command. The loop stops on a read error, on a zero-length read, or once the
			// queued count is consumed.
			ftStatus=FT_GetStatus(m_hPort, ref ucharRx, ref count, ref bytesreceived);
			// Clear receive buffer
			while (ucharRx>=1)
			{
				// Each read is capped at pre_buffer's 256 bytes, so a larger backlog takes several
				// passes.
				uint toRead = Math.Min(ucharRx, (uint)pre_buffer.Length);
				fixed (byte* puchar = pre_buffer)
					ftStatus = FT_Read(m_hPort, puchar, toRead, ref bytesreceived);
				if ((ftStatus != FT_STATUS.FT_OK) || (bytesreceived == 0) || (bytesreceived >= ucharRx))
				{
					break;
				} // if
				ucharRx -= bytesreceived;
			} // while



				// Now we have a defined receive buffer state


				// Send new command now
				ucharRx = 0;
				count = 0;
				// Send data
				fixed (byte* pucchar = sbuffer)
					ftStatus = FT_Write(m_hPort, pucchar, bcount, ref bytesreceived);
				if (ftStatus != FT_STATUS.FT_OK)
				{
					errmsg = "Failed To Write " + Convert.ToString(ftStatus);
					return false;
				} // if


				if (wait_ok)
				{
					// Blocking call until acknowledge received from terminal or timeout
					
					tickstart= DateTime.Now.Ticks;
					// Polls until at least one reply byte is queued or the timeout expires. Both
					// branches end the wait on the first byte.
					do            
					{
						ftStatus=FT_GetStatus(m_hPort, ref ucharRx, ref count, ref bytesreceived);

						if ((bcount==256) || (bcount==32))
						{
							if (ucharRx >= 1)
								break;
						}
						else
						{
							if (ucharRx>0)
								break;
						}
						// DateTime ticks are 100 ns. For 'w', 1000*100000 = 1e8 ticks = 10 s; for
						// every other command, 20*1000000 = 2e7 ticks = 2 s.
						if 	(sbuffer[0]==(byte)'w')
						{
							TimeOut = ((DateTime.Now.Ticks-tickstart)>1000*100000);			// up to 10 Seconds
						}
						else
						{
							TimeOut=((DateTime.Now.Ticks-tickstart)>20*1000000);			
						} // else

					}while	(!TimeOut);


					if (TimeOut)
					{
						return false;
					} // if


					// Now check reply
					if ((ucharRx > 0) && (ucharRx<=256))
					{
						fixed (byte* rpuchar = pre_buffer)
							ftStatus=FT_Read(		m_hPort, rpuchar, ucharRx, ref bytesreceived);
					} // if
					else
					{
						// buffer overflow
						return false;
					} // else



					// Only the first reply byte is checked; the device acknowledges with '*'.
					if (pre_buffer[0]!='*')	// Device answered '*' in these cases
					{
						return false;
					} // if


					// OK, Device returned 'ok'
					return true;

				} // if (wait_ok)

				// Without an acknowledgment wait, this fixed 50 ms gives the device time to take
				// the command before the caller continues.
				System.Threading.Thread.Sleep(50);
				return true;

			
		} // WriteCommand


		/// <summary>
		/// send a new sample channel to the device
		/// </summary>
		/// <returns>false if not succeeded</returns>
		public bool SetSampleChannel(short sc)
		{
			byte[] trxdata = new byte[256];

			trxdata[0] = (byte)'m';

			// Any value outside 1..4 falls back to channel 1 rather than failing.
			switch (sc)
			{
				case 1:
					trxdata[1] = (byte)'1';
					break;
				case 2:
					trxdata[1] = (byte)'2';
					break;
				case 3:
					trxdata[1] = (byte)'3';
					break;
				case 4:
					trxdata[1] = (byte)'4';
					break;
				default:
					trxdata[1] = (byte)'1';
					break;
			} // switch

			trxdata[2] = 0x0d;

			string errmsg;
			if (!WriteCommand(ref trxdata, 3, true, out errmsg))
			{
				return false;

			} // if


			return true;
		}	// SetSampleChannel


		/// <summary>
		/// Available devices will be returned within a coll
		/// </summary>
		/// <returns></returns>
		unsafe public bool ListAvailableDevices(out string errmsg, out System.Collections.ArrayList cmbDevList)
		{
			// The returned value means "an XPRESS device was seen", not "listing succeeded".
			// Success without one also returns false, with errmsg left empty to tell the cases
			// apart.
			cmbDevList = new System.Collections.ArrayList();

			errmsg = "";

			dwListDescFlags = FT_OPEN_BY_DESCRIPTION | FT_LIST_BY_INDEX;


			uint intNumDevs = 0;
			FT_STATUS ftStatus = FT_STATUS.FT_OTHER_ERROR;
			Int32 count;
			byte[] StrDescription = new byte[64];
			void* pv;
			bool isShowSpecificMessage=false;	// if xpress is detected, we will show a specific message


			// Get number of devices
			pv = &intNumDevs;
			// Asks only for the device count here; the descriptions are then fetched one index at
			// a time.
			ftStatus = FT_ListDevices(pv,null,FT_LIST_NUMBER_ONLY);  
			if (ftStatus == FT_STATUS.FT_OK)
			{
				// List of connected devices

				if (dwListDescFlags == FT_LIST_ALL)
				{
					// show serial numbers
					for(count=0;count<intNumDevs;count++)
					{
						// Serial is needed
						cmbDevList.Add(count);
					} // for
                
				} // if
				else
				{
					// show descriptions
					// -> this is the description that will be openened
					//          
					for(count=0;count<intNumDevs;count++)
					{
						fixed (byte* pstr = StrDescription)
							ftStatus = FT_ListDevices((uint)count,pstr,dwListDescFlags);        
						if (ftStatus == FT_STATUS.FT_OK) 
						{
							// Append device name to list
                        
							// ASCII to string

							string strConvd = new System.Text.ASCIIEncoding().GetString(StrDescription,0, StrDescription.Length);
							cmbDevList.Add(strConvd);

							// Detect Xpress USB Chip
							if (strConvd.TrimEnd(new Char [] {'\0'})=="XPRESS")
							{
								isShowSpecificMessage=true;

							} // if
						} // if
						else
						{
							errmsg = "USB Device  " + Convert.ToString(ftStatus);

							// The first device that cannot be listed aborts the whole listing, and
							// errmsg carries the status.
							return false; // List device unsuccessfull

						} // else
           
					} // for
				} // else
        
			} // if

			return isShowSpecificMessage;
		} // listAvailableDevices




		/// <summary>
		/// initialize the usb port
		/// </summary>
		/// <param name="currentIndex">new / current port handle</param>
		/// <param name="currentDev">device to initialize</param>
		/// <param name="errmsg">error/success message</param>
		/// <returns>false if initialization failed</returns>
		unsafe public bool Init(uint currentIndex, string currentDev, out string errmsg)
		{
			errmsg = "";
			FT_STATUS ftStatus = FT_STATUS.FT_OTHER_ERROR;

			// Deallocate old resources
			if (m_hPort != 0)
			{
				// Closes any previously open device before opening, so calling Init again reopens
				// instead of leaking a handle.
				FT_Close(m_hPort);
				m_hPort = 0;
			} // if

			// Open FTDI device
			if (m_hPort == 0)
			{
				uint temp;

				temp=dwListDescFlags & ~FT_LIST_BY_INDEX;
				temp=temp & ~FT_LIST_ALL;
				if (temp==0)
				{
					ftStatus = FT_Open(currentIndex, ref m_hPort);
				} // if
				else
				{
					fixed (byte* pb = new System.Text.ASCIIEncoding().GetBytes(currentDev))
						ftStatus = FT_OpenEx(pb, temp,ref m_hPort);
				} // else

			} // if

			// Once the device is open, it is set to 19200 baud, both buffers are purged,
			// read/write timeouts become 3 s, and event and error characters are disabled. The
			// results of these calls are not checked.
			if (ftStatus == FT_STATUS.FT_OK)
			{
				FT_SetBaudRate(m_hPort, FT_BAUD_19200);
				FT_Purge(m_hPort, FT_PURGE_RX | FT_PURGE_TX);
				FT_SetTimeouts(m_hPort, 3000, 3000);
				FT_SetChars(m_hPort, 0,0,0,0);
				
				return true; // Init OK
			} // if
			else
			{
				errmsg = "Failed To Open USB Port" +Convert.ToString(ftStatus);

				return false;	// Init failed
			} // else

		} // Init



		/// <summary>
		/// set device into "pass-through mode"
		/// </summary>
		/// <param name="on">false -> turn it off</param>
		/// <returns>false on error</returns>
		public bool PassThru(bool on)
		{
			byte[] trxdata= new byte[256];

			if (!on) trxdata[0]=0;

			string errmsg;
			// Sends a single byte and does not wait for an acknowledgment.
			if (WriteCommand(ref trxdata, 1, false, out errmsg))
			{
				return true;
			} // if


			return false;

		}	// PassThru

		/// <summary>
		/// Read buffer from current USB device
		/// implements a retry mechanism
		/// </summary>
		/// <param name="data_buffer">byte array to copy received bytes into</param>
		/// <returns>false on error</returns>
		unsafe public bool GetBuffer(ref byte[] data_buffer)
		{
			byte[] trxdata= new byte[256];

			uint count=0;
			Int32 cnt;
			Int64 tickstart;
			uint ucharRx= 0;
			uint count2 = 0;
			bool TimeOut = false;
			byte checksum;

			bool isOk = false;

			// Retry three times
			// somehow Xpress (3.254) often answers 
			// only with 0 instead of "ok"...

			for (int wiederholungen=0;wiederholungen<3;wiederholungen++)
			{

				// "r\r" is sent without an acknowledgment wait, because the reply is the
				// configuration data itself and a '*' check on its first byte would reject it.
				trxdata[0]=(byte) 'r';
				trxdata[1]=0x0d;
			
				string errmsg;
				if (!WriteCommand(ref trxdata, 2, isOk, out errmsg))
				{
					return false;
				} // if


				// Warten bis 128 Zeichen vom PGII empfangen wurden
				tickstart=DateTime.Now.Ticks;
				// Gives the device 500 ms to start sending, then waits up to 5 s (5*10000000
				// ticks) for 128 bytes.
				System.Threading.Thread.Sleep(500);
				do            
				{
					FT_GetStatus(m_hPort, ref ucharRx, ref count2, ref count);
					if (ucharRx>=128)
					{
						break;
					} // if
					TimeOut=((DateTime.Now.Ticks-tickstart)>(5*10000000));

				}while	(!TimeOut);

				// Check how many bytes really arrived
				if (ucharRx>0)
				{
					ucharRx = Math.Min(ucharRx, (uint)rbuffer.Length);
					fixed (byte* puchar=rbuffer)
						FT_Read(m_hPort, puchar,  ucharRx, ref count);
				} // if

				// Prepare to read data
				//----------- read the data
				// checksum >3.170 is ok (read out different!)

				if ((ucharRx== 128)
					|| ((ucharRx==256)&&( rbuffer[118]>3)))
				{
					checksum = 0;
					// Each 128-byte block must sum to 0 modulo 256. For example, if the first 127
					// bytes sum to 0x3C, the last byte must be 0xC4.
					for (cnt = 0; cnt < 128; cnt++)
					{
						data_buffer[cnt] = rbuffer[cnt];
						checksum += rbuffer[cnt];
					} // for

					// A checksum failure returns at once and is not retried.
					if (checksum != 0) return false;// wrong checksum


					// With offset 118 at 3 or less, only the first block is checked and copied.
					if (rbuffer[118] <=3)  // m_emytes possibly read out wrongly in firmware versions 3.170 or before
					{
						if (checksum == 0)
						{
							return true;
						} // if
					} // if
					else // m_emytes Read out correctly
					{
						//----------- read the 2nd block
						checksum = 0;
                    
						// data_buffer must hold 256 bytes when the second block is present.
						for (cnt = 128; cnt < 128+128; cnt++)
						{
							data_buffer[cnt] =rbuffer[cnt] ;
							checksum += rbuffer[cnt];

						} // for


						if (checksum == 0)
						{
							return true;
						} // if

						return false;
					} // else


				} // if

			} // for

			return false;
		}




		/// <summary>
		/// Test if device is still connected
		/// </summary>
		/// <returns>false if device is no longer connected</returns>
		unsafe public bool GetSatus()
		{
			FT_STATUS ftStatus = FT_STATUS.FT_OTHER_ERROR;

			uint count  = 0;
			uint ucharRx= 0;
			uint count2 = 0;

			byte[] trxdata= new byte[256];

			// Sends 's' without an acknowledgment wait. Success depends on the last byte already
			// queued at the time of the status query being '*'.
			trxdata[0]=(byte) 's';


			string errmsg;

			WriteCommand(ref trxdata, 1, false, out errmsg);

			ftStatus = FT_GetStatus(m_hPort, ref ucharRx, ref count, ref count2);


			if (ucharRx>0)
			{
				ucharRx = Math.Min(ucharRx, (uint)rbuffer.Length);
				fixed (byte* puchar=rbuffer)
					ftStatus = FT_Read(m_hPort, puchar,  ucharRx, ref count2);

				if (ftStatus != FT_STATUS.FT_OK)
				{
					errmsg="Failed To read " + Convert.ToString(ftStatus);
				} // if


				if (rbuffer[(int)(ucharRx-1)] == '*') // We expect an ok at the end of the reply
				{

					return true;
				} // if
			} // if


			return false;

		}	// GetStatus


		/// <summary>
		/// read any data put out by the device
		/// </summary>
		/// <param name="samplebuffer">Target buffer; Indexing starts with 0</param>
		/// <param name="samplecount">index to lastvalue (before call)</param>
		/// <returns>true on success</returns>
		unsafe public bool ReadSamples(ref byte[] samplebuffer, ref Int32 samplecount)
		{
			// Methode holt USB-Buffer, wenn Werte gefunden wurden
			FT_STATUS ftStatus = FT_STATUS.FT_OTHER_ERROR;

			uint count=0;
			Int32 cnt;
			Int64 tickstart;
			uint ucharRx= 0;
			uint count2 = 0;

			bool TimeOut = false;

			// UI: Es wird die Gesamtzahl der im Com-Empfangsbuffer befindlichen Bytes gefragt
			ftStatus=FT_GetStatus(m_hPort, ref ucharRx, ref count, ref count2);

			if (ucharRx>0)
			{
				// Es wurden Werte gesendet
				tickstart=DateTime.Now.Ticks;

				do            
				{ 
					ftStatus=FT_GetStatus(m_hPort, ref ucharRx, ref count, ref count2);

					if 	(ucharRx>0)
					{
						// Every chunk received restarts the 2 s window (2*10000000 ticks), so
						// collection ends 2 s after the last byte arrives.
						tickstart=DateTime.Now.Ticks;

						ucharRx = Math.Min(ucharRx, (uint)rbuffer.Length);

						// Received per Interrupt
						fixed (byte* puchar=rbuffer)
							ftStatus = FT_Read(m_hPort, puchar,  ucharRx, ref count);

						for (cnt = 0; cnt < ucharRx; cnt++)
						{
							// Kopiere
							samplebuffer[samplecount] =rbuffer[cnt];
							if (rbuffer[cnt]==0)
							{
								TimeOut=true;
							} // if

							samplecount ++;
							// SAMPLE_BUFFERSIZE-4 = 29996 is the highest position before a 0 is
							// written past it, so samplebuffer must hold at least
							// SAMPLE_BUFFERSIZE bytes.
							if (samplecount>(SAMPLE_BUFFERSIZE-4))
							{
								// Buffer overflow
								TimeOut =true;
								samplebuffer[samplecount]=0;
								break;

							} // if
						} // for


						if (ftStatus != FT_STATUS.FT_OK)
						{
							string errmsg;
							errmsg="Failed To read " + Convert.ToString(ftStatus);
						} // if


					} // if

					TimeOut=TimeOut || ((DateTime.Now.Ticks-tickstart)>(2*10000000));

				}while	(!TimeOut);

				return false;
			} // if

			return true;
		} // ReadSamples



		/// <summary>
		/// for backward compatibility
		/// </summary>
		/// <returns></returns>
		public bool StartWriting()
		{

			string errmsg;

			byte[] trxdata= new byte[256];
			// 'w' is the one command WriteCommand gives the 10 s acknowledgment timeout.
			trxdata[0]=(byte) 'w';
			trxdata[1]=0x0d;

			if (!WriteCommand(ref trxdata, 2, true, out errmsg))
			{
				return false;
			} // if


			return true;

		}	

		public byte readValue()
		{
			string errmsg;
			return readValue(out errmsg);
		
		} // readValue


		/// <summary>
		/// Returns 0 on timeout, on an unexpected byte count or on a read failure, which cannot be
		/// told apart from a received value of 0.
		/// </summary>
		unsafe private byte readValue(out string errmsg)
		{

			errmsg="";

			byte retval=0;

			uint count=0;
			FT_STATUS ftStatus = FT_STATUS.FT_OTHER_ERROR;

			uint ucharRx= 0;
			uint temp1 = 0;
			uint temp = 0;

			try
			{

				// Wait until 2 bytes received maximal 200 Millisekunden.
				// Read out 

				
				while ((ucharRx<=1))
				{
					System.Threading.Thread.Sleep(10);
					ftStatus=FT_GetStatus(m_hPort, ref ucharRx, ref temp1, ref count);
					temp++;
					if (temp==20) break;
				} // while
				
				
				// Only a reply of exactly two bytes is read. The second byte is the value
				// returned.
				if (ucharRx==2)
				{
					// Received per Interrupt
					fixed (byte* puchar=rbuffer)
						ftStatus = FT_Read(m_hPort, puchar,  ucharRx, ref count);

					if (ftStatus != FT_STATUS.FT_OK)
					{
						errmsg="Failed To read " + Convert.ToString(ftStatus);
					} // if
					else
					{
						// Copy Target-Value
						retval =rbuffer[1];
					} // else
				} // if
			}
			catch (Exception)
			{

			} // catch
		

			return retval;
		} // readValue


		#endregion




		#region unused 


		#region for backward Compatibility

		/// <summary>
		/// These overloads ignore their block arguments and behave exactly like StartWriting().
		/// </summary>
		public bool StartWriting(int startblock, int endblock)
		{
			return StartWriting();
		} // StartWriting
		public void ResumeCommunication()
		{
		} // ResumeCommunication

		public void SuspendCommunication()
		{
		} // SuspendCommunication

		public bool StartWriting(int startblock, int endblock, int aktBlock, int BlocksGesamt)
		{
			return StartWriting();
		} // StartWriting

		public bool StartWriting(	int startblock,	int endblock,	int aktBlock,	int BlocksGesamt, bool FehlermeldungenUnterdruecken)
		{
			return StartWriting();
		} // StartWriting

		#endregion
		
		#region USB RTC (for K50 Device)


		public bool SetRTC(uint dtUnixTimeStamp, byte timezoneID)
		{
			throw new NotImplementedException();
		} // SetRTC

		public bool SetRTCWithoutCheck(uint dtUnixTimeStamp, byte timezoneID)
		{
			throw new NotImplementedException();
		} // SetRTCWithoutCheck

		/// <summary>
		/// Reports no clock: the outputs are zeroed and false is returned.
		/// </summary>
		public bool GetRTC(ref uint dtUnixTimeStamp, ref byte timezoneID)
		{
			dtUnixTimeStamp = 0;
			timezoneID = 0;
			return false;
		} // GetRTC


		public bool SetRTCServiceTime()
		{
			throw new NotImplementedException();
		}
		public bool SetRTCProjectTime()
		{
			throw new NotImplementedException();
		}
		public bool SetRTCTotalTime()
		{
			throw new NotImplementedException();
		}

		#endregion

		#endregion unused

	} // Class
	#endregion

} // Namespace
