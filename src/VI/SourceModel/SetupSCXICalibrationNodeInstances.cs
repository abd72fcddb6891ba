namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>
    /// Provides access to the SetupSCXICalibration gvi file for each node.
    /// </summary>
    internal static class SetupSCXICalibrationNodeInstances
    {
        /// <summary>
        /// Identifies a node add to a block diagram by what GVI is being referenced by the node.
        /// </summary>
        internal enum Instance
        {
            /// <summary>Specifies the SetupSCXICalibration1102 node.</summary>
            SetupSCXICalibration1102,

            /// <summary>Specifies the SetupSCXICalibration1104 node.</summary>
            SetupSCXICalibration1104,

            /// <summary>Specifies the SetupSCXICalibration1112 node.</summary>
            SetupSCXICalibration1112,

            /// <summary>Specifies the SetupSCXICalibration1122 node.</summary>
            SetupSCXICalibration1122,

            /// <summary>Specifies the SetupSCXICalibration1124 node.</summary>
            SetupSCXICalibration1124,

            /// <summary>Specifies the SetupSCXICalibration1125 node.</summary>
            SetupSCXICalibration1125,

            /// <summary>Specifies the SetupSCXICalibration1126 node.</summary>
            SetupSCXICalibration1126,

            /// <summary>Specifies the SetupSCXICalibration1141 node.</summary>
            SetupSCXICalibration1141,

            /// <summary>Specifies the SetupSCXICalibration1142 node.</summary>
            SetupSCXICalibration1142,

            /// <summary>Specifies the SetupSCXICalibration1143 node.</summary>
            SetupSCXICalibration1143,

            /// <summary>Specifies the SetupSCXICalibration1502 node.</summary>
            SetupSCXICalibration1502,

            /// <summary>Specifies the SetupSCXICalibration1503 node.</summary>
            SetupSCXICalibration1503,

            /// <summary>Specifies the SetupSCXICalibration1520 node.</summary>
            SetupSCXICalibration1520,

            /// <summary>Specifies the SetupSCXICalibration1521 node.</summary>
            SetupSCXICalibration1521,

            /// <summary>Specifies the SetupSCXICalibration153x node.</summary>
            SetupSCXICalibration153x,

            /// <summary>Specifies the SetupSCXICalibration1540 node.</summary>
            SetupSCXICalibration1540
        }

        /// <summary>
        /// Tries to match a node implementation GVI path to an instance of the node.
        /// </summary>
        /// <param name="instance">The enum representing the specific instance of the node to find the GVI for.</param>
        /// <returns>If found the string path of the node's GVI. Otherwise, throws a <see cref="System.ArgumentException"/>.</returns>
        internal static string GetImplementation(Instance instance)
        {
            // Every enum member needs its own case here. A member added to Instance without a
            // matching case compiles cleanly and only fails at run time, through the default
            // branch below.
            switch (instance)
            {
                // Each case returns a bare file name, "DAQmx Setup SCXI <model> Calibration.gvi",
                // with no folder part. Whatever resolves it must supply the location. Keep the
                // model text in each file name matching the enum member it belongs to.
                case Instance.SetupSCXICalibration1102:
                    return SetupSCXICalibration1102GVI;
                case Instance.SetupSCXICalibration1104:
                    return SetupSCXICalibration1104GVI;
                case Instance.SetupSCXICalibration1112:
                    return SetupSCXICalibration1112GVI;
                case Instance.SetupSCXICalibration1122:
                    return SetupSCXICalibration1122GVI;
                case Instance.SetupSCXICalibration1124:
                    return SetupSCXICalibration1124GVI;
                case Instance.SetupSCXICalibration1125:
                    return SetupSCXICalibration1125GVI;
                case Instance.SetupSCXICalibration1126:
                    return SetupSCXICalibration1126GVI;
                case Instance.SetupSCXICalibration1141:
                    return SetupSCXICalibration1141GVI;
                case Instance.SetupSCXICalibration1142:
                    return SetupSCXICalibration1142GVI;
                case Instance.SetupSCXICalibration1143:
                    return SetupSCXICalibration1143GVI;
                case Instance.SetupSCXICalibration1502:
                    return SetupSCXICalibration1502GVI;
                case Instance.SetupSCXICalibration1503:
                    return SetupSCXICalibration1503GVI;
                case Instance.SetupSCXICalibration1520:
                    return SetupSCXICalibration1520GVI;
                case Instance.SetupSCXICalibration1521:
                    return SetupSCXICalibration1521GVI;
                // The 153x member is the one name with a letter in place of a digit. Its file name
                // below keeps the same "153x" text, so both must change together if either is
                // renamed.
                case Instance.SetupSCXICalibration153x:
                    return SetupSCXICalibration153xGVI;
                // The enum members are listed out of numeric order, and 153x comes before 1540.
                // Lookup is by name in the switch, so reordering members does not change results.
                // It does change the integer each member maps to, though, and that matters
                // anywhere those integers are stored.
                case Instance.SetupSCXICalibration1540:
                    return SetupSCXICalibration1540GVI;
                // This branch also catches integer values cast to Instance that name no declared
                // member, such as (Instance)99. It throws instead of returning null, so callers
                // never get a null or empty file name.
                default:
                    // The message carries neither the parameter name nor the value that failed to
                    // match. The thrown ArgumentException therefore cannot tell the caller which
                    // instance was rejected.
                    throw new System.ArgumentException("Unknown Node type");
            }
        }

        /// <summary>
        /// Tries to match a node icon resource path to an instance of the node.
        /// </summary>
        /// <param name="instance">The enum representing the specific instance of the node to find the icon for.</param>
        /// <returns>If found the string path of the node's icon. Otherwise, throws a <see cref="System.ArgumentException"/>.</returns>
        internal static string GetIcon(Instance instance)
        {
            // This switch must list the same members as the one in GetImplementation. When a
            // member is added to one switch and not the other, that node resolves its
            // implementation file but throws when its icon is requested, or the other way round.
            switch (instance)
            {
                // All sixteen icon fields hold the same resource path. Giving one node its own
                // icon means changing only that field, and this switch can stay as it is.
                case Instance.SetupSCXICalibration1102:
                    return SetupSCXICalibration1102Icon;
                case Instance.SetupSCXICalibration1104:
                    return SetupSCXICalibration1104Icon;
                case Instance.SetupSCXICalibration1112:
                    return SetupSCXICalibration1112Icon;
                case Instance.SetupSCXICalibration1122:
                    return SetupSCXICalibration1122Icon;
                case Instance.SetupSCXICalibration1124:
                    return SetupSCXICalibration1124Icon;
                case Instance.SetupSCXICalibration1125:
                    return SetupSCXICalibration1125Icon;
                case Instance.SetupSCXICalibration1126:
                    return SetupSCXICalibration1126Icon;
                case Instance.SetupSCXICalibration1141:
                    return SetupSCXICalibration1141Icon;
                case Instance.SetupSCXICalibration1142:
                    return SetupSCXICalibration1142Icon;
                case Instance.SetupSCXICalibration1143:
                    return SetupSCXICalibration1143Icon;
                case Instance.SetupSCXICalibration1502:
                    return SetupSCXICalibration1502Icon;
                case Instance.SetupSCXICalibration1503:
                    return SetupSCXICalibration1503Icon;
                case Instance.SetupSCXICalibration1520:
                    return SetupSCXICalibration1520Icon;
                case Instance.SetupSCXICalibration1521:
                    return SetupSCXICalibration1521Icon;
                case Instance.SetupSCXICalibration153x:
                    return SetupSCXICalibration153xIcon;
                case Instance.SetupSCXICalibration1540:
                    return SetupSCXICalibration1540Icon;
                // Like the implementation lookup, an unmatched value throws ArgumentException here
                // rather than falling back to the shared icon path. This holds even though every
                // listed case returns the same string.
                default:
                    throw new System.ArgumentException("Unknown Node type");
            }
        }

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1102 GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1102GVI = "DAQmx Setup SCXI 1102 Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1104 GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1104GVI = "DAQmx Setup SCXI 1104 Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1112 GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1112GVI = "DAQmx Setup SCXI 1112 Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1122 GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1122GVI = "DAQmx Setup SCXI 1122 Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1124 GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1124GVI = "DAQmx Setup SCXI 1124 Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1125 GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1125GVI = "DAQmx Setup SCXI 1125 Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1126 GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1126GVI = "DAQmx Setup SCXI 1126 Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1141 GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1141GVI = "DAQmx Setup SCXI 1141 Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1142 GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1142GVI = "DAQmx Setup SCXI 1142 Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1143 GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1143GVI = "DAQmx Setup SCXI 1143 Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1502 GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1502GVI = "DAQmx Setup SCXI 1502 Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1503 GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1503GVI = "DAQmx Setup SCXI 1503 Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1520 GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1520GVI = "DAQmx Setup SCXI 1520 Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1521 GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1521GVI = "DAQmx Setup SCXI 1521 Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration153x GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration153xGVI = "DAQmx Setup SCXI 153x Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1540 GVI.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1540GVI = "DAQmx Setup SCXI 1540 Calibration.gvi";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1102 node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1102Icon = "resources/nodes/daqmxsetupscxicalibration";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1104 node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1104Icon = "resources/nodes/daqmxsetupscxicalibration";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1112 node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1112Icon = "resources/nodes/daqmxsetupscxicalibration";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1122 node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1122Icon = "resources/nodes/daqmxsetupscxicalibration";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1124 node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1124Icon = "resources/nodes/daqmxsetupscxicalibration";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1125 node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1125Icon = "resources/nodes/daqmxsetupscxicalibration";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1126 node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1126Icon = "resources/nodes/daqmxsetupscxicalibration";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1141 node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1141Icon = "resources/nodes/daqmxsetupscxicalibration";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1142 node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1142Icon = "resources/nodes/daqmxsetupscxicalibration";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1143 node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1143Icon = "resources/nodes/daqmxsetupscxicalibration";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1502 node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1502Icon = "resources/nodes/daqmxsetupscxicalibration";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1503 node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1503Icon = "resources/nodes/daqmxsetupscxicalibration";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1520 node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1520Icon = "resources/nodes/daqmxsetupscxicalibration";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1521 node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1521Icon = "resources/nodes/daqmxsetupscxicalibration";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration153x node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration153xIcon = "resources/nodes/daqmxsetupscxicalibration";

        /// <summary>
        ///   <para>The path to the SetupSCXICalibration1540 node icon.</para>
        /// </summary>
        internal static readonly string SetupSCXICalibration1540Icon = "resources/nodes/daqmxsetupscxicalibration";
    }
}
