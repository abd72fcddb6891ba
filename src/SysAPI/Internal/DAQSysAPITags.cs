using NationalInstruments.SystemApi;

namespace NationalInstruments.DAQmx.SysAPI.Internal
{
    /// <summary>
    /// SystemAPI attributes
    /// </summary>
  internal static class DAQSysAPITags
  {
    #region Properties
    /// <summary />
    public static readonly AttributeTag mDNSNITCPServiceInstanceName = new AttributeTag(0x02000000, PropertyType.String);
    /// <summary />
    public static readonly AttributeTag ItemClass = new AttributeTag(0x02001000, PropertyType.Enum);
    /// <summary />
    public static readonly AttributeTag ConnectsToMasterName = new AttributeTag(0x02002000, PropertyType.String);
    /// <summary />
    public static readonly AttributeTag EnableAutomaticDeviceFirmwareManagement = new AttributeTag(0x02003000, PropertyType.Bool);
    /// <summary />
    public static readonly AttributeTag SupportBlinkingLED = new AttributeTag(0x02004000, PropertyType.Bool);
    /// <summary />
    public static readonly AttributeTag EnableBlinkingLED = new AttributeTag(0x02005000, PropertyType.Bool);

    /// <summary/>
    public static readonly AttributeTag SupportTestPanel = new AttributeTag(0x02006000, PropertyType.Bool);

    /// <summary/>
    public static readonly AttributeTag SupportDevicePinouts = new AttributeTag(0x02007000, PropertyType.Bool);

    /// <summary/>
    public static readonly AttributeTag OnlineHelpSearchTerm = new AttributeTag(0x02008000, PropertyType.String);

    /// <summary>
    /// Indicates if the device has a CJC (cold-junction compensation) sensor inside an SCXI or TBX accessory.
    /// </summary>
    public static readonly AttributeTag AccessoryCJCSensorEnabled = new AttributeTag(0x02009000, PropertyType.Bool);

    /// <summary>
    /// The jumper count of a SCXI 1327 attached to a SCXI module or TBX
    /// </summary>
    public static readonly AttributeTag AccessorySCXI1327AttenJumperCount = new AttributeTag(0x0200A000, PropertyType.UInt);

    /// <summary>
    /// The jumper setting for a SCXI 1327 attached to a SCXI analog input module
    /// </summary>
    public static readonly AttributeTag AccessorySCXI1327AttenJumper0 = new AttributeTag(0x0200B000, PropertyType.Double);

    /// <summary />
    public static readonly AttributeTag ItemStateDescription = new AttributeTag(0x0200C000, PropertyType.String);

    /// <summary />
    public static readonly AttributeTag ItemStateSeverity = new AttributeTag(0x0200D000, PropertyType.UInt);

    // DAQSysAPI20 attributes
    /// <summary/>
    public static readonly AttributeTag TCPIPHostname = new AttributeTag(0x0200E000, PropertyType.String);

    /// <summary/>
    public static readonly AttributeTag TCPIPIsReserved = new AttributeTag(0x0200F000, PropertyType.Bool);

    /// <summary/>
    public static readonly AttributeTag TCPIPEthernetIP = new AttributeTag(0x02010000, PropertyType.String);
    /// <summary/>
    public static readonly AttributeTag TCPIPEthernetMAC = new AttributeTag(0x02011000, PropertyType.String);
    /// <summary/>
    public static readonly AttributeTag LastReachableStatus = new AttributeTag(0x02012000, PropertyType.Int);
    /// <summary/>
    public static readonly AttributeTag LastReservationStatus = new AttributeTag(0x02013000, PropertyType.UInt);

    /// <summary>They have a built-in time sync mechanism called the cDAQ Sync port.</summary>
    public static readonly AttributeTag cDAQSyncPortConnectionCount = new AttributeTag(0x02014000, PropertyType.UInt);
    /// <summary>They have a built-in time sync mechanism called the cDAQ Sync port.</summary>
    public static readonly AttributeTag cDAQSyncPortConnection0 = new AttributeTag(0x02015000, PropertyType.String);

