/*
 * Wraps SpringJoint2D.GetComponentInChildren(Type) as a visual logic block. In checks the joint,
 * passes the type from tIn to Unity, writes the component found to result and copies the type to
 * tOut, then fires the parameterless trigger. If the joint is missing, In sets errorMessage, fires
 * Error and returns without touching the outputs. OnInitializeDefaultData registers both Exit and
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Do")]
    [VisualLogicBlockDescription("SpringJoint2D.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - SpringJoint2D Instance (SpringJoint2D)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    [System.Obsolete]
    public class SpringJoint2DGetComponentInChildrenDo : LogicBlock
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
            // The as-cast gives null for a null input or a value of another type. Unity's
            // overloaded equality also reports a destroyed joint as null, so all three cases take
            // the Error path.
            if (springJoint2DIn == null)
            {
                errorMessage.Value = "SpringJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return; 
            }

            // Unity looks on the joint's own GameObject first, then its children, and yields null
            // when nothing matches.
            result.Value = springJoint2DIn.GetComponentInChildren((System.Type)tIn.Value);

            tOut.Value = tIn.Value;

            ActivateTrigger();
        }       
    }
}
