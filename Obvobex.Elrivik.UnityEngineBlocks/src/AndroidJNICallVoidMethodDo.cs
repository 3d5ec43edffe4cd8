/*
 * Wraps AndroidJNI.CallVoidMethod as a visual logic block for Java methods with no return value.
 * In casts obj, methodID and args, makes the call, echoes the three inputs to their outputs and
 * fires Exit plus the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AndroidJNI.CallVoidMethod()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - methodID (IntPtr)\r\n - args (jvalue[])\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - methodID (IntPtr)\r\n - args (jvalue[])\r\n")]
    [VisualLogicBlockAttribute ("CallVoidMethod", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNICallVoidMethodDo : LogicBlock
    {
        /// <summary>
        /// There is no result variable because the call returns nothing; the outputs are only the
        /// pass-through copies of the inputs.
        /// </summary>
        public Variable objIn;
        public Variable objOut;
        public Variable methodIDIn;
        public Variable methodIDOut;
        public Variable argsIn;
        public Variable argsOut;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            // A throw from a cast or from the call ends In before any output is written or any
            // trigger fires.
            global::UnityEngine.AndroidJNI.CallVoidMethod ((global::System.IntPtr)this.objIn.Value, (global::System.IntPtr)this.methodIDIn.Value, (global::UnityEngine.jvalue[])this.argsIn.Value);
            objOut.Value = objIn.Value;
            methodIDOut.Value = methodIDIn.Value;
            argsOut.Value = argsIn.Value;
            // The pass-through outputs are written before the triggers fire.
            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        
        /// <summary>
        /// Returns true, matching the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
}
