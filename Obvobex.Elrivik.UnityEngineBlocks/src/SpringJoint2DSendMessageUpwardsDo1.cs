/*
 * Wraps the two-argument SpringJoint2D.SendMessageUpwards as a visual logic block. In checks the
 * joint and sends the method name with one value to scripts on the joint's GameObject and its
 * ancestors. It then copies both inputs to their outputs, stores the joint in result and fires the
 * parameterless trigger. If the joint is missing, In writes errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Do")]
    [VisualLogicBlockDescription("SpringJoint2D.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - SpringJoint2D Instance (SpringJoint2D)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [System.Obsolete]
    public class SpringJoint2DSendMessageUpwardsDo1 : LogicBlock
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
        /// Any object may be sent, including null. Unity passes it to the receiving method as its
        /// argument.
        /// </summary>
        [Parameter(VariableType.Input, typeof (System.Object), Name = "value")]
        public Variable valueIn;
        
        [Parameter(VariableType.Output, typeof (System.Object), Name = "value")]
        public Variable valueOut;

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
            // The as-cast makes null from null or a wrong type, and Unity's equality operator
            // treats a destroyed joint the same way. Any of these fires Error before sending.
            if (springJoint2DIn == null)
            {
                errorMessage.Value = "SpringJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return; 
            }

            // Without an options argument, Unity uses its default of RequireReceiver, so a send
            // that finds no receiver is reported as an error.
            springJoint2DIn.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            
            result.Value = springJoint2DIn;

            ActivateTrigger();
        }       
    }
}
