namespace CaltaZo {
    using System;
    
    
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такой программы, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX, а затем перезапустите ResGen
    // с параметром /str или перестройте свой проект VS.
    internal partial class Resources {
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Value of O2 sensor 2&gt;800 mV in /Control_O2_sensors.
        /// </summary>
        internal static string PID_0908_8 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0908_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Status of request:&lt;b&gt;&lt;br&gt;0001: &lt;/b&gt;Data ok&lt;b&gt;&lt;br&gt;0002: &lt;/b&gt;Data is over voltage&lt;b&gt;&lt;br&gt;0003: &lt;/b&gt;Data is under voltage.
        /// </summary>
        internal static string PID_0908_8_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0908_8_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Status.
        /// </summary>
        internal static string PID_0908_8_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0908_8_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Test request for the Oxygen Sensor Monitoring test results&lt;br&gt;&lt;br&gt;Value of O2 sensors are real measured voltages, not computed PID values..
        /// </summary>
        internal static string PID_090A {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Oxygen Sensor Monitoring test results.
        /// </summary>
        internal static string PID_090B {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this rich operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich@Sensor Voltage Sensor 1.
        /// </summary>
        internal static string PID_090B_0_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_0_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich_V1.
        /// </summary>
        internal static string PID_090B_0_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_0_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this rich operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_10 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich@Sensor Voltage Sensor 1.
        /// </summary>
        internal static string PID_090B_10_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_10_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich_V1.
        /// </summary>
        internal static string PID_090B_10_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_10_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this rich operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_12 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich@Sensor Voltage Sensor 1.
        /// </summary>
        internal static string PID_090B_12_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_12_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich_V1.
        /// </summary>
        internal static string PID_090B_12_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_12_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this rich operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_14 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich@Sensor Voltage Sensor 1.
        /// </summary>
        internal static string PID_090B_14_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_14_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich_V1.
        /// </summary>
        internal static string PID_090B_14_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_14_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this rich operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_16 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich@Sensor Voltage Sensor 1.
        /// </summary>
        internal static string PID_090B_16_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_16_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich_V1.
        /// </summary>
        internal static string PID_090B_16_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_16_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this rich operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_18 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich@Sensor Voltage Sensor 1.
        /// </summary>
        internal static string PID_090B_18_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_18_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich_V1.
        /// </summary>
        internal static string PID_090B_18_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_18_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this lean operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Lean@Sensor Voltage Sensor 1.
        /// </summary>
        internal static string PID_090B_2_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_2_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Lean_V1.
        /// </summary>
        internal static string PID_090B_2_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_2_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this lean operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_20 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Lean@Sensor Voltage Sensor 1.
        /// </summary>
        internal static string PID_090B_20_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_20_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Lean_V1.
        /// </summary>
        internal static string PID_090B_20_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_20_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this lean operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_22 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Lean@Sensor Voltage Sensor 1.
        /// </summary>
        internal static string PID_090B_22_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_22_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Lean_V1.
        /// </summary>
        internal static string PID_090B_22_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_22_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this lean operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_24 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Lean@Sensor Voltage Sensor 1.
        /// </summary>
        internal static string PID_090B_24_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_24_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Lean_V1.
        /// </summary>
        internal static string PID_090B_24_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_24_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this lean operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_26 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Lean@Sensor Voltage Sensor 1.
        /// </summary>
        internal static string PID_090B_26_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_26_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Lean_V1.
        /// </summary>
        internal static string PID_090B_26_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_26_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this rich operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_28 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich@Sensor Voltage Sensor 2.
        /// </summary>
        internal static string PID_090B_28_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_28_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich_V2.
        /// </summary>
        internal static string PID_090B_28_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_28_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this rich operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_30 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich@Sensor Voltage Sensor 2.
        /// </summary>
        internal static string PID_090B_30_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_30_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich_V2.
        /// </summary>
        internal static string PID_090B_30_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_30_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this rich operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_32 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich@Sensor Voltage Sensor 2.
        /// </summary>
        internal static string PID_090B_32_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_32_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich_V2.
        /// </summary>
        internal static string PID_090B_32_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_32_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this rich operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_34 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich@Sensor Voltage Sensor 2.
        /// </summary>
        internal static string PID_090B_34_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_34_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich_V2.
        /// </summary>
        internal static string PID_090B_34_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_34_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this rich operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_4 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich@Sensor Voltage Sensor 1.
        /// </summary>
        internal static string PID_090B_4_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_4_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich_V1.
        /// </summary>
        internal static string PID_090B_4_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_4_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this rich operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_6 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich@Sensor Voltage Sensor 1.
        /// </summary>
        internal static string PID_090B_6_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_6_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich_V1.
        /// </summary>
        internal static string PID_090B_6_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_6_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Last computed air fuel equivalence ratio and related oxygen sensor voltage measured at this rich operating condition during the period that the vehicle is operating in Continuous Closed Loop.
        /// </summary>
        internal static string PID_090B_8 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich@Sensor Voltage Sensor 1.
        /// </summary>
        internal static string PID_090B_8_Info {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_8_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на AFR Rich_V1.
        /// </summary>
        internal static string PID_090B_8_Short {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090B_8_Short", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Test request for the Oxygen Sensor Monitoring  request&lt;br&gt;obdTestIdentifier: 0B sensorLocation: 01 (1 - O2S11)&lt;br&gt;&lt;br&gt;Note: Not all sensors support this PID..
        /// </summary>
        internal static string PID_090D {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Test request for the Oxygen Sensor Monitoring  request&lt;br&gt;obdTestIdentifier: 0B sensorLocation: 05 (5 - O2S12)&lt;br&gt;&lt;br&gt;Note: Not all sensors support this PID..
        /// </summary>
        internal static string PID_090F {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_090F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Test request for the Oxygen Sensor Monitoring  request&lt;br&gt;obdTestIdentifier: 0B sensorLocation: 09 (9 - O2S21)&lt;br&gt;&lt;br&gt;Note: Not all sensors support this PID..
        /// </summary>
        internal static string PID_0911 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0911", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Test request for the Oxygen Sensor Monitoring request&lt;br&gt;obdTestIdentifier: 0B sensorLocation: 0D (13 - O2S22)&lt;br&gt;&lt;br&gt;Note: Not all sensors support this PID..
        /// </summary>
        internal static string PID_0912 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0912", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Test request for the Oxygen Sensor Monitoring request&lt;br&gt;obdTestIdentifier: 0B sensorLocation: 11 (17 - O2S31)&lt;br&gt;&lt;br&gt;Note: Not all sensors support this PID..
        /// </summary>
        internal static string PID_0913 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0913", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Test request for the Oxygen Sensor Monitoring  request&lt;br&gt;obdTestIdentifier: 0B sensorLocation: 15 (21 - O2S32)&lt;br&gt;&lt;br&gt;Note: Not all sensors support this PID..
        /// </summary>
        internal static string PID_0914 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0914", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Request for retrieval of ECU BANK OF SENSOR 1, replies comprise of 1-byte test ID where PID bits indicate described bits and 24-bit data for calculation. Offset 128.
        /// </summary>
        internal static string PID_0916 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0916", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на O2 CONDITION Rich/Lean binary.
        /// </summary>
        internal static string PID_0916_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0916_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_TEST_O2_MIN_VOLTAGE O2 Minimum Voltage message.
        /// </summary>
        internal static string PID_0916_1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0916_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_TEST_FOTSENSOR O2 Sensor Monitoring Time (Fail On Time).
        /// </summary>
        internal static string PID_0916_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0916_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на O2S_ACT_RICHLEANPOINT O2 activity counter richlean Counter.
        /// </summary>
        internal static string PID_0916_3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0916_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на SAE ID Sensor 1 SAE Information parameter.
        /// </summary>
        internal static string PID_0916_4 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0916_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на RESERVED Test completion.
        /// </summary>
        internal static string PID_0916_5 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0916_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на RESERVED Test completion.
        /// </summary>
        internal static string PID_0916_6 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0916_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на RESERVED Test completion.
        /// </summary>
        internal static string PID_0916_7 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0916_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Request for retrieval of ECU BANK OF SENSOR 2, replies comprise of 1-byte test ID where PID bits indicate described bits and 24-bit data for calculation. Offset 128.
        /// </summary>
        internal static string PID_0917 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0917", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на O2 CONDITION Rich/Lean binary.
        /// </summary>
        internal static string PID_0917_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0917_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_TEST_O2_MIN_VOLTAGE O2 Minimum Voltage message.
        /// </summary>
        internal static string PID_0917_1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0917_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_TEST_FOTSENSOR O2 Sensor Monitoring Time (Fail On Time).
        /// </summary>
        internal static string PID_0917_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0917_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на O2S_ACT_RICHLEANPOINT O2 activity counter richlean Counter.
        /// </summary>
        internal static string PID_0917_3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0917_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Request for retrieval of ECU BANK OF SENSOR 3, replies comprise of 1-byte test ID where PID bits indicate described bits and 24-bit data for calculation. Offset 128.
        /// </summary>
        internal static string PID_0918 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0918", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на O2 CONDITION Rich/Lean binary.
        /// </summary>
        internal static string PID_0918_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0918_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_TEST_O2_MIN_VOLTAGE O2 Minimum Voltage message.
        /// </summary>
        internal static string PID_0918_1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0918_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_TEST_FOTSENSOR O2 Sensor Monitoring Time (Fail On Time).
        /// </summary>
        internal static string PID_0918_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0918_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на O2S_ACT_RICHLEANPOINT O2 activity counter richlean Counter.
        /// </summary>
        internal static string PID_0918_3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0918_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Request for retrieval of ECU BANK OF SENSOR 4, replies comprise of 1-byte test ID where PID bits indicate described bits and 24-bit data for calculation. Offset 128.
        /// </summary>
        internal static string PID_0919 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0919", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на O2 CONDITION Rich/Lean binary.
        /// </summary>
        internal static string PID_0919_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0919_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_TEST_O2_MIN_VOLTAGE O2 Minimum Voltage message.
        /// </summary>
        internal static string PID_0919_1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0919_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_TEST_FOTSENSOR O2 Sensor Monitoring Time (Fail On Time).
        /// </summary>
        internal static string PID_0919_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0919_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на O2S_ACT_RICHLEANPOINT O2 activity counter richlean Counter.
        /// </summary>
        internal static string PID_0919_3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0919_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на SAE ID Sensor 3 SAE Information parameter.
        /// </summary>
        internal static string PID_0919_4 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0919_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на RESERVED Test completion.
        /// </summary>
        internal static string PID_0919_5 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0919_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Request for retrieval of ECU BANK OF SENSOR 5, replies comprise of 1-byte test ID where PID bits indicate described bits and 24-bit data for calculation. Offset 128.
        /// </summary>
        internal static string PID_091A {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на O2 CONDITION Rich/Lean binary.
        /// </summary>
        internal static string PID_091A_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091A_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_TEST_O2_MIN_VOLTAGE O2 Minimum Voltage message.
        /// </summary>
        internal static string PID_091A_1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091A_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_TEST_FOTSENSOR O2 Sensor Monitoring Time (Fail On Time).
        /// </summary>
        internal static string PID_091A_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091A_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на O2S_ACT_RICHLEANPOINT O2 activity counter richlean Counter.
        /// </summary>
        internal static string PID_091A_3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091A_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на SAE ID Sensor 5 SAE Information parameter.
        /// </summary>
        internal static string PID_091A_4 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091A_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на RESERVED Test completion.
        /// </summary>
        internal static string PID_091A_5 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091A_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Request for retrieval of ECU BANK OF SENSOR 6, replies comprise of 1-byte test ID where PID bits indicate described bits and 24-bit data for calculation. Offset 128.
        /// </summary>
        internal static string PID_091B {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на O2 CONDITION Rich/Lean binary.
        /// </summary>
        internal static string PID_091B_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091B_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_TEST_O2_MIN_VOLTAGE O2 Minimum Voltage message.
        /// </summary>
        internal static string PID_091B_1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091B_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_TEST_FOTSENSOR O2 Sensor Monitoring Time (Fail On Time).
        /// </summary>
        internal static string PID_091B_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091B_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на O2S_ACT_RICHLEANPOINT O2 activity counter richlean Counter.
        /// </summary>
        internal static string PID_091B_3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091B_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Request for retrieval of ECU BANK OF SENSOR 7, replies comprise of 1-byte test ID where PID bits indicate described bits and 24-bit data for calculation. Offset 128.
        /// </summary>
        internal static string PID_091C {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на O2 CONDITION Rich/Lean binary.
        /// </summary>
        internal static string PID_091C_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091C_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_TEST_O2_MIN_VOLTAGE O2 Minimum Voltage message.
        /// </summary>
        internal static string PID_091C_1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091C_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_TEST_FOTSENSOR O2 Sensor Monitoring Time (Fail On Time).
        /// </summary>
        internal static string PID_091C_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091C_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на O2S_ACT_RICHLEANPOINT O2 activity counter richlean Counter.
        /// </summary>
        internal static string PID_091C_3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091C_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на SAE ID Sensor 7 SAE Information parameter.
        /// </summary>
        internal static string PID_091C_4 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091C_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на RESERVED Test completion.
        /// </summary>
        internal static string PID_091C_5 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091C_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Request for retrieval of CAT MONITORING BANK 1, replies comprise of 1-byte test ID where PID bits indicate described bits and 24-bit data for calculation. Offset 128.
        /// </summary>
        internal static string PID_091D {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на TEST_CAT_TEMPACT Catalyst operation data.
        /// </summary>
        internal static string PID_091D_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091D_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на TEST_CAT_CURONLYPERIOD_1 Value of catalyst-current-only monitoring-period .
        /// </summary>
        internal static string PID_091D_1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091D_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на TEST_CAT_CURONLYPERIOD_2 Value of catalyst-current-only monitoring-period .
        /// </summary>
        internal static string PID_091D_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091D_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на E_TUBE_FUEL_CUT The exhaust tube temperature estimated at the time of fuel cut .
        /// </summary>
        internal static string PID_091D_3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091D_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_CAT_END Catalyst temperature at the end part of catalyst .
        /// </summary>
        internal static string PID_091D_4 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091D_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на CAT_FUELCUT_COMP Catalyst capacity when catalyst temperature is the most high during the period of up and down catalyst .
        /// </summary>
        internal static string PID_091D_5 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091D_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_CAT_FRONT Maximum catalyst temperature anticipatedat the front part of exhaust gas .
        /// </summary>
        internal static string PID_091D_6 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091D_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на RESERVED Test completion.
        /// </summary>
        internal static string PID_091D_7 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091D_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Request for retrieval of FUEL SYSTEM TABLES, replies comprise of 1-byte test ID where PID bits indicate described bits and 24-bit data for calculation. Offset 128.
        /// </summary>
        internal static string PID_091E {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на TEST_KLWID_NOR_RGFAC Fuel compensation coefficient (alpha).
        /// </summary>
        internal static string PID_091E_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091E_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на TEST_KLWID_LWADJ Air fuel equivalence ratio (λ) value.
        /// </summary>
        internal static string PID_091E_1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091E_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на RESERVED Test completion.
        /// </summary>
        internal static string PID_091E_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091E_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на RESERVED Test completion.
        /// </summary>
        internal static string PID_091E_3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091E_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Request for retrieval of FUEL SYSTEM BANK 1, replies comprise of 1-byte test ID where PID bits indicate described bits and 24-bit data for calculation. Offset 128.
        /// </summary>
        internal static string PID_091F {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на KL_WIDE_WIDE Fuel compensation coefficient (alpha).
        /// </summary>
        internal static string PID_091F_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091F_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на KL_WID_WEND Air fuel equivalence ratio (λ) value.
        /// </summary>
        internal static string PID_091F_1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091F_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на KL_WID_HIK_GO Difference between demand and the current quantity .
        /// </summary>
        internal static string PID_091F_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091F_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на KL_WID_DAV_RK Calculated air system variable.
        /// </summary>
        internal static string PID_091F_3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091F_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на KL_WID_ADWID_DK Cylinder intake air amount calculation assessment.
        /// </summary>
        internal static string PID_091F_4 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091F_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на TEST_KLWID_MDMNEU New intake manifold pressure Estimated ].
        /// </summary>
        internal static string PID_091F_5 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091F_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на TEST_LMMETAB Basic calculations amount of intake air Basic model.
        /// </summary>
        internal static string PID_091F_6 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091F_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на TEST_KLWID_BBWKOR Throttle aperture .
        /// </summary>
        internal static string PID_091F_7 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_091F_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Request for retrieval of FUEL SYSTEM BANK 2, replies comprise of 1-byte test ID where PID bits indicate described bits and 24-bit data for calculation. Offset 128.
        /// </summary>
        internal static string PID_0921 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0921", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на KL_WID_NOR_RGF Fuel compensation coefficient (alpha).
        /// </summary>
        internal static string PID_0921_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0921_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на KL_WID_WADH Air fuel equivalence ratio (λ) value.
        /// </summary>
        internal static string PID_0921_1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0921_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на KL_WID_HIK_ADJ Difference between demand and the current quantity .
        /// </summary>
        internal static string PID_0921_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0921_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на KL_WID_HIK_GO Calculated air system variable.
        /// </summary>
        internal static string PID_0921_3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0921_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_KL_WID_DK Cylinder intake air amount calculation assessment.
        /// </summary>
        internal static string PID_0921_4 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0921_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на MDKDYN New intake manifold pressure Estimated ].
        /// </summary>
        internal static string PID_0921_5 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0921_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на TEST_KLWID_LMMBKORR Basic calculations amount of intake air Basic model.
        /// </summary>
        internal static string PID_0921_6 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0921_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на TEST_KLWID_BBWKOR Throttle aperture .
        /// </summary>
        internal static string PID_0921_7 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0921_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на TEST_WDKBA Intake valve aperture.
        /// </summary>
        internal static string PID_0921_8 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0921_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на TEST_BAK_ML Calculated air system variable.
        /// </summary>
        internal static string PID_0921_9 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0921_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Request for retrieval of CATALYST MONITORING BANK 2, replies comprise of 1-byte test ID where PID bits indicate described bits and 24-bit data for calculation. Offset 128.
        /// </summary>
        internal static string PID_0922 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0922", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на TEST_CAT_TEMPACT Catalyst operation data.
        /// </summary>
        internal static string PID_0922_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0922_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на TEST_CAT_CURONLYPERIOD_1 Value of catalyst-current-only monitoring-period .
        /// </summary>
        internal static string PID_0922_1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0922_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на TEST_CAT_CURONLYPERIOD_2 Value of catalyst-current-only monitoring-period .
        /// </summary>
        internal static string PID_0922_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0922_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на E_TUBE_FUEL_CUT The exhaust tube temperature estimated at the time of fuel cut .
        /// </summary>
        internal static string PID_0922_3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0922_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_CAT_END Catalyst temperature at the end part of catalyst .
        /// </summary>
        internal static string PID_0922_4 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0922_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на CAT_FUELCUT_COMP Catalyst capacity when catalyst temperature is the most high during the period of up and down catalyst .
        /// </summary>
        internal static string PID_0922_5 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0922_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Request for retrieval of BANK 1 SYSTEM FREQUENCY, replies comprise of 1-byte test ID where PID bits indicate described bits and 16-bit data for calculation. Offset 128.
        /// </summary>
        internal static string PID_0923 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0923", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на SY_CNT_Rationality diagnosis Counter value. Offset 128.
        /// </summary>
        internal static string PID_0923_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0923_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на SY_PA_1_Phase Frequency Phase C .
        /// </summary>
        internal static string PID_0923_1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0923_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на SY_PA_2_Phase_T1 Target C Phase .
        /// </summary>
        internal static string PID_0923_10 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0923_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на SY_PA_2_DF_T1 Computed base value for intake manifold pressure evaluation.
        /// </summary>
        internal static string PID_0923_11 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0923_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на SY_FAC_L The calculated value of neutral line capacity .
        /// </summary>
        internal static string PID_0923_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0923_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на SY_VON_L_MAX Frequency drift grade in the convection ].
        /// </summary>
        internal static string PID_0923_3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0923_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на RESERVED Test completion.
        /// </summary>
        internal static string PID_0923_4 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0923_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на RESERVED Test completion.
        /// </summary>
        internal static string PID_0923_5 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0923_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на RESERVED Test completion.
        /// </summary>
        internal static string PID_0923_6 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0923_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на RESERVED Test completion.
        /// </summary>
        internal static string PID_0923_7 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0923_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на SY_PA_2_Phase_T1 Target A Phase .
        /// </summary>
        internal static string PID_0923_8 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0923_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на SY_PA_2_DF_T1 Computed base value for intake manifold pressure evaluation.
        /// </summary>
        internal static string PID_0923_9 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0923_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Request for retrieval of BANK 2 SYSTEM FREQUENCY, replies comprise of 1-byte test ID where PID bits indicate described bits and 16-bit data for calculation. Offset 128.
        /// </summary>
        internal static string PID_0924 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0924", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на SY_CNT_Rationality diagnosis Counter value. Offset 128.
        /// </summary>
        internal static string PID_0924_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0924_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на SY_PA_3_Phase Frequency Phase of cylinder bank 1.
        /// </summary>
        internal static string PID_0924_1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0924_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на T_TEST_AAVFR_CNTR Canister draining is monitored .
        /// </summary>
        internal static string PID_0924_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0924_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на RESERVED Test completion.
        /// </summary>
        internal static string PID_0924_3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0924_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Test summary request&lt;br&gt;&lt;br&gt;Note: Always use this PID to request on which test ID allow the OBD-II computer to priority sort if needed..
        /// </summary>
        internal static string PID_0925 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0925", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Record OBD-II Unit Reply&lt;br&gt;&lt;b&gt;&lt;br&gt;Byte 2: &lt;/b&gt;Supported TIDs 01-08 bit encoded&lt;br&gt;&lt;b&gt;&lt;br&gt;Byte 3: &lt;/b&gt;Supported TIDs 09-10 bit encoded&lt;br&gt;&lt;b&gt;&lt;br&gt;Byte 4: &lt;/b&gt;Supported TIDs 11-18 bit encoded&lt;br&gt;&lt;br&gt;Note: Offset for each TID is 128. Bit set means TID data available..
        /// </summary>
        internal static string PID_0925_0 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0925_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Record OBD-II Unit Diagnostic Trouble Test Identifier (TID) data (Offset 128).
        /// </summary>
        internal static string PID_0925_1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PID_0925_1", resourceCulture);
            }
        }
    }
}
