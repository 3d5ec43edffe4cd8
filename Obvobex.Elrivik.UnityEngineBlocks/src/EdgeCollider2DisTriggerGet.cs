/*
 * Reads whether an EdgeCollider2D from EdgeCollider2DIn is a trigger and writes that bool to
 * istriggerOut when the In entry trigger fires. A null or wrongly typed input writes a message to
 * errorMessage and fires the Error trigger that OnInitializeDefaultData registers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("isTrigger", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
    [VisualLogicBlockDescription("Return isTrigger (Boolean) property of EdgeCollider2D")]
    public class EdgeCollider2DisTriggerGet : LogicBlock
    {
        public Variable EdgeCollider2DIn;
    
        [Parameter(VariableType.Out, typeof(bool), Name = "isTrigger")]
        public Variable istriggerOut;
    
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
            // The as cast maps both an unset value and a value of another type to null, so both
            // are reported as NULL.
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
    
    		// True means the collider reports overlaps as trigger events and takes no part in
    		// physical collision response.
    		istriggerOut.Value = edgeCollider2D.isTrigger;
    		ActivateTrigger();
    	}
        }
    }
}
