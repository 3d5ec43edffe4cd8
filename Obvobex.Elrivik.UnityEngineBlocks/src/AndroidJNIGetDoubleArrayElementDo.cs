/*
 * Exposes AndroidJNI.GetDoubleArrayElement as a visual logic block. Firing In fetches the double
 * at the given index from the Java double array referred to by the array handle and stores it in
 * result. It echoes the handle and index to their outputs, then activates the standard trigger and
 * afterwards the custom triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetDoubleArrayElement", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription(@"AndroidJNI.GetDoubleArrayElement()

Input parameters:
 - array (IntPtr)
 - index (Int32)

Output parameters:
 - array (IntPtr)
 - index (Int32)
 - result (Double)
")]
    public class AndroidJNIGetDoubleArrayElementDo : LogicBlock
    {
        public Variable arrayIn;
        public Variable arrayOut;
        [Parameter(VariableType.In, typeof(System.Int32), Name = "index")]
        public Variable indexIn;
        [Parameter(VariableType.Out, typeof(System.Int32), Name = "index")]
        public Variable indexOut;
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            result.Value = UnityEngine.AndroidJNI.GetDoubleArrayElement((System.IntPtr)arrayIn.Value, (System.Int32)indexIn.Value);
            arrayOut.Value = arrayIn.Value;
            indexOut.Value = indexIn.Value;
            // Outputs are complete before control leaves the block; for example, index 2 on a
            // four-element array yields its third value.
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
        
    }
    
    
    
}
