/*
 * Uploads a firmware image to the wearable over BLE using a control-point and
 * packet-characteristic update protocol. UploadToWearable registers the uploader as a receive
 * listener, enables notifications on the control point, and sends the start request and the
 * 12-byte size packet. From then on the device's replies, handled in OnBytesReceivedFromDevice,
 * drive each step in turn: init packet, image streaming, validation, and finally activate and
 * reset. Image data goes out in 20-byte writes, ten per batch, and each packet-receipt
 * notification from the device triggers the next batch. Fixed delays separate most writes, and an
 * error reply or a lost connection ends the session by removing the listener and disconnecting.
 */
using System;
using System.Threading.Tasks;
using System.IO;
using Android.Bluetooth;

namespace BleConnectionManager
{
	public class FirmwareUploader : DeviceReadCallback
	{
		//Bluetooth stuff
		const byte START_DFU_REQUEST = 0x01;
		const byte INITIALIZE_DFU_PARAMETERS_REQUEST = 0x02;
		const byte RECEIVE_FIRMWARE_IMAGE_REQUEST = 0x03;
		const byte VALIDATE_FIRMWARE_REQUEST = 0x04;
		const byte ACTIVATE_AND_RESET_REQUEST = 0x05;
		const byte RESET_REQUEST = 0x06;

		/// <summary>
		/// Control-point replies start with this code, followed by the request they answer and a
		/// status byte; status 1 means success and any higher value means failure.
		/// </summary>
		const byte RESPONSE_CODE = 0x10;

		const byte PACKET_RECEIPT_NOTIFICATION_RESPONSE = 0x11;

		const byte START_INIT_PACKET = 0x00;
		const byte END_INIT_PACKET = 0x01;

		/// <summary>
		/// Sent with PACKETS_NOTIFICATION_INTERVAL to ask for a receipt after that many packets;
		/// the same number is the batch size DfuPacketNext sends between receipts.
		/// </summary>
		const byte PACKET_RECEIPT_NOTIFICATION_REQUEST = 8;
		const byte PACKETS_NOTIFICATION_INTERVAL = 10;

		/// <summary>
		/// Firmware type codes; the start request carries one of them.
		/// </summary>
		const byte SOFTDEVICE_AND_BOOTLOADER = 3;
		const byte APPLICATION = 4;

		const string DFU_CONTROL_POINT_UUID = "00001531-1212-EFDE-1523-785FEABCD123";

		public const int SHORT_TRANSFER_DELAY = 5;
		public const int DEFAULT_TRANSFER_DELAY = 25;
		public const int LONG_TRANSFER_DELAY = 75;
		/// <summary>
		/// Delay in milliseconds before each application packet write. Because it is static, a
		/// change affects every uploader; bootloader packets use DEFAULT_TRANSFER_DELAY instead.
		/// </summary>
		public static int TransferDelay = 5;    

		FirmwareDownloader.File file;
		BleConnectionWearable connection;
		/// <summary>
		/// Guards packetIsTransferring and packetIsPending, which are touched both by device
		/// notifications and by the send loop.
		/// </summary>
		object packetLock = new object();
		const bool shouldWait = true;

		byte[] binData;
		byte[] metaData;
		byte[] bootloaderData;

		int numPackets;
		int packetCt;

		public bool isBootloader;
		int numBoots;
		int bootCt;

		public IFirmwareUpdateListener updateListener;

		bool packetIsTransferring;
		bool packetIsPending;

		public enum UpdateError
		{
			CONNECTION_ERROR,
			INIT_ERROR,
			TRANSFER_ERROR,
			VALIDATION_ERROR
		}

		public enum UpdateEvent
		{
			START_DFU,
			SEND_INIT_PACKET,
			TRANSFER,
			TRANSFER_COMPLETE,
			ACTIVATE_AND_RESET
		}


		public FirmwareUploader (FirmwareDownloader.File file, BleConnectionWearable connection, byte[] binData, byte[] metaData, byte[] bootloaderData)
		{
			this.file = file;
			this.connection = connection;
			this.binData = binData;
			this.metaData = metaData;
			this.bootloaderData = bootloaderData;
		}

		/// <summary>
		/// Enables control-point notifications, then sends a start request with the application
		/// type. Returns false if enabling notifications throws or the connection drops during the
		/// waits; otherwise returns the result of the write.
		/// </summary>
		public static async Task<bool> EnableDfuMode(BleConnectionWearable connection)
		{
			await Task.Delay(2000);

			try {
				connection.TurnOnNotificationsForCharacteristic(connection.dfuControlPointCharacteristic);
			}
			catch {
				return false;
			}


			await Task.Delay(4500);

			if (!connection.IsConnected) {
				return false;
			}

			return connection.SendBytesToDevice(new byte[] {START_DFU_REQUEST, APPLICATION}, connection.dfuControlPointCharacteristic, GattWriteType.Default);
		}

