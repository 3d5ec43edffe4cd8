/*
 * Returns every component of a given type on the Rigidbody's GameObject and its ancestors, with an
 * explicit choice about deactivated parents. A null, non-Rigidbody or destroyed input sets Error
 * Message and fires Error. Otherwise In stores the array, echoes the type and the flag, and fires
 * the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.GetComponentsInParent()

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
    public class RigidbodyGetComponentsInParentDo1 : LogicBlock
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
            
            // Consider a body whose parent is inactive and whose grandparent is active, each
            // holding a matching component. Passing true returns both, while false returns only
            // the grandparent's, plus any match on the body's own object.
            result.Value = rigidbody.GetComponentsInParent((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = (System.Type)tIn.Value;
            // Written before the trigger, so downstream blocks read this run's values.
            includeInactiveOut.Value = (bool)includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
