// Part of the device stand-in (see StandIn.cs): the PLC_Bronze100's axes, axis group and curves.
namespace DeviceStandIn
{
	public partial class PlcDevice
	{
		/// <summary>The reply to an axis, axis-group or curve command, or null for another command.</summary>
		byte[] AnswerMotion(byte[] q)
		{
			return null;
		}
	}
}
