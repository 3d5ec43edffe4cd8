/*
 * Wraps AndroidJNI.CallLongMethod as a visual logic block. In casts obj, methodID and args, calls
 * the Java method and stores its Int64 return in result. It then copies the three inputs to their
 * outputs and fires Exit followed by the custom triggers, in the same shape as the
 * CallDoubleMethod block.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AndroidJNI.CallLongMethod()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - methodID (IntPtr)\r\n - args (jvalue[])\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - methodID (IntPtr)\r\n - args (jvalue[])\r\n - result (Int64)\r\n")]
    [VisualLogicBlockAttribute ("CallLongMethod", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNICallLongMethodDo : LogicBlock
    {
        /// <summary>
        /// The In and Out variables come in pairs; the attribute description above lists the same
        /// names, so both need to change together.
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
            // If a cast or the call throws, In stops here, and result and the pass-through outputs
            // keep whatever they held before.
            result.Value = global::UnityEngine.AndroidJNI.CallLongMethod ((global::System.IntPtr)this.objIn.Value, (global::System.IntPtr)this.methodIDIn.Value, (global::UnityEngine.jvalue[])this.argsIn.Value);
            objOut.Value = objIn.Value;
            methodIDOut.Value = methodIDIn.Value;
            argsOut.Value = argsIn.Value;
            // Triggers fire only after result and all three pass-through outputs are set.
            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        
        /// <summary>
        /// Returns true to go with the ActivateCustomTriggers call in In.
        /// </summary>
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
}
