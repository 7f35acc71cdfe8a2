using obdaVo.Presenter.EKDevices;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.Views.Interfaces;
using System;
using System.Data.SqlClient;

namespace obdaVo.Presenter
{
	/// <summary>
	/// Hilfsklasse für die Gerätepräsenter.
	/// </summary>
	public class EKDevicePresenter
	{
		/// <summary>
		/// Erzeugung des Presenter nachdem, welches Gerät von der Software aufgedeckt wurde.
		/// </summary>
		/// <param name="data_buffer">String of bytes, die bekommt die Software von den Geräten.</param>
		/// <param name="view">View für das Presenter.</param>
		public static IEKDevicePresenter GetDevicePresenter(byte[] data_buffer, IEKDeviceBaseView view)
		{
			// Stays null for an unmatched id byte, so callers must handle null.
			IEKDevicePresenter device_presenter = null;

			// Id
			switch (data_buffer[118])
			{
				case 3: // EK22 ist die Artikelnummer.
					// A serial byte of 96 or above means EK15, below means EK22; e.g. 95 gives
					// EK22.
					if (96 <= data_buffer[126]) // Die Seriennummer.
					{ device_presenter = new EK15Presenter(view); }
					else
					{ device_presenter = new EK22Presenter(view); }

					break;
				case 4: // EK-Funk Maschiene.
					device_presenter = new EKSmartPresenter(view);

					break;
				case 5: // EK-Akkupumpe.
					device_presenter = new EKAkkupumpenPresenter(view);

					break;
				case 6: // EK-Masch.-Akkupumpe V2
					device_presenter = new EKAkkupumpenV2Presenter(view);

					break;
				case 7: // EK-Micro Masch.
					device_presenter = new MicroPresenter(view);

					break;
				case 8:
					// Zero in byte 247 means Smart, any other value Mini108; the buffer must reach
					// index 247 or this throws.
					if(data_buffer[247] == 0) 
					{ 
						device_presenter = new EKSmartPresenter(view);
					}else
					{
						device_presenter = new Mini108Presenter(view);
					}
					break;
			}

			return device_presenter;
		}
	}
}
