/*
 * Shared conversion helpers. They turn MAC and IPv4 bytes into text and back, compute the Modbus
 * CRC-16, copy marshalled structs to and from byte arrays, deep-copy object graphs and read
 * zero-terminated UTF-8 text. Every method is static and keeps no state, except the device
 * address, which is read once when the type is first used.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace IxsaNor
{
	/// <summary>
	/// 各窗体共用的工具函数：MAC/IP 转换、Modbus CRC、结构体与字节数组互转、深拷贝
	/// </summary>
	public static class MyTool
	{
		/// <summary>
		/// 设备地址：环境变量 DEVICE_ADDRESS，未设置时为广播地址
		/// </summary>
		public static readonly IPAddress DeviceAddress = IPAddress.Parse(Environment.GetEnvironmentVariable("DEVICE_ADDRESS") ?? "255.255.255.255");

		public static void getMacFromString(byte[] buf, int offset, string mac)
		{
			// Expects six hex pairs separated by colons. For example, "00:1A:2B:3C:4D:5E" writes
			// 0x00, 0x1A … 0x5E into buf[offset] to buf[offset+5].
			string[] str = mac.Split(':');
			for (int i = 0; i < 6; i++)
			{
				buf[offset + i] = Convert.ToByte(str[i], 16);
			}
		}

		public static string transMacToString(byte[] buf, int offset)
		{
			// BitConverter gives uppercase pairs joined by '-'. The result is always 17
			// characters, such as "00:1A:2B:3C:4D:5E".
			return BitConverter.ToString(buf, offset, 6).Replace('-', ':');
		}

		public static string transIpToString(byte[] buf, int offset)
		{
			return buf[offset] + "." + buf[offset + 1] + "." + buf[offset + 2] + "." + buf[offset + 3];
		}

		public static ushort modbusCrc(int len, byte[] buf)
		{
			// Standard Modbus CRC-16: start value 0xFFFF and reflected polynomial 0xA001. Over the
			// ASCII bytes "123456789" it yields 0x4B37. Only the first len bytes are read.
			ushort crc = 0xFFFF;
			for (int i = 0; i < len; i++)
			{
				crc ^= buf[i];
				for (int j = 0; j < 8; j++)
				{
					crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
				}
			}
			return crc;
		}

		public static uint HexStringToUint(string hex)
		{
			return Convert.ToUInt32(hex, 16);
		}

		public static object byteArrayToStruct(byte[] buf, int offset, Type t)
		{
			// The unmanaged block has the marshalled size of t. buf must hold that many bytes from
			// offset, or Marshal.Copy throws.
			IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(t));
			try
			{
				Marshal.Copy(buf, offset, ptr, Marshal.SizeOf(t));
				return Marshal.PtrToStructure(ptr, t);
			}
			finally
			{
				Marshal.FreeHGlobal(ptr);
			}
		}

		public static byte[] structToByteArray(object s)
		{
			int size = Marshal.SizeOf(s);
			byte[] buf = new byte[size];
			IntPtr ptr = Marshal.AllocHGlobal(size);
			try
			{
				// fDeleteOld is false because the block was just allocated and holds no earlier
				// structure.
				Marshal.StructureToPtr(s, ptr, false);
				Marshal.Copy(ptr, buf, 0, size);
			}
			finally
			{
				Marshal.FreeHGlobal(ptr);
			}
			return buf;
		}

		public static T DeepClone<T>(T obj)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				BinaryFormatter bf = new BinaryFormatter();
				// Works only if every type in the graph is serializable. The stream is rewound so
				// that Deserialize reads from the start.
				bf.Serialize(ms, obj);
				ms.Position = 0;
				return (T)bf.Deserialize(ms);
			}
		}

		public static string ByteArrayToString(byte[] buf, int offset, int len)
		{
			// The text stops at the first zero byte inside the window. For offset 7, len 64 and a
			// zero at index 12, five bytes are decoded. With no zero, all 64 are decoded.
			int end = Array.IndexOf(buf, (byte)0, offset, len);
			return Encoding.UTF8.GetString(buf, offset, (end < 0 ? offset + len : end) - offset);
		}
	}
}
