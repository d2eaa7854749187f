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
			string name = args.Length > 0 ? args[0] : "FwUpdateTool";
			Form form;
			switch (name)
			{
				case "CANET_410":
					form = new CANET_410();
					break;
				default:
					form = new FwUpdateTool();
					break;
			}
			Application.Run(form);
		}
	}
}
