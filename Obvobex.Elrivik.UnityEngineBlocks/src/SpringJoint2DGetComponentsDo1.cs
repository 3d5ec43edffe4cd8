/*
 * Wraps the list-filling GetComponents(Type, List) overload as a visual logic block. In checks the
 * joint and has Unity put the components of the type from typeIn into the caller's list in
 * resultsIn. It then copies the type and the list to their output ports, stores the joint in
 * result and fires the parameterless trigger. If the joint is missing, In sets errorMessage, fires
 * Error and returns.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponents", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Do")]
    [VisualLogicBlockDescription("SpringJoint2D.GetComponents()\r\n\r\nInput parameters:\r\n - SpringJoint2D Instance (SpringJoint2D)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
    [System.Obsolete]
    public class SpringJoint2DGetComponentsDo1 : LogicBlock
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
        
        /// <summary>
        /// The caller supplies this list, and Unity writes the matches into it, so it must hold a
        /// List of Component before In runs.
        /// </summary>
        [Parameter(VariableType.Input, typeof (System.Collections.Generic.List<Component>), Name = "results")]
        public Variable resultsIn;

        // OUTPUT PARAMETERS
        [Parameter(VariableType.Output, typeof (System.Collections.Generic.List<Component>), Name = "results")]
        public Variable resultsOut;
        
        /// <summary>
        /// Unlike the other ports, this one carries no Parameter attribute. In assigns the joint
        /// itself to it.
        /// </summary>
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
            // The as-cast yields null for null, for a non-joint value, or (by Unity's equality
            // rules) for a destroyed joint. Any of these fires Error.
            if (springJoint2DIn == null)
            {
                errorMessage.Value = "SpringJoint2D Instance is NULL";
                ActivateTrigger("Error");
                return; 
            }

            // The search covers only the joint's own GameObject. The result comes back through the
            // supplied list, not as a return value.
            springJoint2DIn.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<Component>)resultsIn.Value);

            typeOut.Value = typeIn.Value;
            // resultsOut gets the value of resultsIn, the same list that GetComponents just
            // filled.
            resultsOut.Value = resultsIn.Value;
            
            result.Value = springJoint2DIn;

            ActivateTrigger();
        }       
    }
}