		/// <summary>
		/// Follows the same sequence as EnableDfuMode but sends the reset request, and lets an
		/// exception from enabling notifications propagate.
		/// </summary>
		public static async Task ResetDevice(BleConnectionWearable connection) {
			await Task.Delay(2000);
			connection.TurnOnNotificationsForCharacteristic(connection.dfuControlPointCharacteristic);

			await Task.Delay(4500);

			if (!connection.IsConnected) {
				return;
			}
			connection.SendBytesToDevice(new byte[] { RESET_REQUEST, APPLICATION }, connection.dfuControlPointCharacteristic, GattWriteType.Default);
		}

		/// <summary>
		/// Writes value little-endian into length bytes starting at index; for example 74565
		/// (0x12345) over four bytes gives 0x45, 0x23, 0x01, 0x00.
		/// </summary>
		static void SetIntBackwards(byte[] data, int index, int length, int value) {
			for (int i = 0; i < length; i++) {
				byte curByte = (byte)((value >> i * 8 ) % 256);
				data[index + i] = curByte;
			}
		}

		/// <summary>
		/// Only control-point replies are handled, with the UUID compared in upper case. Each
		/// success status starts the next step; a status of 0 matches neither branch and is
		/// ignored.
		/// </summary>
		public void OnBytesReceivedFromDevice(BleConnection connection, byte[] bytes, string characteristicUuid) {
			if (characteristicUuid.ToUpper() == DFU_CONTROL_POINT_UUID)
			{
				if (bytes.Length >= 3 && bytes[0] == RESPONSE_CODE && bytes[1] == START_DFU_REQUEST) {
					if (bytes[2] > 1) {
						Console.WriteLine("DFU FAILURE on START DFU");
						updateListener.OnError(UpdateError.INIT_ERROR);
					}
					else if (bytes[2] == 1) {
						DfuInitPackets();
					}
				}
				else if (bytes.Length >= 3 && bytes[0] == RESPONSE_CODE && bytes[1] == INITIALIZE_DFU_PARAMETERS_REQUEST) {
					if (bytes[2] > 1) {
						Console.WriteLine("DFU FAILURE on INIT PACKETS");
						updateListener.OnError(UpdateError.INIT_ERROR);
					}
					else if (bytes[2] == 1) {
						DfuPacketStart();
					}
				}
				else if (bytes.Length >= 1 && bytes[0] == PACKET_RECEIPT_NOTIFICATION_RESPONSE)	{
					// A packet receipt notification has no status to check; it only requests the
					// next batch, which is queued if one is still being sent.
					DfuPacketNextStart();
				}
				else if (bytes.Length >= 3 && bytes[0] == RESPONSE_CODE && bytes[1] == RECEIVE_FIRMWARE_IMAGE_REQUEST) {
					if (bytes[2] > 1) {
						Console.WriteLine("DFU FAILURE on PACKETS");
						updateListener.OnError(UpdateError.INIT_ERROR);
					}
					else if (bytes[2] == 1) {
						updateListener.OnUpdateEvent(UpdateEvent.TRANSFER_COMPLETE);
						DfuValidateFirmware();
					}
				}
				else if (bytes.Length >= 3 && bytes[0] == RESPONSE_CODE && bytes[1] == VALIDATE_FIRMWARE_REQUEST) {
					if (bytes[2] > 1) {
						Console.WriteLine("DFU FAILURE on VALIDATE FIRMWARE");
						updateListener.OnError(UpdateError.VALIDATION_ERROR);
					}
					else if (bytes[2] == 1) {
						DfuActivateAndReset();
					}
				}
				//THERE WAS AN ERROR OR THE CONNECTION WAS LOST SO CONNECTION ENDS
				if ((bytes.Length >= 3 && bytes[0] == RESPONSE_CODE && bytes[2] > 1 ) || !connection.IsConnected) {
					connection.RemoveReceiveListener(this);
					if (connection.IsConnected) {
						connection.Disconnect();
					}
				}
			}
		}

