/*
 * Fills a caller-supplied List<Component> with the components of a given type on the Rigidbody's
 * GameObject, instead of returning a new array. After the null check that routes to Error, In
 * hands the input list to Unity. It then exposes the type, that same list and the Rigidbody itself
 * as outputs before firing the parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponents", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
    [VisualLogicBlockDescription(@"Rigidbody.GetComponents()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [System.Obsolete]
    public class RigidbodyGetComponentsDo1 : LogicBlock
    {
        public Variable RigidbodyIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// The list has to come from an upstream block. Unity writes the matches into it rather
        /// than allocating one.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsIn;
        [Parameter(VariableType.Output, typeof(System.Collections.Generic.List<UnityEngine.Component>), Name = "results")]
        public Variable resultsOut;
        /// <summary>
        /// Carries the Rigidbody instance onward, because this overload returns nothing.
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
            var rigidbody = RigidbodyIn.Value as Rigidbody;
            
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // The matches go straight into the list object held by resultsIn, so the caller sees
            // the change in place.
            rigidbody.GetComponents((System.Type)typeIn.Value, (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value);
            typeOut.Value = (System.Type)typeIn.Value;
            // This is a reference cast, so resultsOut holds the very list just filled, not a copy.
            resultsOut.Value = (System.Collections.Generic.List<UnityEngine.Component>)resultsIn.Value;
            result.Value = rigidbody;
            ActivateTrigger();
        }
    }
}
