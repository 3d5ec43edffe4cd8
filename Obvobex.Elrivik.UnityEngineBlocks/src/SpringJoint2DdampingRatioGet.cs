/*
 * Reads the dampingRatio float of a SpringJoint2D into dampingratioOut. The attribute places this
 * block in the "SpringJoint2D Get" group rather than the inherited group used for the anchor
 * blocks. In validates SpringJoint2DIn, stores the value and fires the unnamed trigger, or sets
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{ 
    //BlockAccepts: SpringJoint2D
    //BlockGetType: UnityEngine.SpringJoint2D
	//BlockForceApply: false
	//BlockHarcodedStructure: false
    //BlockReturnType: float  
    //BlockMarshalingType: 0
    //BlockUseParameters: false
    //BlockDescription:
    [VisualLogicBlockDescription("Return dampingRatio (Single) property of SpringJoint2D")]
    [VisualLogicBlock("dampingRatio", "UnityEngine/SpringJoint2D", ParentName = "SpringJoint2D Get")]
    public class SpringJoint2DdampingRatioGet : LogicBlock
    { 				
		public Variable SpringJoint2DIn;
        
		public Variable dampingratioOut;
	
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
			// A failed check leaves dampingratioOut unchanged.
			if(springJoint2D == null) { errorMessage.Value = "SpringJoint2D is NULL"; ActivateTrigger("Error"); 
			                                         			return; }
			// The float is boxed into the output variable, so downstream casts must unbox it as
			// float.
			dampingratioOut.Value = springJoint2D.dampingRatio;			 
            ActivateTrigger();
        }
    }
}
