/*
 * Wraps SpringJoint2D.GetComponents(Type) as a visual logic block that returns a fresh array. In
 * checks the joint, stores every matching component on the joint's GameObject in result, copies
 * the type to typeOut and fires the parameterless trigger. If the joint is missing, In sets
 * errorMessage and fires Error. OnInitializeDefaultData registers both triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponents", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Do")]
    [VisualLogicBlockDescription("SpringJoint2D.GetComponents()\r\n\r\nInput parameters:\r\n - SpringJoint2D Instance (SpringJoint2D)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    [System.Obsolete]
    public class SpringJoint2DGetComponentsDo : LogicBlock
    {
        public Variable SpringJoint2DIn;
        
        // ERROR
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        // INPUT PARAMETERS
        [Parameter(VariableType.Input, typeof (System.Type), Name = "type")]
        public Variable typeIn;
        
        [Parameter(VariableType.Output, typeof (System.Type), Name = "type")]
        public Variable typeOut;

        // OUTPUT PARAMETERS
        [Parameter(VariableType.Output, typeof (Component[]), Name = "result")]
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
            // The as-cast turns null input or a value of another type into null. Unity's null
            // comparison also catches a destroyed joint, so each of these goes to Error before any
            // output is written.
            if (springJoint2DIn == null)
            {
                errorMessage.Value = "SpringJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return; 
            }

            // Only the joint's own GameObject is searched, not its children or parents.
            result.Value = springJoint2DIn.GetComponents((System.Type)typeIn.Value);

            typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }       
    }
}