		/// <summary>
		/// Fails with CONNECTION_ERROR if the link is down or lacks a control point, either at the
		/// start or after the notification-setup wait. Later steps follow from device replies, so
		/// this method returns once the size packet is sent and the version read is requested.
		/// </summary>
		public static async void UploadToWearable(FirmwareDownloader.File file, BleConnectionWearable connection, byte[] binData, byte[] metaData, byte[] bootloaderData, IFirmwareUpdateListener updateListener) {
			Console.WriteLine("Majora Start");
			bool isBootload = FirmwareDownloader.IsFileSoftDeviceAndBootloader(file);
			FirmwareUploader uploader = new FirmwareUploader(file, connection, binData, metaData, bootloaderData);
			uploader.isBootloader = isBootload;
			uploader.updateListener = updateListener;

			connection.AddReceiveListener(uploader);

			if (!connection.IsConnected || connection.dfuControlPointCharacteristic == null) {
				connection.RemoveReceiveListener(uploader);
				updateListener.OnError(UpdateError.CONNECTION_ERROR);
				return;
			}

			await Task.Delay(4500);

			connection.TurnOnNotificationsForCharacteristic(connection.dfuControlPointCharacteristic);

			await Task.Delay(4500);

			if (!connection.IsConnected) {
				connection.RemoveReceiveListener(uploader);
				updateListener.OnError(UpdateError.CONNECTION_ERROR);
				return;
			}

			Console.WriteLine("uploading to wearable BAM BABY!!!");

			byte firmwareType = APPLICATION;
			if (isBootload) {
				firmwareType = SOFTDEVICE_AND_BOOTLOADER;
			}

			updateListener.OnUpdateEvent(UpdateEvent.START_DFU);
			connection.SendBytesToDevice(new byte[] { START_DFU_REQUEST, firmwareType }, connection.dfuControlPointCharacteristic, GattWriteType.Default);

			await Task.Delay(2000);

			// Three little-endian 32-bit fields. For an application, only the third field holds
			// the image size; in bootloader mode the first holds binData's size and the second
			// holds bootloaderData's.
			byte[] dataToSend = new byte[12];
			if (!isBootload) {
				int imageSize = binData.Length;
				SetIntBackwards(dataToSend, 8, 4, imageSize);
			}
			else {
				int imageSize = binData.Length;
				SetIntBackwards(dataToSend, 0, 4, imageSize);

				int bootSize = bootloaderData.Length;
				SetIntBackwards(dataToSend, 4, 4, bootSize);
			}

			connection.SendBytesToDevice(dataToSend, connection.dfuPacketCharacteristic, GattWriteType.NoResponse);

			await Task.Delay(4500);	

			connection.ReadCharacteristic(connection.dfuVersionCharacteristic);
		}

		private async void DfuInitPackets() {
			Console.WriteLine("Majora 2");
			updateListener.OnUpdateEvent(UpdateEvent.SEND_INIT_PACKET);
			// The metadata is framed by start and end init-packet requests on the control point,
			// while the metadata itself is written to the packet characteristic.
			connection.SendBytesToDevice(new byte[] { INITIALIZE_DFU_PARAMETERS_REQUEST, START_INIT_PACKET}, connection.dfuControlPointCharacteristic, GattWriteType.Default);

			await Task.Delay(4500);	
			connection.SendBytesToDevice(metaData, connection.dfuPacketCharacteristic, GattWriteType.NoResponse);

			await Task.Delay(4500);	
			connection.SendBytesToDevice(new byte[] { INITIALIZE_DFU_PARAMETERS_REQUEST, END_INIT_PACKET }, connection.dfuControlPointCharacteristic, GattWriteType.Default);
		}

		private async void DfuPacketStart() {
			Console.WriteLine("Majora 3");
			connection.SendBytesToDevice(new byte[] { PACKET_RECEIPT_NOTIFICATION_REQUEST, PACKETS_NOTIFICATION_INTERVAL, 0 }, connection.dfuControlPointCharacteristic, GattWriteType.Default);
			await Task.Delay(4500);	
			connection.SendBytesToDevice(new byte[] { RECEIVE_FIRMWARE_IMAGE_REQUEST }, connection.dfuControlPointCharacteristic, GattWriteType.Default);
			await Task.Delay(4500);	

			Console.WriteLine("Majora packets");
			// Packet counts round up: a 1005-byte image needs 51 packets, the last of them 5 bytes
			// long.
			numPackets = (int)Math.Ceiling((double)binData.Length / 20);
			if (bootloaderData != null) {
				numBoots = (int)Math.Ceiling((double)bootloaderData.Length / 20);
			}
			packetCt = 0;
			bootCt = 0;
			updateListener.OnUpdateEvent(UpdateEvent.TRANSFER);
			packetIsTransferring = false;
			packetIsPending = false;
			DfuPacketNextStart();
		}

