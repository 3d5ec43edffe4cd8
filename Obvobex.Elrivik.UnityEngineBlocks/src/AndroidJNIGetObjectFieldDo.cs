/*
 * Reads a Java object field through AndroidJNI.GetObjectField as a visual logic block. In stores
 * the returned IntPtr in result, echoes obj and fieldID, then fires Exit and the custom triggers,
 * so result can feed the obj input of another JNI block.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("AndroidJNI.GetObjectField()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - result (IntPtr)\r\n")]
    [VisualLogicBlockAttribute ("GetObjectField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
    public class AndroidJNIGetObjectFieldDo : LogicBlock
    {
        /// <summary>
        /// objIn and fieldIDIn are cast to IntPtr in In and copied unchanged to their Out twins.
        /// </summary>
        public Variable objIn;
        public Variable objOut;
        public Variable fieldIDIn;
        public Variable fieldIDOut;
        /// <summary>
        /// The Parameter attribute declares result as an Out variable of type IntPtr named result.
        /// </summary>
        [Parameter (VariableType.Out, typeof(global::System.IntPtr), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            // If a cast or the read throws, none of the outputs below are set and no trigger
            // fires.
            result.Value = global::UnityEngine.AndroidJNI.GetObjectField ((global::System.IntPtr)this.objIn.Value, (global::System.IntPtr)this.fieldIDIn.Value);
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
