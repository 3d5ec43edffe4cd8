/*
 * Assigns the PhysicsMaterial2D in sharedMaterialIn to an EdgeCollider2D from EdgeCollider2DIn,
 * then outputs the same collider through EdgeCollider2DOut for chaining. A null or wrongly typed
 * collider changes nothing and fires the Error trigger with a message in errorMessage.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("sharedMaterial", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Set")]
    [VisualLogicBlockDescription("Sets sharedMaterial (PhysicsMaterial2D) property of EdgeCollider2D")]
    public class EdgeCollider2DsharedMaterialSet : LogicBlock
    {
        public Variable EdgeCollider2DIn;
    
        public Variable sharedMaterialIn;
    
        public Variable EdgeCollider2DOut;
    
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
    	public Variable errorMessage;
    	
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
   	    	
        [EntryTrigger]
        public void In()
        {
            // Unset values, values of another type and destroyed colliders all fail the null test
            // below.
            EdgeCollider2D edgeCollider2D = EdgeCollider2DIn.Value as EdgeCollider2D;
    	bool isNotNull = (edgeCollider2D != null);
    
        	if (isNotNull == false)
        	{
        		errorMessage.Value = "EdgeCollider2D is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
      
        	if (isNotNull)
        	{
    
    		// As a reference cast this lets null through, which clears the material, but a value
    		// of another type throws InvalidCastException before any output or trigger.
    		edgeCollider2D.sharedMaterial = (PhysicsMaterial2D)sharedMaterialIn.Value;
                // The same instance is forwarded, so downstream blocks see the new material.
                EdgeCollider2DOut.Value = edgeCollider2D;
    
    		ActivateTrigger();
    	}
        }
    }
}
