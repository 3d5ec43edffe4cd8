/*
 * Replaces the sharedMaterials array of a TrailRenderer input with a Material[] input and passes
 * the renderer on. If the cast gives null, the block writes an error message and fires Error.
 * Otherwise it assigns the array, puts the same renderer into TrailRendererOut and fires the
 * unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMaterials", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets sharedMaterials (Material[]) property of TrailRenderer")]
	public class TrailRenderersharedMaterialsSet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		[Parameter(VariableType.Input, typeof(Material[]), Name = "sharedMaterials")]
		public Variable sharedMaterialsIn;
		//Output Variables
		public Variable TrailRendererOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage = null;
		//Output Triggers
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			TrailRenderer TrailRendererObj = TrailRendererIn.Value as TrailRenderer;
			bool checkForNull = TrailRendererObj != null;

			if (!checkForNull)
			{

				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");

			}

			else if (checkForNull)
			{

				// The cast lets null through and throws on any other non-Material[] value. The
				// throw happens after the null check, so TrailRendererOut is not written and Error
				// is not fired.
				TrailRendererObj.sharedMaterials = (Material[])sharedMaterialsIn.Value;
				TrailRendererOut.Value = TrailRendererObj;
				ActivateTrigger();
			}
		}
	}
}
