/*
 * Reads a Java char field through AndroidJNI.GetCharField as a visual logic block. In stores the
 * char in result, copies obj and fieldID to their outputs, then fires Exit followed by the custom
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AndroidJNI.GetCharField()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - result (Char)\r\n")]
    [VisualLogicBlockAttribute ("GetCharField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNIGetCharFieldDo : LogicBlock
    {
        /// <summary>
        /// The pass-through pairs let a chain of field blocks reuse the same object and field
        /// handles.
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
            // A failing cast or read ends In here, before any output is written or any trigger
            // fires.
            result.Value = global::UnityEngine.AndroidJNI.GetCharField ((global::System.IntPtr)this.objIn.Value, (global::System.IntPtr)this.fieldIDIn.Value);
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
