/*
 * Reads the distance float of a SpringJoint2D and outputs it. OnInitializeDefaultData registers
 * the Exit and Error triggers. In either fills distanceOut and fires the unnamed trigger, or
 * reports a missing joint through errorMessage and Error.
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
    [VisualLogicBlockDescription("Return distance (Single) property of SpringJoint2D")]
    [VisualLogicBlock("distance", "UnityEngine/SpringJoint2D", ParentName = "SpringJoint2D Get")]
    public class SpringJoint2DdistanceGet : LogicBlock
    { 				
		public Variable SpringJoint2DIn;
        
		/// <summary>
		/// Unlike the other getters here, this output carries a Parameter attribute that declares
		/// it as an Out of type float named "distance".
		/// </summary>
		[Parameter(VariableType.Out, typeof(float), Name = "distance")]
		public Variable distanceOut;
	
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
			// The check covers a null value, a value of another type and a destroyed joint. In
			// each case distanceOut keeps its old value.
			if(springJoint2D == null) { errorMessage.Value = "SpringJoint2D is NULL"; ActivateTrigger("Error"); 
			                                         			return; }
			// The current distance is boxed as a float into the output.
			distanceOut.Value = springJoint2D.distance;			 
            ActivateTrigger();
        }
    }
}
