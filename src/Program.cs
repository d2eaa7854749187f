/*
 * Opens the single window named by the first argument, or PLC_Bronze100 when there is no argument.
 */
using System;
using System.Windows.Forms;

namespace IxsaNor
{
	static class Program
	{
		/// <summary>
		/// 程序入口：args[0] 为主窗口名，缺省为 PLC_Bronze100
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			string name = args.Length > 0 ? args[0] : "PLC_Bronze100";
			Form form;
			switch (name)
			{
				case "PN_ECAT_MODBUS_4":
					form = new PN_ECAT_MODBUS_4();
					break;
				case "PN_ECAT_M_":
					form = new PN_ECAT_M_();
					break;
				case "PLC_Bronze100":
					form = new PLC_Bronze100();
					break;
				case "CANET_410":
					form = new CANET_410();
					break;
				// Any other name, including a misspelt one, opens FwUpdateTool.
				default:
					form = new FwUpdateTool();
					break;
			}
			Application.Run(form);
		}
	}
}
