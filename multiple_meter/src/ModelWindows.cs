/*
 * Defines one Form_Main subclass per meter model. Each constructor has an empty body and only
 * forwards three things to the base constructor: the caller's Meter_style, a model name string and
 * that model's buffer names. All other behaviour lives in Form_Main. A new model therefore needs
 * only a class here that passes its own name and buffer list.
 */
namespace multiple_meter
{
    // The window of each meter model that Login_interface opens. They share Form_Main and differ
    // only in their style and in the Thread_auto buffers they show (in polling order).

    public class Form1 : Form_Main
    {
        /// <summary>
        /// This Form1 belongs to namespace multiple_meter and is unrelated to the Form1 in
        /// _645ClearE that Program runs.
        /// </summary>
        public Form1(int Meter_style) : base(Meter_style, "APM",
            "buffer_tran", "buffer_modbel_1", "buffer_time", "buffer_normal", "buffer_whd", "buffer_data", "buffer_p", "buffer_DIDO")
        { }
    }

    public class ADL200 : Form_Main
    {
        public ADL200(int Meter_style) : base(Meter_style, "ADL200",
            "buffer_ADL_basic", "buffer_ADL_tran_bklight", "buffer_ADL_123_month", "buffer_ADL_meter_and_statue",
            "buffer_ADL_Active", "buffer_ADL_TimeTable", "buffer_ADL_Reactive")
        { }
    }

    public class ADL400 : Form_Main
    {
        public ADL400(int Meter_style) : base(Meter_style, "ADL400",
            "buffer_ADL400_Current_energy", "buffer_ADL400_tran_time", "buffer_ADL400_time_part", "buffer_ADL400_UIP",
            "buffer_ADL400_basic_system", "buffer_ADL400_time_table", "buffer_ADL400_inneed_info", "buffer_ADL400_maxmin_1",
            "buffer_ADL400_maxmin_2", "buffer_ADL400_THD_TOTAL", "buffer_ADL400_THD_U", "buffer_ADL400_THD_I", "buffer_ADL400_THD_FH")
        { }
    }

    public class AMC_1 : Form_Main
    {
        /// <summary>
        /// The class is AMC_1, but the model name it passes is just "AMC".
        /// </summary>
        public AMC_1(int Meter_style) : base(Meter_style, "AMC",
            "buffer_AMC_1_tran", "buffer_AMC_1_data", "buffer_AMC_1_serial_number")
        { }
    }

    public class ARTU100 : Form_Main
    {
        /// <summary>
        /// Nineteen names, the most of any model here. They follow the same groups as the artu
        /// panel's ten-entry page list: module, TCP/IP, DO, DI, AO, AI, transfer, time, debug and
        /// event records.
        /// </summary>
        public ARTU100(int Meter_style) : base(Meter_style, "ARTU100",
            "buffer_ARTU100_module_style", "buffer_ARTU100_internet", "buffer_ARTU100_DO_statue", "buffer_ARTU100_DO_continue_time",
            "buffer_ARTU100_DI_statue", "buffer_ARTU100_DI_Input_1", "buffer_ARTU100_DI_other", "buffer_ARTU100_DI_Shake_off_1",
            "buffer_ARTU100_DI_Shake_off_2", "buffer_ARTU100_AO", "buffer_ARTU100_AO_set", "buffer_ARTU100_AI",
            "buffer_ARTU100_AI_set", "buffer_ARTU100_AI_Fact", "buffer_ARTU100_tran", "buffer_ARTU100_time",
            "buffer_ARTU100_debug_info", "buffer_ARTU100_Event_record", "buffer_ARTU100_Event_record_count")
        { }
    }

    public class AGF_AE_S : Form_Main
    {
        /// <summary>
        /// The model names use hyphens while the class names use underscores, because C#
        /// identifiers cannot contain a hyphen.
        /// </summary>
        public AGF_AE_S(int Meter_style) : base(Meter_style, "AGF-AE-S", "buffer_AGF_AE_S")
        { }
    }

    public class AGF_AE_D : Form_Main
    {
        public AGF_AE_D(int Meter_style) : base(Meter_style, "AGF-AE-D", "buffer_AGF_AE_D")
        { }
    }

    public class AMC_FDK : Form_Main
    {
        public AMC_FDK(int Meter_style) : base(Meter_style, "AMC_FDK",
            "buffer_FDK_common", "buffer_FDK_common_1", "buffer_FDK_ELE_1", "buffer_FDK_ELE_2", "buffer_FDK_ELE_3",
            "buffer_FDK_ELE_4", "buffer_FDK_DI")
        { }
    }

    public class AMC_FAK : Form_Main
    {
        /// <summary>
        /// Fifteen names, with ELE_1 to ELE_12 passed in numeric order and the DI buffer last.
        /// </summary>
        public AMC_FAK(int Meter_style) : base(Meter_style, "AMC_FAK",
            "buffer_FAK_common", "buffer_FAK_common_1", "buffer_FAK_ELE_1", "buffer_FAK_ELE_2", "buffer_FAK_ELE_3",
            "buffer_FAK_ELE_4", "buffer_FAK_ELE_5", "buffer_FAK_ELE_6", "buffer_FAK_ELE_7", "buffer_FAK_ELE_8",
            "buffer_FAK_ELE_9", "buffer_FAK_ELE_10", "buffer_FAK_ELE_11", "buffer_FAK_ELE_12", "buffer_FAK_ELE_DI")
        { }
    }

    public class AMC_ZA : Form_Main
    {
        public AMC_ZA(int Meter_style) : base(Meter_style, "AMC_ZA",
            "buffer_ZA_common", "buffer_ZA_ELE_1", "buffer_ZA_ELE_2", "buffer_ZA_ELE_3", "buffer_ZA_ELE_4", "buffer_ZA_DI")
        { }
    }

    public class AMC_MAH : Form_Main
    {
        /// <summary>
        /// Unlike FDK, FAK and ZA, the DI buffer comes second here, between ELE_1 and ELE_2, so it
        /// is the second buffer in polling order.
        /// </summary>
        public AMC_MAH(int Meter_style) : base(Meter_style, "AMC_MAH",
            "buffer_MAH_ELE_1", "buffer_MAH_ELE_DI", "buffer_MAH_ELE_2", "buffer_MAH_ELE_3", "buffer_MAH_ELE_4",
            "buffer_MAH_ELE_5", "buffer_MAH_ELE_6", "buffer_MAH_ELE_7")
        { }
    }
}
