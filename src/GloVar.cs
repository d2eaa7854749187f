/*
 * Declares data shapes exchanged with the native SOEM master library: an enum telling the two PDO
 * directions apart, a per-slave device record and a network-address record. Both structs use the
 * default sequential layout, so field order fixes the native byte layout, and each byte array is
 * marshaled inline as a fixed run of SizeConst bytes.
 */
using System;
using System.Windows.Forms;

using System.Drawing.Drawing2D;
using System.Windows.Forms.DataVisualization.Charting;

using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Net.NetworkInformation;


using IxsaNor;
using Microsoft.VisualBasic;
using System.IO.Ports;

namespace IxsaNor
{
    #region 结构体、枚举

    /// <summary>
    /// RPDO与TPDO类型枚举标识
    /// </summary>
    [Serializable]
    public enum ECAT_PDO_TYPE
    {
        /// <summary>
        /// RPDO takes the value 0 and TPDO takes 1, since no explicit values are given.
        /// </summary>
        RPDO,
        TPDO
    }

    /// <summary>
    /// 使用SOEM主站库扫描到的每个从站数据结构体
    /// </summary>
    [Serializable]
    public struct ECAT_SOEM_Device
    {
        ///厂家ID
        public uint man;
        ///产品ID
        public uint id;
        ///从站名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] name;
        ///DC同步模式：FreeRun自由运行,DC-Synchron同步模式
        public byte Dtype;
        //输入字节 = Uint16数
        public ushort Ibits;
        //输出字节 = Uint16数;
        public ushort Obits;
        //输出帧地址;
        public ushort SM2a;
        //输出FMMU
        public uint SM2f;
        //空数据2，非输出和输出FMMU
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] nc1;
        //输入帧地址
        public ushort SM3a;
        //输入FMMU
        public uint SM3f;
        /// <summary>
        /// These stay single bytes in their current order; reordering or widening any field shifts
        /// every later offset in the native struct.
        /// </summary>
        public byte FM0ac;
        public byte FM1ac;

        //DC功能
        public byte dc;
        //空数据3，DC功能
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public byte[] nc2;

        /// <summary>
        /// 2017-5-16
        /// 1）新增用于映射数组起始序数；
        /// 2）新增输入端每个通道PDO映射长度；
        /// 3）新增输出端每个通道PDO映射长度
        /// </summary>
        public ushort startNum;  ///<注意：每个从站的startNum不要相同
        public ushort inMapNum;    ///<計數輸入端每個字節數,方便測試映射
        public ushort outMapNum;   ///<計數輸出端每個字節數
        //空数据3，用于补齐结构体内存大小：41+1+8*2+2+36*1+3+2
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] nc3;
    }
    /// <summary>
    /// tcp参数标记: IP、SubNetmask、GateWay、port
    /// </summary>
    public struct Tcp_t
    {
        /// <summary>
        /// Four bytes per field hold one IPv4 address as its octets in order, so with three such
        /// fields the struct marshals to 12 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] tcp_addr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] tcp_mask;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] tcp_gate;
    };
    #endregion
}
