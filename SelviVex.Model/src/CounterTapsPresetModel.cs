/*
 * Defines four named composites, each with a ModelVersion entry and a CounterTapsPreset entry of
 * 0, and pairs each with a method tagged with a display name through CodeGenMethod. Each method
 * passes its composite, the caller's output directory and four generation flags to
 * ModelCodeGenerator.GenerateCode. Its properties and methods are all static.
 */
using System;

using Kernel.Message;

namespace SelviVex.Model
{
    [CodeGenClass]
    public sealed class CounterTapsPresetModel
    {
        /// <summary>
        /// Private so the class cannot be instantiated; callers use the static members.
        /// </summary>
        private CounterTapsPresetModel() { }

        /// <summary>
        /// Shared by all four composites; it is not readonly, so a change inside the class would
        /// affect every composite built afterwards.
        /// </summary>
        private static Int16 ModelVersion = 1;

        public static Composite FurnaceTapsCounterPreset
        {
            get
            {
                // A new Composite is built on every get, so edits a caller makes to one result
                // never show up in the next read.
                Composite comp = new Composite("FurnaceTapsCounterPreset");
                comp.Properties.Add("ModelVersion", ModelVersion);
                comp.Properties.Add("CounterTapsPreset", 0);
                return comp;
            }
        }

        [CodeGenMethod("Furnace Taps Counter Preset")]
        public static void GenerateCodeFurnaceTapsCounterPreset(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            // Reading the property here builds a fresh composite per call; the four flags are
            // forwarded unchanged and in the same order.
            ModelCodeGenerator.GenerateCode(FurnaceTapsCounterPreset, outputDir, genStruct, genHeader, genClass, genDateTime);
        }

        public static Composite ReactorTapsCounterPreset
        {
            get
            {
                Composite comp = new Composite("ReactorTapsCounterPreset");
                comp.Properties.Add("ModelVersion", ModelVersion);
                comp.Properties.Add("CounterTapsPreset", 0);
                return comp;
            }
        }

        [CodeGenMethod("Reactor Taps Counter Preset")]
        public static void GenerateCodeReactorTapsCounterPreset(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(ReactorTapsCounterPreset, outputDir, genStruct, genHeader, genClass, genDateTime);
        }

        public static Composite SubstationTapsCounterPreset
        {
            get
            {
                Composite comp = new Composite("SubstationTapsCounterPreset");
                comp.Properties.Add("ModelVersion", ModelVersion);
                comp.Properties.Add("CounterTapsPreset", 0);
                return comp;
            }
        }

        [CodeGenMethod("Substation Taps Counter Preset")]
        public static void GenerateCodeSubstationTapsCounterPreset(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(SubstationTapsCounterPreset, outputDir, genStruct, genHeader, genClass, genDateTime);
        }

        public static Composite FurnaceSwitchOnCounter
        {
            get
            {
                Composite comp = new Composite("FurnaceSwitchOnCounter");
                comp.Properties.Add("ModelVersion", ModelVersion);
                // Same key and zero default as the three presets above; only the composite name
                // differs.
                comp.Properties.Add("CounterTapsPreset", 0);
                return comp;
            }
        }

        [CodeGenMethod("Furnace Switch On Counter")]
        public static void GenerateCodeFurnaceSwitchOnCounter(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(FurnaceSwitchOnCounter, outputDir, genStruct, genHeader, genClass, genDateTime);
        }

    }    
}
