// Part of the device stand-in (see StandIn.cs): plays a PN_ECAT_MODBUS_4 gateway (device code 8):
// search, and read/write of each port's 528-byte configuration (16-byte header + 64 commands of 8 bytes).
using System;
using System.Linq;

namespace DeviceStandIn
{
	public class ModbusGateway : Device
	{
		public readonly byte[][] Ports = new byte[4][];

		public ModbusGateway(byte macLast) : base(8, macLast, "PN-ECAT-MODBUS-4")
		{
			uint[] bauds = { 9600, 19200, 38400, 115200 };
			for (int p = 0; p < 4; p++)
			{
				byte[] c = Ports[p] = new byte[528];
				BitConverter.GetBytes(bauds[p]).CopyTo(c, 0);
				c[4] = 8;                   // data bits
				c[5] = (byte)(p % 3);       // parity
				c[6] = 1;                   // stop bits
				c[7] = (byte)(p / 3);       // mode: port 4 is a slave
				c[8] = (byte)(p + 1);       // slave id
				c[9] = 3;                   // write retries
				BitConverter.GetBytes((ushort)(10 * (p + 1))).CopyTo(c, 10);
				BitConverter.GetBytes((ushort)(100 * (p + 1))).CopyTo(c, 12);
				BitConverter.GetBytes((ushort)(p + 1)).CopyTo(c, 14);
				for (int j = 0; j <= p; j++)
				{
					c[16 + 8 * j] = (byte)(j + 1);
					c[17 + 8 * j] = (byte)(j % 4 + 1);
					BitConverter.GetBytes((ushort)(100 * j)).CopyTo(c, 18 + 8 * j);
					BitConverter.GetBytes((ushort)(j + 2)).CopyTo(c, 20 + 8 * j);
					BitConverter.GetBytes((ushort)(16 * j)).CopyTo(c, 22 + 8 * j);
				}
			}
		}

		public override byte[] Answer(byte[] q)
		{
			if (q[14] != 0x20 || q.Length < 16)
				return base.Answer(q);
			if (q[15] == 0x01)
				return Record(34, 2);
			if (q.Length < 23 || q[22] > 3 || !For(q, 16))
				return null;
			if (q[15] == 0x02)
				return Reply(540, 0x20, 2, Ports[q[22]], 12, 0x02);
			if (q[15] == 0x03 && q.Length >= 552)
			{
				Ports[q[22]] = q.Skip(24).Take(528).ToArray();
				return Reply(9, 0x20, 2, null, 0, 0x03);
			}
			return null;
		}
	}
}
