namespace WelreLix
{
    /// <summary>
    /// These are single-bit options meant to be combined with |. Bits 0x100 to 0x800 have no name
    /// here. Without [Flags], ToString on a combination prints the number.
    /// </summary>
    public enum XsOption
    {
        XSO_None = 0x00,
        XSO_Calibrate = 0x01,
        XSO_Orientation = 0x02,
        XSO_KeepLastLiveData = 0x04,
        XSO_RetainLiveData = 0x08,
        XSO_RetainBufferedData = 0x10,
        XSO_OrientationInLiveStream = 0x20,
        XSO_OrientationInBufferedStream = 0x40,
        XSO_ApplyOrientationResetToCalData = 0x80,
        XSO_InterpolateMissingData = 0x1000,
        XSO_SkipDataBundling = 0x2000,
        XSO_ExpectNoRetransmissionsInFile = 0x4000,
        XSO_Reserved = 0x8000
    };

    /*! \brief Sensor payload modes */
    public enum XsPayloadMode
    {
        /// <summary>
        /// Values are explicit and have gaps: 8 to 14 are unused. Casting an int in that range
        /// gives an unnamed value.
        /// </summary>
        Undefined = 0,           /*!< Undefined payload mode */
        HighFidelitywMag = 1,    /*!< High fidelity with magnetic field */
        ExtendedQuaternion = 2,  /*!< Extended orientation quaternion */
        CompleteQuaternion = 3,  /*!< Complete orientation quaternion */
        OrientationEuler = 4,    /*!< Orientation using Euler angles */
        OrientationQuaternion = 5,/*!< Orientation using a quaternion */
        FreeAcceleration = 6,    /*!< Orientation and free acceleration */
        ExtendedEuler = 7,       /*!< Extended orientation Euler */
        MFM = 15,                /*!< Full motion tracking */
        CompleteEuler = 16,      /*!< Complete orientation Euler */
        HighFidelity = 17,       /*!< High fidelity */
        DeltaQuantitieswMag = 18,/*!< Delta quantities with magnetic field */
        DeltaQuantities = 19,    /*!< Delta quantities */
        RateQuantitieswMag = 20, /*!< Rate quantities with magnetic field */
        RateQuantities = 21,     /*!< Rate quantities */
        CustomMode1 = 22,        /*!< Custom mode 1 */
        CustomMode2 = 23,        /*!< Custom mode 2 */
        CustomMode3 = 24,        /*!< Custom mode 3 */
        CustomMode4 = 25,        /*!< Custom mode 4 */
        CustomMode5 = 26,        /*!< Custom mode 5 */
    };

    /// <summary>
    /// Each line takes one of Set, Clear or Ignore, and RTS and DTR are combined with |. For
    /// example, XPLO_RTS_Set | XPLO_DTR_Ignore is 0x21. RtsCtsFlowControl is a separate bit that
    /// can be added on top.
    /// </summary>
    public enum XsPortLinesOptions
    {
        XPLO_Invalid = 0x0,
        XPLO_RTS_Set = 0x1,
        XPLO_RTS_Clear = 0x2,
        XPLO_RTS_Ignore = 0x4,
        XPLO_DTR_Set = 0x8,
        XPLO_DTR_Clear = 0x10,
        XPLO_DTR_Ignore = 0x20,
        XPLO_All_Set = (XPLO_RTS_Set | XPLO_DTR_Set),
        XPLO_All_Clear = (XPLO_RTS_Clear | XPLO_DTR_Clear),
        XPLO_All_Ignore = (XPLO_RTS_Ignore | XPLO_DTR_Ignore),
        XPLO_RtsCtsFlowControl = 0x40
    };

    /// <summary>
    /// Values 2 to 4 have no name.
    /// </summary>
    public enum XsProtocol
    {
        /*! \brief XP_None */
        XP_None = 0,
        /*! \brief XP_Xbus */
        XP_Xbus = 1,
        /*! \brief XP_Nmea */
        XP_Nmea = 5,
        /*! \brief XP_Rtcm */
        XP_Rtcm = 6
    };

    /// <summary>
    /// This is a single enumerated value, not a set of bits, so compare with ==.
    /// </summary>
    public enum XsPvtDataQualityIndicator
    {
        XPDQI_NoFix = 0x0,
        XPDQI_DeadReckiningOnly = 0x1,
        XPDQI_2DFix = 0x2,
        XPDQI_3DFix = 0x3,
        XPDQI_GnssAndDeadReck = 0x4,
        XPDQI_TimeOnlyFix = 0x5
    };

