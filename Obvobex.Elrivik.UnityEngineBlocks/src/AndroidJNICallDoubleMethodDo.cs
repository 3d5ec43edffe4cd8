/*
 * Wraps AndroidJNI.CallDoubleMethod as a visual logic block. When In fires, it casts the obj,
 * methodID and args inputs and passes them to the call, then stores the returned double in result.
 * It then echoes each input to its matching output and fires the Exit trigger and the custom
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ("CallDoubleMethod", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription("AndroidJNI.CallDoubleMethod()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - methodID (IntPtr)\r\n - args (jvalue[])\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - methodID (IntPtr)\r\n - args (jvalue[])\r\n - result (Double)\r\n")]
    public class AndroidJNICallDoubleMethodDo : LogicBlock
    {
        /// <summary>
        /// Each In variable has an Out twin that In fills with the same value, so later blocks can
        /// keep using the handles without wiring back to the source.
        /// </summary>
        public Variable objIn;
        public Variable objOut;
        public Variable methodIDIn;
        public Variable methodIDOut;
        public Variable argsIn;
        public Variable argsOut;
        public Variable result;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            // The JNI call runs first; if it or one of the casts throws, none of the following
            // lines run, so no output is written and no trigger fires.
            result.Value = global::UnityEngine.AndroidJNI.CallDoubleMethod ((global::System.IntPtr) this.objIn.Value, (global::System.IntPtr) this.methodIDIn.Value, (global::UnityEngine.jvalue[]) this.argsIn.Value);
            
            objOut.Value = objIn.Value;
            methodIDOut.Value = methodIDIn.Value;
            argsOut.Value = argsIn.Value;
            // Every output, result included, is set before any trigger is activated.
            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        
        /// <summary>
        /// Returns true, which goes with the ActivateCustomTriggers call at the end of In.
        /// </summary>
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
}
