/*
 * Reads the edgeCount of an EdgeCollider2D from EdgeCollider2DIn into edgecountOut when the In
 * entry trigger fires. A null input or one of another type writes a message and fires the Error
 * trigger that OnInitializeDefaultData registers alongside Exit.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("edgeCount", "UnityEngine/EdgeCollider2D", ParentName = "EdgeCollider2D Get")]
    [VisualLogicBlockDescription("Return edgeCount (Int32) property of EdgeCollider2D")]
    public class EdgeCollider2DedgeCountGet : LogicBlock
    {
        public Variable EdgeCollider2DIn;
    
    
        public Variable edgecountOut;
    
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
            // The as cast turns a non-collider value into null, so type mismatches are reported
            // with the same null message.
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
    
    		// Edges join consecutive points, so a collider with 4 points reports 3 edges here.
    		edgecountOut.Value = edgeCollider2D.edgeCount;
    		ActivateTrigger();
    	}
        }
    }
}
