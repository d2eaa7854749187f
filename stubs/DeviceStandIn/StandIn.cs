// Device stand-in: NOT a real device. The devices that IxsaNor configures are hosts this machine
// lacks, so this small UDP server plays a few of them on 127.0.0.1:10006. It recognises a request
// by its prefix, device code and command bytes, answers from the state each device keeps (its
// MAC, its stored parameters, a received firmware image) and replies by unicast to the sender.
// Run it alone (mono DeviceStandIn.exe) or start it in a test process with StandIn.Start().
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
	public class StandIn
	{
		public const int Port = 10006;
		public static readonly byte[] Prefix = Encoding.ASCII.GetBytes("tj-sange999");

		public readonly List<Device> Devices = new List<Device>();
		UdpClient udp;

		public static void Main(string[] args)
		{
			StandIn s = Start();
			foreach (Device d in s.Devices)
				Console.WriteLine("device code {0} {1} {2}", d.Code, d.MacText, d.Name);
			Console.WriteLine("listening on 127.0.0.1:" + Port);
			Thread.Sleep(Timeout.Infinite);
		}

		/// <summary>Binds 127.0.0.1:10006 and answers on a background thread.</summary>
		public static StandIn Start()
		{
			StandIn s = new StandIn();
			s.Devices.Add(new Device(7, 0x11, "ADIO-TCP"));
			s.Devices.Add(new Device(8, 0x21, "PN-H750"));
			s.Devices.Add(new Device(8, 0x22, "PN-H750"));
			s.Devices.Add(new PlcDevice(0x31));
			s.Devices.Add(new ModbusGateway(0x23));
			s.Devices.Add(new EcatGateway(0x41));
			s.Devices.Add(new CanetDevice(0x41));
			s.udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, Port));
			Thread t = new Thread(s.Run) { IsBackground = true };
			t.Start();
			return s;
		}

		public Device Find(string mac)
		{
			return Devices.First(d => d.MacText == mac);
		}

		void Run()
		{
			while (true)
			{
				IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
				byte[] q = udp.Receive(ref from);
				if (q.Length < 15 || !q.Take(11).SequenceEqual(Prefix))
					continue;
				List<byte[]> replies = new List<byte[]>();
				lock (this)
				{
					foreach (Device d in Devices)
					{
						if (d.Code != q[11])
							continue;
						byte[] r = d.Answer(q);
						if (r != null)
							replies.Add(r);
					}
				}
				foreach (byte[] r in replies)
				{
					Thread.Sleep(10);   // the forms arm their receive flag just after they send
					udp.Send(r, r.Length, from);
				}
			}
		}
	}

	/// <summary>
	/// A device of the firmware-update family: search, firmware packets, get/set MAC and the
	/// PN_ADIO3 reads. Devices of other kinds derive from it and add their own commands.
	/// </summary>
	public class Device
	{
		public readonly byte Code;
		public readonly byte[] Mac;
		public byte[] Ip;
		public string Name;
		public byte[] UserMac;                              // set by Set MAC, applied at restart
		public List<byte> Image = new List<byte>();         // received firmware
		public int Packets;
		public bool ImageComplete;
		int cycles;

		public Device(byte code, byte macLast, string name)
		{
			Code = code;
			Mac = new byte[] { 0x02, 0x1A, 0x4E, 0x00, code, macLast };
			Ip = new byte[] { 192, 0, 2, macLast };
			UserMac = (byte[])Mac.Clone();
			Name = name;
		}

		public string MacText { get { return BitConverter.ToString(Mac).Replace('-', ':'); } }

		protected bool For(byte[] q, int at)
		{
			return q.Length >= at + 6 && q.Skip(at).Take(6).SequenceEqual(Mac);
		}

		/// <summary>The reply to q, or null when the request is not for this device.</summary>
		public virtual byte[] Answer(byte[] q)
		{
			switch (q[14])
			{
				case 0x01:
					if (q[12] != 0x00)
						return null;
					return Record(33, 1);
				case 0x07:
					if (q.Length < 282 || !For(q, 15))
						return null;
					return Reply(11, 0x07, 1, AddPacket(q), 7);
				case 0x09:
					if (!For(q, 15))
						return null;
					return Reply(13, 0x09, 1, UserMac, 7);
				case 0x0A:
					if (q.Length < 27 || !For(q, 15))
						return null;
					UserMac = q.Skip(21).Take(6).ToArray();
					return Reply(7, 0x0A, 1, null, 0);
				case 0x22:
					if (q.Length < 22 || !For(q, 16))
						return null;
					return Reply(0, 0x22, 2, Encoding.ASCII.GetBytes(Adio3Text(q[15])), 8, q[15]);
			}
			return null;
		}

		/// <summary>
		/// Stores a firmware or program packet: index (u32 big-endian) at 21, 256 data bytes at 26.
		/// Index 0, or any packet after a complete image, starts a new image; 0xFFFFFFFF ends it.
		/// Returns the ack (big-endian): the next index, or the packet count at the end.
		/// </summary>
		protected byte[] AddPacket(byte[] q)
		{
			uint index = (uint)(q[21] << 24 | q[22] << 16 | q[23] << 8 | q[24]);
			if (index == 0 || ImageComplete)
			{
				Image.Clear();
				Packets = 0;
			}
			Image.AddRange(q.Skip(26).Take(256));
			Packets++;
			ImageComplete = index == 0xFFFFFFFF;
			uint ack = ImageComplete ? (uint)Packets : index + 1;
			return new byte[] { (byte)(ack >> 24), (byte)(ack >> 16), (byte)(ack >> 8), (byte)ack };
		}

		string Adio3Text(byte sub)
		{
			switch (sub)
			{
				case 4:
					return Name + " FW " + (Packets > 0 ? "image " + Image.Count + " bytes" : "factory") + ", MAC " + MacText;
				case 1:
					return "cycle " + (++cycles) + ": 4 ms";
				case 2:
					return "IO: DI 8, DO 8, AI 4, AO 2 (" + Name + ")";
				default:
					return "Modbus: slave 1, 9600 8N1, " + cycles + " cycles read";
			}
		}

		/// <summary>
		/// A reply of len bytes (len 0: as long as it needs): [0] command, the MAC at macAt,
		/// data at dataAt.
		/// </summary>
		protected byte[] Reply(int len, byte cmd, int macAt, byte[] data, int dataAt, byte second = 0)
		{
			if (len == 0)
				len = dataAt + data.Length;
			byte[] r = new byte[len];
			r[0] = cmd;
			if (macAt == 2)
				r[1] = second;
			Array.Copy(Mac, 0, r, macAt, 6);
			if (data != null)
				Array.Copy(data, 0, r, dataAt, Math.Min(data.Length, len - dataAt));
			return r;
		}

		/// <summary>The search record: MAC, IP, name and two version bytes, from offset at.</summary>
		protected byte[] Record(int len, int at)
		{
			byte[] r = new byte[len];
			r[at - 1] = 0x01;
			Array.Copy(Mac, 0, r, at, 6);
			Array.Copy(Ip, 0, r, at + 6, 4);
			byte[] name = Encoding.UTF8.GetBytes(Name);
			Array.Copy(name, 0, r, at + 10, Math.Min(name.Length, 20));
			r[at + 30] = 1;
			r[at + 31] = 2;
			return r;
		}
	}
}
