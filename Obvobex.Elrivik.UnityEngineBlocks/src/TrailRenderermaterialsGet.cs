/*
 * Outputs the Material[] from the materials property of a TrailRenderer input. The input is cast
 * first. A null result writes an error message and fires Error, and any other result has its array
 * copied into materialsOut before the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("materials", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return materials (Material[]) property of TrailRenderer")]
	public class TrailRenderermaterialsGet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		//Output Variables
		[Parameter(VariableType.Output, typeof(Material[]), Name = "materials")]
		public Variable materialsOut;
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

				// As with material, reading materials makes Unity instantiate per-renderer copies,
				// whereas sharedMaterials returns the assets themselves.
				materialsOut.Value = TrailRendererObj.materials;
				ActivateTrigger();
			}
		}
	}
}
