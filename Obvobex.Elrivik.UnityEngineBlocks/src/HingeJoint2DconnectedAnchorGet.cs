/*
 * Reads connectedAnchor from the HingeJoint2D in HingeJoint2DIn into connectedanchorOut and fires
 * the argument-less trigger. When there is no joint, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("connectedAnchor", "UnityEngine/HingeJoint2D", ParentName="[Inherited] HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return connectedAnchor (Vector2) property of HingeJoint2D")]
	public class HingeJoint2DconnectedAnchorGet : LogicBlock
	{
		public Variable 
            HingeJoint2DIn;

		public Variable 
            
            connectedanchorOut;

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
            // The local is typed as UnityEngine.HingeJoint2D, so this comparison uses Unity's
            // overloaded equality, and a joint whose object was destroyed also counts as null
            // here.
            bool isNotNull = (HingeJoint2D != null);

			if (!isNotNull) 
            {
				this.errorMessage.Value = "HingeJoint2D is NULL";
				this.ActivateTrigger("Error");
			} 
            else if (isNotNull) 
            {
                
                this.connectedanchorOut.Value = HingeJoint2D.connectedAnchor;
			    this.ActivateTrigger();

			} 
		}
	}
}
