/*
 * Reads the inherited name of a PhysicsMaterial2D into nameOut. In routes a null, destroyed or
 * wrongly typed input to Error with a message; otherwise it publishes the string and fires the
 * parameterless trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return name (String) property of PhysicsMaterial2D")]
	[VisualLogicBlock("name", "UnityEngine/PhysicsMaterial2D", ParentName = "[Inherited] PhysicsMaterial2D Get")]
	[System.Obsolete]
	public class PhysicsMaterial2DnameGet : LogicBlock {

		public Variable PhysicsMaterial2DIn;

		[Parameter(VariableType.Out, typeof (string), Name = "name")]
		public Variable nameOut;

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

			UnityEngine.PhysicsMaterial2D physicsMaterial2D = (PhysicsMaterial2DIn.Value as UnityEngine.PhysicsMaterial2D);
			// The UnityEngine.Object casts make a destroyed material fail this check even though
			// the C# reference is still set.
			bool isNotNull = (UnityEngine.Object)physicsMaterial2D != (UnityEngine.Object)null;
			
			if (!isNotNull)
			{
				// errorMessage is written only here, so a later successful run keeps this text.
				errorMessage.Value = "PhysicsMaterial2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				if(isNotNull)
				{
					nameOut.Value = physicsMaterial2D.name;

					ActivateTrigger();
				}
			}
		}
	}
}
