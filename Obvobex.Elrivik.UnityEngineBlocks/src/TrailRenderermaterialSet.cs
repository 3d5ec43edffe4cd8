/*
 * Assigns a Material input to the material of a TrailRenderer input, then passes the renderer on.
 * If the cast gives nothing, the block writes an error message and fires Error. Otherwise it
 * assigns the material, stores the same renderer in TrailRendererOut and fires the unnamed
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("material", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets material (Material) property of TrailRenderer")]
	public class TrailRenderermaterialSet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		[Parameter(VariableType.Input, typeof(Material), Name = "material")]
		public Variable materialIn;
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

				// This is a reference cast, so null passes through and is assigned as it is. A
				// non-Material value throws before TrailRendererOut is written.
				TrailRendererObj.material = (Material)materialIn.Value;
				TrailRendererOut.Value = TrailRendererObj;
				ActivateTrigger();
			}
		}
	}
}
