/*
 * Exposes AndroidJNI.NewObjectArray as a visual logic block. When In fires, it creates a Java
 * object array of sizeIn slots whose element class is given by the clazz handle, with every slot
 * set to the object referred to by obj. All three inputs are copied to their outputs, the new
 * array's handle goes to result, and then the standard trigger fires, followed by the custom
 * triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("NewObjectArray", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription(@"AndroidJNI.NewObjectArray()

Input parameters:
 - size (Int32)
 - clazz (IntPtr)
 - obj (IntPtr)

Output parameters:
 - size (Int32)
 - clazz (IntPtr)
 - obj (IntPtr)
 - result (IntPtr)
")]
    public class AndroidJNINewObjectArrayDo : LogicBlock
    {
        [Parameter(VariableType.In, typeof(System.Int32), Name = "size")]
        public Variable sizeIn;
        [Parameter(VariableType.Out, typeof(System.Int32), Name = "size")]
        public Variable sizeOut;
        public Variable clazzIn;
        public Variable clazzOut;
        public Variable objIn;
        public Variable objOut;
        [Parameter(VariableType.Out, typeof(System.IntPtr), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Every slot receives the same initial reference; for example, size 3 with obj
            // pointing at one object yields three slots referring to that single object, not to
            // three copies.
            result.Value = UnityEngine.AndroidJNI.NewObjectArray((System.Int32)sizeIn.Value, (System.IntPtr)clazzIn.Value, (System.IntPtr)objIn.Value);
            sizeOut.Value = sizeIn.Value;
            clazzOut.Value = clazzIn.Value;
            objOut.Value = objIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
        
    }
    
    
    
}
