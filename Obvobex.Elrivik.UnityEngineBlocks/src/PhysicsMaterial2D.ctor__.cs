/*
 * Creates a new PhysicsMaterial2D, stores it in result and fires the parameterless trigger, or
 * reports failure through Error with a fixed message.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("PhysicsMaterial2D Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of PhysicsMaterial2D)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/PhysicsMaterial2D", ParentName = "PhysicsMaterial2D Create")]
	public class PhysicsMaterial2DConstructor : LogicBlock
	{
		public Variable result;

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
			try 
			{
				result.Value = new UnityEngine.PhysicsMaterial2D();

				 ActivateTrigger();
			}
			catch 
			{
				// The try also wraps ActivateTrigger, so an exception thrown by blocks run from
				// the success trigger lands here as well, and its own text is replaced by this
				// message.
				errorMessage.Value = "Object creation error!";

				ActivateTrigger("Error");
			}
		}
	}
}
