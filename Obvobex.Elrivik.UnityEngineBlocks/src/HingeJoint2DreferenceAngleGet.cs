/*
 * Reads the float referenceAngle of the HingeJoint2D from HingeJoint2DIn into referenceangleOut
 * and fires the argument-less trigger. A null or wrongly typed input sets errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("referenceAngle", "UnityEngine/HingeJoint2D", ParentName="HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return referenceAngle (Single) property of HingeJoint2D")]
	public class HingeJoint2DreferenceAngleGet : LogicBlock
	{
		public Variable 
            HingeJoint2DIn;

		public Variable 
            
            referenceangleOut;

		[Parameter(VariableType.OutputParameter, typeof(string), Name = "Error Message")]
		public Variable 
            errorMessage;
		
        /// <summary>
        /// Both output triggers are registered here, and In fires Error by that exact name.
        /// </summary>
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
				// Only errorMessage is written on this path, so referenceangleOut keeps its
				// previous value.
				this.errorMessage.Value = "HingeJoint2D is NULL";
				this.ActivateTrigger("Error");
			} 
            else if (isNotNull) 
            {
                
                this.referenceangleOut.Value = HingeJoint2D.referenceAngle;
			    this.ActivateTrigger();

			} 
		}
	}
}