    // Switching topology 
    /// <summary/>
    public static readonly AttributeTag SwitchTopology = new AttributeTag(0x02016000, PropertyType.String);

    // Digital power-up states.
    /// <summary>If the device supports power-up states.</summary>
    public static readonly AttributeTag SupportDigitalPowerUpStates = new AttributeTag(0x02017000, PropertyType.Bool);

    /// <summary>Count of power-up state entries.</summary>
    public static readonly AttributeTag DigitalPowerUpStateCount = new AttributeTag(0x02018000, PropertyType.UInt);

    /// <summary>Physical channel name of the power-up state setting.</summary>
    public static readonly AttributeTag DigitalPowerUpPhysChan0 = new AttributeTag(0x02019000, PropertyType.String);

    /// <summary>Value of the power-up state setting.</summary>
    public static readonly AttributeTag DigitalPowerUpState0 = new AttributeTag(0x0201A000, PropertyType.Int);

    /// <summary>Power-up state logic family setting.</summary>
    public static readonly AttributeTag DigitalPowerUpStateLogicFamily = new AttributeTag(0x0201B000, PropertyType.Int);

    // Digital pull-up and pull-down settings.
    /// <summary>Can device configure pulling-up or pulling-down of digital input pins.</summary>
    public static readonly AttributeTag SupportDigitalPullUpPullDown = new AttributeTag(0x0201C000, PropertyType.Bool);

    /// <summary>
    /// Count of pull-up/pull-down configurations.
    /// </summary>
    public static readonly AttributeTag DigitalPullUpPullDownCount = new AttributeTag(0x0201D000, PropertyType.UInt);

    /// <summary/>
    public static readonly AttributeTag DigitalPullUpPullDownPhysChan0 = new AttributeTag(0x0201E000, PropertyType.String);

    /// <summary/>
    public static readonly AttributeTag DigitalPullUpPullDownState0 = new AttributeTag(0x0201F000, PropertyType.Int);

    // Static AO power-up states.
    /// <summary>If the device supports power-up states for static AO channels.</summary>
    public static readonly AttributeTag SupportStaticAOPowerUpStates = new AttributeTag(0x02020000, PropertyType.Bool);

    /// <summary>
    /// Count of power-up state entries.
    /// </summary>
    public static readonly AttributeTag StaticAOPowerUpStateCount = new AttributeTag(0x02021000, PropertyType.UInt);

    /// <summary>Physical channel name of the power-up state setting.</summary>
    public static readonly AttributeTag StaticAOPowerUpStatePhysChan0 = new AttributeTag(0x02022000, PropertyType.String);

    /// <summary>Value of the power-up state setting.</summary>
    public static readonly AttributeTag StaticAOPowerUpStateValue0 = new AttributeTag(0x02023000, PropertyType.Double);

    /// <summary>Type of the power-up state setting.</summary>
    public static readonly AttributeTag StaticAOPowerUpStateType0 = new AttributeTag(0x02024000, PropertyType.Int);

    /// <summary/>
    public static readonly AttributeTag DeviceFamily = new AttributeTag(0x02025000, PropertyType.Int);

    /// <summary>The reservation status as requested by the user for the aggregated targets status.</summary>
    public static readonly AttributeTag RequestedReservationStatus = new AttributeTag(0x02026000, PropertyType.UInt);
    #endregion

