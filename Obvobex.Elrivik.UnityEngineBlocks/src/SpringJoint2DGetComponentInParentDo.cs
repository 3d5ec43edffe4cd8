/*
 * Wraps SpringJoint2D.GetComponentInParent(Type) as a visual logic block. In checks the joint,
 * asks Unity for a component of the type in tIn, stores it in result, copies the type to tOut and
 * fires the parameterless trigger. If the joint is missing, In writes errorMessage, fires Error
 * and returns early. OnInitializeDefaultData registers Exit and Error first.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Do")]
    [VisualLogicBlockDescription("SpringJoint2D.GetComponentInParent()\r\n\r\nInput parameters:\r\n - SpringJoint2D Instance (SpringJoint2D)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [System.Obsolete]
    public class SpringJoint2DGetComponentInParentDo : LogicBlock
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
        [Parameter(VariableType.Output, typeof (Component), Name = "result")]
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
            // The as-cast makes null from a null input or from a non-joint value. Unity's equality
            // operator also treats a destroyed joint as null, so each of these cases ends on
            // Error.
            if (springJoint2DIn == null)
            {
                errorMessage.Value = "SpringJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return; 
            }

            // Unity checks the joint's own GameObject and then its ancestors, and yields null when
            // none holds the type.
            result.Value = springJoint2DIn.GetComponentInParent((System.Type)tIn.Value);

            tOut.Value = tIn.Value;

            ActivateTrigger();
        }       
    }
}
