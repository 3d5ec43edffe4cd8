/*
 * Reads a Java long field through AndroidJNI.GetLongField as a visual logic block. In stores the
 * Int64 value in result, copies obj and fieldID to their outputs, then fires Exit followed by the
 * custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AndroidJNI.GetLongField()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - result (Int64)\r\n")]
    [VisualLogicBlockAttribute ("GetLongField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNIGetLongFieldDo : LogicBlock
    {
        /// <summary>
        /// The object and field handles pass straight through so a following block can use them
        /// again.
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
            // A failing cast or read ends In here; no output is written and no trigger fires.
            result.Value = global::UnityEngine.AndroidJNI.GetLongField ((global::System.IntPtr)this.objIn.Value, (global::System.IntPtr)this.fieldIDIn.Value);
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
