/*
 * Holds shared string-to-integer lookup tables as static fields of one class, so any code in the
 * assembly can reach them without an instance; none is created here, so each stays null until
 * assigned.
 */
using System;
using System.Collections.Generic;

class Dic
{
    /// <summary>
    /// Reading any of these tables before it is assigned throws NullReferenceException, and
    /// indexing with an absent key throws KeyNotFoundException unless TryGetValue is used.
    /// </summary>
    internal static Dictionary<String, Int32> Disconnect;
    internal static Dictionary<String, Int32> OP;
    internal static Dictionary<String, Int32> PreOP;
    internal static Dictionary<String, Int32> SafeOP;
    internal static Dictionary<String, Int32> Init;

    /// <summary>
    /// High and Low are separate dictionaries, so one key can map to different values in each.
    /// </summary>
    internal static Dictionary<String, Int32> EmergencyHigh;
    internal static Dictionary<String, Int32> EmergencyLow;

    internal static Dictionary<String, Int32> WorkingHigh;
    internal static Dictionary<String, Int32> WorkingLow;

    internal static Dictionary<String, Int32> Off;
    internal static Dictionary<String, Int32> Stop;
    internal static Dictionary<String, Int32> Stopping;

    internal static Dictionary<String, Int32> Auto;
    internal static Dictionary<String, Int32> Manual;

    internal static Dictionary<String, Int32> Switch;

    internal static Dictionary<String, Int32> NormalMode;
    internal static Dictionary<String, Int32> SlowMode;
    internal static Dictionary<String, Int32> SafeMode;

    internal static Dictionary<String, Int32> RunBE;

    internal static Dictionary<String, Int32> ActiveMode;
    internal static Dictionary<String, Int32> PassiveMode;

    internal static Dictionary<String, Int32> MainLaser;
    internal static Dictionary<String, Int32> AssLaser;

    internal static Dictionary<String, Int32> CompressMode;
    internal static Dictionary<String, Int32> ExpendMode;

    /// <summary>
    /// Each table is independent; nothing here ties the keys of one to another.
    /// </summary>
    internal static Dictionary<String, Int32> ChfmMode;
    internal static Dictionary<String, Int32> LechMode;
    internal static Dictionary<String, Int32> CcbsMode;
}
