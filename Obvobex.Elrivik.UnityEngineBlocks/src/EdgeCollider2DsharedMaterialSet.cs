using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("sharedMaterial", "UnityEngine/EdgeCollider2D", ParentName = "[Inherited] EdgeCollider2D Set")]
    [VisualLogicBlockDescription("Sets sharedMaterial (PhysicsMaterial2D) property of EdgeCollider2D")]
    public class EdgeCollider2DsharedMaterialSet : LogicBlock
    {
        public Variable EdgeCollider2DIn;
    
        public Variable sharedMaterialIn;
    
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
            // An input of another type also gives null and takes the Error trigger.
            EdgeCollider2D t_EdgeCollider2D_0 = EdgeCollider2DIn.Value as EdgeCollider2D;
    	bool b_0 = (t_EdgeCollider2D_0 != null);
    
        	if (b_0 == false)
        	{
        		errorMessage.Value = "EdgeCollider2D is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
      
        	if (b_0)
        	{
    
    		// A null input casts to null and sets no material; a value of another type throws
    		// instead of reaching Error.
    		t_EdgeCollider2D_0.sharedMaterial = (PhysicsMaterial2D)sharedMaterialIn.Value;
                // The same collider is passed on with its material changed.
                EdgeCollider2DOut.Value = t_EdgeCollider2D_0;
    
    		ActivateTrigger();
    	}
        }
    }
}
