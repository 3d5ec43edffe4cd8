/*
 * Replaces the materials array of a TrailRenderer input with a Material[] input and passes the
 * renderer on. If the cast gives no renderer, the block writes the error text and fires Error.
 * Otherwise it assigns the array, stores the renderer in TrailRendererOut and fires the unnamed
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("materials", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets materials (Material[]) property of TrailRenderer")]
	public class TrailRenderermaterialsSet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		[Parameter(VariableType.Input, typeof(Material[]), Name = "materials")]
		public Variable materialsIn;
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

				// The cast passes null through and throws on any value that is not a Material[].
				// That throw comes after the null check, so Error does not fire for it.
				TrailRendererObj.materials = (Material[])materialsIn.Value;
				TrailRendererOut.Value = TrailRendererObj;
				ActivateTrigger();
			}
		}
	}
}
