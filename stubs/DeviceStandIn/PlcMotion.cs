// Part of the device stand-in (see StandIn.cs): the PLC_Bronze100's axes, axis group and curves.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeviceStandIn
{
	public partial class PlcDevice
	{
		/// <summary>The 104-byte parameter blocks of axes 0, 1, 2 (reply offsets 7..110).</summary>
		public readonly byte[][] Axes = { AxisDefaults(), AxisDefaults(), AxisDefaults() };
		/// <summary>Axis group: enable, X, Y, Z.</summary>
		public byte[] Group = { 0, 0, 1, 2 };
		List<byte[]> curveFrames = new List<byte[]>();
		int curveNext;
		const int Slices = 16, SectionsPerFrame = 10;
		const double Step = 0.001;

		static byte[] AxisDefaults()
		{
			byte[] b = new byte[104];
			Array.Copy(BitConverter.GetBytes(10000), 0, b, 12, 4);          // pulses per turn
			Array.Copy(BitConverter.GetBytes(1.0), 0, b, 16, 8);            // move per turn
			double[] m = { 1000, -1000, 360, 1000, 1000 };                  // soft limits, period, decels
			for (int i = 0; i < m.Length; i++)
				Array.Copy(BitConverter.GetBytes(m[i]), 0, b, 32 + 8 * i, 8);
			b[72] = 0;                                                      // home pin I0
			b[73] = b[74] = 24;                                             // limit pins: not used
			b[75] = 19;                                                     // home mode
			Array.Copy(BitConverter.GetBytes(10000), 0, b, 76, 4);          // home timeout ms
			double[] h = { 100, 10, 1000 };                                 // home speed, near speed, accel
			for (int i = 0; i < 3; i++)
				Array.Copy(BitConverter.GetBytes(h[i]), 0, b, 80 + 8 * i, 8);
			return b;
		}

		/// <summary>The reply to an axis, axis-group or curve command, or null for another command.</summary>
		byte[] AnswerMotion(byte[] q)
		{
			byte c = q[14];
			if (q.Length < 21 || !For(q, 15) || (c < 0x4F || c > 0x54) && (c < 0xC2 || c > 0xC5))
				return null;
			if (c <= 0x51 && (q.Length < 22 || q[21] > 2))
				return null;
			switch (c)
			{
				case 0x4F:
					return Reply(111, c, 1, Axes[q[21]], 7);
				case 0x50:
					if (q.Length < 126)
						return null;
					Axes[q[21]] = q.Skip(22).Take(104).ToArray();
					break;
				case 0x51:
					Axes[q[21]] = AxisDefaults();
					break;
				case 0x52:
					return Reply(11, c, 1, Group, 7);
				case 0x53:
					if (q.Length < 25)
						return null;
					Group = q.Skip(21).Take(4).ToArray();
					break;
				case 0x54:
					Group = new byte[] { 0, 0, 1, 2 };
					break;
				default:
					if (q.Length < new[] { 85, 141, 229, 245 }[c - 0xC2])
						return null;
					// [21] 0 plans the whole curve; each request then gets its next frame.
					if (q[21] == 0)
					{
						curveFrames = Curve(q);
						curveNext = 0;
					}
					if (curveFrames == null || curveNext >= curveFrames.Count)
						return Reply(11, c, 1, new byte[] { 0x7F }, 7);
					return curveFrames[curveNext++];
			}
			return Reply(8, c, 1, null, 7);
		}

		static double D(byte[] q, int at)
		{
			return BitConverter.ToDouble(q, at);
		}

		/// <summary>
		/// All frames of the curve the request asks for, or null when its values give no profile.
		/// The path (length len, position pos(u) in user units per axis) runs an accelerate /
		/// constant / decelerate profile; each phase is cut into Slices sections.
		/// </summary>
		List<byte[]> Curve(byte[] q)
		{
			byte c = q[14];
			double len, v0;
			int p;                                      // offset of vConst; vEnd, acce, dece follow
			double[] ratio = { 1, 1, 1 };
			List<double> extra = new List<double>();    // trailer doubles after the seven int32
			Func<double, double[]> pos;
			if (c == 0xC2)
			{
				len = Math.Abs(BitConverter.ToInt64(q, 29));
				v0 = D(q, 37);
				p = 45;
				pos = u => new[] { u, 0, 0 };
			}
			else if (c == 0xC3)
			{
				double[] s = { D(q, 29), D(q, 37), D(q, 45) };
				len = Math.Sqrt(s.Sum(x => x * x));
				v0 = Math.Sqrt(D(q, 53) * D(q, 53) + D(q, 61) * D(q, 61) + D(q, 69) * D(q, 69));
				p = 77;
				ratio = new[] { D(q, 117), D(q, 125), D(q, 133) };
				pos = u => s.Select(x => x * u / len).ToArray();
			}
			else
			{
				bool elli = c == 0xC5;
				int b = elli ? 149 : 133;               // sF, vX, vY, vF, vConst, ...
				double sF = D(q, b), dir = q[23] == 1 ? 1 : -1;
				double sx = D(q, elli ? 61 : 53), sy = D(q, elli ? 69 : 61), cx, cy, rx, ry, a0, sweep, planar;
				List<double> table = null;
				if (elli)
				{
					cx = D(q, 77);
					cy = D(q, 85);
					rx = q[29] == 0 ? D(q, 109) : D(q, 117);
					ry = q[29] == 0 ? D(q, 117) : D(q, 109);
					a0 = Math.Atan2((sy - cy) / ry, (sx - cx) / rx);
					double turn = ArcLength(rx, ry, 0, 1, double.MaxValue, 2 * Math.PI).Last();
					planar = BitConverter.ToInt32(q, 33) * turn + D(q, 37);
					if (!(rx > 0 && ry > 0 && planar > 0 && planar < 100 * turn))
						return null;
					table = ArcLength(rx, ry, a0, dir, planar, double.MaxValue);
					sweep = Step * (table.Count - 1);
					sweep *= dir;
				}
				else
				{
					if (!ArcCenter(q, dir, out cx, out cy))
						return null;
					rx = ry = Math.Sqrt((sx - cx) * (sx - cx) + (sy - cy) * (sy - cy));
					a0 = Math.Atan2(sy - cy, sx - cx);
					sweep = Math.Atan2(D(q, 93) - cy, D(q, 85) - cx) - a0;
					while (sweep * dir <= 1e-9)
						sweep += 2 * Math.PI * dir;
					while (sweep * dir > 2 * Math.PI + 1e-9)
						sweep -= 2 * Math.PI * dir;
					planar = rx * Math.Abs(sweep);
				}
				len = Math.Sqrt(planar * planar + sF * sF);
				v0 = Math.Sqrt(D(q, b + 8) * D(q, b + 8) + D(q, b + 16) * D(q, b + 16) + D(q, b + 24) * D(q, b + 24));
				p = b + 32;
				ratio = new[] { D(q, p + 40), D(q, p + 48), D(q, p + 56) };
				pos = u =>
				{
					double a = a0 + dir * (elli ? Step * AngleAt(table, planar * u / len) : Math.Abs(sweep) * u / len);
					return new[] { cx + rx * Math.Cos(a), cy + ry * Math.Sin(a), sF * u / len };
				};
				if (elli)
					extra.AddRange(pos(len).Take(2).Concat(new[] { rx, ry, a0, sweep }));
				else
					extra.AddRange(new[] { cx, cy, rx, a0, sweep });
			}
			int[] phase;
			List<double[]> slices = Profile(len, v0, D(q, p), D(q, p + 8), D(q, p + 16), D(q, p + 24), out phase);
			if (slices == null || ratio.Contains(0))
				return null;

			// Records: per section one (speed, pulses) per axis; the speed makes the section's
			// pulses last as long as the path takes for its piece at the section's speed.
			int axes = c == 0xC2 ? 1 : 3;
			List<byte[]> recs = new List<byte[]>();
			long total = 0;
			foreach (double[] s in slices)
			{
				double[] from = pos(s[0]), to = pos(s[1]);
				for (int a = 0; a < axes; a++)
				{
					long n = (long)Math.Round(to[a] / ratio[a]) - (long)Math.Round(from[a] / ratio[a]);
					total += Math.Abs(n);
					recs.Add(BitConverter.GetBytes(axes == 1 ? s[2] : Math.Abs(n) * s[2] / (s[1] - s[0])).Concat(BitConverter.GetBytes((int)n)).ToArray());
				}
			}
			if (total == 0 || total > 200000)
				return null;

			byte[] trailer = phase.SelectMany(BitConverter.GetBytes).Concat(extra.SelectMany(BitConverter.GetBytes)).ToArray();
			List<byte[]> frames = new List<byte[]>();
			int sections = slices.Count;
			for (int first = 0; first < sections; first += SectionsPerFrame)
			{
				int n = Math.Min(SectionsPerFrame, sections - first);
				bool last = first + n == sections;
				byte[] data = new byte[] { (byte)(last ? 0 : 1), 0, 0, (byte)n }
					.Concat(recs.Skip(first * axes).Take(n * axes).SelectMany(r => r))
					.Concat(last ? trailer : new byte[0]).ToArray();
				frames.Add(Reply(0, c, 1, data, 7));
			}
			return frames;
		}

		/// <summary>
		/// The sections (from, to, speed) of a path of length len: from speed v0 to vConst at acce
		/// (or dece), on at vConst, then to vEnd. Too short a path lowers the top speed. phase gets
		/// the first section of each of the seven phases (the jerk phases are empty here).
		/// </summary>
		static List<double[]> Profile(double len, double v0, double vc, double ve, double acc, double dec, out int[] phase)
		{
			phase = null;
			if (!(vc > 0 && acc > 0 && dec > 0 && len > 0) || v0 < 0 || ve < 0)
				return null;
			double vp = vc;
			double d1 = Math.Abs(vp * vp - v0 * v0) / (2 * (vp >= v0 ? acc : dec));
			double d3 = Math.Abs(vp * vp - ve * ve) / (2 * (vp >= ve ? dec : acc));
			if (d1 + d3 > len)
			{
				vp = Math.Sqrt((2 * acc * dec * len + dec * v0 * v0 + acc * ve * ve) / (acc + dec));
				d1 = Math.Min(len, Math.Max(0, (vp * vp - v0 * v0) / (2 * acc)));
				d3 = len - d1;
			}
			double[] edge = { 0, d1, len - d3, len };
			double[][] v2 = { new[] { v0 * v0, vp * vp }, new[] { vp * vp, vp * vp }, new[] { vp * vp, ve * ve } };
			List<double[]> r = new List<double[]>();
			int[] start = new int[4];
			for (int ph = 0; ph < 3; ph++)
			{
				start[ph] = r.Count;
				double w = edge[ph + 1] - edge[ph];
				for (int i = 0; w > 1e-9 && i < Slices; i++)
				{
					double f = (i + 0.5) / Slices;
					r.Add(new[] { edge[ph] + w * i / Slices, edge[ph] + w * (i + 1) / Slices, Math.Sqrt(v2[ph][0] + (v2[ph][1] - v2[ph][0]) * f) });
				}
			}
			start[3] = r.Count;
			phase = new[] { start[0], start[0], start[1], start[1], start[2], start[2], start[3] };
			return r;
		}

		/// <summary>The arc centre: mode 0 the point A, 1 the circle through S, A, E, 2 the radius.</summary>
		static bool ArcCenter(byte[] q, double dir, out double cx, out double cy)
		{
			double sx = D(q, 53), sy = D(q, 61), ax = D(q, 69), ay = D(q, 77), ex = D(q, 85), ey = D(q, 93);
			cx = ax;
			cy = ay;
			if (q[29] == 1)
			{
				double d = 2 * (sx * (ay - ey) + ax * (ey - sy) + ex * (sy - ay));
				double s2 = sx * sx + sy * sy, a2 = ax * ax + ay * ay, e2 = ex * ex + ey * ey;
				if (Math.Abs(d) > 1e-9)
				{
					cx = (s2 * (ay - ey) + a2 * (ey - sy) + e2 * (sy - ay)) / d;
					cy = (s2 * (ex - ax) + a2 * (sx - ex) + e2 * (ax - sx)) / d;
				}
				else
				{
					cx = (sx + ax) / 2;
					cy = (sy + ay) / 2;
				}
			}
			else if (q[29] == 2)
			{
				double r = D(q, 117), h = Math.Sqrt((ex - sx) * (ex - sx) + (ey - sy) * (ey - sy)) / 2;
				if (h == 0 || h > r)
					return false;
				double k = Math.Sqrt(r * r - h * h) / (2 * h) * dir;
				cx = (sx + ex) / 2 - k * (ey - sy);
				cy = (sy + ey) / 2 + k * (ex - sx);
			}
			return cx != sx || cy != sy;
		}

		/// <summary>
		/// Lengths of the ellipse (semi-axes rx, ry) run from parameter angle from in direction dir,
		/// in steps of Step, until the length s or the angle is reached.
		/// </summary>
		static List<double> ArcLength(double rx, double ry, double from, double dir, double s, double angle)
		{
			List<double> r = new List<double> { 0 };
			for (double a = from + dir * Step / 2; r.Last() < s && (r.Count - 1) * Step < angle; a += dir * Step)
				r.Add(r.Last() + Step * Math.Sqrt(rx * rx * Math.Sin(a) * Math.Sin(a) + ry * ry * Math.Cos(a) * Math.Cos(a)));
			return r;
		}

		/// <summary>The parameter angle, in steps, at which the ellipse has run the length s.</summary>
		static double AngleAt(List<double> table, double s)
		{
			int i = table.BinarySearch(s);
			i = i < 0 ? ~i : i;
			if (i == 0)
				return 0;
			if (i >= table.Count)
				return table.Count - 1;
			return i - 1 + (s - table[i - 1]) / (table[i] - table[i - 1]);
		}
	}
}
