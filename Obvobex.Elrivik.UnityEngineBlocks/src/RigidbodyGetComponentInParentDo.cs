/*
 * Finds the first component of a given type on the Rigidbody's GameObject or on one of its
 * ancestors. A missing Rigidbody sets Error Message and fires Error. Otherwise In stores the found
 * component, echoes the type input and fires the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.GetComponentInParent()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [System.Obsolete]
    public class RigidbodyGetComponentInParentDo : LogicBlock
    {
        public Variable RigidbodyIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Output, typeof(Component), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The as-cast yields null for an empty or non-Rigidbody value, such as a Collider
            // wired in by mistake. Unity's overloaded equality also treats a destroyed Rigidbody
            // as null, so all of these take the Error path.
            var rigidbody = RigidbodyIn.Value as Rigidbody;
            
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Unity checks the body's own GameObject first, then each parent in turn. The result
            // is null when none of them has a component of that type.
            result.Value = rigidbody.GetComponentInParent((System.Type)tIn.Value);
            tOut.Value = (System.Type)tIn.Value;
            // Runs last, so connected blocks see both outputs already set.
            ActivateTrigger();
        }
    }
}