    /// <summary>
    /// These are independent bits. For example, 0x3 means both date and time are valid.
    /// </summary>
    public enum XsPvtDataUtcFlags
    {
        XPDUF_ValidDate = (1 << 0),
        XPDUF_ValidTime = (1 << 1),
        XPDUF_FullyResolved = (1 << 2),
        XPDUF_ValidMag = (1 << 3)
    };

    /*! \brief Recording Acknowledge Results */
    public enum XsRecordingAcknowledgeResult
    {
        /// <summary>
        /// Success, InvalidCmd and Unknown use the same codes as in XsSyncAcknowledgeResult, but
        /// the two are distinct types and need an explicit cast to compare.
        /// </summary>
        Success = 0x00,                 /*!< Command received and accepted */
        InvalidCmd = 0x02,              /*!< Command is deprecated or unknown */
        FlashProcessBusy = 0x03,        /*!< Another action is currently busy */
        IdleState = 0x06,
        OnErasing = 0x30,               /*!< On erasing process */
        OnRecording = 0x40,             /*!< On recording */
        OnExportFlashInfo = 0x50,       /*!< On exporting flash information */
        OnExportRecordingFileInfo = 0x60,/*!< On exporting recording file information */
        OnExportRecordingFileData = 0x70,/*!< On exporting recording file data */
        Unknown = 0xFF                  /*!< Unknown error */
    }

    /// <summary>
    /// Values are implicit, running from 0 to 12 in declaration order. Inserting or reordering
    /// members shifts every value after that point.
    /// </summary>
    public enum XsRecordingExportDataField
    {
        RecordingData_Timestamp = 0,           /*!< Data field: Timestamp */
        RecordingData_Quaternion,              /*!< Data field: Quaternion */
        RecordingData_iQ,                      /*!< Data field: Integrated quaternion */
        RecordingData_iV,                      /*!< Data field: Integrated velocity */
        RecordingData_Euler,                   /*!< Data field: Euler angle */
        RecordingData_dQ,                      /*!< Data field: Delta quaternion */
        RecordingData_dV,                      /*!< Data field: Delta velocity */
        RecordingData_Acceleration,            /*!< Data field: Acceleration */
        RecordingData_AngularVelocity,         /*!< Data field: Angular velocity */
        RecordingData_MagneticField,           /*!< Data field: Magnetic field */
        RecordingData_Status,                  /*!< Data field: Status */
        RecordingData_ClipCountAcc,            /*!< Data field: Acceleration clip count */
        RecordingData_ClipCountGyro            /*!< Data field: Angular velocity clip count */
    };

    /// <summary>
    /// Several names share a value: XRM_Object and XRM_Inclination are both 3, and XRM_Alignment
    /// and XRM_Global are both 4. A switch can use only one name per value, and ToString on 3 or 4
    /// may return either name. No member has the value 2.
    /// </summary>
    public enum XsResetMethod
    {
        XRM_StoreAlignmentMatrix = 0,  //!< Store current alignment in the device while keeping heading, and inclination now stored in the device.
        XRM_Heading = 1,               //!< Reset heading
        XRM_Object = 3,                //!< Reset inclination
        XRM_Inclination = 3,           //!< Reset inclination
        XRM_Alignment = 4,             //!< Reset both heading and inclination
        XRM_Global = 4,                //!< Reset both heading and inclination
        XRM_DefaultHeading = 5,        //!< Reset heading to default
        XRM_DefaultInclination = 6,    //!< Reset inclination to default
        XRM_DefaultAlignment = 7,      //!< Reset heading and inclination to default
        XRM_None = 8                   //!< Reset without any alignment (used to store the contents of the quaternion in the device)
    }

    /// <summary>
    /// This mixes multi-bit field values with bit masks. Read each field as (flags &amp; Mask) ==
    /// value, not with HasFlag. Values of zero, such as NoSignal and HealthFlag_Unknown, always
    /// pass HasFlag. For example, 0x1D gives quality 5, used for navigation, and healthy.
    /// </summary>
    public enum XsSatInfoFlags
    {
        XSIF_SignalQualityIndicator_Mask = 0x7, //!< Bit mask to get Signal Quality Indicator value
        XSIF_SignalQualityIndicator_NoSignal = 0x0, //!< Signal Quality Indicator value that indicates no signal detected
        XSIF_SignalQualityIndicator_Searching = 0x1, //!< Signal Quality Indicator value that indicates searching state
        XSIF_SignalQualityIndicator_Acquired = 0x2, //!< Signal Quality Indicator value that indicates signal acquired state
        XSIF_SignalQualityIndicator_Unusable = 0x3, //!< Signal Quality Indicator value that indicates unusable signal, e.g. quality too low
        XSIF_SignalQualityIndicator_CodeTimeOk = 0x4, //!< Signal Quality Indicator value that indicates code and time locked state
        XSIF_SignalQualityIndicator_CodeCarrierTimeOk1 = 0x5, //!< Signal Quality Indicator value that indicates code, carrier and time locked state, version 1
        XSIF_SignalQualityIndicator_CodeCarrierTimeOk2 = 0x6, //!< Signal Quality Indicator value that indicates code, carrier and time locked state, version 2
        XSIF_SignalQualityIndicator_CodeCarrierTimeOk3 = 0x7, //!< Signal Quality Indicator value that indicates code, carrier and time locked state, version 3

