/*
 * Writes a float into the distance of a SpringJoint2D and forwards the joint. In validates
 * SpringJoint2DIn, unboxes distanceIn, assigns it, publishes the joint on SpringJoint2DOut and
 * fires the unnamed trigger. A missing joint sends flow to the Error trigger with a message
 * instead.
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
    //BlockDescription: Sets distance (Single) property of SpringJoint2D
    [VisualLogicBlockDescription("Sets distance (Single) property of SpringJoint2D")]
    [VisualLogicBlock("distance", "UnityEngine/SpringJoint2D", ParentName = "SpringJoint2D Set")]
    public class SpringJoint2DdistanceSet : LogicBlock
    { 				
		public Variable SpringJoint2DIn;
		/// <summary>
		/// The Parameter attribute declares this input as a float named "distance", which matches
		/// the unboxing cast in In.
		/// </summary>
		[Parameter(VariableType.In, typeof(float), Name= "distance")]
		public Variable distanceIn;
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
			// An early return keeps the joint and the output variable unchanged.
			if(springJoint2D == null) { errorMessage.Value = "SpringJoint2D is NULL"; ActivateTrigger("Error"); 
			         			return; }
			// distanceIn must hold a boxed float. Null throws, and so does a boxed double such as
			// 2.0, before the joint changes. Neither trigger fires in those cases.
			springJoint2D.distance = (float)distanceIn.Value;			
			// The output is the same joint reference, now carrying the new distance.
			SpringJoint2DOut.Value = springJoint2D;
			      	           
            ActivateTrigger();
        }
    }
}
