/*
 * Copies the anchor of the HingeJoint2D held by HingeJoint2DIn into anchorOut and then fires the
 * argument-less trigger. With no joint, it writes a message and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("anchor", "UnityEngine/HingeJoint2D", ParentName="[Inherited] HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return anchor (Vector2) property of HingeJoint2D")]
	public class HingeJoint2DanchorGet : LogicBlock
	{
		public Variable 
            HingeJoint2DIn;

		public Variable 
            
            anchorOut;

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
			// The as cast gives null both for a missing value and for one of another type, so a
			// miswired input also takes the Error path.
			var HingeJoint2D = HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;
            bool isNotNull = (HingeJoint2D != null);

			if (!isNotNull) 
            {
				this.errorMessage.Value = "HingeJoint2D is NULL";
				this.ActivateTrigger("Error");
			} 
            else if (isNotNull) 
            {
                
                this.anchorOut.Value = HingeJoint2D.anchor;
			    this.ActivateTrigger();

			} 
		}
	}
}
