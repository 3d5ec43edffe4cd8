/*
 * Exposes AndroidJNI.NewLongArray as a visual logic block. Firing In allocates a Java long array
 * with sizeIn elements, writes the returned handle to result and echoes the size to sizeOut. It
 * then activates the standard trigger followed by the custom triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AndroidJNI.NewLongArray()

Input parameters:
 - size (Int32)

Output parameters:
 - size (Int32)
 - result (IntPtr)
")]
    [VisualLogicBlock("NewLongArray", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNINewLongArrayDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(System.Int32), Name = "size")]
        public Variable sizeIn;
        [Parameter(VariableType.Out, typeof(System.Int32), Name = "size")]
        public Variable sizeOut;
        [Parameter(VariableType.Out, typeof(System.IntPtr), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            result.Value = UnityEngine.AndroidJNI.NewLongArray((System.Int32)sizeIn.Value);
            // Under Java rules every new long element is 0L, so a size of 2 yields two zero
            // entries.
            sizeOut.Value = sizeIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
        
    }
    
    
    
}
