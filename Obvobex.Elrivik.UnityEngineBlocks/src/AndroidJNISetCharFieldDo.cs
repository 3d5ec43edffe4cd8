/*
 * Writes a Java char field through AndroidJNI.SetCharField as a visual logic block. In casts the
 * handles to IntPtr and val to char, performs the write, copies all three inputs to their outputs,
 * then fires Exit followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AndroidJNI.SetCharField()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - val (Char)\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - val (Char)\r\n")]
    [VisualLogicBlockAttribute ("SetCharField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNISetCharFieldDo : LogicBlock
    {
        /// <summary>
        /// Input and output names match the parameter list in the description attribute above.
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
            // A throw from a cast or the write ends In before the outputs are copied or any
            // trigger fires.
            global::UnityEngine.AndroidJNI.SetCharField ((global::System.IntPtr)this.objIn.Value, (global::System.IntPtr)this.fieldIDIn.Value, (char)this.valIn.Value);
            objOut.Value = objIn.Value;
            fieldIDOut.Value = fieldIDIn.Value;
            valOut.Value = valIn.Value;
            // Outputs are set before the triggers so later blocks see this write's values.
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
