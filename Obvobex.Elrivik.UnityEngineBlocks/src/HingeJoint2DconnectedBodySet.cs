/*
 * Assigns the Rigidbody2D in connectedBodyIn to connectedBody of the joint from HingeJoint2DIn,
 * hands the joint on through HingeJoint2DOut and fires the argument-less trigger. With no joint it
 * fires Error with a message.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("connectedBody", "UnityEngine/HingeJoint2D", ParentName="[Inherited] HingeJoint2D Set")]
	[VisualLogicBlockDescription("Sets connectedBody (Rigidbody2D) property of HingeJoint2D")]
	public class HingeJoint2DconnectedBodySet : LogicBlock
	{
		public Variable 
        
		HingeJoint2DIn,
		connectedBodyIn;

		public Variable 
            
            HingeJoint2DOut;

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

                // This is a reference cast, so a null input is accepted and assigns null to
                // connectedBody, while a value of another type throws.
                HingeJoint2D.connectedBody = (UnityEngine.Rigidbody2D)this.connectedBodyIn.Value;
				this.HingeJoint2DOut.Value = HingeJoint2D;
			    this.ActivateTrigger();

			}
		}
	}
}
