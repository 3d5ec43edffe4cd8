/*
 * Writes a Java byte field through AndroidJNI.SetByteField as a visual logic block. In casts obj
 * and fieldID to IntPtr and val to byte, performs the write, echoes the three inputs to their
 * outputs and fires Exit and then the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AndroidJNI.SetByteField()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - val (Byte)\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - val (Byte)\r\n")]
    [VisualLogicBlockAttribute ("SetByteField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNISetByteFieldDo : LogicBlock
    {
        /// <summary>
        /// Each In variable has an Out twin that In fills with the same value after the write.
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
            // If a cast or the write throws, In stops here and no output or trigger changes.
            global::UnityEngine.AndroidJNI.SetByteField ((global::System.IntPtr)this.objIn.Value, (global::System.IntPtr)this.fieldIDIn.Value, (byte)this.valIn.Value);
            objOut.Value = objIn.Value;
            fieldIDOut.Value = fieldIDIn.Value;
            valOut.Value = valIn.Value;
            // Triggers fire only after every pass-through output is written.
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
