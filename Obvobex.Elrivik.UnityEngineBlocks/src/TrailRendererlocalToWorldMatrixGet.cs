/*
 * Outputs the localToWorldMatrix of a TrailRenderer input as a Matrix4x4. In casts the input. If
 * nothing usable was given, the block writes "TrailRenderer is NULL" to the error output and fires
 * Error; otherwise it copies the matrix out and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("localToWorldMatrix", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of TrailRenderer")]
	public class TrailRendererlocalToWorldMatrixGet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		//Output Variables
		[Parameter(VariableType.Output, typeof(Matrix4x4), Name = "localToWorldMatrix")]
		public Variable localtoworldmatrixOut;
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

				// Matrix4x4 is a struct, so the output holds a boxed snapshot that does not follow
				// later moves of the renderer's transform.
				localtoworldmatrixOut.Value = TrailRendererObj.localToWorldMatrix;
				ActivateTrigger();
			}
		}
	}
}
