// Part of the device stand-in (see StandIn.cs): plays a PLC_Bronze100 (device code 38).
namespace DeviceStandIn
{
	public partial class PlcDevice : Device
	{
		public PlcDevice(byte macLast) : base(38, macLast, "SG-PLC-Bronze100")
		{
		}

		public override byte[] Answer(byte[] q)
		{
			byte[] r = AnswerMotion(q);
			if (r != null)
				return r;
			return base.Answer(q);
		}
	}
}
