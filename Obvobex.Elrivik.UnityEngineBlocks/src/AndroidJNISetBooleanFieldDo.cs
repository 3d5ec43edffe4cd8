/*
 * Writes a Java boolean field through AndroidJNI.SetBooleanField as a visual logic block. In casts
 * obj, fieldID and val and makes the write. It then echoes all three inputs to their outputs and
 * fires Exit followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ("SetBooleanField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription("AndroidJNI.SetBooleanField()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - val (Boolean)\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - val (Boolean)\r\n")]
    public class AndroidJNISetBooleanFieldDo : LogicBlock
    {
        /// <summary>
        /// There is no result variable because the write returns nothing; valOut echoes the value
        /// that was written.
        /// </summary>
        public Variable objIn;
        public Variable objOut;
        public Variable fieldIDIn;
        public Variable fieldIDOut;
        public Variable valIn;
        public Variable valOut;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            // valIn must cast to bool and the handles to IntPtr; a throw here skips the copies and
            // triggers below.
            global::UnityEngine.AndroidJNI.SetBooleanField ((global::System.IntPtr)this.objIn.Value, (global::System.IntPtr)this.fieldIDIn.Value, (bool)this.valIn.Value);
            objOut.Value = objIn.Value;
            fieldIDOut.Value = fieldIDIn.Value;
            valOut.Value = valIn.Value;
            // All three outputs are set before any trigger fires.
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
