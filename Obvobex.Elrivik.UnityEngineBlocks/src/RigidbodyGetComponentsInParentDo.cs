/*
 * Returns every component of a given type on the Rigidbody's GameObject and on all of its
 * ancestors. A null, non-Rigidbody or destroyed input sets Error Message and fires Error.
 * Otherwise In stores the array, echoes the type and fires the parameterless trigger.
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

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [System.Obsolete]
    public class RigidbodyGetComponentsInParentDo : LogicBlock
    {
        public Variable RigidbodyIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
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
            // The as-cast plus Unity's null equality sends missing, wrong-typed and destroyed
            // inputs to Error.
            var rigidbody = RigidbodyIn.Value as Rigidbody;
            
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Without an includeInactive argument, ancestors on deactivated GameObjects are
            // skipped. The walk runs upward from the body's own GameObject, not downward.
            result.Value = rigidbody.GetComponentsInParent((System.Type)tIn.Value);
            tOut.Value = (System.Type)tIn.Value;
            ActivateTrigger();
        }
    }
}