        XSIF_UsedForNavigation_Mask = 0x08, //!< Bit mask to get Used For Navigation flag
        XSIF_UsedForNavigation_Used = 0x08, //!< Bit value that indicates Used For Navigation

        XSIF_HealthFlag_Mask = 0x30, //!< Bit mask to get Health flag
        XSIF_HealthFlag_Unknown = 0x00, //!< Bit value that indicates health is unknown
        XSIF_HealthFlag_Healthy = 0x10, //!< Bit value that indicates healthy
        XSIF_HealthFlag_Unhealthy = 0x20, //!< Bit value that indicates unhealthy

        XSIF_Differential_Mask = 0x40, //!< Bit mask to get differential flag
        XSIF_Differential_Available = 0x40, //!< Bit value that indicates differential correction is available
    }

    /// <summary>
    /// Values are implicit (0 and 1). XSO_ReuseAddress shares its prefix with XsOption members but
    /// belongs to a separate type.
    /// </summary>
    public enum XsSocketOption
    {
        XSO_ReuseAddress,
        XSO_ReusePort
    }

    /// <summary>
    /// Each format has its own bit so several can be requested together with |. For example, HEHDT
    /// | GPGGA is 0x500.
    /// </summary>
    public enum XsStringOutputType
    {
        /*! \brief No string output */
        XSOT_None = 0x00000,
        /*! \brief HCHDM string output */
        XSOT_HCHDM = 0x00001,
        /*! \brief HCHDG string output */
        XSOT_HCHDG = 0x00002,
        /*! \brief TSS2 string output */
        XSOT_TSS2 = 0x00004,
        /*! \brief PHTRO string output */
        XSOT_PHTRO = 0x00008,
        /*! \brief PRDID string output */
        XSOT_PRDID = 0x00010,
        /*! \brief EM1000 string output */
        XSOT_EM1000 = 0x00020,
        /*! \brief PSONCMS string output */
        XSOT_PSONCMS = 0x00040,
        /*! \brief HCMTW string output */
        XSOT_HCMTW = 0x00080,
        /*! \brief HEHDT string output */
        XSOT_HEHDT = 0x00100,
        /*! \brief HEROT string output */
        XSOT_HEROT = 0x00200,
        /*! \brief GPGGA string output */
        XSOT_GPGGA = 0x00400,
        /*! \brief PTCF string output */
        XSOT_PTCF = 0x00800,
        /*! \brief XSVEL string output */
        XSOT_XSVEL = 0x01000,
        /*! \brief GPZDA string output */
        XSOT_GPZDA = 0x02000,
        /*! \brief GPRMC string output */
        XSOT_GPRMC = 0x04000,
    }

    /*! \brief Status codes for the sync acknowledge message */
    public enum XsSyncAcknowledgeResult
    {
        Success = 0x00,         /*!< Success */
        Failed = 0x01,          /*!< Failed */
        InvalidCmd = 0x02,      /*!< Invalid command */
        Busy = 0x03,            /*!< Busy */
        Started = 0x04,         /*!< Started */
        NoEnoughSample = 0x05,  /*!< No enough sample */
        Reserved = 0x06,        /*!< Reserved */
        SkewTooLarge = 0x07,    /*!< Skew too large */
        StartingTimingErr = 0x08,   /*!< Starting timing error */
        Unstarted = 0x09,       /*!< Unstarted */
        Invalid = 0x0A,         /*!< Invalid */
        Unknown = 0xFF          /*!< Unknown */
    }

    /*! \brief Defines the possible functions that can be set for a sync line */
    public enum XsSyncFunction
    {
        XSF_StartRecordingIn = 0,        /*!< Start Recording Input */
        XSF_StopRecordingIn = 1,         /*!< Stop Recording Input */
        XSF_ResetTimer = 2,              /*!< Reset Timer */
        XSF_TriggerIndication = 3,       /*!< Trigger Indication */
        XSF_IntervalTransitionMeasurement = 4, /*!< Interval Transition Measurement */
        XSF_IntervalTransitionRecording = 5, /*!< Interval Transition Recording */
        XSF_GotoOperational = 6,         /*!< Go to Operational */
        XSF_SampleAndSend = 7,           /*!< Sample and Send */
        XSF_SendLatest = 8,              /*!< Send Latest */
        XSF_ClockBiasEstimation = 9,     /*!< Clock Bias Estimation */
        XSF_PulseWithModulation = 10,    /*!< Pulse with Modulation */
        XSF_StartSampling = 11,          /*!< Start Sampling */
        XSF_StartRecordingOut = 12,      /*!< Start Recording Output */
        XSF_StopRecordingOut = 13,       /*!< Stop Recording Output */
        XSF_Gnss1Pps = 14,               /*!< GNSS 1 PPS*/
        XSF_BusSync = 15,                /*!< Bus Sync */