    #region Network attributes
    /// <summary>
    /// Count on Network Adapters for the device
    /// </summary>
    public static readonly AttributeTag NetworkAdapterCount = new AttributeTag(0x02027000, PropertyType.UInt);
    /// <summary/>
    public static readonly AttributeTag AdapterName0 = new AttributeTag(0x02028000, PropertyType.String);
    /// <summary/>
    public static readonly AttributeTag AdapterType0 = new AttributeTag(0x02029000, PropertyType.UInt);
    /// <summary/>
    public static readonly AttributeTag AdapterMode0 = new AttributeTag(0x0202A000, PropertyType.UInt);
    /// <summary/>
    public static readonly AttributeTag SupportedAdapterModes0 = new AttributeTag(0x0202B000, PropertyType.UInt);
    /// <summary/>
    public static readonly AttributeTag MACAddress0 = new AttributeTag(0x0202C000, PropertyType.String);
    /// <summary/>
    public static readonly AttributeTag TcpIPRequestMode0 = new AttributeTag(0x0202D000, PropertyType.UInt);
    /// <summary/>
    public static readonly AttributeTag SupportedTcpIPRequestModes0 = new AttributeTag(0x0202E000, PropertyType.UInt);
    /// <summary/>
    public static readonly AttributeTag TcpIPv4Address0 = new AttributeTag(0x0202F000, PropertyType.String);
    /// <summary/>
    public static readonly AttributeTag TcpIPv4Subnet0 = new AttributeTag(0x02030000, PropertyType.String);
    /// <summary/>
    public static readonly AttributeTag TcpIPv4Gateway0 = new AttributeTag(0x02031000, PropertyType.String);
    /// <summary/>
    public static readonly AttributeTag TcpIPv4DnsServer0 = new AttributeTag(0x02032000, PropertyType.String);
    /// <summary/>
    public static readonly AttributeTag TcpCurrentLinkSpeed0 = new AttributeTag(0x02033000, PropertyType.UInt);
    /// <summary/>
    public static readonly AttributeTag TcpMaxTransmissionUnit0 = new AttributeTag(0x02034000, PropertyType.UInt);
    /// <summary/>
    public static readonly AttributeTag WlanConnectionStatus0 = new AttributeTag(0x02035000, PropertyType.UInt);
    /// <summary/>
    public static readonly AttributeTag WlanCurrentSsid0 = new AttributeTag(0x02036000, PropertyType.String);
    /// <summary/>
    public static readonly AttributeTag TcpPreferredLinkSpeed0 = new AttributeTag(0x02037000, PropertyType.UInt);
    /// <summary/>
    public static readonly AttributeTag TcpSupportedLinkSpeeds0 = new AttributeTag(0x02038000, PropertyType.UInt);
    /// <summary/>
    public static readonly AttributeTag SupportTcpMaxTransmissionUnit0 = new AttributeTag(0x02039000, PropertyType.Bool);
    /// <summary/>
    public static readonly AttributeTag SupportWlanConnectionStatus0 = new AttributeTag(0x0203A000, PropertyType.Bool);
    /// <summary/>
    public static readonly AttributeTag SupportDaqNetworkConfig = new AttributeTag(0x0203B000, PropertyType.Bool);

    #region Power Supply Protection settings
    /// <summary/>
    public static readonly AttributeTag SupportPoweredSensors = new AttributeTag(0x0203C000, PropertyType.Bool);
    /// <summary/>
    public static readonly AttributeTag PoweredSensorCount = new AttributeTag(0x0203D000, PropertyType.UInt);
    /// <summary/>
    public static readonly AttributeTag PoweredSensorPhysChan0 = new AttributeTag(0x0203E000, PropertyType.String);
    /// <summary/>
    public static readonly AttributeTag PoweredSensorEnabled0 = new AttributeTag(0x0203F000, PropertyType.Bool);
    /// <summary/>
    public static readonly AttributeTag PoweredSensorStateMin0 = new AttributeTag(0x02040000, PropertyType.Double);
    /// <summary/>
    public static readonly AttributeTag PoweredSensorStateMax0 = new AttributeTag(0x02041000, PropertyType.Double);
    /// <summary/>
    public static readonly AttributeTag PoweredSensorStateValue0 = new AttributeTag(0x02042000, PropertyType.Double);
    /// <summary/>
    public static readonly AttributeTag PoweredSensorSupportedTypes0 = new AttributeTag(0x02043000, PropertyType.Int);
    /// <summary/>
    public static readonly AttributeTag PoweredSensorType0 = new AttributeTag(0x02044000, PropertyType.Int);
    #endregion

    /// <summary>Indicates the CSeries I/O module model code.</summary>
    public static readonly AttributeTag CSeriesModuleModelCode = new AttributeTag(0x02045000, PropertyType.UInt);
    #endregion
  }
}
