/*
 * Outputs the frequency float of a SpringJoint2D through frequencyOut. In checks SpringJoint2DIn,
 * and on success stores the value and fires the unnamed trigger. Otherwise it sets errorMessage
 * and fires the Error trigger registered in OnInitializeDefaultData.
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
    [VisualLogicBlockDescription("Return frequency (Single) property of SpringJoint2D")]
    [VisualLogicBlock("frequency", "UnityEngine/SpringJoint2D", ParentName = "SpringJoint2D Get")]
    public class SpringJoint2DfrequencyGet : LogicBlock
    { 				
		public Variable SpringJoint2DIn;
        
		public Variable frequencyOut;
	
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
			// On failure frequencyOut is not touched.
			if(springJoint2D == null) { errorMessage.Value = "SpringJoint2D is NULL"; ActivateTrigger("Error"); 
			                                         			return; }
			// The value is boxed as a float, so a consumer must unbox it as float rather than
			// double.
			frequencyOut.Value = springJoint2D.frequency;			 
            ActivateTrigger();
        }
    }
}
