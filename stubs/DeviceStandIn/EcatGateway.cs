// Part of the device stand-in (see StandIn.cs): plays a PN_ECAT_M_ EtherCAT master gateway (device
// code 14): search, configure (start frame, one frame per slave in order, closing frame) and reset.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DeviceStandIn
{
	/// <summary>One slave as the gateway received it in a configure frame.</summary>
	public class EcatSlave
	{
		public uint Vendor, Product;
		public string Type;
		public byte Dc;
		public List<byte[]> StartCmds = new List<byte[]>();   // 8 bytes each: index, subindex, bit length, data
		public byte[] InBits, OutBits;                        // bit length of each TxPdo / RxPdo entry
	}

	public class EcatGateway : Device
	{
		public List<EcatSlave> Slaves = new List<EcatSlave>();   // the configuration it holds
		public uint StartUpDelay;
		public ushort WkcErrMax;
		public byte BlockLrw;
		List<EcatSlave> pending;                                 // slaves of a configure in progress

		public EcatGateway(byte macLast) : base(14, macLast, "PN-ECAT-M")
		{
		}

		public override byte[] Answer(byte[] q)
		{
			if (q.Length < 16 || q[14] != 0x11)
				return base.Answer(q);
			if (q[15] == 1)
				return Record(34, 2);
			if (!For(q, 16))
				return null;
			if (q[15] == 5)
			{
				Slaves.Clear();
				pending = null;
				return Reply(8, 0x11, 2, null, 0, 5);
			}
			if (q[15] != 3 || q.Length < 23)
				return null;
			int ack = Configure(q);
			return ack < 0 ? null : Reply(9, 0x11, 2, new[] { (byte)ack }, 8, 3);
		}

		/// <summary>The byte the gateway acknowledges with, or -1 for a frame it refuses.</summary>
		int Configure(byte[] q)
		{
			if (q[22] == 0xFE)
			{
				pending = new List<EcatSlave>();
				return 0xFE;
			}
			if (pending == null)
				return -1;
			if (q[22] == 0xFF)
			{
				if (q.Length != 35)
					return -1;
				StartUpDelay = BitConverter.ToUInt32(q, 28);
				WkcErrMax = BitConverter.ToUInt16(q, 32);
				BlockLrw = q[34];
				Slaves = pending;
				pending = null;
				return 0xFF;
			}
			if (q[22] == pending.Count && pending.Count > 0)   // a repeated frame replaces its slave
				pending.RemoveAt(pending.Count - 1);
			if (q[22] != pending.Count + 1 || q.Length < 104)
				return -1;
			// ECAT_SOEM_Device (80 bytes) from 24: man 0, id 4, name 8 (41), Ibits 50, Obits 52,
			// dc 70, startNum 72, inMapNum 74, outMapNum 76
			int starts = BitConverter.ToUInt16(q, 96), ins = BitConverter.ToUInt16(q, 98), outs = BitConverter.ToUInt16(q, 100);
			int at = 104 + 8 * starts;
			if (q.Length != at + ins + outs)
				return -1;
			EcatSlave s = new EcatSlave();
			s.Vendor = BitConverter.ToUInt32(q, 24);
			s.Product = BitConverter.ToUInt32(q, 28);
			s.Type = Encoding.UTF8.GetString(q, 32, 41).TrimEnd('\0');
			s.Dc = q[94];
			for (int i = 0; i < starts; i++)
				s.StartCmds.Add(q.Skip(104 + 8 * i).Take(8).ToArray());
			s.InBits = q.Skip(at).Take(ins).ToArray();
			s.OutBits = q.Skip(at + ins).Take(outs).ToArray();
			if (s.InBits.Sum(b => b) != BitConverter.ToUInt16(q, 74) || s.OutBits.Sum(b => b) != BitConverter.ToUInt16(q, 76))
				return -1;
			pending.Add(s);
			return q[22] + 1;
		}
	}
}
