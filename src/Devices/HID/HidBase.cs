using System;
using System.Runtime.InteropServices;

namespace BuzzBox.Devices.HID
{
	///
	/// One USB HID device by its path (hid.dll, kernel32.dll): open it, read its
	/// attributes, read input reports and write output reports.
	///
	public class HidBase
	{
		[StructLayout(LayoutKind.Sequential)]
		private struct HIDD_ATTRIBUTES
		{
			public int Size;
			public ushort VendorID;
			public ushort ProductID;
			public ushort VersionNumber;
		}

		[DllImport("hid.dll")]
		private static extern void HidD_GetHidGuid(out Guid hidGuid);

		[DllImport("hid.dll")]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool HidD_GetAttributes(IntPtr hidDeviceObject, ref HIDD_ATTRIBUTES attributes);

		[DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "CreateFileW", SetLastError = true)]
		private static extern IntPtr CreateFile(string fileName, uint desiredAccess, int shareMode, IntPtr securityAttributes, int creationDisposition, int flagsAndAttributes, IntPtr templateFile);

		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern bool ReadFile(IntPtr file, [Out] byte[] buffer, int numberOfBytesToRead, out int numberOfBytesRead, IntPtr overlapped);

		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern bool WriteFile(IntPtr file, byte[] buffer, int numberOfBytesToWrite, out int numberOfBytesWritten, IntPtr overlapped);

		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern bool CloseHandle(IntPtr handle);

		private static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);
		private string m_path;
		private IntPtr m_handle = INVALID_HANDLE_VALUE;

		public HidBase(string path)
		{
			m_path = path;
		}

		public static Guid GetHidClassGuid()
		{
			Guid guid;
			HidD_GetHidGuid(out guid);
			return guid;
		}

		/// <summary>
		/// Opens the device with the access asked for (0 is enough for its attributes)
		/// </summary>
		public bool Open(uint access)
		{
			m_handle = CreateFile(m_path, access, Const.FILE_SHARE_READ | Const.FILE_SHARE_WRITE, IntPtr.Zero, Const.OPEN_EXISTING, 0, IntPtr.Zero);
			return m_handle != INVALID_HANDLE_VALUE;
		}

		public bool GetAttributes(out ushort vendorId, out ushort productId)
		{
			HIDD_ATTRIBUTES attributes = new HIDD_ATTRIBUTES();
			attributes.Size = Marshal.SizeOf(attributes);
			bool ok = HidD_GetAttributes(m_handle, ref attributes);
			vendorId = attributes.VendorID;
			productId = attributes.ProductID;
			return ok;
		}

		/// <summary>
		/// Blocks until one input report has been read into the buffer; false when the read fails
		/// </summary>
		public bool ReadReport(byte[] report)
		{
			int read;
			return ReadFile(m_handle, report, report.Length, out read, IntPtr.Zero);
		}

		public bool WriteReport(byte[] report)
		{
			int written;
			return WriteFile(m_handle, report, report.Length, out written, IntPtr.Zero);
		}

		public void Close()
		{
			if (m_handle != INVALID_HANDLE_VALUE)
			{
				CloseHandle(m_handle);
				m_handle = INVALID_HANDLE_VALUE;
			}
		}
	}
}
