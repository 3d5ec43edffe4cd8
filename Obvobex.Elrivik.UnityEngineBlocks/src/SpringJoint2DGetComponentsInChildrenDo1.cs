/*
 * Wraps GetComponentsInChildren(Type, bool) as a visual logic block. In checks the joint, and
 * Unity gathers components of the type in tIn from the joint's GameObject and its children. The
 * includeInactive flag decides whether inactive objects count. In stores the array in result,
 * copies both inputs to their output ports and fires the parameterless trigger. If the joint is
 * missing, In writes errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Do")]
    [VisualLogicBlockDescription("SpringJoint2D.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - SpringJoint2D Instance (SpringJoint2D)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [System.Obsolete]
    public class SpringJoint2DGetComponentsInChildrenDo1 : LogicBlock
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
        
        /// <summary>
        /// The flag is unboxed in In, so it must hold a bool. A null value makes that unboxing
        /// throw.
        /// </summary>
        [Parameter(VariableType.Input, typeof (System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;

        // OUTPUT PARAMETERS
        [Parameter(VariableType.Output, typeof (System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;
        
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
            // The as-cast makes null from null input or a non-joint value. Unity's overloaded
            // equality also catches a destroyed joint, and each case ends on Error.
            if (springJoint2DIn == null)
            {
                errorMessage.Value = "SpringJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return; 
            }

            // With includeInactive true, components on inactive children are returned as well.
            // With false, only active ones are returned, as in the single-argument block.
            result.Value = springJoint2DIn.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);

            tOut.Value = tIn.Value;
            // Both inputs are copied to outputs only after the call succeeds, so the Error path
            // leaves them unchanged.
            includeInactiveOut.Value = includeInactiveIn.Value;

            ActivateTrigger();
        }       
    }
}
