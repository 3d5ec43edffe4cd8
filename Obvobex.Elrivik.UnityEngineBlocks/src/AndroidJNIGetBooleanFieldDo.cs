/*
 * Reads a Java boolean field through AndroidJNI.GetBooleanField and branches on its value. In
 * stores the value in result, echoes obj and fieldID, then fires the no-argument trigger when the
 * value is true and the FALSE trigger otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AndroidJNI.GetBooleanField()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlockAttribute ("GetBooleanField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNIGetBooleanFieldDo : LogicBlock
    {
        public Variable objIn;
        public Variable objOut;
        public Variable fieldIDIn;
        public Variable fieldIDOut;
        /// <summary>
        /// The Parameter attribute declares result as an Out variable of type bool named result.
        /// </summary>
        [Parameter (VariableType.Out, typeof(bool), Name = "result")]
        public Variable result;
        
        /// <summary>
        /// TRUE and FALSE are registered instead of Exit; this class does not override
        /// GetUseCustomTriggers and In never calls ActivateCustomTriggers.
        /// </summary>
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("TRUE");
            RegisterOutputTrigger ("FALSE");
        }
        
        [EntryTrigger]
        public void In ()
        {
            result.Value = global::UnityEngine.AndroidJNI.GetBooleanField ((global::System.IntPtr)this.objIn.Value, (global::System.IntPtr)this.fieldIDIn.Value);
            objOut.Value = objIn.Value;
            fieldIDOut.Value = fieldIDIn.Value;
            // Branches on the value just stored rather than calling the field getter again; for
            // example, a field holding false skips the no-argument trigger and activates FALSE.
            if ((bool)result.Value)
                ActivateTrigger ();
            else
                ActivateTrigger ("FALSE");
        }
    }
}
