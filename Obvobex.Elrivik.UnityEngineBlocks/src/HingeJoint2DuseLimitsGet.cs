/*
 * Copies the bool useLimits from the HingeJoint2D in HingeJoint2DIn into uselimitsOut and fires
 * the argument-less trigger. When no joint is present, it fires Error with a message.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("useLimits", "UnityEngine/HingeJoint2D", ParentName="HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return useLimits (Boolean) property of HingeJoint2D")]
	public class HingeJoint2DuseLimitsGet : LogicBlock
	{
		public Variable 
            HingeJoint2DIn;

		public Variable 
            
            uselimitsOut;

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
			// A destroyed joint compares equal to null through Unity's operator overload, so it is
			// reported just like a missing one.
			var HingeJoint2D = HingeJoint2DIn.Value as UnityEngine.HingeJoint2D;
            bool isNotNull = (HingeJoint2D != null);

			if (!isNotNull) 
            {
				this.errorMessage.Value = "HingeJoint2D is NULL";
				this.ActivateTrigger("Error");
			} 
            else if (isNotNull) 
            {
                
                this.uselimitsOut.Value = HingeJoint2D.useLimits;
			    this.ActivateTrigger();

			} 
		}
	}
}
