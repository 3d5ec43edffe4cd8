/*
 * Reads the pointCount of an EdgeCollider2D from EdgeCollider2DIn into pointcountOut when the In
 * entry trigger fires. A null input, or one of another type, writes a message to errorMessage and
 * fires the Error trigger that OnInitializeDefaultData registers with Exit.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("pointCount", "UnityEngine/EdgeCollider2D", ParentName = "EdgeCollider2D Get")]
    [VisualLogicBlockDescription("Return pointCount (Int32) property of EdgeCollider2D")]
    public class EdgeCollider2DpointCountGet : LogicBlock
    {
        public Variable EdgeCollider2DIn;
    
    
        public Variable pointcountOut;
    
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
            // The as cast yields null for a value of another type, so type mismatches get the same
            // NULL message.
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
    
    		// pointCount is one more than edgeCount for a connected line, so 3 points give 2
    		// edges.
    		pointcountOut.Value = edgeCollider2D.pointCount;
    		ActivateTrigger();
    	}
        }
    }
}
