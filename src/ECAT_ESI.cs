/*
 * Plain serializable data classes with no behavior describe an EtherCAT slave device and its
 * parts. ECAT_ESI_Device is the root: it holds its sync managers, PDOs, data types, object
 * entries, startup SDO lists and, for modular devices, its slot definitions, module list and
 * slot-to-module map. Modules repeat the device's PDO, type, object and init-command lists at
 * their own level. Every class is marked Serializable, so a whole device graph can go through
 * binary serialization, and any type added to a field here must be serializable too.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;

namespace IxsaNor
{
	[Serializable]
	public class ECAT_ESI_DataType_SubItem
	{
		/// <summary>
		/// A byte, so sub-indexes run from 0 to 255.
		/// </summary>
		public byte subIndex;
		public string name;
		public string DType;
		public uint bitLen;
		/// <summary>
		/// Counted in bits like bitLen, so a member's bit span runs from bitOffset to bitOffset +
		/// bitLen - 1.
		/// </summary>
		public uint bitOffset;
	}

	[Serializable]
	public class ECAT_ESI_DataType
	{
		public string name;
		public uint bitLen;
		public List<ECAT_ESI_DataType_SubItem> subList;
	}






	[Serializable]
	public class ECAT_ESI_OBJ_SubItem
	{
		//记录主目录
		public ushort index;
		/// <summary>
		/// Together with index, this identifies one object-dictionary entry; the byte type caps it
		/// at 255.
		/// </summary>
		public byte subIndex;
		public string DType;
		/// <summary>
		/// A ushort here, unlike the uint bitLen in the data-type classes, so lengths above 65535
		/// bits do not fit.
		/// </summary>
		public ushort bitLen;
		public string name;
	}

	[Serializable]
	public class ECAT_ESI_OBJ
	{
		//记录主目录
		public ushort index;
		public string DType;
		public ushort bitLen;
		public string name;
		public List<ECAT_ESI_OBJ_SubItem> subList;
	}






	[Serializable]
	public class ECAT_ESI_PDO
	{
		public ECAT_PDO_TYPE type;
		public bool enable;
		public bool selected;
		//don't delete and don't edit
		public bool fix;
		public byte sm;
		public ushort index;
		public string name;
		/// <summary>
		/// Entries are ushort, the same type as index, so they can be compared directly with the
		/// index of other PDOs in the same list.
		/// </summary>
		public List<ushort> excludeList;    //互斥列表
		/// <summary>
		/// This uses the same sub-item type as object entries, so a mapped entry keeps its own
		/// index, subIndex, type and bit length.
		/// </summary>
		public List<ECAT_ESI_OBJ_SubItem> mapList;
		public bool isFromModule;  // 标记是否来自模块PDO池
	}

	[Serializable]
	public class ECAT_ESI_START_SDO
	{
		public string status;
		public ushort index;
		public byte subIndex;
		/// <summary>
		/// A uint, so it holds at most 32 bits of value whatever bitLen says.
		/// </summary>
		public uint data;
		public byte bitLen;
		public string desc;
	}

	[Serializable]
	public class ECAT_ESI_SM
	{
		public string name;
		public ushort size;
		public ushort Addr; 
		public uint Flag;	
	}

	[Serializable]
	public class ECAT_ESI_Device  //从机从这里看是什么设备，是否支持，要勾选哪些，配哪个网线灯秀，分布时钟选哪个......
	{
		public string treeViewNodeName;
		public string vendorId;
		public string vendorName;

		public string groupType;
		public string deviceType;
		public uint productCode;
		public string deviceName;
		public List<string> fmmuList;
		public List<ECAT_ESI_SM> smList;
		public List<string> dcDescList;
		public int dcSelectIdx;

		/// <summary>
		/// One flat list for both directions, with each PDO's type field telling them apart;
		/// modules keep separate rx and tx lists instead.
		/// </summary>
		public List<ECAT_ESI_PDO> pdoList;
		public ushort pdoClickIdx;
		public List<ECAT_ESI_DataType> esiDTypeList;
		public List<ECAT_ESI_OBJ> esiObjList;
		public List<ECAT_ESI_START_SDO> mapStartList;
		public List<ECAT_ESI_START_SDO> esiStartList;

		// 支持模组化从机
		public ECAT_ESI_Slots slots;  // 插槽定义
		public List<ECAT_ESI_Module> moduleList;  // 子模块列表
		/// <summary>
		/// Each uint key holds one module, so assigning a slot key a second time replaces the
		/// module stored for it.
		/// </summary>
		public Dictionary<uint, ECAT_ESI_Module> slotModuleMapping;  // 插槽→模块映射关系
	}







	//以下模块化结构体管理, 通过.nmd模块描述文件来解析
	[Serializable]
	public class ECAT_ESI_ModuleClass
	{
		public string className;  // 对应ModuleClass属性
		public string name;       // 模块类名的描述
	}

	[Serializable]
	public class ECAT_ESI_Slot
	{
		public string name;                    // 槽位名称
		public uint minInstances;               // 最小实例数
		public uint maxInstances;               // 最大实例数
		public List<ECAT_ESI_ModuleClass> moduleClassList;  // 后续可以插哪些模块类
		public List<uint> moduleIdentList;     // 可插入的模块ID列表
		/// <summary>
		/// A uint like ECAT_ESI_Module.moduleIdent, so it can be matched against a module's ident
		/// directly.
		/// </summary>
		public uint defaultModuleIdent;        // 默认模块ID
	}

	[Serializable]
	public class ECAT_ESI_ModulePdoGroup
	{
		public uint alignment;   // 对齐要求，+1*0x20 决定映射起始地址
		public ushort rxPdo;     // RxPDO数量
		public ushort txPdo;     // TxPDO数量
	}

	[Serializable]
	public class ECAT_ESI_Slots
	{
		public uint slotIndexIncrement;         // 插槽索引增量（等于ModuleInfo的数量）
		public uint slotPdoIncrement;           // 插槽PDO增量（等于模块SlotPdoNumber 与极限大小的最大值）
		public string identifyModuleBy;         // 识别模块方式（ModuleIdent 或 None）
		public bool downloadModuleIdentList;    // 是否下载模块ID列表
		public List<ECAT_ESI_Slot> slotList;    // 插槽列表
		/// <summary>
		/// Holds the PDO group settings that modules refer to through their modulePdoGroup field.
		/// </summary>
		public List<ECAT_ESI_ModulePdoGroup> pdoGroupList; // PDO组列表
	}

	[Serializable]
	public class ECAT_ESI_Module
	{
		public string type;              // Placeholder, Normal, VendorSpecific 等类型
		public uint moduleIdent;                 // 模块ID（仅Normal类型）
		public string moduleClass;      // 支持的模块类（用/分隔）
		public uint modulePdoGroup;         // 模块使用的PDO组索引
		public string name;             // 模块名称
		/// <summary>
		/// RxPDO and TxPDO entries are kept in separate lists here, so code reading module PDOs
		/// must visit both.
		/// </summary>
		public List<ECAT_ESI_PDO> rxPdoList;      // RxPDO列表
		public List<ECAT_ESI_PDO> txPdoList;      // TxPDO列表
		public List<ECAT_ESI_DataType> dataTypeList;  // 数据类型列表
		public List<ECAT_ESI_OBJ> objectList;         // 对象列表
		public List<ECAT_ESI_START_SDO> initCmdList; // 初始化命令
	}
}
