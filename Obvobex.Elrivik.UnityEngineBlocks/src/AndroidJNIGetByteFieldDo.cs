/*
 * Reads a Java byte field through AndroidJNI.GetByteField as a visual logic block. In casts obj
 * and fieldID, stores the field value in result, echoes both handles to their outputs and fires
 * Exit and then the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ("GetByteField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription("AndroidJNI.GetByteField()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - result (Byte)\r\n")]
    public class AndroidJNIGetByteFieldDo : LogicBlock
    {
        /// <summary>
        /// objIn and fieldIDIn must hold values that can be cast to IntPtr; the matching Out
        /// variables receive them unchanged.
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
            // If either cast or the read throws, In stops here, so no output changes and no
            // trigger fires.
            result.Value = global::UnityEngine.AndroidJNI.GetByteField ((global::System.IntPtr)this.objIn.Value, (global::System.IntPtr)this.fieldIDIn.Value);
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
