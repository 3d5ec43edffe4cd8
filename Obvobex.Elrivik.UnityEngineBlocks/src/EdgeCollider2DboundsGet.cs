/*
 * Copies the bounds of an EdgeCollider2D from EdgeCollider2DIn into boundsOut when the In entry
 * trigger fires, then signals success. A null or wrongly typed input instead writes an error text
 * and fires the Error trigger registered in OnInitializeDefaultData.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("bounds", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
    [VisualLogicBlockDescription("Return bounds (Bounds) property of EdgeCollider2D")]
    public class EdgeCollider2DboundsGet : LogicBlock
    {
        public Variable EdgeCollider2DIn;
    
    
        public Variable boundsOut;
    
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
            // Because the local is typed EdgeCollider2D, Unity's overloaded null comparison also
            // sends a destroyed collider down the Error path.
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
    
    		// Bounds is a value type, so the output keeps the box as it was at this call and does
    		// not follow later moves of the collider.
    		boundsOut.Value = edgeCollider2D.bounds;
    		ActivateTrigger();
    	}
        }
    }
}