		/// <summary>
		/// Starts a batch unless one is already running, in which case the request is marked
		/// pending for DfuPacketNextEnd to pick up, so only one DfuPacketNext loop sends at a time.
		/// </summary>
		private void DfuPacketNextStart() {
			bool doIt = false;
			lock (packetLock) {
				if (!packetIsTransferring) {
					packetIsPending = false;
					packetIsTransferring = true;
					doIt = true;
				}
				else {
					packetIsPending = true;
				}
			}

			if (doIt) {
				DfuPacketNext();
			}
		}

		/// <summary>
		/// Called when a batch finishes: clears the running flag and, if a notification arrived in
		/// the meantime, starts the next batch at once.
		/// </summary>
		private void DfuPacketNextEnd() {
			bool doIt = false;
			lock (packetLock) {
				packetIsTransferring = false;
				if (packetIsPending) {
					packetIsPending = false;
					packetIsTransferring = true;
					doIt = true;
				}
			}
			if (doIt) {
				DfuPacketNext();
			}

		}

		/// <summary>
		/// Sends up to PACKETS_NOTIFICATION_INTERVAL application packets, advancing packetCt. Once
		/// the whole application has been sent, it also sends up to as many bootloader packets, so
		/// the call that sends the last application packet can also send the first bootloader
		/// batch.
		/// </summary>
		private async void DfuPacketNext() {
			//We send 10 packets before expecting a response in order to speed up transfer

			int maxPacketCt = packetCt + PACKETS_NOTIFICATION_INTERVAL;

			while (packetCt < maxPacketCt && packetCt < numPackets) {
				await Task.Delay(TransferDelay);

				int bytesNum = 20;

				if (packetCt == numPackets - 1) {
					if (binData.Length % 20 != 0) {
						bytesNum = binData.Length % 20;
					}
				}

				byte[] bytes = new byte[bytesNum];
				for (int i = 0; i < bytesNum; i++) {
					bytes[i] = binData[packetCt * 20 + i];
				}

				connection.SendBytesToDevice(bytes, connection.dfuPacketCharacteristic, GattWriteType.NoResponse);
				packetCt++;
			}
			// Batches add 10 to packetCt, so progress is reported after every third full batch, as
			// at 30, 60 and 90.
			if (packetCt % 30 == 0) {
				Console.WriteLine("packetCt = " + packetCt + " out of " + numPackets);
				updateListener.OnUploadProgress((float)packetCt / (float)numPackets);
			}

			//If bootloader, also need to send bootloader
			if (isBootloader && packetCt >= numPackets) {
				if (bootCt == 0) {
					Console.WriteLine("Majora bootloader start");
				}
				// Bootloader data follows the image through the same packet characteristic,
				// counted separately by bootCt.
				int maxBootCt = bootCt + PACKETS_NOTIFICATION_INTERVAL;

				while (bootCt < maxBootCt && bootCt < numBoots) {
					await Task.Delay(DEFAULT_TRANSFER_DELAY);

					int bytesNum = 20;

					if (bootCt == numBoots - 1) {
						if (bootloaderData.Length % 20 != 0) {
							bytesNum = bootloaderData.Length % 20;
						}
					}

					byte[] bytes = new byte[bytesNum];
					for (int i = 0; i < bytesNum; i++) {
						bytes[i] = bootloaderData[bootCt * 20 + i];
					}

					connection.SendBytesToDevice(bytes, connection.dfuPacketCharacteristic, GattWriteType.NoResponse);
					// This progress is the bootloader fraction, so the value the listener sees
					// restarts from 0 after the application part.
					if (bootCt % 30 == 0) {
						updateListener.OnUploadProgress((float)bootCt / (float)numBoots);
						Console.WriteLine(bootCt + " packets transfered out of " + numBoots);
					}
					bootCt++;
				}
			}


			// Must run even when nothing was sent, or packetIsTransferring would stay set and
			// block every later batch.
			DfuPacketNextEnd();
		}

		private void DfuValidateFirmware() {
			Console.WriteLine("Majora 4");
			connection.SendBytesToDevice(new byte[] { VALIDATE_FIRMWARE_REQUEST }, connection.dfuControlPointCharacteristic, GattWriteType.Default);
		}

		/// <summary>
		/// Removes the receive listener right after sending, so no later reply is handled by this
		/// uploader.
		/// </summary>
		private void DfuActivateAndReset() {
			updateListener.OnUpdateEvent(UpdateEvent.ACTIVATE_AND_RESET);
			Console.WriteLine("Majora 5");
			connection.SendBytesToDevice(new byte[] { ACTIVATE_AND_RESET_REQUEST }, connection.dfuControlPointCharacteristic, GattWriteType.Default);
			Console.WriteLine("Majora end");
			connection.RemoveReceiveListener(this);

		}
	}
}
