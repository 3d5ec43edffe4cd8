/*
 * Reads the points array of an EdgeCollider2D from EdgeCollider2DIn into pointsOut when the In
 * entry trigger fires. A null or wrongly typed input writes a message to errorMessage and fires
 * the Error trigger that OnInitializeDefaultData registers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("points", "UnityEngine/EdgeCollider2D", ParentName = "EdgeCollider2D Get")]
    [VisualLogicBlockDescription("Return points (Vector2[]) property of EdgeCollider2D")]
    public class EdgeCollider2DpointsGet : LogicBlock
    {
        public Variable EdgeCollider2DIn;
    
    
        public Variable pointsOut;
    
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
            // Unset values, values of another type and destroyed colliders all become null and
            // take the Error path.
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
    
    		// The Vector2[] returned by the property is stored as it is, without any conversion.
    		pointsOut.Value = edgeCollider2D.points;
    		ActivateTrigger();
    	}
        }
    }
}