        /// <summary>
        /// XSF_Invalid and XSF_Count are both 16, one past the last real function (15). An array
        /// sized by XSF_Count therefore covers exactly the valid functions, and any value of 16 or
        /// more is out of range.
        /// </summary>
        XSF_Invalid = 16, /*!< Invalid function */
        XSF_Count = 16    /*!< Count of functions */
    }

    /*! \brief Defines the possible sync lines */
    public enum XsSyncLine
    {
        XSL_In1 = 0,            /*!< Input line 1 */
        XSL_In2 = 1,            /*!< Input line 2 */
        XSL_In3 = 2,            /*!< Input line 3 */
        XSL_Bi1In = 3,          /*!< Bidirectional line 1 input */
        XSL_ClockIn = 4,        /*!< Clock input */
        XSL_CtsIn = 5,          /*!< CTS input */

        XSL_GnssClockIn = 6, /*!< GNSS clock input. For Link M this was physically located on pin 10, for Link MTi this is a virtual line. */
        XSL_ExtTimepulseIn = 7, /*!< External timepulse input. For Link M this was physically located on pin 13, for Link MTi this is a virtual line. */
        XSL_ReqData = 8, /*!< Emulates an input signal on the RTS/DE/REn pin. On a rising edge of this signal the device will start sampling and sending data. Shares a physical line with XSL_Gnss1Pps and is considered an input line. */
        XSL_Gnss1Pps = 9, /*!< GNSS 1 Pulse Per Second. Shares a physical line with XSL_ReqData and is considered an output line. */

        /// <summary>
        /// XSL_Inputs is the same value as XSL_In1, and XSL_Outputs the same as XSL_Out1. Input
        /// lines run from 0 to 9 and output lines from 10 to 13, so a line can be classed by
        /// comparing it against XSL_Outputs.
        /// </summary>
        XSL_Inputs = XSL_In1,      /*!< Input line 1 */
        XSL_Out1 = 10,           /*!< Output line 1 */
        XSL_Out2 = 11,           /*!< Output line 2 */
        XSL_Bi1Out = 12,         /*!< Bidirectional line 1 output */
        XSL_RtsOut = 13,         /*!< RTS output */

        XSL_Outputs = XSL_Out1,      /*!< Output line 1 */
        XSL_Invalid = 14 /*!< Invalid line */
    }

    /*! \brief Defines the possible sync polarities */
    public enum XsSyncPolarity
    {
        /// <summary>
        /// Pulse names alias edge names: PositivePulse equals RisingEdge and NegativePulse equals
        /// FallingEdge. XSP_Both is RisingEdge | FallingEdge.
        /// </summary>
        XSP_None = 0x0,        /*!< None */
        XSP_RisingEdge = 0x1,  /*!< Rising edge */
        XSP_PositivePulse = 0x1, /*!< Positive pulse */
        XSP_FallingEdge = 0x2, /*!< Falling edge */
        XSP_NegativePulse = 0x2, /*!< Negative pulse */
        XSP_Both = 0x3        /*!< Both */
    }

    /*! \brief Defines the role of the MTi device in a synchronization line configuration */
    public enum XsSyncRole
    {
        /// <summary>
        /// Slave is 0, so default(XsSyncRole) and uninitialised fields read as Slave, not None.
        /// </summary>
        XSR_Slave = 0,         /*!< Slave */
        XSR_None = 1,          /*!< None */
        XSR_MasterSlave = 2,   /*!< MasterSlave */
        XSR_Master = 3         /*!< Master */
    }

    /// <summary>
    /// The range is asymmetric in its steps: it goes from ±1 and ±2 straight to ±15 at the ends.
    /// </summary>
    public enum XsThreadPriority
	{
		XS_THREAD_PRIORITY_LOWEST = -15,
		XS_THREAD_PRIORITY_LOWER = -2,
		XS_THREAD_PRIORITY_LOW = -1,
		XS_THREAD_PRIORITY_NORMAL = 0,
		XS_THREAD_PRIORITY_HIGH = +1,
		XS_THREAD_PRIORITY_HIGHER = +2,
		XS_THREAD_PRIORITY_HIGHEST = +15
	}
}
