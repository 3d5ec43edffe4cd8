/*
 * Sets the enabled flag of an EdgeCollider2D from EdgeCollider2DIn to the bool in enabledIn, then
 * passes the same collider on through EdgeCollider2DOut so later blocks can keep working on it.
 * When the input is null or not an EdgeCollider2D, nothing is changed; errorMessage is written and
 * the Error trigger fires instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("enabled", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Set") ][System.Obsolete] 
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of EdgeCollider2D")]
    public class EdgeCollider2DenabledSet : LogicBlock
    {
        public Variable EdgeCollider2DIn;
    
        [Parameter(VariableType.In, typeof(bool), Name = "enabled")]
        public Variable enabledIn;
    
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
            // Unset values, values of another type and destroyed colliders all become null here.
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
    
    		// This unboxing cast needs a boxed bool: a null value or a boxed int such as 1 throws
    		// here, before the output or any trigger is set.
    		edgeCollider2D.enabled = (bool)enabledIn.Value;
                // The same instance is passed on, so downstream blocks see the flag just written.
                EdgeCollider2DOut.Value = edgeCollider2D;
    
    		ActivateTrigger();
    	}
        }
    }
}
