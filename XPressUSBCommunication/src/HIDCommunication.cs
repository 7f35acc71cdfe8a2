using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace XPressUSBCommunication
{

	#region Main
	/// <summary>
	/// Communication with the terminal via the PG2 adapter (USB HID).
	/// The adapter is opened as a device file: a Linux hidraw device whose HID_NAME contains
	/// XPRESS, or the file named by the environment variable XPRESS_PG2_DEVICE.
	/// 
	/// It talks in reports of 64 bytes. A request is written with the report id 0 in front
	/// (65 bytes, as hidraw expects for devices without numbered reports):
	///   [0] command letter, [1..63] arguments.
	/// The adapter answers each request with one report:
	///   [0] the command letter, [1] '*' done or '#' refused, [2..63] data.
	/// Numbers are big-endian; the tool memory is moved in blocks of 32 bytes.
	///   's'                          status: [2] tool attached, [3] id byte, [4..5] image length
	///   'v'                          adapter version: [2] version, [3] revision
	///   'r' [1..2] block             read: [2..3] image length, [4..5] block, [6..37] data
	///   'f' [1..2] block [3..4] image length [5] device id [6..37] data: upload buffer
	///   'w' [1..2] first [3..4] end  write the uploaded blocks first..end-1 into the tool
	///   'e' [1] '1'/'2'              expected device (EK15 / all others), as PG1
	///   'm' [1] '1'..'4'             sample channel, as PG1; the tool then sends sample
	///                                reports 'D' [1] count [2..] samples, ended by a 0 sample
	///   'p' [1] on                   pass-through
	///   't'                          clock: [2..5] UTC seconds since 1970, [6] time zone
	///   'c' [1..4] seconds [5] zone  set clock
	///   'z' [1] 'S'/'P'/'T'          store the tool time as service/project/total mark
	/// Every 128-byte block of a memory image sums to 0 modulo 256 (last byte is the check
	/// byte, which the tool recomputes when it stores a write).
	/// </summary>
	public class HIDCommunication : IUSBCommunication, IDisposable
	{
		#region Constants

		/// <summary>
		/// Environment variable naming the adapter's device file directly.
		/// </summary>
		public const string DEVICE_VARIABLE = "XPRESS_PG2_DEVICE";

		private const string HIDRAW_CLASS = "/sys/class/hidraw";
		private const string HID_NAME_MARK = "XPRESS";

		private const int REPORT_SIZE = 64;
		private const int BLOCK_SIZE = 32;
		private const int CHECK_BLOCK_SIZE = 128;
		private const int MAX_IMAGE_SIZE = 2560;

		/// <summary>
		/// size of the buffer to receive sample data (same limit as PG1)
		/// </summary>
		private const Int32 SAMPLE_BUFFERSIZE = 30000;

		private const int TIMEOUT_MS = 1000;
		private const int STATUS_TIMEOUT_MS = 500;
		private const int WRITE_TIMEOUT_MS = 10000;		// 'w' like PG1: up to 10 seconds
		private const int SAMPLE_TIMEOUT_MS = 2000;
		private const int VALUE_TIMEOUT_MS = 200;

		private const byte ACK = (byte)'*';
		private const byte SAMPLE_REPORT = (byte)'D';

		// libc
		private const int O_RDWR = 2;
		private const int O_NOCTTY = 0x100;
		private const int O_CLOEXEC = 0x80000;
		private const short POLLIN = 0x01;
		private const short POLLERR = 0x08;
		private const short POLLHUP = 0x10;
		private const short POLLNVAL = 0x20;
		private const int EINTR = 4;
		private const int EAGAIN = 11;

		#endregion

		#region API-calls

		[StructLayout(LayoutKind.Sequential)]
		private struct PollFd
		{
			public int fd;
			public short events;
			public short revents;
		}

		[DllImport("libc", EntryPoint = "open", SetLastError = true)]
		private static extern int sys_open(string path, int flags);

		[DllImport("libc", EntryPoint = "close", SetLastError = true)]
		private static extern int sys_close(int fd);

		[DllImport("libc", EntryPoint = "read", SetLastError = true)]
		unsafe private static extern IntPtr sys_read(int fd, byte* buf, UIntPtr count);

		[DllImport("libc", EntryPoint = "write", SetLastError = true)]
		unsafe private static extern IntPtr sys_write(int fd, byte* buf, UIntPtr count);

		[DllImport("libc", EntryPoint = "poll", SetLastError = true)]
		private static extern int sys_poll(ref PollFd fds, UIntPtr nfds, int timeout);

		#endregion

		/// <summary>
		/// Raised once per block written by StartWriting.
		/// </summary>
		public event EventHandler<ProgrammierungFortschirttEventArgs> RaiseProgrammierFortschrittEvent;

		private readonly object sync = new object();
		private int fd = -1;
		private string devicePath;
		private ArrayList foundDevices = new ArrayList();

		/// <summary>
		/// Length of the image last read; WriteBuffer uploads that many bytes.
		/// </summary>
		private int imageLength;
		private int uploadLength;

		/// <summary>
		/// Set by SuspendCommunication and SetSampleChannel: status polls then do not talk to the
		/// adapter, so they cannot swallow a write's or a sample stream's reports.
		/// </summary>
		private bool suspended;
		private bool disposed;

		#region Communication

		/// <summary>
		/// Uploads the tool image to the adapter (not yet into the tool; StartWriting does that).
		/// The length is that of the image last read; before any read it follows the device id
		/// that XPressWinPresenter.WriteDevice passes: 5 EK22, 6 EK15 (128 bytes), 7 EK22Smart
		/// (1280), 8 Akkupumpe (640), 9 AkkupumpeV2 (1280), 10 Micro (640), 11 Mini108 (768).
		/// </summary>
		/// <returns>0 on success, 1 if the first block was not acknowledged, 2 if a later block
		/// failed</returns>
		public uint WriteBuffer(ref byte[] data_buffer, byte deviceid)
		{
			int length = imageLength;
			if (length <= 0)
			{
				switch (deviceid)
				{
					case 5:
					case 6:
						length = 128;
						break;
					case 8:
						length = 640;
						break;
					case 10:
					case 11:
						length = 768;
						break;
					case 7:
					case 9:
						length = 1280;
						break;
					default:
						length = (Math.Min(data_buffer.Length, MAX_IMAGE_SIZE) / BLOCK_SIZE) * BLOCK_SIZE;
						break;
				} // switch
			} // if

			uploadLength = 0;
			if ((length <= 0) || (data_buffer == null) || (data_buffer.Length < length))
			{
				return 1;
			} // if

			for (int block = 0; block < length / BLOCK_SIZE; block++)
			{
				byte[] request = Request('f');
				PutUInt16(request, 1, block);
				PutUInt16(request, 3, length);
				request[5] = deviceid;
				Array.Copy(data_buffer, block * BLOCK_SIZE, request, 6, BLOCK_SIZE);

				if (!Acknowledged(Exchange(request, TIMEOUT_MS)))
				{
					return (block == 0) ? 1u : 2u;
				} // if
			} // for

			uploadLength = length;
			return 0;
		} // WriteBuffer

		/// <summary>
		/// EK15 is sent as '1', every other device class as '2' (as PG1 does).
		/// </summary>
		public bool SetExpectedDevice(DeviceClasses dc)
		{
			byte[] request = Request('e');
			request[1] = (dc == DeviceClasses.EK15) ? (byte)'1' : (byte)'2';
			return Acknowledged(Exchange(request, TIMEOUT_MS));
		} // SetExpectedDevice

		/// <summary>
		/// send a new sample channel to the device. The tool then sends the samples of the next
		/// pressing; status polls pause until ResumeCommunication.
		/// </summary>
		/// <returns>false if not succeeded</returns>
		public bool SetSampleChannel(short sc)
		{
			byte[] request = Request('m');

			// Any value outside 1..4 falls back to channel 1, as PG1.
			request[1] = (sc >= 1 && sc <= 4) ? (byte)('0' + sc) : (byte)'1';

			if (!Acknowledged(Exchange(request, TIMEOUT_MS)))
			{
				return false;
			} // if

			suspended = true;
			return true;
		} // SetSampleChannel

		/// <summary>
		/// Finds the PG2: the device file named by XPRESS_PG2_DEVICE, else every hidraw device
		/// whose HID_NAME contains XPRESS. devList gets the device files; Init opens one of them.
		/// </summary>
		/// <returns>true only if a PG2 was found</returns>
		public bool ListAvailableDevices(out string errmsg, out ArrayList devList)
		{
			errmsg = "";
			devList = new ArrayList();

			string named = Environment.GetEnvironmentVariable(DEVICE_VARIABLE);
			if (!string.IsNullOrEmpty(named))
			{
				if (File.Exists(named))
				{
					devList.Add(named);
				}
				else
				{
					errmsg = DEVICE_VARIABLE + ": " + named + " not found";
				} // else
			} // if
			else
			{
				try
				{
					if (Directory.Exists(HIDRAW_CLASS))
					{
						string[] entries = Directory.GetFileSystemEntries(HIDRAW_CLASS);
						Array.Sort(entries, StringComparer.Ordinal);
						foreach (string entry in entries)
						{
							string uevent = Path.Combine(Path.Combine(entry, "device"), "uevent");
							if (!File.Exists(uevent)) continue;

							foreach (string line in File.ReadAllLines(uevent))
							{
								if (line.StartsWith("HID_NAME=") &&
									line.Substring(9).ToUpperInvariant().Contains(HID_NAME_MARK))
								{
									devList.Add("/dev/" + Path.GetFileName(entry));
									break;
								} // if
							} // foreach
						} // foreach
					} // if
				}
				catch (Exception e)
				{
					errmsg = "USB Device " + e.Message;
				} // catch
			} // else

			lock (sync)
			{
				foundDevices = new ArrayList(devList);
			} // lock

			return devList.Count > 0;
		} // ListAvailableDevices

		/// <summary>
		/// Opens the PG2: currentDev when it names a device file, else entry currentIndex of the
		/// list found by ListAvailableDevices (called here when it has not been). The adapter
		/// must answer its version.
		/// </summary>
		/// <returns>false if initialization failed</returns>
		public bool Init(uint currentIndex, string currentDev, out string errmsg)
		{
			errmsg = "";
			string path = null;

			lock (sync)
			{
				CloseDevice();

				if (!string.IsNullOrEmpty(currentDev) && currentDev.StartsWith("/") && File.Exists(currentDev))
				{
					path = currentDev;
				} // if
				else
				{
					if (foundDevices.Count == 0)
					{
						ArrayList list;
						ListAvailableDevices(out errmsg, out list);
					} // if
					if (foundDevices.Count > 0)
					{
						path = (string)foundDevices[(currentIndex < foundDevices.Count) ? (int)currentIndex : 0];
					} // if
				} // else

				if (path == null)
				{
					errmsg = "No PG2 adapter found " + errmsg;
					return false;
				} // if

				if (!OpenDevice(path))
				{
					errmsg = "Failed To Open PG2 " + path;
					return false;
				} // if
				devicePath = path;
				imageLength = 0;
				uploadLength = 0;
				suspended = false;
			} // lock

			if (!Acknowledged(Exchange(Request('v'), TIMEOUT_MS)))
			{
				errmsg = "PG2 " + path + " does not answer";
				lock (sync)
				{
					CloseDevice();
				} // lock
				return false;
			} // if

			return true;
		} // Init

		/// <summary>
		/// set device into "pass-through mode"
		/// </summary>
		/// <param name="on">false -> turn it off</param>
		/// <returns>false on error</returns>
		public bool PassThru(bool on)
		{
			byte[] request = Request('p');
			request[1] = on ? (byte)1 : (byte)0;
			return Acknowledged(Exchange(request, TIMEOUT_MS));
		} // PassThru

		/// <summary>
		/// Reads the whole memory image of the tool (up to 2560 bytes) with a retry mechanism.
		/// data_buffer receives the image; a buffer shorter than the image is replaced by one of
		/// the image's length, a longer one is zeroed behind it. A wrong checksum in any 128-byte
		/// block refuses the image at once, without retry, as PG1 does; data_buffer is then left
		/// unchanged.
		/// </summary>
		/// <returns>false on error</returns>
		public bool GetBuffer(ref byte[] data_buffer)
		{
			for (int wiederholungen = 0; wiederholungen < 3; wiederholungen++)
			{
				bool refused;
				byte[] image = ReadImage(out refused);
				if (refused)
				{
					return false;	// no tool
				} // if
				if (image == null)
				{
					continue;
				} // if

				for (int block = 0; block < image.Length; block += CHECK_BLOCK_SIZE)
				{
					byte checksum = 0;
					int end = Math.Min(block + CHECK_BLOCK_SIZE, image.Length);
					for (int cnt = block; cnt < end; cnt++)
					{
						checksum += image[cnt];
					} // for
					if (checksum != 0) return false;	// wrong checksum
				} // for

				imageLength = image.Length;
				if ((data_buffer == null) || (data_buffer.Length < image.Length))
				{
					data_buffer = new byte[image.Length];
				} // if
				Array.Copy(image, data_buffer, image.Length);
				Array.Clear(data_buffer, image.Length, data_buffer.Length - image.Length);
				return true;
			} // for

			return false;
		} // GetBuffer

		/// <summary>
		/// Test if device is still connected (adapter answers and a tool is attached). While
		/// communication is suspended it does not talk to the adapter and reports the adapter as
		/// open. A closed adapter is opened again.
		/// </summary>
		/// <returns>false if device is no longer connected</returns>
		public bool GetSatus()
		{
			if (suspended)
			{
				return fd >= 0;
			} // if

			byte[] answer = Exchange(Request('s'), STATUS_TIMEOUT_MS);
			return Acknowledged(answer) && (answer[2] == 1);
		} // GetSatus

		/// <summary>
		/// read any data put out by the device, as PG1: returns true at once while no samples
		/// wait; otherwise the samples are appended at samplecount until the stream's 0 byte (or
		/// 2 s without samples) and false is returned.
		/// </summary>
		/// <param name="samplebuffer">Target buffer; Indexing starts with 0</param>
		/// <param name="samplecount">index to lastvalue (before call)</param>
		public bool ReadSamples(ref byte[] samplebuffer, ref Int32 samplecount)
		{
			lock (sync)
			{
				if ((fd < 0) || (Poll(0) != 1))
				{
					return true;	// nothing sent yet
				} // if

				byte[] report = new byte[REPORT_SIZE];
				bool gotSamples = false;
				bool ende = false;

				while (!ende && ReceiveReport(report, SAMPLE_TIMEOUT_MS))
				{
					if (report[0] != SAMPLE_REPORT) continue;

					int count = Math.Min((int)report[1], REPORT_SIZE - 2);
					for (int cnt = 0; (cnt < count) && !ende; cnt++)
					{
						gotSamples = true;
						samplebuffer[samplecount] = report[2 + cnt];
						if (report[2 + cnt] == 0)
						{
							ende = true;
						} // if
						samplecount++;

						if ((samplecount > (SAMPLE_BUFFERSIZE - 4)) || (samplecount >= samplebuffer.Length - 1))
						{
							// Buffer overflow
							samplebuffer[samplecount] = 0;
							ende = true;
						} // if
					} // for
				} // while

				return !gotSamples;
			} // lock
		} // ReadSamples

		/// <summary>
		/// Writes the whole uploaded image into the tool.
		/// </summary>
		public bool StartWriting()
		{
			int blocks = uploadLength / BLOCK_SIZE;
			return StartWriting(0, blocks, 0, blocks, false);
		} // StartWriting

		/// <summary>
		/// Writes the uploaded blocks startblock..endblock-1 into the tool.
		/// </summary>
		public bool StartWriting(Int32 startblock, Int32 endblock)
		{
			return StartWriting(startblock, endblock, 0, endblock - startblock, false);
		} // StartWriting

		public bool StartWriting(Int32 startblock, Int32 endblock, Int32 aktBlock, Int32 BlocksGesamt)
		{
			return StartWriting(startblock, endblock, aktBlock, BlocksGesamt, false);
		} // StartWriting

		/// <summary>
		/// Writes the 32-byte blocks startblock..endblock-1 of the uploaded buffer into the tool,
		/// one block at a time. endblock is cut to the uploaded image (e.g. 12..32 on a 640-byte
		/// image writes 12..19). After each block RaiseProgrammierFortschrittEvent reports
		/// aktBlock + blocks done of BlocksGesamt; XPressWinPresenter calls it once per changed
		/// block b with (b, b + 1, i, count). No message is shown here, so
		/// FehlermeldungenUnterdruecken changes nothing.
		/// </summary>
		/// <returns>false if nothing was uploaded, the range is empty or a block failed</returns>
		public bool StartWriting(Int32 startblock, Int32 endblock, Int32 aktBlock, Int32 BlocksGesamt, bool FehlermeldungenUnterdruecken)
		{
			endblock = Math.Min(endblock, uploadLength / BLOCK_SIZE);
			if ((uploadLength <= 0) || (startblock < 0) || (startblock >= endblock))
			{
				return false;
			} // if

			for (int block = startblock; block < endblock; block++)
			{
				byte[] request = Request('w');
				PutUInt16(request, 1, block);
				PutUInt16(request, 3, block + 1);

				if (!Acknowledged(Exchange(request, WRITE_TIMEOUT_MS)))
				{
					return false;
				} // if

				EventHandler<ProgrammierungFortschirttEventArgs> handler = RaiseProgrammierFortschrittEvent;
				if (handler != null)
				{
					handler(this, new ProgrammierungFortschirttEventArgs((uint)(aktBlock + block - startblock + 1), (uint)BlocksGesamt));
				} // if
			} // for

			return true;
		} // StartWriting

		/// <summary>
		/// Sends the first count bytes (at most 64) as one request report. With wait_ok the
		/// answer to it must be '*'.
		/// </summary>
		public bool WriteCommand(ref byte[] sbuffer, uint count, bool wait_ok)
		{
			byte[] request = new byte[REPORT_SIZE];
			Array.Copy(sbuffer, request, Math.Min(Math.Min((int)count, REPORT_SIZE), sbuffer.Length));

			if (wait_ok)
			{
				int timeout = (request[0] == (byte)'w') ? WRITE_TIMEOUT_MS : TIMEOUT_MS;
				return Acknowledged(Exchange(request, timeout));
			} // if

			lock (sync)
			{
				if (!EnsureOpen()) return false;
				DrainInput();
				return SendReport(request);
			} // lock
		} // WriteCommand

		/// <summary>
		/// Returns data byte [2] of the next answer (after WriteCommand without wait), 0 on
		/// timeout, which cannot be told apart from a value of 0 (as PG1).
		/// </summary>
		public byte readValue()
		{
			lock (sync)
			{
				byte[] report = new byte[REPORT_SIZE];
				Stopwatch watch = Stopwatch.StartNew();
				while ((fd >= 0) && (watch.ElapsedMilliseconds < VALUE_TIMEOUT_MS))
				{
					if (!ReceiveReport(report, VALUE_TIMEOUT_MS - (int)watch.ElapsedMilliseconds)) break;
					if (report[0] != SAMPLE_REPORT) return report[2];
				} // while
				return 0;
			} // lock
		} // readValue

		public void ResumeCommunication()
		{
			suspended = false;
		} // ResumeCommunication

		public void SuspendCommunication()
		{
			suspended = true;
		} // SuspendCommunication

		#endregion

		#region RTC

		/// <summary>
		/// Sets the tool clock and reads it back: true only if it then shows the time set (within
		/// 2 s) and the same time zone.
		/// </summary>
		public bool SetRTC(uint dtUnixTimeStamp, byte timezoneID)
		{
			if (!SetRTCWithoutCheck(dtUnixTimeStamp, timezoneID))
			{
				return false;
			} // if

			uint timestamp = 0;
			byte timezone = 0;
			if (!GetRTC(ref timestamp, ref timezone))
			{
				return false;
			} // if

			return (Math.Abs(timestamp - (long)dtUnixTimeStamp) <= 2) && (timezone == timezoneID);
		} // SetRTC

		public bool SetRTCWithoutCheck(uint dtUnixTimeStamp, byte timezoneID)
		{
			byte[] request = Request('c');
			PutUInt32(request, 1, dtUnixTimeStamp);
			request[5] = timezoneID;
			return Acknowledged(Exchange(request, TIMEOUT_MS));
		} // SetRTCWithoutCheck

		/// <summary>
		/// Reads the tool clock (UTC seconds since 1970). On failure the outputs keep their values.
		/// </summary>
		public bool GetRTC(ref uint dtUnixTimeStamp, ref byte timezoneID)
		{
			byte[] answer = Exchange(Request('t'), TIMEOUT_MS);
			if (!Acknowledged(answer))
			{
				return false;
			} // if

			dtUnixTimeStamp = ((uint)answer[2] << 24) | ((uint)answer[3] << 16) | ((uint)answer[4] << 8) | answer[5];
			timezoneID = answer[6];
			return true;
		} // GetRTC

		/// <summary>
		/// The tool stores its current time as start of the service (delta) day counter.
		/// </summary>
		public bool SetRTCServiceTime()
		{
			return SetTimeMark('S');
		}

		/// <summary>
		/// The tool stores its current time as project start.
		/// </summary>
		public bool SetRTCProjectTime()
		{
			return SetTimeMark('P');
		}

		/// <summary>
		/// The tool stores its current time as start of the total day counter.
		/// </summary>
		public bool SetRTCTotalTime()
		{
			return SetTimeMark('T');
		}

		private bool SetTimeMark(char mark)
		{
			byte[] request = Request('z');
			request[1] = (byte)mark;
			return Acknowledged(Exchange(request, TIMEOUT_MS));
		} // SetTimeMark

		#endregion

		/// <summary>
		/// Adapter firmware, shown as vers.rev in the status bar.
		/// </summary>
		/// <exception cref="IOException">the PG2 does not answer</exception>
		public void GetPG2Version(out byte rev, out byte vers)
		{
			byte[] answer = Exchange(Request('v'), TIMEOUT_MS);
			if (!Acknowledged(answer))
			{
				throw new IOException("PG2 not connected");
			} // if

			vers = answer[2];
			rev = answer[3];
		} // GetPG2Version

		#region Reports

		private static byte[] Request(char command)
		{
			byte[] request = new byte[REPORT_SIZE];
			request[0] = (byte)command;
			return request;
		}

		private static bool Acknowledged(byte[] answer)
		{
			return (answer != null) && (answer[1] == ACK);
		}

		private static void PutUInt16(byte[] buffer, int offset, int value)
		{
			buffer[offset] = (byte)(value >> 8);
			buffer[offset + 1] = (byte)value;
		}

		private static void PutUInt32(byte[] buffer, int offset, uint value)
		{
			buffer[offset] = (byte)(value >> 24);
			buffer[offset + 1] = (byte)(value >> 16);
			buffer[offset + 2] = (byte)(value >> 8);
			buffer[offset + 3] = (byte)value;
		}

		/// <summary>
		/// Reads all 32-byte blocks; the first answer tells the image length. refused is set when
		/// the adapter refuses block 0 (no tool). Returns null on a transfer error.
		/// </summary>
		private byte[] ReadImage(out bool refused)
		{
			refused = false;
			byte[] image = null;
			int length = 0;

			for (int block = 0; (image == null) || (block < length / BLOCK_SIZE); block++)
			{
				byte[] request = Request('r');
				PutUInt16(request, 1, block);
				byte[] answer = Exchange(request, TIMEOUT_MS);

				if (answer == null) return null;
				if (answer[1] != ACK)
				{
					refused = (block == 0);
					return null;
				} // if

				if (image == null)
				{
					length = (answer[2] << 8) | answer[3];
					if ((length < BLOCK_SIZE) || (length > MAX_IMAGE_SIZE) || (length % BLOCK_SIZE != 0)) return null;
					image = new byte[length];
				} // if

				if (((answer[4] << 8) | answer[5]) != block) return null;
				Array.Copy(answer, 6, image, block * BLOCK_SIZE, BLOCK_SIZE);
			} // for

			return image;
		} // ReadImage

		/// <summary>
		/// Sends one request and waits for the answer to it. Sample reports and answers to other
		/// commands that arrive in between are skipped. Returns null on timeout or I/O error.
		/// </summary>
		private byte[] Exchange(byte[] request, int timeoutMs)
		{
			lock (sync)
			{
				if (!EnsureOpen()) return null;

				// Drop what is still waiting so the answer read below belongs to this request.
				DrainInput();
				if (!SendReport(request)) return null;

				byte[] answer = new byte[REPORT_SIZE];
				Stopwatch watch = Stopwatch.StartNew();
				while (true)
				{
					int left = timeoutMs - (int)watch.ElapsedMilliseconds;
					if (left <= 0) return null;
					if (!ReceiveReport(answer, left)) return null;
					if (answer[0] == request[0]) return answer;
				} // while
			} // lock
		} // Exchange

		unsafe private bool SendReport(byte[] request)
		{
			byte[] frame = new byte[REPORT_SIZE + 1];		// report id 0 + report
			Array.Copy(request, 0, frame, 1, Math.Min(request.Length, REPORT_SIZE));

			int done = 0;
			while (done < frame.Length)
			{
				long written;
				fixed (byte* p = frame)
					written = (long)sys_write(fd, p + done, (UIntPtr)(frame.Length - done));
				if (written < 0)
				{
					int errno = Marshal.GetLastWin32Error();
					if ((errno == EINTR) || (errno == EAGAIN)) continue;
					CloseDevice();
					return false;
				} // if
				done += (int)written;
			} // while
			return true;
		} // SendReport

		/// <summary>
		/// Reads one 64-byte report (a hidraw read returns one report; a pseudo-terminal may
		/// deliver it in pieces).
		/// </summary>
		unsafe private bool ReceiveReport(byte[] report, int timeoutMs)
		{
			int have = 0;
			Stopwatch watch = Stopwatch.StartNew();
			while (have < REPORT_SIZE)
			{
				int left = Math.Max(0, timeoutMs - (int)watch.ElapsedMilliseconds);
				int ready = Poll(left);
				if (ready == 0) return false;	// timeout
				if (ready < 0)
				{
					CloseDevice();
					return false;
				} // if

				long got;
				fixed (byte* p = report)
					got = (long)sys_read(fd, p + have, (UIntPtr)(REPORT_SIZE - have));
				if (got < 0)
				{
					int errno = Marshal.GetLastWin32Error();
					if ((errno == EINTR) || (errno == EAGAIN)) continue;
					CloseDevice();
					return false;
				} // if
				if (got == 0)
				{
					CloseDevice();		// device gone
					return false;
				} // if
				have += (int)got;
			} // while
			return true;
		} // ReceiveReport

		unsafe private void DrainInput()
		{
			byte[] scratch = new byte[256];
			for (int loop = 0; (loop < 100) && (fd >= 0) && (Poll(0) == 1); loop++)
			{
				long got;
				fixed (byte* p = scratch)
					got = (long)sys_read(fd, p, (UIntPtr)scratch.Length);
				if (got <= 0) break;
			} // for
		} // DrainInput

		/// <summary>
		/// 1: data waiting, 0: timeout, -1: error or hang-up.
		/// </summary>
		private int Poll(int timeoutMs)
		{
			if (fd < 0) return -1;

			Stopwatch watch = Stopwatch.StartNew();
			while (true)
			{
				PollFd p = new PollFd();
				p.fd = fd;
				p.events = POLLIN;
				int left = Math.Max(0, timeoutMs - (int)watch.ElapsedMilliseconds);
				int result = sys_poll(ref p, (UIntPtr)1, left);
				if (result < 0)
				{
					if (Marshal.GetLastWin32Error() == EINTR) continue;
					return -1;
				} // if
				if (result == 0) return 0;
				if ((p.revents & POLLIN) != 0) return 1;
				if ((p.revents & (POLLERR | POLLHUP | POLLNVAL)) != 0) return -1;
			} // while
		} // Poll

		#endregion

		#region Device file

		private bool OpenDevice(string path)
		{
			int handle = sys_open(path, O_RDWR | O_NOCTTY | O_CLOEXEC);
			if (handle < 0) return false;
			fd = handle;
			return true;
		} // OpenDevice

		/// <summary>
		/// Opens the adapter again after it was lost (replugged): the last device file, else the
		/// first PG2 found now.
		/// </summary>
		private bool EnsureOpen()
		{
			if (fd >= 0) return true;
			if (disposed || (devicePath == null)) return false;
			if (OpenDevice(devicePath)) return true;

			string errmsg;
			ArrayList list;
			if (ListAvailableDevices(out errmsg, out list) && OpenDevice((string)list[0]))
			{
				devicePath = (string)list[0];
				return true;
			} // if
			return false;
		} // EnsureOpen

		private void CloseDevice()
		{
			if (fd >= 0)
			{
				sys_close(fd);
				fd = -1;
			} // if
		} // CloseDevice

		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			lock (sync)
			{
				disposed = true;
				CloseDevice();
			} // lock
		}

		~HIDCommunication()
		{
			Dispose(false);
		}

		#endregion

	} // Class
	#endregion

} // Namespace
