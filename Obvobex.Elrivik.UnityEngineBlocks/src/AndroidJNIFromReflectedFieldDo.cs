/*
 * Wraps Unity's AndroidJNI.FromReflectedField as a visual logic block. In unboxes the handle in
 * refFieldIn, stores the converted IntPtr in result and copies the input handle to refFieldOut. It
 * then fires the default trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AndroidJNI.FromReflectedField()

Input parameters:
 - refField (IntPtr)

Output parameters:
 - refField (IntPtr)
 - result (IntPtr)
")]
    [VisualLogicBlock("FromReflectedField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNIFromReflectedFieldDo : LogicBlock
    {
        /// <summary>
        /// Input handle for the reflected field. Unlike result, this field and refFieldOut carry no
        /// Parameter attribute.
        /// </summary>
        public Variable refFieldIn;
        public Variable refFieldOut;
        [Parameter(VariableType.Out, typeof(System.IntPtr), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Unboxing to IntPtr throws NullReferenceException when the input is null and
            // InvalidCastException when it holds any other type.
            result.Value = global::UnityEngine.AndroidJNI.FromReflectedField((System.IntPtr)refFieldIn.Value);
            refFieldOut.Value = refFieldIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
