namespace SolroRel.Parameter
{
    /// <summary>
    /// The instrument's parts, the keys of SystemManager.BusinessDic and of the diagram items.
    /// </summary>
    public enum BusinessRoleEnum
    {
        ExhuastCtrl, DefaultFlow, PortConnector, Little_Tee, WasteBottle,
        ColumnValveSelect, AnalysisColumnInlet, AnalysisColumnOutlet, InjectValveSelect,
        ManualSampleValve, SampleValve, X1, X5, SampleLoop, ProbeSpill, Sensor_UV1_1,
        InletA, InletB, SampleInlet, AB, BufferA, BufferAEx1, BufferB, Outlet,
        RinseAndReagent, LukSys, SystemPump,
        RV1, RV2, RV3, RV6, RV10, RV11, RV12,
        Pump, PumpA, PumpB, P1, P2, Warmup, MP2,
        FractionCollector
    };

    /// <summary>
    /// The commands that a diagram control or a manual dialog sends. None is first, so a control
    /// that leaves its command unset sends None.
    /// </summary>
    public enum CommandKeyEnum
    {
        None,
        SelectColumnValve, SelectDrainValve, SelectBufferValve01, ColumnValve, AirTrapValve,
        CMD_InjectReady, CMD_SampleInject, SelectInjectValve,
        BufferAValve, BufferBValve, SampleInletValve, OutletValve,
        SwitchInletA, SwitchInletB, SwitchSampleInlet, SetOutlet,
        PumpP1, PumpP2, SetSystemFlow, SetGradient, SetSampleFlow, PumpWash, Wash, SamplePumpWash,
        OR13, FcControlValve, MoveToTube, FeedTube,
        GradientValve, MixerValve, VarHubDispatch,
        UV1Detector, pHDetector, ConductivityDetector
    };

    public enum SignalEnum { UV1, pH, EC, Sensor_UV1, Sensor_UV2, Sensor_Fluorescence };

    public enum InjectValvePositionEnum { Load, Inject, SystemPumpWaste, StandbyA, StandbyB, InjectPosition, InjectPosition1, BackInject, UpMove };

    /// <summary>
    /// Flow direction through the column.
    /// </summary>
    public enum ColumnPosValveEnum { Down, Up };

    public enum AxialXTypeEnum { Constant };

    /// <summary>
    /// Where a system wash goes: the pump outlet, the inject valve or the fraction collector.
    /// </summary>
    public enum WashFlowPathEnum { Pump, Valve, Fc };
}
