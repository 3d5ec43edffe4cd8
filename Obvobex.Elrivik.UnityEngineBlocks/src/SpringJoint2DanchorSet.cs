/*
 * Writes a Vector2 into the anchor of a SpringJoint2D and passes the same joint on to later
 * blocks. In reads the joint and the new value from input variables, assigns the property, and
 * stores the joint in SpringJoint2DOut. It then fires the unnamed trigger. When the joint is
 * missing it sets errorMessage and fires Error instead.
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
    //BlockDescription: Sets anchor (Vector2) property of SpringJoint2D
    [VisualLogicBlockDescription("Sets anchor (Vector2) property of SpringJoint2D")]
    [VisualLogicBlock("anchor", "UnityEngine/SpringJoint2D", ParentName = "[Inherited] SpringJoint2D Set")]
    public class SpringJoint2DanchorSet : LogicBlock
    { 				
		public Variable SpringJoint2DIn;
		public Variable anchorIn;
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
			// Returning here leaves both the joint and SpringJoint2DOut untouched.
			if(springJoint2D == null) { errorMessage.Value = "SpringJoint2D is NULL"; ActivateTrigger("Error"); 
			         			return; }
			// The unboxing cast needs anchorIn to hold a boxed Vector2. Null or any other type
			// throws here, outside any handler, so neither output trigger fires.
			springJoint2D.anchor = (Vector2)anchorIn.Value;			
			// The output is the joint reference that was just modified, so blocks chained after
			// this one see the new anchor.
			SpringJoint2DOut.Value = springJoint2D;
			      	           
            ActivateTrigger();
        }
    }
}
