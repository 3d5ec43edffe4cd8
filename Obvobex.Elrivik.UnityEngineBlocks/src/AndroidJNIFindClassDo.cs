/*
 * Wraps Unity's AndroidJNI.FindClass as a visual logic block. In takes the class name from nameIn
 * and stores the returned IntPtr in result. It echoes the name to nameOut, then fires the default
 * trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AndroidJNI.FindClass()

Input parameters:
 - name (String)

Output parameters:
 - name (String)
 - result (IntPtr)
")]
    [VisualLogicBlock("FindClass", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNIFindClassDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(string), Name = "name")]
        public Variable nameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "name")]
        public Variable nameOut;
        [Parameter(VariableType.Out, typeof(System.IntPtr), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The (string) cast passes a null input through as null. A non-string value throws
            // InvalidCastException before any output is written.
            result.Value = global::UnityEngine.AndroidJNI.FindClass((string)nameIn.Value);
            // The echo is written after result. If FindClass throws, neither output is updated.
            nameOut.Value = nameIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
