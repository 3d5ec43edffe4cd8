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
            // An input of another type also gives null here and is reported as NULL.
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
    
    		// A direct cast, so a non-array input throws instead of reaching the Error trigger.
    		t_EdgeCollider2D_0.points = (Vector2[])pointsIn.Value;
                // The same collider is passed on, so later blocks see the new points.
                EdgeCollider2DOut.Value = t_EdgeCollider2D_0;
    
    		ActivateTrigger();
    	}
        }
    }
}
