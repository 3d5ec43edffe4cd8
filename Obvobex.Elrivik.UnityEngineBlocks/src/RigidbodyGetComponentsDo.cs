/*
 * Collects every component of a given type on the Rigidbody's own GameObject into a new array. A
 * null, non-Rigidbody or destroyed input sets Error Message and fires Error. Otherwise In stores
 * the array, echoes the type input and fires the parameterless trigger.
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

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [System.Obsolete]
    public class RigidbodyGetComponentsDo : LogicBlock
    {
        public Variable RigidbodyIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
        public Variable typeOut;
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
            // Because of the as-cast, a value of another type, such as a BoxCollider, is null
            // here. It is then reported as a missing instance.
            var rigidbody = RigidbodyIn.Value as Rigidbody;
            
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Unity searches only this one GameObject, not its parents or children. If nothing
            // matches, the result is an empty array rather than null.
            result.Value = rigidbody.GetComponents((System.Type)typeIn.Value);
            typeOut.Value = (System.Type)typeIn.Value;
            // The outputs are written before this call, so downstream blocks read the values of
            // this run.
            ActivateTrigger();
        }
    }
}
