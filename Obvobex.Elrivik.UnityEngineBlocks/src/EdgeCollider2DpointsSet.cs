/*
 * Replaces the points of an EdgeCollider2D from EdgeCollider2DIn with the Vector2[] in pointsIn,
 * then passes the same collider on through EdgeCollider2DOut. A null or wrongly typed collider
 * changes nothing and fires the Error trigger with a message.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("points", "UnityEngine/EdgeCollider2D", ParentName = "EdgeCollider2D Set")]
    [VisualLogicBlockDescription("Sets points (Vector2[]) property of EdgeCollider2D")]
    public class EdgeCollider2DpointsSet : LogicBlock
    {
        public Variable EdgeCollider2DIn;
    
        public Variable pointsIn;
    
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
            // The as cast makes type mismatches look like null, so they share the NULL message.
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
    
    		// This is a reference cast: a null pointsIn passes through as null, while a value that
    		// is not a Vector2[] throws InvalidCastException before any trigger fires.
    		edgeCollider2D.points = (Vector2[])pointsIn.Value;
                // Forwarding the same instance lets later blocks see the new shape.
                EdgeCollider2DOut.Value = edgeCollider2D;
    
    		ActivateTrigger();
    	}
        }
    }
}
