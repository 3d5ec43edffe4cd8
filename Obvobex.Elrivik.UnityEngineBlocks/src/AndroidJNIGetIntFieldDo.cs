/*
 * Reads a Java int field through AndroidJNI.GetIntField as a visual logic block. In casts obj and
 * fieldID, stores the Int32 value in result, echoes both handles and fires Exit and then the
 * custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ("GetIntField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription("AndroidJNI.GetIntField()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - result (Int32)\r\n")]
    public class AndroidJNIGetIntFieldDo : LogicBlock
    {
        public Variable objIn;
        public Variable objOut;
        public Variable fieldIDIn;
        public Variable fieldIDOut;
        /// <summary>
        /// The Parameter attribute declares result as an Out variable of type int named result; the
        /// other variables here carry no such attribute.
        /// </summary>
        [Parameter (VariableType.Out, typeof(int), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            // If a cast or the read throws, In stops before the pass-through copies and the
            // triggers.
            result.Value = global::UnityEngine.AndroidJNI.GetIntField ((global::System.IntPtr)this.objIn.Value, (global::System.IntPtr)this.fieldIDIn.Value);
            objOut.Value = objIn.Value;
            fieldIDOut.Value = fieldIDIn.Value;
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
