/*
 * Writes a Java string field through AndroidJNI.SetStringField as a visual logic block. In casts
 * the handles to IntPtr and val to string, performs the write, echoes the three inputs to their
 * outputs and fires Exit followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AndroidJNI.SetStringField()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - val (String)\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - val (String)\r\n")]
    [VisualLogicBlockAttribute ("SetStringField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNISetStringFieldDo : LogicBlock
    {
        /// <summary>
        /// Each In variable is paired with an Out variable that In fills with the same value after
        /// the write.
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
            // A throw from a cast or from the write ends In here, leaving the outputs unset and no
            // trigger fired.
            global::UnityEngine.AndroidJNI.SetStringField ((global::System.IntPtr)this.objIn.Value, (global::System.IntPtr)this.fieldIDIn.Value, (string)this.valIn.Value);
            objOut.Value = objIn.Value;
            fieldIDOut.Value = fieldIDIn.Value;
            valOut.Value = valIn.Value;
            // Triggers fire only after all three outputs are written.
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
