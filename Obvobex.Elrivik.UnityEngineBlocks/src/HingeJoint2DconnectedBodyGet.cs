/*
 * Puts the Rigidbody2D in connectedBody of the input HingeJoint2D into connectedbodyOut and fires
 * the argument-less trigger. A missing joint sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("connectedBody", "UnityEngine/HingeJoint2D", ParentName="[Inherited] HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return connectedBody (Rigidbody2D) property of HingeJoint2D")]
	public class HingeJoint2DconnectedBodyGet : LogicBlock
	{
		public Variable 
            HingeJoint2DIn;

		public Variable 
            
            connectedbodyOut;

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
			var HingeJoint2D = HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;
            bool isNotNull = (HingeJoint2D != null);

			if (!isNotNull) 
            {
				this.errorMessage.Value = "HingeJoint2D is NULL";
				this.ActivateTrigger("Error");
			} 
            else if (isNotNull) 
            {
                
                // connectedBody may itself be null. That null is passed to the output as is and
                // still leaves through the normal trigger, since only the joint is checked.
                this.connectedbodyOut.Value = HingeJoint2D.connectedBody;
			    this.ActivateTrigger();

			} 
		}
	}
}
