// Part of the device stand-in (see StandIn.cs): plays a 4-channel CAN-to-Ethernet gateway
// (device code 3) that keeps the 504-byte parameter block of the CANET_410 window.
using System;
using System.Linq;

namespace DeviceStandIn
{
	public class CanetDevice : Device
	{
		public byte[] Block;

		public CanetDevice(byte macLast) : base(3, macLast, "CAN-ETH-GW4")
		{
			Block = Defaults();
		}

		/// <summary>Factory parameters: basic 0..23, channel c at 24+100(c-1), CAN c at 424+20(c-1).</summary>
		public byte[] Defaults()
		{
			byte[] b = new byte[504];
			b[0] = 1;
			Array.Copy(Mac, 0, b, 2, 6);
			Array.Copy(Ip, 0, b, 8, 4);
			new byte[] { 255, 255, 255, 0, 192, 0, 2, 1, 192, 0, 2, 1 }.CopyTo(b, 12);
			for (int c = 0; c < 4; c++)
			{
				int ch = 24 + 100 * c, can = 424 + 20 * c;
				b[ch] = 1;
				Put(b, ch + 2, 4001 + c, 2);
				for (int g = 0; g < 6; g++)
				{
					int at = ch + 4 + 16 * g;
					new byte[] { 192, 0, 2, (byte)(10 + g), 192, 0, 2, (byte)(20 + g) }.CopyTo(b, at + 4);
					Put(b, at + 12, 5001 + g, 2);
					Put(b, at + 14, 6001 + g, 2);
				}
				b[can] = 2;
				Put(b, can + 4, 500000, 4);
				Put(b, can + 10, 0x7FF, 2);
				Put(b, can + 16, 0x1FFFFFFF, 4);
			}
			return b;
		}

		static void Put(byte[] b, int at, int v, int len)
		{
			for (int i = 0; i < len; i++)
				b[at + i] = (byte)(v >> 8 * i);
		}

		public override byte[] Answer(byte[] q)
		{
			if (q.Length < 16 || q[14] != 0x20)
				return base.Answer(q);
			if (q[15] == 1)
				return Record(34, 2);
			if (!For(q, 16))
				return null;
			switch (q[15])
			{
				case 2:
					if (q.Length < 528)
						return null;
					Block = q.Skip(24).Take(504).ToArray();
					return Reply(9, 0x20, 2, null, 0, 2);
				case 3:
					return Reply(8, 0x20, 2, null, 0, 3);
				case 4:
					Block = Defaults();
					return Reply(8, 0x20, 2, null, 0, 4);
				case 5:
					return Reply(516, 0x20, 2, Block, 12, 5);
			}
			return null;
		}
	}
}
