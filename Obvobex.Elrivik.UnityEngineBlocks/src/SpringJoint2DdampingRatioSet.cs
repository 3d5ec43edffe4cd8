/*
 * Sets the dampingRatio of a SpringJoint2D from dampingRatioIn and outputs the joint. In checks
 * the joint instance, writes the property, stores the joint in SpringJoint2DOut and fires the
 * unnamed trigger. A missing joint results in an error message and the Error trigger registered in
 * OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
    //BlockAccepts: SpringJoint2D;float
    //BlockGetType: UnityEngine.SpringJoint2D;System.Single
	//BlockForceApply: false
	//BlockHarcodedStructure: false
    //BlockReturnType: void  
    //BlockMarshalingType: 0
    //BlockUseParameters: false
    //BlockDescription: Sets dampingRatio (Single) property of SpringJoint2D
    [VisualLogicBlockDescription("Sets dampingRatio (Single) property of SpringJoint2D")]
    [VisualLogicBlock("dampingRatio", "UnityEngine/SpringJoint2D", ParentName = "SpringJoint2D Set")]
    public class SpringJoint2DdampingRatioSet : LogicBlock
    { 				
		public Variable SpringJoint2DIn;
		public Variable dampingRatioIn;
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
			// Nothing is written to the joint or to SpringJoint2DOut on this path.
			if(springJoint2D == null) { errorMessage.Value = "SpringJoint2D is NULL"; ActivateTrigger("Error"); 
			         			return; }
			// Unboxing needs a boxed float exactly. A boxed double 0.5 or a boxed int 1 throws
			// InvalidCastException, and because nothing catches it, no output trigger fires.
			springJoint2D.dampingRatio = (float)dampingRatioIn.Value;			
			// Forwards the same modified joint so that further setters can be chained after this
			// one.
			SpringJoint2DOut.Value = springJoint2D;
			      	           
            ActivateTrigger();
        }
    }
}
