/*
 * Assigns frequencyIn to the frequency of a SpringJoint2D and passes the joint on through
 * SpringJoint2DOut. In performs the instance check first, then the assignment, then the output
 * write, and fires the unnamed trigger last. A missing joint produces an error message and the
 * Error trigger.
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
    //BlockDescription: Sets frequency (Single) property of SpringJoint2D
    [VisualLogicBlockDescription("Sets frequency (Single) property of SpringJoint2D")]
    [VisualLogicBlock("frequency", "UnityEngine/SpringJoint2D", ParentName = "SpringJoint2D Set")]
    public class SpringJoint2DfrequencySet : LogicBlock
    { 				
		public Variable SpringJoint2DIn;
		public Variable frequencyIn;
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
			// No property is changed and SpringJoint2DOut keeps its previous value.
			if(springJoint2D == null) { errorMessage.Value = "SpringJoint2D is NULL"; ActivateTrigger("Error"); 
			         			return; }
			// Unboxing to float accepts only a boxed float. An int 3 or a double 3.0 throws here,
			// and no trigger fires.
			springJoint2D.frequency = (float)frequencyIn.Value;			
			// Downstream blocks receive the modified joint itself.
			SpringJoint2DOut.Value = springJoint2D;
			      	           
            ActivateTrigger();
        }
    }
}
