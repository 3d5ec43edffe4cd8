/*
 * Reads a Java string field through AndroidJNI.GetStringField as a visual logic block. In stores
 * the returned string in result, copies obj and fieldID to their outputs and then fires Exit
 * followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute ("GetStringField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    [VisualLogicBlockDescription("AndroidJNI.GetStringField()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - result (String)\r\n")]
    public class AndroidJNIGetStringFieldDo : LogicBlock
    {
        /// <summary>
        /// The object and field handles are echoed so a chain of field blocks can share them.
        /// </summary>
        public Variable objIn;
        public Variable objOut;
        public Variable fieldIDIn;
        public Variable fieldIDOut;
        /// <summary>
        /// The Parameter attribute declares result as an Out variable of type string named result.
        /// </summary>
        [Parameter (VariableType.Out, typeof(string), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            // If a cast or the read throws, In ends here with no output written and no trigger
            // fired.
            result.Value = global::UnityEngine.AndroidJNI.GetStringField ((global::System.IntPtr)this.objIn.Value, (global::System.IntPtr)this.fieldIDIn.Value);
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
