/*
 * Wraps Unity's AndroidJNI.FromReflectedMethod as a visual logic block. In unboxes the handle in
 * refMethodIn, stores the converted IntPtr in result and copies the input handle to refMethodOut.
 * It then fires the default trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AndroidJNI.FromReflectedMethod()

Input parameters:
 - refMethod (IntPtr)

Output parameters:
 - refMethod (IntPtr)
 - result (IntPtr)
")]
    [VisualLogicBlock("FromReflectedMethod", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNIFromReflectedMethodDo : LogicBlock
    {
        /// <summary>
        /// Input handle for the reflected method. Like refMethodOut, it has no Parameter attribute,
        /// while result does.
        /// </summary>
        public Variable refMethodIn;
        public Variable refMethodOut;
        [Parameter(VariableType.Out, typeof(System.IntPtr), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The IntPtr unboxing throws on a null or non-IntPtr input, so neither output is
            // written in that case.
            result.Value = global::UnityEngine.AndroidJNI.FromReflectedMethod((System.IntPtr)refMethodIn.Value);
            refMethodOut.Value = refMethodIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
