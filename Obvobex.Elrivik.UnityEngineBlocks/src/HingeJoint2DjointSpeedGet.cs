/*
 * Copies jointSpeed, a float, from the input HingeJoint2D into jointspeedOut and fires the
 * argument-less trigger. Without a joint it writes a message and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("jointSpeed", "UnityEngine/HingeJoint2D", ParentName="HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return jointSpeed (Single) property of HingeJoint2D")]
	public class HingeJoint2DjointSpeedGet : LogicBlock
	{
		public Variable 
            HingeJoint2DIn;

		public Variable 
            
            jointspeedOut;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable 
            errorMessage;
		
        public override void OnInitializeDefaultData() 
        {
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Any value that is not a HingeJoint2D, including null, turns into null here and is
			// reported with the same message.
			var HingeJoint2D = HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;
            bool isNotNull = (HingeJoint2D != null);

			if (!isNotNull) 
            {
				this.errorMessage.Value = "HingeJoint2D is NULL";
				this.ActivateTrigger("Error");
			} 
            else if (isNotNull) 
            {
                
                this.jointspeedOut.Value = HingeJoint2D.jointSpeed;
			    this.ActivateTrigger();

			} 
		}
	}
}
