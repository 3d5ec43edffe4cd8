/*
 * Assigns a Vector2 to the connectedAnchor of a SpringJoint2D and forwards the joint through
 * SpringJoint2DOut. The entry method In validates the joint first, applies the value, publishes
 * the joint and fires the unnamed trigger. On a missing joint it reports through errorMessage and
 * the Error trigger registered in OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
    //BlockAccepts: SpringJoint2D;Vector2
    //BlockGetType: UnityEngine.SpringJoint2D;UnityEngine.Vector2
	//BlockForceApply: false
	//BlockHarcodedStructure: false
    //BlockReturnType: void  
    //BlockMarshalingType: 0
    //BlockUseParameters: false
    //BlockDescription: Sets connectedAnchor (Vector2) property of SpringJoint2D
    [VisualLogicBlockDescription("Sets connectedAnchor (Vector2) property of SpringJoint2D")]
    [VisualLogicBlock("connectedAnchor", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Set")]
    public class SpringJoint2DconnectedAnchorSet : LogicBlock
    { 				
		public Variable SpringJoint2DIn;
		public Variable connectedAnchorIn;
		public Variable SpringJoint2DOut;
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
			// Check Object Instance
			SpringJoint2D springJoint2D = SpringJoint2DIn.Value as SpringJoint2D;
			// On this path the joint is not modified and SpringJoint2DOut is not written.
			if(springJoint2D == null) { errorMessage.Value = "SpringJoint2D is NULL"; ActivateTrigger("Error"); 
			         			return; }
			// connectedAnchorIn must hold a boxed Vector2 exactly. For example, a boxed Vector3
			// throws InvalidCastException here, and no trigger fires because nothing catches it.
			springJoint2D.connectedAnchor = (Vector2)connectedAnchorIn.Value;			
			// This is the same instance that was just changed, so later blocks work on the updated
			// joint.
			SpringJoint2DOut.Value = springJoint2D;
			      	           
            ActivateTrigger();
        }
    }
}
