/*
 * Reads a Java float field through AndroidJNI.GetFloatField as a visual logic block. In stores the
 * float in result, copies obj and fieldID to their outputs and then fires Exit followed by the
 * custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ("GetFloatField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription("AndroidJNI.GetFloatField()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - result (Single)\r\n")]
    public class AndroidJNIGetFloatFieldDo : LogicBlock
    {
        /// <summary>
        /// objIn and fieldIDIn are cast to IntPtr in In; their Out twins receive the same values
        /// after the read.
        /// </summary>
        public Variable objIn;
        public Variable objOut;
        public Variable fieldIDIn;
        public Variable fieldIDOut;
        public Variable result;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            // Any throw from a cast or the read ends In here, leaving the outputs unchanged and no
            // trigger fired.
            result.Value = global::UnityEngine.AndroidJNI.GetFloatField ((global::System.IntPtr)this.objIn.Value, (global::System.IntPtr)this.fieldIDIn.Value);
            objOut.Value = objIn.Value;
            fieldIDOut.Value = fieldIDIn.Value;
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
