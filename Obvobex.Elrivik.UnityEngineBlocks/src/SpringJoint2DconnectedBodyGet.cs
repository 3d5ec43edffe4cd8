/*
 * Returns the Rigidbody2D that a SpringJoint2D is connected to, placing it in connectedbodyOut. In
 * checks that SpringJoint2DIn holds a live joint. It fires Error with a message if not, and
 * otherwise stores the body and fires the unnamed trigger. The Exit and Error triggers are
 * registered in OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{ 
    //BlockAccepts: SpringJoint2D
    //BlockGetType: UnityEngine.SpringJoint2D
	//BlockForceApply: false
	//BlockHarcodedStructure: false
    //BlockReturnType: Rigidbody2D  
    //BlockMarshalingType: 0
    //BlockUseParameters: false
    //BlockDescription:
    [VisualLogicBlockDescription("Return connectedBody (Rigidbody2D) property of SpringJoint2D")]
    [VisualLogicBlock("connectedBody", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    public class SpringJoint2DconnectedBodyGet : LogicBlock
    { 				
		public Variable SpringJoint2DIn;
        
		public Variable connectedbodyOut;
	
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
			// A missing, mistyped or destroyed joint ends here and leaves connectedbodyOut
			// unchanged.
			if(springJoint2D == null) { errorMessage.Value = "SpringJoint2D is NULL"; ActivateTrigger("Error"); 
			                                         			return; }
			// connectedBody is null when the joint is anchored to a point in world space. The
			// block still takes the success path in that case and outputs null, so consumers must
			// handle a null body.
			connectedbodyOut.Value = springJoint2D.connectedBody;			 
            ActivateTrigger();
        }
    }
}
