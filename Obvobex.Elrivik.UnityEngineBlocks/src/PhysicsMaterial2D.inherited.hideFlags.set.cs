/*
 * Sets the inherited hideFlags of a PhysicsMaterial2D and republishes the material. A missing or
 * destroyed material goes to Error with a message; otherwise the flags are assigned, the material
 * is passed on and the parameterless trigger fires.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of PhysicsMaterial2D")]
	[VisualLogicBlock("hideFlags", "UnityEngine/PhysicsMaterial2D", ParentName = "[Inherited] PhysicsMaterial2D Set")]
	[System.Obsolete]
	public class PhysicsMaterial2DhideFlagsSet : LogicBlock {

		public Variable PhysicsMaterial2DIn;

		[Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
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

			UnityEngine.PhysicsMaterial2D physicsMaterial2D = (PhysicsMaterial2DIn.Value as UnityEngine.PhysicsMaterial2D);
			bool isNotNull = (UnityEngine.Object)physicsMaterial2D != (UnityEngine.Object)null;
			
			if (!isNotNull)
			{
				errorMessage.Value = "PhysicsMaterial2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				if(isNotNull)
				{
					// The assignment replaces the whole flag set instead of adding bits: a
					// material holding HideInHierarchy that is given DontSave ends with only
					// DontSave. A value that cannot unbox to HideFlags, such as a string, throws
					// before the output is written.
					physicsMaterial2D.hideFlags = (HideFlags) hideFlagsIn.Value;

					PhysicsMaterial2DOut.Value = physicsMaterial2D;

					ActivateTrigger();
				}
			}
		}
	}
}
