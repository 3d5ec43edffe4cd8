/*
 * Reads the attachedRigidbody of an EdgeCollider2D supplied through EdgeCollider2DIn and writes it
 * to attachedrigidbodyOut when the In entry trigger fires. OnInitializeDefaultData registers the
 * Exit and Error output triggers that In later activates. A missing or wrongly typed input leaves
 * the output untouched, writes a message to errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("attachedRigidbody", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Get")]
    [VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody2D) property of EdgeCollider2D")]
    public class EdgeCollider2DattachedRigidbodyGet : LogicBlock
    {
        public Variable EdgeCollider2DIn;
    
    
        public Variable attachedrigidbodyOut;
    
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
            // The as cast yields null both for an unset value and for an object of another type,
            // so both take the Error path.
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
    
    		// Unity returns null here when no Rigidbody2D is attached, and that null still counts
    		// as success.
    		attachedrigidbodyOut.Value = edgeCollider2D.attachedRigidbody;
    		ActivateTrigger();
    	}
        }
    }
}
