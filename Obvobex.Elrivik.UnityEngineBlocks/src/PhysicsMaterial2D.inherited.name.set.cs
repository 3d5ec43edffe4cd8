using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets name (String) property of PhysicsMaterial2D")]
	[VisualLogicBlock("name", "UnityEngine/PhysicsMaterial2D", ParentName = "[Inherited] PhysicsMaterial2D Set")]
	[System.Obsolete]
	public class PhysicsMaterial2DnameSet : LogicBlock {

		public Variable PhysicsMaterial2DIn;

		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;
		public Variable PhysicsMaterial2DOut;

		[Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{

			UnityEngine.PhysicsMaterial2D instancePhysicsMaterial2DIn48 = (PhysicsMaterial2DIn.Value as UnityEngine.PhysicsMaterial2D);
			// A wrong type or a destroyed material leads to the Error output.
			bool cond1PhysicsMaterial2DIn48 = (UnityEngine.Object)instancePhysicsMaterial2DIn48 != (UnityEngine.Object)null;
			
			if (!cond1PhysicsMaterial2DIn48)
			{
				errorMessage.Value = "PhysicsMaterial2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				if(cond1PhysicsMaterial2DIn48)
				{
					// The cast accepts null, but any other non-string input throws here.
					instancePhysicsMaterial2DIn48.name = (string) nameIn.Value;

					// The changed material is passed on so later blocks can keep using it.
					PhysicsMaterial2DOut.Value = instancePhysicsMaterial2DIn48;

					ActivateTrigger();
				}
			}
		}
	}
}
