/*
 * Exposes parts of Unity's AndroidJNIHelper as visual logic blocks: one reads the static debug
 * flag, one writes it, and two call the GetConstructorID overloads. The getter has no entry
 * trigger and answers when its output is pulled. The other three run when their In entry trigger
 * fires, write their outputs, then fire their default trigger followed by the custom triggers. The
 * call blocks copy each input to an output of the same name, so a graph can keep using the value
 * after the call.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock(
        "debug",
        "UnityEngine/AndroidJNIHelper",
        ParentName = "AndroidJNIHelper Get")]
    [VisualLogicBlockDescription("Return debug (Boolean) property of AndroidJNIHelper")]
    public class AndroidJNIHelperdebugGet : LogicBlock
    {

        /// <summary>
        /// The attribute names the getter method by a string, so renaming debugOut_onGetValue
        /// without updating this string breaks the link. The value is read from the static flag at
        /// the moment of the pull and is not cached.
        /// </summary>
        [ParameterEvents(
               OnGetValueDelegate = "debugOut_onGetValue")]
        [Parameter(
               VariableType.Output,
               typeof(bool),
               Name = "debug")]
        public Variable debug;

        public void debugOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = AndroidJNIHelper.debug;
        }
    }


    [VisualLogicBlockDescription("Sets debug (Boolean) property of AndroidJNIHelper")]
    [VisualLogicBlock(
        "debug",
        "UnityEngine/AndroidJNIHelper",
        ParentName = "AndroidJNIHelper Set")]
    public class AndroidJNIHelperdebugSet : LogicBlock
    {

        [Parameter(
               VariableType.Input,
               typeof(bool),
               Name="debug")]
        public Variable debug;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The unboxing cast needs a boxed bool, so a null or differently typed Value throws
            // here before either trigger fires, and the flag stays unchanged.
            AndroidJNIHelper.debug = (bool)debug.Value;
            // The default trigger fires first and the custom triggers second. The static flag is
            // already written by then, so blocks reached from either trigger read the new value.
            ActivateTrigger();
            ActivateCustomTriggers();
        }
            
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }



    [VisualLogicBlock(
        "GetConstructorID",
        "UnityEngine/AndroidJNIHelper",
        ParentName = "AndroidJNIHelper Do")]
    [VisualLogicBlockDescription("AndroidJNIHelper.GetConstructorID()\r\n\r\nInput parameters:\r\n - javaClass (IntPtr)\r\n\r\nOutput parameters:\r\n - javaClass (IntPtr)\r\n - result (IntPtr)\r\n")]
    public class AndroidJNIHelperGetConstructorIDDo : LogicBlock
    {

        [Parameter(
                VariableType.Input,
                typeof(IntPtr),
                Name = "javaClass")]
        public Variable javaClassIn;

        [Parameter(
                VariableType.Output,
                typeof(IntPtr),
                Name = "javaClass")]
        public Variable javaClassOut;

        [Parameter(
                VariableType.Output,
                typeof(IntPtr),
                Name = "result")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The result is computed before the pass-through copy, so if the cast or the call
            // throws, javaClassOut keeps its previous value and no trigger fires.
            result.Value = AndroidJNIHelper.GetConstructorID((IntPtr)javaClassIn.Value);
            // The copy comes from the input Variable's value, not from the cast, so the output
            // holds the same boxed IntPtr that came in.
            javaClassOut.Value = javaClassIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
            
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }



    /// <summary>
    /// This block has the same name and parent as the one above. This variant adds a signature
    /// input, passes it to the two-argument overload and mirrors it to its own output.
    /// </summary>
    [VisualLogicBlockDescription("AndroidJNIHelper.GetConstructorID()\r\n\r\nInput parameters:\r\n - javaClass (IntPtr)\r\n - signature (String)\r\n\r\nOutput parameters:\r\n - javaClass (IntPtr)\r\n - signature (String)\r\n - result (IntPtr)\r\n")]
    [VisualLogicBlock(
        "GetConstructorID",
        "UnityEngine/AndroidJNIHelper",
        ParentName = "AndroidJNIHelper Do")]
    public class AndroidJNIHelperGetConstructorIDDo1 : LogicBlock
    {

        [Parameter(
                VariableType.Input,
                typeof(IntPtr),
                Name = "javaClass")]
        public Variable javaClassIn;

        [Parameter(
                VariableType.Output,
                typeof(IntPtr),
                Name = "javaClass")]
        public Variable javaClassOut;

        [Parameter(
                VariableType.Input,
                typeof(string),
                Name = "signature")]
        public Variable signatureIn;

        [Parameter(
                VariableType.Output,
                typeof(string),
                Name = "signature")]
        public Variable signatureOut;

        [Parameter(
                VariableType.Output,
                typeof(IntPtr),
                Name = "result")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            result.Value = AndroidJNIHelper.GetConstructorID((IntPtr)javaClassIn.Value, (string)signatureIn.Value);
            javaClassOut.Value = javaClassIn.Value;
            signatureOut.Value = signatureIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
            
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
