/*
 * Reads the hingeJoint property of a MeshRenderer into hingejointOut and signals success; when
 * MeshRendererIn is empty, of another type or destroyed, it sets the error message and fires
 * Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[Obsolete]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of MeshRenderer")]
	[VisualLogicBlockAttribute("hingeJoint", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRendererhingeJointGet : LogicBlock
	{
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as MeshRenderer;

			if (meshRenderer == null)
			{
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger("Error");
			}

			else if (meshRenderer is MeshRenderer)
			{
				// The output is set before the trigger fires, so blocks wired to the success path
				// read the fresh value.
				hingejointOut.Value = ((MeshRenderer)MeshRendererIn.Value).hingeJoint;
				ActivateTrigger();
			}
		}

	}
}
