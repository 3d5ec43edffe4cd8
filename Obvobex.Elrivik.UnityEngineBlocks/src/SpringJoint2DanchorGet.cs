/*
 * Reads the anchor point of a SpringJoint2D held in SpringJoint2DIn and publishes it on anchorOut.
 * OnInitializeDefaultData registers the Exit and Error output triggers. In, the entry trigger,
 * then either stores the anchor and fires the unnamed trigger, or writes errorMessage and fires
 * Error.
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
    [VisualLogicBlockDescription("Return anchor (Vector2) property of SpringJoint2D")]
    [VisualLogicBlock("anchor", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Get")]
    public class SpringJoint2DanchorGet : LogicBlock
    { 				
		public Variable SpringJoint2DIn;
        
		public Variable anchorOut;
	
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
			// The as-cast yields null for a missing value or for a value of any other type, and
			// Unity's == also treats a destroyed joint as null. errorMessage is set before Error
			// fires so that blocks on that branch can read it.
			if(springJoint2D == null) { errorMessage.Value = "SpringJoint2D is NULL"; ActivateTrigger("Error"); 
			                                         			return; }
			// Vector2 is a struct, so anchorOut receives a boxed copy of the anchor as it is now.
			// Later changes to the joint do not reach it.
			anchorOut.Value = springJoint2D.anchor;			 
            ActivateTrigger();
        }
    }
}
