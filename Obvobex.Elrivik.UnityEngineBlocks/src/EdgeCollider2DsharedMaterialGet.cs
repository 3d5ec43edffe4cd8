/*
 * Reads the sharedMaterial of an EdgeCollider2D from EdgeCollider2DIn into sharedmaterialOut when
 * the In entry trigger fires. A null or wrongly typed input writes a message to errorMessage and
 * fires the Error trigger that OnInitializeDefaultData registers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("sharedMaterial", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
    [VisualLogicBlockDescription("Return sharedMaterial (PhysicsMaterial2D) property of EdgeCollider2D")]
    public class EdgeCollider2DsharedMaterialGet : LogicBlock
    {
        public Variable EdgeCollider2DIn;
    
    
        public Variable sharedmaterialOut;
    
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
            // The as cast turns a missing value, a value of another type, or a destroyed collider
            // into null.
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
    
    		// A collider with no PhysicsMaterial2D assigned yields null, which is still passed on
    		// as success; a non-null result is the shared asset, so editing it affects every
    		// collider that uses it.
    		sharedmaterialOut.Value = edgeCollider2D.sharedMaterial;
    		ActivateTrigger();
    	}
        }
    }
}
