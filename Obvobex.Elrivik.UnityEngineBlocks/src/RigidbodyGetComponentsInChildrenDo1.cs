/*
 * Returns every component of a given type on the Rigidbody's GameObject and its descendants, with
 * an explicit choice about deactivated children. A null, non-Rigidbody or destroyed input sets
 * Error Message and fires Error. Otherwise In stores the array, echoes the type and the flag, and
 * fires the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.GetComponentsInChildren()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [System.Obsolete]
    public class RigidbodyGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable RigidbodyIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Must hold a boxed bool. Unboxing null or another type throws at the call below, before
        /// any output is written.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var rigidbody = RigidbodyIn.Value as Rigidbody;
            
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Consider a body with one active and one inactive child, each holding a BoxCollider.
            // Passing true yields both colliders, while false yields only the active one, plus any
            // BoxCollider on the body's own object.
            result.Value = rigidbody.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = (System.Type)tIn.Value;
            // Echoed after the search, so the outputs always describe the call that produced
            // result.
            includeInactiveOut.Value = (bool)includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
