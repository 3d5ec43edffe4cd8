/*
 * Reads the connectedAnchor Vector2 of a SpringJoint2D held in SpringJoint2DIn and publishes it
 * through connectedanchorOut. The two triggers registered in OnInitializeDefaultData are the only
 * exits of In. Error fires after a failed instance check, and the unnamed trigger fires once the
 * value is stored.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{ 
    //BlockAccepts: SpringJoint2D
    //BlockGetType: UnityEngine.SpringJoint2D
	//BlockForceApply: false
	//BlockHarcodedStructure: false
    //BlockReturnType: Vector2  
    //BlockMarshalingType: 0
    //BlockUseParameters: false
    //BlockDescription:
    [VisualLogicBlockDescription("Return connectedAnchor (Vector2) property of SpringJoint2D")]
    [VisualLogicBlock("connectedAnchor", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    public class SpringJoint2DconnectedAnchorGet : LogicBlock
    { 				
		public Variable SpringJoint2DIn;
        
		public Variable connectedanchorOut;
	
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
			// A null input, a value of another type, or a destroyed joint all fail this check.
			// connectedanchorOut then keeps whatever it held before.
			if(springJoint2D == null) { errorMessage.Value = "SpringJoint2D is NULL"; ActivateTrigger("Error"); 
			                                         			return; }
			// The boxed Vector2 is a snapshot taken when the block runs.
			connectedanchorOut.Value = springJoint2D.connectedAnchor;			 
            ActivateTrigger();
        }
    }
}
