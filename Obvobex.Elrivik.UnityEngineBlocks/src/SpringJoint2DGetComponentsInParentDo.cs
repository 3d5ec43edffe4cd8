/*
 * Wraps SpringJoint2D.GetComponentsInParent(Type) as a visual logic block. In checks the joint,
 * stores the array of matching components from the joint's GameObject and its ancestors in result,
 * copies the type to tOut and fires the parameterless trigger. If the joint is missing, In sets
 * errorMessage, fires Error and returns. OnInitializeDefaultData registers both triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Do")]
    [VisualLogicBlockDescription("SpringJoint2D.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - SpringJoint2D Instance (SpringJoint2D)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [System.Obsolete]
    public class SpringJoint2DGetComponentsInParentDo : LogicBlock
    {
        public Variable SpringJoint2DIn;
        
        // ERROR
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        // INPUT PARAMETERS
        [Parameter(VariableType.Input, typeof (System.Type), Name = "t")]
        public Variable tIn;
        
        [Parameter(VariableType.Output, typeof (System.Type), Name = "t")]
        public Variable tOut;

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
            // A null input, a non-joint value and a destroyed joint all compare equal to null
            // here. This is because of the as-cast and Unity's equality operator, and each of them
            // fires Error.
            if (springJoint2DIn == null)
            {
                errorMessage.Value = "SpringJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return; 
            }

            // This single-argument overload uses Unity's default includeInactive of false, so
            // components on inactive ancestors are skipped.
            result.Value = springJoint2DIn.GetComponentsInParent((System.Type)tIn.Value);

            tOut.Value = tIn.Value;

            ActivateTrigger();
        }       
    }
}
