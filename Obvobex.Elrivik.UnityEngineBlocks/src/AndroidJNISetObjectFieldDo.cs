/*
 * Writes a Java object field through AndroidJNI.SetObjectField as a visual logic block. In casts
 * obj, fieldID and val to IntPtr, so val is itself a JNI object handle. It performs the write,
 * echoes the three inputs and fires Exit and then the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AndroidJNI.SetObjectField()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - val (IntPtr)\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - val (IntPtr)\r\n")]
    [VisualLogicBlockAttribute ("SetObjectField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNISetObjectFieldDo : LogicBlock
    {
        /// <summary>
        /// The pass-through outputs let the same object, field and value handles feed later blocks.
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
            // If any of the three casts or the write throws, In stops before any output is copied
            // or trigger fired.
            global::UnityEngine.AndroidJNI.SetObjectField ((global::System.IntPtr)this.objIn.Value, (global::System.IntPtr)this.fieldIDIn.Value, (global::System.IntPtr)this.valIn.Value);
            objOut.Value = objIn.Value;
            fieldIDOut.Value = fieldIDIn.Value;
            valOut.Value = valIn.Value;
            // Every output is written before the first trigger is activated.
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
