/*
 * Wraps AndroidJNI.GetBooleanArrayElement as a visual logic block. When In fires, it reads one
 * element of the Java boolean array that the array handle refers to and writes it to result. It
 * then copies the handle and index to their outputs unchanged and branches on the value read:
 * FALSE fires for a false element, and the argument-free ActivateTrigger call runs otherwise.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AndroidJNI.GetBooleanArrayElement()

Input parameters:
 - array (IntPtr)
 - index (Int32)

Output parameters:
 - array (IntPtr)
 - index (Int32)
 - result (Boolean)
")]
    [VisualLogicBlock("GetBooleanArrayElement", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNIGetBooleanArrayElementDo : LogicBlock
    {
        public Variable arrayIn;
        public Variable arrayOut;
        [Parameter(VariableType.In, typeof(System.Int32), Name = "index")]
        public Variable indexIn;
        [Parameter(VariableType.Out, typeof(System.Int32), Name = "index")]
        public Variable indexOut;
        [Parameter(VariableType.Out, typeof(System.Boolean), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger]
        public void In()
        {
            result.Value = UnityEngine.AndroidJNI.GetBooleanArrayElement((System.IntPtr)arrayIn.Value, (System.Int32)indexIn.Value);
            // The same handle is forwarded, so arrayOut refers to the same Java array and no array
            // is duplicated.
            arrayOut.Value = arrayIn.Value;
            indexOut.Value = indexIn.Value;
            // All three outputs are written before either branch fires, so any block reached
            // through a trigger reads this call's values.
            if ((System.Boolean)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
        
    }
    
    
    
}
