/*
 * Wraps SpringJoint2D.SendMessageUpwards with an explicit SendMessageOptions as a visual logic
 * block. In checks the joint, then asks Unity to call the named method on scripts on the joint's
 * GameObject and its ancestors, passing value as the argument. Afterwards In copies every input to
 * its matching output, stores the joint in result and fires the parameterless trigger. If the
 * joint is missing, In sets errorMessage, fires Error and returns before sending.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Do")]
    [VisualLogicBlockDescription("SpringJoint2D.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - SpringJoint2D Instance (SpringJoint2D)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [System.Obsolete]
    public class SpringJoint2DSendMessageUpwardsDo : LogicBlock
    {
        public Variable SpringJoint2DIn;
        
        // ERROR
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        // INPUT PARAMETERS
        [Parameter(VariableType.Input, typeof (System.String), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Output, typeof (System.String), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// Any object can be passed, including null. Unity hands it to the receiving method as its
        /// argument.
        /// </summary>
        [Parameter(VariableType.Input, typeof (System.Object), Name = "value")]
        public Variable valueIn;
        
        [Parameter(VariableType.Output, typeof (System.Object), Name = "value")]
        public Variable valueOut;
        
        /// <summary>
        /// This value is unboxed to SendMessageOptions in In. RequireReceiver makes Unity report an
        /// error when no receiver is found, while DontRequireReceiver stays silent.
        /// </summary>
        [Parameter(VariableType.Input, typeof (UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Output, typeof (UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        // OUTPUT PARAMETERS
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var springJoint2DIn = SpringJoint2DIn.Value as UnityEngine.SpringJoint2D;
            // The as-cast turns null input or a non-joint value into null, and Unity's equality
            // also flags a destroyed joint. Each case fires Error and sends nothing.
            if (springJoint2DIn == null)
            {
                errorMessage.Value = "SpringJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return; 
            }

            // The message goes to the joint's own GameObject first and then to each ancestor in
            // turn.
            springJoint2DIn.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            
            result.Value = springJoint2DIn;

            ActivateTrigger();
        }       
    }
}
