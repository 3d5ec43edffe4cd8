/*
 * Exposes the renderer member of a Rigidbody as rendererOut. Each run of In reads RigidbodyIn once
 * and checks it. It then takes either the Error exit with a fixed message, or the parameterless
 * trigger after writing the output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderer", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of Rigidbody")]
	public class RigidbodyrendererGet:LogicBlock
	{
		public Variable RigidbodyIn;
		
		[Parameter(VariableType.Output, typeof(Renderer), Name="renderer")]
		public Variable rendererOut;

		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Unity's == on obj treats destroyed Rigidbodies as null as well, so they get the
			// error message.
			Rigidbody obj = RigidbodyIn.Value as Rigidbody;
			if(obj == null)
			{
				errorMessage.Value = "Rigidbody is NULL";
        			ActivateTrigger("Error");
        			return;	
			}
			else if(obj != null)
			{
        			// Success does not reset errorMessage, which may still hold text from an
        			// earlier failure.
        			rendererOut.Value = obj.renderer;

				ActivateTrigger();
			}
		}
	}
}
