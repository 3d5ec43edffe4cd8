/*
 * Reads the shapeCount of an EdgeCollider2D from EdgeCollider2DIn into shapecountOut when the In
 * entry trigger fires. A null or wrongly typed input instead writes a message to errorMessage and
 * fires the Error trigger registered in OnInitializeDefaultData.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("shapeCount", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
    [VisualLogicBlockDescription("Return shapeCount (Int32) property of EdgeCollider2D")]
    public class EdgeCollider2DshapeCountGet : LogicBlock
    {
        public Variable EdgeCollider2DIn;
    
    
        public Variable shapecountOut;
    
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
            // Unset values, values of another type and destroyed colliders are all null after this
            // cast.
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
    
    		// The int result is written only on the success path; on Error, shapecountOut keeps
    		// whatever value it had before.
    		shapecountOut.Value = edgeCollider2D.shapeCount;
    		ActivateTrigger();
    	}
        }
    }
}
