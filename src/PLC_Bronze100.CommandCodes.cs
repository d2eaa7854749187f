/*
 * Defines, inside the PLC_Bronze100 form, one-byte codes for a command set and a separate enum for
 * response error values. Because both enums derive from byte, every value casts straight to a
 * single byte and back.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace IxsaNor
{
    public partial class PLC_Bronze100 : Form
    {
        private enum _CMD_XXX_XX : byte
        {
            /// <summary>
            /// Codes fall in ranges: 0x1x for search and logging, 0x41 to 0x54 for configuration,
            /// 0x81 to 0x87 for operations and 0xC1 to 0xC5 for data reads.
            /// </summary>
            _CMD_SEARCH = 0x11,

            //读写配置
            _CMD_EN_TCP_LOG = 0x13,

            //读写配置
            _CMD_CFG_GET_TIME = 0x41,
            _CMD_CFG_SET_TIME = 0x42,

            /// <summary>
            /// The configuration codes come in consecutive get, set and reset runs; here get is
            /// 0x43, set is 0x44 and reset is 0x45.
            /// </summary>
            _CMD_CFG_GET_NAME_IP = 0x43,
            _CMD_CFG_SET_NAME_IP = 0x44,
            _CMD_CFG_RESET_NAME_IP = 0x45,

            _CMD_CFG_GET_MODBUS_SLV_MAP = 0x46,
            _CMD_CFG_SET_MODBUS_SLV_MAP = 0x47,
            _CMD_CFG_RESET_MODBUS_SLV_MAP = 0x48,

            _CMD_CFG_GET_SENIOR = 0x49,
            _CMD_CFG_SET_SENIOR = 0x4A,
            _CMD_CFG_RESET_SENIOR = 0x4B,

            //ESC
            _CMD_CFG_GET_MAC = 0x4C,
            _CMD_CFG_SET_MAC = 0x4D,
            _CMD_CFG_RESET_MAC = 0x4E,
            _CMD_CFG_GET_MC = 0x4F,
            _CMD_CFG_SET_MC = 0x50,
            _CMD_CFG_RESET_MC = 0x51,
            _CMD_CFG_GET_MG = 0x52,
            _CMD_CFG_SET_MG = 0x53,
            _CMD_CFG_RESET_MG = 0x54,

            //功能操作
            _CMD_MAN_FW_VER = 0x81,
            _CMD_MAN_RESTART = 0x82,
            _CMD_MAN_GET_RUN_STATUS = 0x83,

            //控制伺服系统
            _CMD_MAN_RESET_ORIGIN = 0x84,
            _CMD_MAN_DOWNLOAD = 0x85,
            _CMD_MAN_RUN = 0x86,
            _CMD_MAN_STOP = 0x87,

            /// <summary>
            /// This range has only get codes, with no matching set or reset.
            /// </summary>
            _CMD_MAN2_GET_CYCLE = 0xC1,
            _CMD_MAN2_GET_MC_CURVE = 0xC2,
            _CMD_MAN2_GET_MG_LINE_CURVE = 0xC3,
            _CMD_MAN2_GET_MG_CIR_CURVE = 0xC4,
            _CMD_MAN2_GET_MG_ELLI_CURVE = 0xC5
        }

		private enum _RESP_ERR_XX : byte
		{
			/// <summary>
			/// This is kept in its own enum, so a received byte must be cast to this type, not the
			/// command enum, before comparing.
			/// </summary>
			_RESP_ERR_NOT_STOP_NONE = 0x12,
		}
    }
}
