/*
 * Wraps SpringJoint2D.GetComponentsInChildren(Type) as a visual logic block. In checks the joint,
 * stores the array of matching components from the joint's GameObject and its children in result,
 * copies the type to tOut and fires the parameterless trigger. If the joint is missing, In sets
 * errorMessage and fires Error. OnInitializeDefaultData registers Exit and Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Do")]
    [VisualLogicBlockDescription("SpringJoint2D.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - SpringJoint2D Instance (SpringJoint2D)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [System.Obsolete]
    public class SpringJoint2DGetComponentsInChildrenDo : LogicBlock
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
            // The as-cast gives null for null input or a wrong type. Unity's equality operator
            // also treats a destroyed joint as null, so all of these take the Error path.
            if (springJoint2DIn == null)
            {
                errorMessage.Value = "SpringJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return; 
            }

            // This single-argument overload uses Unity's default includeInactive of false, so
            // components on inactive children are left out.
            result.Value = springJoint2DIn.GetComponentsInChildren((System.Type)tIn.Value);

            tOut.Value = tIn.Value;

            ActivateTrigger();
        }       
    }
}
