/*
 * Outputs the worldToLocalMatrix of a TrailRenderer input as a Matrix4x4. When In runs, the input
 * is cast to TrailRenderer. If that gives null, the block writes the error text and fires Error;
 * otherwise it copies the matrix into worldtolocalmatrixOut and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("worldToLocalMatrix", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of TrailRenderer")]
	public class TrailRendererworldToLocalMatrixGet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		//Output Variables
		[Parameter(VariableType.Output, typeof(Matrix4x4), Name = "worldToLocalMatrix")]
		public Variable worldtolocalmatrixOut;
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

				// This matrix maps world points into the renderer's local space, the inverse of
				// localToWorldMatrix. Because it is a struct, the value is copied out as it stands
				// at this moment.
				worldtolocalmatrixOut.Value = TrailRendererObj.worldToLocalMatrix;
				ActivateTrigger();
			}
		}
	}
}
