/*
 * Reads the float jointAngle of the HingeJoint2D in HingeJoint2DIn into jointangleOut and fires
 * the argument-less trigger. When no joint is present, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("jointAngle", "UnityEngine/HingeJoint2D", ParentName="HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return jointAngle (Single) property of HingeJoint2D")]
	public class HingeJoint2DjointAngleGet : LogicBlock
	{
		public Variable 
            HingeJoint2DIn;

		public Variable 
            
            jointangleOut;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable 
            errorMessage;
		
        public override void OnInitializeDefaultData() 
        {
			// Error must keep this exact spelling, because In fires it by name.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var HingeJoint2D = HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;
            bool isNotNull = (HingeJoint2D != null);

			if (!isNotNull) 
            {
				// jointangleOut is left untouched on this path, so it keeps whatever an earlier
				// successful run stored.
				this.errorMessage.Value = "HingeJoint2D is NULL";
				this.ActivateTrigger("Error");
			} 
            else if (isNotNull) 
            {
                
                this.jointangleOut.Value = HingeJoint2D.jointAngle;
			    this.ActivateTrigger();

			} 
		}
	}
}
