// Part of the device stand-in (see StandIn.cs): plays a PLC_Bronze100 (device code 38).
// It keeps its name/IP, a clock, the Modbus slave map, the senior filters, a user MAC, a program
// image and its run state, and answers each configuration and management command from them.
using System;
using System.Linq;
using System.Text;

namespace DeviceStandIn
{
	public partial class PlcDevice : Device
	{
		const byte NotStopped = 0x12;   // _RESP_ERR_NOT_STOP_NONE

		public string PlcName;
		public byte[] Mask, Gateway;
		public TimeSpan Clock;          // device time minus PC time
		public byte[] ModbusMap;        // 10 rows x 10 bytes
		public byte[] Senior;           // switch filter, analog filter (u16 LE each)
		public bool Running, TcpLog;
		public int Restarts, OriginResets;

		public PlcDevice(byte macLast) : base(38, macLast, "SG-PLC-Bronze100")
		{
			ResetNameIp();
			ResetModbus();
			Senior = new byte[] { 10, 0, 20, 0 };
		}

		void ResetNameIp()
		{
			PlcName = "PLC";
			Ip = new byte[] { 192, 0, 2, Mac[5] };
			Mask = new byte[] { 255, 255, 255, 0 };
			Gateway = new byte[] { 192, 0, 2, 1 };
		}

		void ResetModbus()
		{
			// Row i: one holding register at offset i, mapped to M, PLC offset 2i.
			ModbusMap = new byte[100];
			for (int i = 0; i < 10; i++)
			{
				ModbusMap[i * 10] = 1;
				ModbusMap[i * 10 + 2] = 3;
				ModbusMap[i * 10 + 4] = (byte)i;
				ModbusMap[i * 10 + 6] = 0x83;
				ModbusMap[i * 10 + 8] = (byte)(2 * i);
			}
		}

		byte[] Ok(byte[] q, byte[] data = null)
		{
			return Reply(data == null ? 7 : 0, q[14], 1, data, 7);
		}

		static byte[] Text(string s, int len)
		{
			byte[] t = new byte[len];
			byte[] b = Encoding.ASCII.GetBytes(s);
			Array.Copy(b, t, Math.Min(b.Length, len - 1));
			return t;
		}

		string RunStatus()
		{
			return (Running ? "RUN" : "STOP") + ", restarts " + Restarts + ", origin resets " + OriginResets
				+ ", program " + (ImageComplete ? Image.Count + " bytes" : "none");
		}

		public override byte[] Answer(byte[] q)
		{
			byte[] r = AnswerMotion(q);
			if (r != null)
				return r;
			if (q[14] == 0x11)
				return Record(33, 1);
			if (q[12] != 0xFF || q[13] != 0xFF || !For(q, 15))
				return base.Answer(q);
			byte[] p = q.Skip(21).ToArray();
			switch (q[14])
			{
				case 0x13:
					TcpLog = true;
					return null;
				case 0x41:
					DateTime now = DateTime.Now + Clock;
					return Ok(q, new byte[] { (byte)now.Year, (byte)(now.Year >> 8), (byte)now.Month, (byte)now.Day, (byte)now.DayOfWeek, (byte)now.Hour, (byte)now.Minute, (byte)now.Second });
				case 0x42:
					Clock = new DateTime(p[0] | p[1] << 8, p[2], p[3], p[5], p[6], p[7]) - DateTime.Now;
					return Ok(q);
				case 0x43:
					return Ok(q, Text(PlcName, 64).Concat(Ip).Concat(Mask).Concat(Gateway).ToArray());
				case 0x44:
					PlcName = Encoding.UTF8.GetString(p, 0, 64).TrimEnd('\0');
					Ip = p.Skip(64).Take(4).ToArray();
					Mask = p.Skip(68).Take(4).ToArray();
					Gateway = p.Skip(72).Take(4).ToArray();
					return Ok(q);
				case 0x45:
					ResetNameIp();
					return Ok(q);
				case 0x46:
					return Ok(q, ModbusMap);
				case 0x47:
					ModbusMap = p.Take(100).ToArray();
					return Ok(q);
				case 0x48:
					ResetModbus();
					return Ok(q);
				case 0x49:
					return Ok(q, Senior);
				case 0x4A:
					Senior = p.Take(4).ToArray();
					return Ok(q);
				case 0x4B:
					Senior = new byte[] { 10, 0, 20, 0 };
					return Ok(q);
				case 0x4C:
					return Ok(q, UserMac);
				case 0x4D:
					UserMac = p.Take(6).ToArray();
					return Ok(q);
				case 0x4E:
					UserMac = (byte[])Mac.Clone();
					return Ok(q);
				case 0x81:
					return Ok(q, Text("Bronze100 FW 1.2, MAC " + MacText + ", program " + (ImageComplete ? Image.Count + " bytes" : "none"), 256));
				case 0x82:
					Restarts++;
					Running = false;
					return Ok(q);
				case 0x83:
					return Ok(q, Text(RunStatus(), 64));
				case 0x84:
					OriginResets++;
					return Ok(q);
				case 0x85:
					if (Running)
						return Reply(7, NotStopped, 1, null, 0);
					return Ok(q, AddPacket(q));
				case 0x86:
					Running = true;
					return Ok(q);
				case 0x87:
					Running = false;
					return Ok(q);
				case 0xC1:
					return Ok(q, Text("cycle " + (Running ? "4 ms" : "0 ms (stopped)") + ", " + RunStatus(), 128));
			}
			return base.Answer(q);
		}
	}
}
