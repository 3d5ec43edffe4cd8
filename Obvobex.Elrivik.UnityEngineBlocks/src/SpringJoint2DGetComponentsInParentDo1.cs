/*
 * Wraps GetComponentsInParent(Type, bool) as a visual logic block. In checks the joint, and Unity
 * collects components of the type in tIn from the joint's GameObject and its ancestors. The
 * includeInactive flag controls whether inactive objects are included. In stores the array in
 * result, copies both inputs to their outputs and fires the parameterless trigger. If the joint is
 * missing, In writes errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Do")]
    [VisualLogicBlockDescription("SpringJoint2D.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - SpringJoint2D Instance (SpringJoint2D)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    [System.Obsolete]
    public class SpringJoint2DGetComponentsInParentDo1 : LogicBlock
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
        /// In unboxes this value to bool, so it must hold a bool, and a null value throws during
        /// the unboxing.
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
            // The as-cast gives null for null input or a value of another type. Unity's equality
            // operator also treats a destroyed joint as null, and all of these route to Error.
            if (springJoint2DIn == null)
            {
                errorMessage.Value = "SpringJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return; 
            }

            // Passing true adds components from inactive ancestors. Passing false matches the
            // behaviour of the single-argument block.
            result.Value = springJoint2DIn.GetComponentsInParent((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);

            tOut.Value = tIn.Value;
            // The input echoes are written only after the lookup returns, so the Error path leaves
            // these outputs untouched.
            includeInactiveOut.Value = includeInactiveIn.Value;

            ActivateTrigger();
        }       
    }
}
